/*
 * Declares the load and save context types, an empty model and the concrete CFContatto entity.
 * SaveCtx derives from LoadCtx, so a save context also carries the LoadAsNew flag, and both entity
 * constructors only delegate to CFContattoBase.
 */
using System.Dynamic;

using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFContatto 
{
    //- LoadCtx, SaveCtx --------------------------------------------------
    public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
    {
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }
        
    public class SaveCtx : LoadCtx
    {
    }        

    //- Model ----------------------------------------------------------------------------
    public class Model : ModelBase
    {        
    }

    //- CFContatto ------------------------------------------------------------------
    public class CFContatto : CFContattoBase
    {        
        public CFContatto()
        {
        }

        public CFContatto(Tornenix.ERP.DBM.CFContatto dbmEntity)
            : base(dbmEntity)
        {
        }
    }
}
