/*
 * Empty concrete model; all loading and saving behaviour comes from its ModelBase base class.
 */
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using System.Data.Linq.Mapping;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
	public class Model : ModelBase
	{
	}
}
