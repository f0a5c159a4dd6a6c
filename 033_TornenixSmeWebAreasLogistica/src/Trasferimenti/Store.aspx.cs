/*
 * Records where portions of one picked line are placed, through a remote call from the page
 * script, and chooses the line by its position in the cart. Each call adds to the stored portion
 * with the same Cd_MG and Cd_MGUbicazione or creates a new one. It never places more than remains
 * to store, and it saves the cart.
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
    public partial class Store :  CartBaseForm {
        protected int WorkingListId = -1;

        protected override void OnLoad(EventArgs e) {
            // Read before base.OnLoad, which raises the Load event, so the id is already set for
            // any Load handler; a missing or non-numeric listId makes Int32.Parse throw.
            this.WorkingListId = Int32.Parse(Request.Params["listId"]);
            base.OnLoad(e);
            if(IsPostBack) return;
            if (this.Cart.PickedItems == null) {
                throw new NullReferenceException("Cart.PickedItem is null when editing it on store!");
            }
        }

        #region JsRemoting

        /// <summary>Registra l'articolo e la qtà prelevata sul carrello in base a quanto considerato stoccabile</summary>
        /// <param name="matricole">Se presente, una lista di matricole 
        /// corrispondente alla qtà stoccata, per gestire la dislocazione (msa6_041)</param>
        [Jrpc]
        public string JrpcSaveItem(int parentId, string Cd_MG, string Cd_MGUbicazione, decimal Qta, List<string> matricole) {
            try {
                Qta = decimal.Round(Qta, AppConfig.Current.DecimalPrecision);
                // ElementAt throws for an index outside the cart, and the catch returns that as an
                // error message.
                PickedItem pickedItem = this.Cart.PickedItems.ElementAt(parentId);
                // With 10 picked and 7 stored only 3 remain: 3 is accepted and 4 is refused with a
                // message.
                if (pickedItem.QtaToStore - Qta < 0.0M) {
                    return String.Format("Restano da trasferire {0} {1}, impossibile trasferirne {2}", pickedItem.QtaToStore, pickedItem.Cd_ARMisura, Qta);
                }
                var existingItem = pickedItem.StoredItems.SingleOrDefault(
                    i => i.Cd_MG == Cd_MG && i.Cd_MGUbicazione == Cd_MGUbicazione);
                if (existingItem == null) {
                    var stored = new StoredItem() {
                        Cd_MG = Cd_MG,
                        Cd_MGUbicazione = Cd_MGUbicazione,
                        Qta = Qta,
                    };
                    if (matricole.Count > 0) {
                        // Matricole are uppercased as in Pick, so they compare with the picked
                        // ones in the final save.
                        stored.Matricole = (from m in matricole select m.ToUpperInvariant()).ToList();
                    }
                    pickedItem.StoredItems.Add(stored);
                } else {
                    existingItem.Qta += Qta;
                    if (matricole.Count > 0) {
                        existingItem.Matricole.AddRange((from m in matricole select m.ToUpperInvariant()).ToList());
                    }
                }
                this.Cart.DBSave();
            } catch (Exception rpcErr) {
                return String.Format("JrpcSaveItem error: {0}", rpcErr.Message);
            }
            return "";
        }
        #endregion
    }
}
