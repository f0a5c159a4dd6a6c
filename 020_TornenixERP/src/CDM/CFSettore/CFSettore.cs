/*
 * Concrete sector entity wrapper. Both constructors hand off to CFSettoreBase, which stores the
 * given DBM record, or a new empty one, and runs its initialization.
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
    public class CFSettore : CFSettoreBase
    {
        #region CTORs
        public CFSettore()
        : base()
        { }

        public CFSettore(ERP.DBM.CFSettore dbmEntity)
        : base(dbmEntity)
        { }
        #endregion
    }
}
