/*
 * Exposes the AR, ARList, AREdit and ARMarca tables over DranotraDataContext, with change tracking
 * on so loaded rows can be updated.
 */
using System.Data.Linq;

namespace PelsaVex.Articoli.Models
{
    public class DataContext : DranotraDataContext
    {
		public Table<AR> AR;
		public Table<ARList> ARList;
		public Table<AREdit> AREdit;
		public Table<ARMarca> ARMarca;

        public DataContext(DranotraDB dranotraDB)
            : base(dranotraDB)
        {
            ObjectTrackingEnabled = true;
            EnableLogger();
        }
    }
}
