/*
 * Load and save contexts for ARStato; SaveCtx adds nothing to LoadCtx, and LoadAsNew is settable
 * only inside the assembly.
 */
using Tornenix.DBM;
using Tornenix.CDM;
using System.Data.Linq;
using Tornenix.Extensions;
using Newtonsoft.Json;

using Tornenix.ERP.DBM;
namespace Tornenix.ERP.CDM.ARStato {
	public class LoadCtx : CdmLoadSaveCtx {
        [JsonIgnore]
		public bool LoadAsNew {
			get;
			internal set;
		}
	}

	public class SaveCtx : LoadCtx {
	}

	public class Model : ModelBase {
    }
}
