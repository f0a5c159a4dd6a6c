/*
 * Load context whose LoadAsNew flag is set by the model's Load methods and is kept out of JSON.
 */
namespace Tornenix.ERP.CDM.MG
{
    using Tornenix.CDM;
    using Newtonsoft.Json;

    public class LoadCtx : CdmLoadSaveCtx
    {
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }
}
