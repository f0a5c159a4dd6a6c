/*
 * Declares the load and save contexts, an empty model type and a CGConto entity whose two
 * constructors pass straight to CGContoBase, either for a new record or around an existing
 * DBM.CGConto row.
 */
using System.Dynamic;
using System.Linq.Expressions;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tornenix.ERP.CDM.CGConto
{
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// Kept out of JSON, and settable only inside this assembly.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// SaveCtx derives from LoadCtx, so a save context can be passed wherever a load context is
    /// taken.
    /// </summary>
    public class SaveCtx : LoadCtx { }

    public class Model : ModelBase { }

    public class CGConto : CGContoBase
    {
        public CGConto()
        {
        }

        public CGConto(DBM.CGConto dbmEntity) : base(dbmEntity)
        {
        }
    }
}
