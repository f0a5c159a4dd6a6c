/*
 * Defines the ARGruppo3 load and save contexts, where SaveCtx extends LoadCtx, and an empty Model
 * over ModelBase.
 */
using Tornenix.CDM;
namespace Tornenix.ERP.CDM.ARGruppo3
{
    public class LoadCtx : CdmLoadSaveCtx
    {
        [Newtonsoft.Json.JsonIgnore]
        public bool LoadAsNew { get; internal set; }

    }

    public class SaveCtx : LoadCtx
    {

    }

    public class Model : ModelBase
    {
    }
}
