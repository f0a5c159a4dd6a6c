/*
 * Customizable document class adding nothing to its base beyond a parameterless constructor.
 */
using System.Data.Linq;
using Tornenix.ERP.CDM.GPIstanza;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public class DmsDocument : DmsDocumentBase
	{
	
		#region customizable

		public DmsDocument() : base()
		{
		
		}

		#endregion

	}
}
