/*
 * Supplies the concrete context, model and entity types; SaveCtx derives from LoadCtx, so a save
 * context can also serve as the load context when the model is reloaded.
 */
using System.Data.Linq;
using System.Dynamic;
using Tornenix.CDM;
using Newtonsoft.Json;


using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CACda
{
    public class LoadCtx : CdmLoadSaveCtx
    {
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx: LoadCtx
    {

    }

    public class Model : ModelBase
    {

    }

    public class CACda: CACdaBase
    {
        public CACda() : base()
        {
        }

        public CACda(Tornenix.ERP.DBM.CACda dbmEntity): base(dbmEntity)
        {   
        }
    }
}
