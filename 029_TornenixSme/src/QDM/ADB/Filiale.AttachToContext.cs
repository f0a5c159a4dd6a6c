/*
 * Attaches a Filiale to a DC for saving. When its change tracker marks it for insert, the attach
 * also cascades to its Operatore and OperatoriRilevazione children.
 */
using System;

using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
    public partial class Filiale {
        public void AttachToContext(DC dc) {
            // Any context with deferred loading on is rejected before anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity(this);

            if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
                this.Set_Operatore.ForEach(e => e.AttachToContext(dc));
                this.Set_OperatoriRilevazione.ForEach(e => e.AttachToContext(dc));
            }
        }
    }
}
