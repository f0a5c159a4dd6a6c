/*
 * Concrete VL entity; both constructors defer to VLBase to set Entity.
 */
using Tornenix.ERP.CDM.VL;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.VL
{
	public class VL : VLBase
	{
		#region Ctor
		public VL() : base() { }
		public VL(Tornenix.ERP.DBM.VL dbmEntity) : base(dbmEntity) { }
		#endregion
   }
}
