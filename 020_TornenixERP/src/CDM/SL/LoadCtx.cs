/*
 * Load context for the SL model; adds a LoadAsNew flag that is kept out of JSON.
 */
namespace Tornenix.ERP.CDM.SL
{
    using System;

    public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
    {
        [Newtonsoft.Json.JsonIgnore]
        public Boolean LoadAsNew { get; internal set; }

        public LoadCtx() : base()
        {
        }
    }
}
