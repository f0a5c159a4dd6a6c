using System.Dynamic;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Tornenix.ERP.DBM;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.ARMarca
{
    /// <summary>
    /// LoadCtx provides controls to be applied on the Load method
    /// </summary>
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// Controls if the model should be loaded as new
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// SaveCtx inherits LoadCtx to provide controls to be applied on the Load and Save methods
    /// </summary>
    public class SaveCtx : LoadCtx
    {
    }
}
