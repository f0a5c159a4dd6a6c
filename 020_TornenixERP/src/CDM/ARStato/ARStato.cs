/*
 * ARStato CDM entity class; both constructors just pass through to ARStatoBase.
 */
using Tornenix.DBM;
using Tornenix.CDM;
using System.Data.Linq;
using Tornenix.Extensions;
using Newtonsoft.Json;

using Tornenix.ERP.DBM;
namespace Tornenix.ERP.CDM.ARStato {
	public class ARStato : ARStatoBase {
		public ARStato() : base() {
		}

		public ARStato(Tornenix.ERP.DBM.ARStato dbmEntity) : base(dbmEntity) {
		}

	}
}
