/*
 * Fills the session cart with random lines built from hard-coded templates, and has buttons that
 * change or empty it. Every handler ends with DBSave so its change reaches session data. The Cart
 * property loads the saved cart once per request and caches it, so all handlers of a postback
 * share that instance. The nested exception types carry either a field name or a plain message.
 */
using System;
using System.Linq;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {
    public partial class Demo : Http.BaseForm {
        private Cart cart;
        protected Cart Cart {
            get {
                // A saved cart that fails to deserialize is replaced by a fresh empty cart; the
                // saved data is overwritten only when a handler later calls DBSave.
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

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (IsPostBack) {
            }
        }

        /// <summary>
        /// Copies only the scalar fields; the copy gets empty StoredItems and Matricole lists from
        /// the constructor, so template lines never share lists with cart lines.
        /// </summary>
        static private PickedItem copyItem(PickedItem src) {
            return new PickedItem() {
                Cd_MG = src.Cd_MG,
                Cd_MGUbicazione = src.Cd_MGUbicazione,
                Cd_AR = src.Cd_AR,
                Cd_ARLotto = src.Cd_ARLotto,
                Cd_ARMisura = src.Cd_ARMisura,
                FattoreToUM1 = src.FattoreToUM1,
                Qta = src.Qta,
            };
        }

        protected void btnFill_Click(object sender, EventArgs e) {
            // Number of random lines appended on each click.
            var insertCount = 5U;

            // Templates for the random lines: 20 entries, so valid indexes run from 0 to 19.
            PickedItem[] codes = {
                new PickedItem() {
                    Cd_MG = "00001", Cd_MGUbicazione = "", Cd_AR = "ALIM", Cd_ARLotto = "", Cd_ARMisura = "cn",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00001", Cd_MGUbicazione = "",Cd_AR="CASE1",Cd_ARLotto="",Cd_ARMisura="nr",
                    FattoreToUM1 = 1,Qta=1
                },
                new PickedItem() {
                    Cd_MG = "00001", Cd_MGUbicazione = "", Cd_AR = "CASE2", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00001", Cd_MGUbicazione = "", Cd_AR = "CASE3", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00001", Cd_MGUbicazione = "", Cd_AR = "PCFULL1", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00002", Cd_MGUbicazione = "", Cd_AR = "ALIM", Cd_ARLotto = "", Cd_ARMisura = "pz",
                    FattoreToUM1 = 1,Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00002", Cd_MGUbicazione = "",Cd_AR="HDSCSI40",Cd_ARLotto="",Cd_ARMisura="nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00002", Cd_MGUbicazione = "",Cd_AR = "CPUAMD3", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00002", Cd_MGUbicazione = "", Cd_AR = "CASE3", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00002", Cd_MGUbicazione = "", Cd_AR = "PCFULL2", Cd_ARLotto="", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1,Qta = 1
                },

                new PickedItem() {
                    Cd_MG = "00003", Cd_MGUbicazione = "", Cd_AR = "CPUAMD3", Cd_ARLotto = "584554/2010", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00003", Cd_MGUbicazione = "", Cd_AR = "CASE1", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00003", Cd_MGUbicazione = "", Cd_AR = "ALIM", Cd_ARLotto = "", Cd_ARMisura = "kg",
                    FattoreToUM1 = 1,Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00003", Cd_MGUbicazione = "", Cd_AR = "CASE3", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00003", Cd_MGUbicazione = "", Cd_AR = "PCFULL3", Cd_ARLotto="", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1,Qta = 1
                },

                new PickedItem() {
                    Cd_MG = "00010", Cd_MGUbicazione = "0001", Cd_AR = "CPUAMD3", Cd_ARLotto = "584554/2010", Cd_ARMisura =
                        "nr", FattoreToUM1 = 1, Qta = 1
                    },
                new PickedItem() {
                    Cd_MG = "00010", Cd_MGUbicazione = "0002", Cd_AR = "CAVO1", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00010", Cd_MGUbicazione = "0001", Cd_AR = "CPUIN1", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                    new PickedItem() {
                    Cd_MG = "00010", Cd_MGUbicazione = "0002", Cd_AR = "HDIDE20", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                },
                new PickedItem() {
                    Cd_MG = "00010", Cd_MGUbicazione = "0001", Cd_AR = "MBASA7A", Cd_ARLotto = "", Cd_ARMisura = "nr",
                    FattoreToUM1 = 1, Qta = 1
                }
            };

            // Seeded from the low 16 bits of the current tick count, so the sequence varies
            // between clicks.
            var rnd = new Random((int)(DateTime.Now.Ticks & 0xFFFFL));
            for (var it = 0; it < insertCount; it++) {
                // NextDouble is below 1, so the product is below 20 and the truncated index stays
                // within 0..19.
                ushort idx = (ushort)(rnd.NextDouble() * codes.Count());
                // Integer division keeps whole units only: 0.537 gives 107.4, truncated to 107,
                // divided by 10 to 10, plus 0.01 makes 10.01; results range from 0.01 to 19.01.
                decimal num = ((int)(rnd.NextDouble() * 200.0) / 10) + 0.01M;
                var item = copyItem(codes[idx]);
                // Replaces the template quantity of 1 with the random one.
                item.Qta = num;
                // Appended at the end, unlike Pick.JrpcSaveItem which inserts at the front, and
                // never merged with an existing line of the same article, so duplicate lines can
                // appear.
                this.Cart.PickedItems.Add(item);
            }
            this.Cart.DBSave();
        }

        protected void btnSvuota_Click(object sender, EventArgs e) {
            // Empties the list and saves, leaving an empty cart in session data rather than
            // deleting the entry as DBFree would.
            this.Cart.PickedItems.RemoveAll(all => true);
            this.Cart.DBSave();
        }

        protected void btnDel_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            this.Cart.PickedItems.RemoveAll(all => false);
            this.Cart.DBSave();
        }

        protected void btnTogli5_Click(object sender, EventArgs e) {
            this.Cart.PickedItems.RemoveAll(el => this.Cart.PickedItems.IndexOf(el) < 5);
            this.Cart.DBSave();
        }

        /// <summary>
        /// Carries the name of the field found empty; no message is passed to the base exception.
        /// </summary>
        public class EmptyFieldException : Exception {
            private readonly string fieldName;
            public string FieldName { get { return this.fieldName; } }
            public EmptyFieldException(string fieldName) {
                this.fieldName = fieldName;
            }
        }
        /// <summary>
        /// Derives from EmptyFieldException, so a handler catching EmptyFieldException also
        /// receives invalid codes with their field name.
        /// </summary>
        public class InvalidCodeException : EmptyFieldException {
            public InvalidCodeException(string fieldName) : base(fieldName) { }
        }

        /// <summary>
        /// Takes a plain message, unlike the field-based exceptions above.
        /// </summary>
        public class ValidationException : Exception {
            public ValidationException(string msg) : base(msg) { }
        }
    }
}
