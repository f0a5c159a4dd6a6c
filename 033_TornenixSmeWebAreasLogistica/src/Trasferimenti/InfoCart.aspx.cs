/*
 * Shows one picked line and, optionally, one of its stored lines. Both are chosen by position from
 * request parameters and exposed to the markup through CurItem and CurItem2.
 */
using System;
using System.Linq;
using System.Web;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {
    public partial class InfoCart : Http.BaseForm {
        private Cart cart;
        protected Cart Cart {
            get {
                if (this.cart == null) {
                    try {
                        this.cart = Cart.DBLoad();
                    }catch(System.Runtime.Serialization.SerializationException) {
                        this.cart = new Cart();
                    }
                }
                return this.cart;
            }
        }

        protected int CurId { get; private set; }
        protected PickedItem CurItem { get; private set; }

        protected int CurId2 { get; private set; }
        protected StoredItem CurItem2 { get; private set; }

        protected void Page_Load(object sender, EventArgs e) {
            var s_id = this.Request.Params["ListID"];
            // ListID is required: a missing or non-numeric value makes Int32.Parse throw.
            CurId = Int32.Parse(s_id);

            var s_id2 = this.Request.Params["subListId"];
            if (string.IsNullOrWhiteSpace(s_id2)) {
                // -1 means no stored line was selected and keeps CurItem2 null below.
                CurId2 = -1;
            } else {
                CurId2 = Int32.Parse(s_id2);
            }

            // Selecting by index through Where yields null for an out-of-range or negative id
            // instead of throwing as ElementAt would.
            var item = this.Cart.PickedItems.Where((el, i) => i == CurId).FirstOrDefault();
            CurItem2 = null;
            if (CurId2 >= 0 && item != null) CurItem2 = item.StoredItems.Where((el, i) => i == CurId2).FirstOrDefault();
            CurItem = item;
        }
    }
}
