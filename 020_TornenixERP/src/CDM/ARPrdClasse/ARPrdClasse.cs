/*
 * Concrete wrapper that adds nothing to its base class. One constructor creates a fresh database
 * entity through the base, and the other wraps an existing one.
 */
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
	public class ARPrdClasse : ARPrdClasseBase
	{
		public ARPrdClasse() :base()
		{}

		public ARPrdClasse(Tornenix.ERP.DBM.ARPrdClasse dbmEntity):base(dbmEntity)
		{ }
	}
}
