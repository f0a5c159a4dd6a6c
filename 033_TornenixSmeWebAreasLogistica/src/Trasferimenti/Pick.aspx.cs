/*
 * Records articles taken during picking into the session cart through a remote call from the page
 * script. Lines with the same Cd_MG, Cd_MGUbicazione, Cd_AR, Cd_ARLotto, Cd_ARMisura and
 * FattoreToUM1 are merged, and any other combination becomes a new line at the front of the cart.
 * The call returns an empty string on success and error text otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Tornenix.Sme.Web.Remoting;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {
    public partial class Pick : CartBaseForm {
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (IsPostBack) {
            }
        }
        #region JsRemoting
        /// <summary>Registra l'articolo e la qtà prelevata sul carrello</summary>
        /// <param name="matricole">Se presente, una lista di matricole 
        /// corrispondente alla qtà prelevata, per gestire la dislocazione (msa6_041)</param>
        [Jrpc]
        public string JrpcSaveItem(string Cd_MG, string Cd_MGUbicazione, string Cd_AR, string Cd_ARLotto, decimal Qta,
            string Cd_ARMisura, decimal FattoreToUM1, List<string> matricole) {
            try {
                Qta = decimal.Round(Qta, AppConfig.Current.DecimalPrecision);
                // SingleOrDefault throws if two lines already share all six keys; that, like a
                // null matricole list, ends in the catch and comes back as an error string.
                var existingItem = this.Cart.PickedItems.SingleOrDefault(i =>
                    i.Cd_MG == Cd_MG &&
                    i.Cd_MGUbicazione == Cd_MGUbicazione &&
                    i.Cd_AR == Cd_AR &&
                    i.Cd_ARLotto == Cd_ARLotto &&
                    i.Cd_ARMisura == Cd_ARMisura &&
                    i.FattoreToUM1 == FattoreToUM1
                );
                if (existingItem == null) {
                    var picked = new PickedItem() {
                        Cd_MG = Cd_MG,
                        Cd_MGUbicazione = Cd_MGUbicazione,
                        Cd_AR = Cd_AR,
                        Cd_ARLotto = Cd_ARLotto,
                        Cd_ARMisura = Cd_ARMisura,
                        FattoreToUM1 = FattoreToUM1,
                        Qta = Qta
                    };
                    if (matricole.Count > 0) {
                        picked.Matricole = (from m in matricole select m.ToUpperInvariant()).ToList();
                    }
                    // Inserting at index 0 shifts every existing line by one, so positional ids
                    // held by other pages change after a new pick.
                    this.Cart.PickedItems.Insert(0, picked);
                } else {
                    // Merging adds quantities, so 2 already picked plus 3 gives 5, and appends the
                    // new matricole without removing duplicates.
                    existingItem.Qta += Qta;
                    if (matricole.Count > 0) {
                        existingItem.Matricole.AddRange((from m in matricole select m.ToUpperInvariant()).ToList());
                    }
                }
                this.Cart.DBSave();
            } catch (Exception rpcErr) {
                return string.Format("JrpcSaveItem error: {0}", rpcErr.Message);
            }
            return "";
        }
        #endregion
    }
}
