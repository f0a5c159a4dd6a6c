/*
 * Load context whose LoadAsNew flag is set by the model's Load methods and never serialized to
 * JSON.
 */
namespace Tornenix.ERP.CDM.CAFormula
{
    using Tornenix.CDM;
    using Tornenix.ERP.DBM;
    using Newtonsoft.Json;
    using System.Runtime.CompilerServices;

    public class LoadCtx : CdmLoadSaveCtx
    {

        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }

    }
}
