/*
 * Concrete subclass with no members of its own; both constructors simply forward to
 * AE_NaturaGiuridicaBase.
 */
using Tornenix.Serialization;

namespace Tornenix.ERP.CDM.AE_NaturaGiuridica
{
    public class AE_NaturaGiuridica : AE_NaturaGiuridicaBase
    {
		public AE_NaturaGiuridica()
		{
		}

        public AE_NaturaGiuridica(Tornenix.ERP.DBM.AE_NaturaGiuridica dbmEntity) : base(dbmEntity)
        {
        }

    }
}
