/*
 * Declares the Provincia load and save contexts, where SaveCtx inherits the JSON-ignored LoadAsNew
 * flag, plus a Model and a Provincia entity whose two constructors forward to their base classes.
 */
using Newtonsoft.Json;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.DBM;


namespace Tornenix.ERP.CDM.Provincia {
  public class LoadCtx : CdmLoadSaveCtx{
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
  }

  public class SaveCtx : LoadCtx {
  }

  public class Model : ModelBase {
  }
  public class Provincia : ProvinciaBase {
    public Provincia() : base() { }
    public Provincia(DBM.Provincia dbmEntity) : base(dbmEntity) { }
  }
}
