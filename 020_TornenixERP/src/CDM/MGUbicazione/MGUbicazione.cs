/*
 * Concrete entity with no members of its own; both constructors defer to MGUbicazioneBase, which
 * creates a new row or adopts a loaded one.
 */
using System.Runtime.Serialization;

using Tornenix.DBM;
using Tornenix.Serialization;
using Tornenix.Extensions;
using Tornenix.Data.Linq;
using Tornenix.CDM;


namespace Tornenix.ERP.CDM.MGUbicazione
{
	public class MGUbicazione : MGUbicazioneBase
	{
		public MGUbicazione() : base()
		{
		}

		public MGUbicazione(Tornenix.ERP.DBM.MGUbicazione dbmEntity) : base(dbmEntity)
		{
		}
	}
}
