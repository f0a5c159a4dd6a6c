/*
 * Customizable root entity class whose two constructors, one wrapping a database entity, only call
 * the base.
 */
using System.Data.Linq;
using Tornenix;
using Tornenix.DBM;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public class GPIstanza : GPIstanzaBase
	{
		
		#region customizable

		public GPIstanza() : base()
		{
		
		}

		public GPIstanza(DBM.GPIstanza dbmEntity) : base(dbmEntity)
		{
		
		}
		#endregion

	}
}
