/*
 * Load and save contexts for ARMisura. LoadCtx adds a LoadAsNew flag that JSON skips, and SaveCtx
 * inherits it unchanged.
 */
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.ARMisura
{
  public class LoadCtx : CdmLoadSaveCtx
  {
    #region Properties
    /// <summary>
    /// The setter is internal, so only code in this assembly can set the flag. Clients cannot set
    /// it through the JSON body because of JsonIgnore.
    /// </summary>
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
    #endregion
  }

  public class SaveCtx : LoadCtx
  {
  }
}
