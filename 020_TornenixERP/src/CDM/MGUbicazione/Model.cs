using System.Data.Linq;

using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.Serialization;

using dba 	= Tornenix.ERP.DBM;	// shortcut to dbmodel
using crApp	= Tornenix.App;		// shortcut to current app
using fmt	= Tornenix.Strings.Formatter<Tornenix.ERP.DBM.DC>;

namespace Tornenix.ERP.CDM.MGUbicazione
{
	public class Model : ModelBase
	{
	}
}
