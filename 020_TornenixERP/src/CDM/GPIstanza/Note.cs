/*
 * Customizable note class with only a parameterless constructor calling the base.
 */
using System.Data.Linq;
using Tornenix.ERP.CDM.GPIstanza;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public class Note : NoteBase
	{
	
		#region customizable

		public Note() : base()
		{
		
		}

		#endregion

	}
}
