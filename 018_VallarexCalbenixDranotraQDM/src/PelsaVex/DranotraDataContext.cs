using System.Data.Linq;
using Vallarex.Calbenix.Dranotra;

namespace PelsaVex
{
    public class DranotraDataContext : DataContext
    {
        private readonly DranotraDB dranotraDB;
        public DranotraDB DranotraDB { get { return dranotraDB; } }

        public void EnableLogger()
        {
            Log = new LinqLogger(log4net.LogManager.GetLogger(GetType()));
        }

        /// <summary>
        /// Reuses the connection held by dranotraDB instead of opening one; EnableLogger routes
        /// generated SQL to this type's log4net logger.
        /// </summary>
        public DranotraDataContext(DranotraDB dranotraDB) : base(dranotraDB.Connection)
        {
            this.dranotraDB = dranotraDB;
        }
    }
}
