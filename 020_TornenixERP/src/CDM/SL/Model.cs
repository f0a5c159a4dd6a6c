/*
 * Concrete SL model; all loading, validation and saving come from ModelBase.
 */
using System.Dynamic;

namespace Tornenix.ERP.CDM.SL
{
    public class Model : ModelBase
    {
        public Model() : base()
        {
        }
    }
}
