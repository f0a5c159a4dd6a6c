using System.Runtime.Serialization;

using Tornenix.DBM;
using Tornenix.Serialization;
using Tornenix.Strings;
using Tornenix.Extensions;
using Tornenix.Data.Linq;
using Tornenix.Threading;
using Tornenix.CDM;

using dba	= Tornenix.ERP.DBM;			// shortcut to dbmodel
using crApp = Tornenix.App;				// shortcut to current app
using fmt	= Tornenix.Strings.Formatter<Tornenix.ERP.DBM.DC>;

namespace Tornenix.ERP.CDM.MGUbicazione
{
	public class MGUbicazione : MGUbicazioneBase
	{
		public MGUbicazione() : base()
		{
		}

		public MGUbicazione(Tornenix.ERP.DBM.MGUbicazione dbmEntity) : base(dbmEntity)
		{
		}
	}
}
