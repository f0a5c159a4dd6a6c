/*
 * Concrete VBReparto entity, wrapping either a new database record or a supplied one.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.VBReparto
{
	public class VBReparto : VBRepartoBase
	{
		public VBReparto()
		{
		}
		public VBReparto(Tornenix.ERP.DBM.VBReparto dbmEntity)
			: base(dbmEntity)
		{
		}
	}
}
