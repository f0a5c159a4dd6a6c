/*
 * Adds to CdmLoadSaveCtx a LoadAsNew flag, kept out of JSON.
 */
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.PG
{
  public class LoadCtx : CdmLoadSaveCtx
  {
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
  }
}
