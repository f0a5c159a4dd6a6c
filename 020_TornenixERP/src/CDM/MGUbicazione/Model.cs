using System.Data.Linq;

using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.Serialization;

using dba 	= Tornenix.ERP.DBM;	// shortcut to dbmodel

namespace Tornenix.ERP.CDM.MGUbicazione
{
	public class Model : ModelBase
	{
	}
}
