/*
 * Concrete MGUbicazione entity. All mapping, validation and attach behavior comes from
 * MGUbicazioneBase, whose constructors it forwards to.
 */
namespace Tornenix.ERP.CDM.MG
{
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using System.Data.Linq;

    public class MGUbicazione : MGUbicazioneBase
    {
        public MGUbicazione() : base()
        {
        }

        public MGUbicazione(Tornenix.ERP.DBM.MGUbicazione dbmEntity) : base(dbmEntity) { }
    }
}
