using System.Data.Linq;

namespace Tornenix.Sme
{
    /// <summary>
    /// Stato di modifica di una entità staccata dal data context: l'azione da compiere al salvataggio
    /// e, in modifica, la copia originale dell'entità. Viaggia con l'entità in JSON ("$ChangeTracker")
    /// e il data context lo legge quando l'entità vi viene riallegata (DC.AttachEntity).
    /// </summary>
    public class ChangeTracker<T> where T : class
    {
        public ChangeAction ChangeAction { get; set; }
        public T OriginalEntity { get; set; }
    }
}
