/*
 * Concrete sector model. Loading, validation and saving all come from ModelBase, and WarmUp
 * depends on this parameterless constructor.
 */
using System.Dynamic;
using System.Linq.Expressions;
using System.Data.Linq;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFSettore
{
    public class Model : ModelBase
    {
        #region CTORs
        public Model()
        {
        }
        #endregion
    }
}
