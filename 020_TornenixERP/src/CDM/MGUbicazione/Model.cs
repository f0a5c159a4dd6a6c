/*
 * Concrete MGUbicazione model; loading, saving and validation all come from ModelBase.
 */
using System.Data.Linq;

using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.Serialization;


namespace Tornenix.ERP.CDM.MGUbicazione
{
	public class Model : ModelBase
	{
	}
}
