/*
 * Supplies the concrete context, model and entity types for the CACdaGruppo base classes; SaveCtx
 * extends LoadCtx, and LoadAsNew is kept out of JSON.
 */
using Tornenix.CDM;
using Tornenix.DBM;


namespace Tornenix.ERP.CDM.CACdaGruppo {
    public class LoadCtx : CdmLoadSaveCtx {
        [Newtonsoft.Json.JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx : LoadCtx {}

    public class Model : ModelBase {}

    public class CACdaGruppo : CACdaGruppoBase {
        public CACdaGruppo() {}
        public CACdaGruppo(Tornenix.ERP.DBM.CACdaGruppo dbmEntity) : base(dbmEntity) {}
    }
}
