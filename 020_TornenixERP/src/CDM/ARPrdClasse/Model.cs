using System.Linq.Expressions;
using Tornenix.DBM;
using Dranotra.BusinessModel;
using Dranotra.Library;
using Tornenix.ERP.DBM;
using System.Data.Linq.Mapping;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
	public class Model : ModelBase
	{
	}
}
