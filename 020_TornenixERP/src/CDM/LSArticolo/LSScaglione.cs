/*
 * Declares the concrete LSScaglione record on LSScaglioneBase, with an empty constructor and one
 * that wraps a database entity.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using DC = Tornenix.ERP.DBM.DC;
using System.Data.Linq;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public class LSScaglione : LSScaglioneBase
	{
		public LSScaglione() {}
		public LSScaglione(Tornenix.ERP.DBM.LSScaglione dbmEntity) : base(dbmEntity) {}
	}
}
