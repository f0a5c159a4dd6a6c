/*
 * Loads the session cart for its markup: the Cart property reads it once per request and falls
 * back to an empty cart when the saved data cannot be deserialized.
 */
using System.Web;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {
    public partial class EmbeddedList : Http.BaseForm {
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
    }
}
