/*
 * Declares the concrete LSArticolo record on LSArticoloBase, adding only an empty constructor and
 * one that wraps a database entity.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using DC = Tornenix.ERP.DBM.DC;
using System.Data.Linq;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public class LSArticolo : LSArticoloBase
	{
		public LSArticolo() {}
		public LSArticolo(Tornenix.ERP.DBM.LSArticolo dbmEntity) : base(dbmEntity) {}
	}
}
