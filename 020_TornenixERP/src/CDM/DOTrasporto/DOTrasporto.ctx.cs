/*
 * Load and save context types for the DOTrasporto model, where SaveCtx adds nothing beyond
 * LoadCtx.
 */
using Tornenix.CDM;
using System.ComponentModel.DataAnnotations;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.DOTrasporto
{
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// Only the model's Load methods set this, and JSON ignores it, so a client cannot request
        /// it.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx : LoadCtx
    {
    }
}
