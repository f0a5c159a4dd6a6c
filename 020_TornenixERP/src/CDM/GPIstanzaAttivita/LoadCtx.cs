/*
 * Load options for this model. ModelBase sets LoadAsNew, which JSON serialization skips.
 */
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
  public class LoadCtx : CdmLoadSaveCtx
  {
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
    
    public LoadCtx()
    {
    }
  }
}
