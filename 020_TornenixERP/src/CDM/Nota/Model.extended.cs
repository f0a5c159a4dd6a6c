/*
 * Declares the Nota load and save contexts, the concrete Model, and the Nota entity wrapper, which
 * only forwards its constructors to the generated bases.
 */
namespace Tornenix.ERP.CDM.Nota
{
    using Tornenix.ERP.DBM;
    using Newtonsoft.Json;

    public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
    {
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx : LoadCtx
    {
    }

    public class Model : ModelBase
    {
    }

    public class Nota : NotaBase
    {
        public Nota()
            : base()
        {
        }

        public Nota(DBM.Nota dbmEntity)
            : base(dbmEntity)
        {
        }
    }
}
