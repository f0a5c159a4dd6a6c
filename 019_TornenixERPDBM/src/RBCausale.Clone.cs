using System.Collections.Generic;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    // #Clone
    // *************************************************************************
    //  Clona l'entity applicando le eventuali modifiche passate in 'changes'.
    // *************************************************************************

    public partial class RBCausale
    {
        // #Clone
        public RBCausale Clone(Dictionary<string, object> changes = null)
        {
            //
            // Avvalora un'entity 'ex-novo' prendendo dall'istanza i valori con
            // un'eventuale passaggio di parametri.
            //
            var result = new RBCausale();

            // Without changes, raw fields are copied with no normalization, including Id and Ts.
            // Relations and child sets are not copied, and the ChangeTracker is a new one from the
            // constructor.
            if (changes == null)
            {
                result._Id_RBCausale = this._Id_RBCausale;
                result._CD_RBCausale = this._CD_RBCausale;
                result._Cd_CGCausale = this._Cd_CGCausale;
                result._Descrizione = this._Descrizione;
                result._Tipo = this._Tipo;
                result._Ts = this._Ts;
            }
            else
            {
                // Each value in changes is looked up by property name; missing names keep this
                // instance's value. The string fields are normalized as their setters would, so an
                // entry "Tipo" = "AB" gets trimmed to width 1.
                result._Id_RBCausale = changes.GetValueOrDefault(nameof(Id_RBCausale), this._Id_RBCausale);
                result._CD_RBCausale = AdjustValue(changes.GetValueOrDefault(nameof(CD_RBCausale), this._CD_RBCausale), false, 2);
                result._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault(nameof(Cd_CGCausale), this._Cd_CGCausale), true, 3);
                result._Descrizione = AdjustValue(changes.GetValueOrDefault(nameof(Descrizione), this._Descrizione), false);
                result._Tipo = AdjustValue(changes.GetValueOrDefault(nameof(Tipo), this._Tipo), false, 1);
                // Ts can be overridden too; an old version value can make a later update fail the
                // concurrency check.
                result._Ts = changes.GetValueOrDefault(nameof(Ts), this._Ts);
            }

            return result;
        }

        // #CloneBase
        /// <summary>
        /// Clona l'entità con una versione non tipizzata (limitazione DotNet. Il metodo e_virtual non permette un override typizzato).
        /// </summary>
        /// <returns>Restituisce l'oggetto clonato.</returns>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Needed because the base method is untyped, as the summary explains; it forwards to
            // the typed Clone.
            return Clone(changes);
        }
    }
}
