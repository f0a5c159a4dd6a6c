/*
 * Posts the cart to the database. For every picked line with stored portions it adds one MGMovInt
 * holding a departure MGMov for the picked Cd_MG and one arrival MGMov per stored portion, and it
 * submits each line separately. A submitted line has its stored quantity deducted and its stored
 * portions cleared, and lines reaching zero are dropped. The cart is freed only when keepCart is
 * false and no error occurred; otherwise it is saved and the collected error text is returned.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Web.Remoting;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {
    public partial class PickedList : CartBaseForm {
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (IsPostBack) {
            }
        }
        #region JsRemoting
        /// <summary>Registra sul database i movimenti di trasferimento
        /// (partenza e arrivi) degli articoli stoccati nel carrello</summary>
        [Jrpc]
        public string JrpcFinalSave(bool keepCart = false) {
            var db = new DC(GS.ADB);
            string errors = String.Empty;
            var ident = GS.QDM.afn_MGEsercizio();
            // Lines with nothing stored are skipped and stay in the cart unchanged.
            foreach (var p in this.Cart.PickedItems.Where(p => p.StoredItems.Any())) {
                // The header quantity stays in the line's own unit; the departure and arrival
                // quantities below are multiplied by FattoreToUM1, so 4 stored with a factor of 6
                // gives 24.
                var dbMovInt = new MGMovInt {
                    DataMov = DateTime.Today,
                    Cd_AR = p.Cd_AR,
                    Cd_ARMisura = p.Cd_ARMisura,
                    FattoreToUM1 = p.FattoreToUM1,
                    Quantita = decimal.Round(p.QtaStored, AppConfig.Current.DecimalPrecision),
                    Descrizione = "Trasferimento merce da palmare"
                };
                db.MGMovInt.InsertOnSubmit(dbMovInt);

                MGMov movPartenza = new MGMov() {
                    Cd_MGEsercizio = ident,
                    DataMov = DateTime.Today,
                    Cd_AR = p.Cd_AR,
                    Cd_ARLotto = p.Cd_ARLotto,
                    Cd_MG = p.Cd_MG,
                    Cd_MGUbicazione = p.Cd_MGUbicazione,
                    PartenzaArrivo = "P",
                    PadreComponente = "P",
                    ScaT = 1,
                    CarT = 0,
                    Quantita = decimal.Round(p.QtaStored * p.FattoreToUM1, AppConfig.Current.DecimalPrecision),
                };
                if (p.Matricole.Count > 0 && p.StoredItems != null && p.StoredItems.Count>0) {
                    // Verifica che le matricole prelevate e stoccate corrispondano alla quantità trasferita;
                    // in caso contrario restituisce un messaggio di errore con le matricole sospette
                    var allPickMatricole = p.Matricole;
                    var allStoredMatricole = p.StoredItems.SelectMany(l => l.Matricole).ToList();
                    // Intersect uses exact string comparison and yields each common matricola
                    // once; both lists were uppercased when entered.
                    var allCommonMatricole = allPickMatricole.Intersect(allStoredMatricole).ToList();
                    // Requires exactly one serial in common per unit moved; before returning, the
                    // cart is saved so that lines already committed are not posted again.
                    if (movPartenza.Quantita != allCommonMatricole.Count) {
                        // Suspects are picked matricole never stored plus stored ones never
                        // picked: picked A,B,C and stored A,B,D with quantity 3 give 2 in common
                        // and suspects C, D.
                        var suspect = allPickMatricole.Except(allCommonMatricole).Concat(allStoredMatricole.Except(allCommonMatricole));
                        this.Cart.PickedItems.RemoveAll(el => el.Qta == 0.0M);
                        this.Cart.DBSave();
                        return String.Format("matricole sospette:{3} #:{0}|{1}|{2}",
                            p.Matricole.Count, movPartenza.Quantita, allCommonMatricole.Count, String.Join(", ", suspect));
                    }
                    movPartenza.Matricole = new XElement("rows",
                        from matricola in allCommonMatricole
                        select new XElement("row",
                            new XAttribute("matricola", matricola)
                        )
                    );
                }
                movPartenza.OnJsonDeserialized(new System.Runtime.Serialization.StreamingContext());
                dbMovInt.Set_MGMov.Add(movPartenza);

                // One arrival per stored portion, each in its own Cd_MG and Cd_MGUbicazione.
                foreach(var store in p.StoredItems) {
                    MGMov movArrivo = new MGMov() {
                        Cd_MGEsercizio = ident,
                        DataMov = DateTime.Today,
                        Cd_AR = p.Cd_AR,
                        Cd_ARLotto = p.Cd_ARLotto,
                        Cd_MG = store.Cd_MG,
                        Cd_MGUbicazione = store.Cd_MGUbicazione,
                        PartenzaArrivo = "A",
                        PadreComponente = "P",
                        ScaT = 0,
                        CarT = 1,
                        Quantita = decimal.Round(store.Qta * p.FattoreToUM1, AppConfig.Current.DecimalPrecision),
                    };
                    if (store.Matricole.Count > 0) {
                        movArrivo.Matricole = new XElement("rows",
                            from matricola in store.Matricole
                            select new XElement("row",
                                new XAttribute("matricola", matricola)
                            )
                        );
                    }
                    movArrivo.OnJsonDeserialized(new System.Runtime.Serialization.StreamingContext());
                    dbMovInt.Set_MGMov.Add(movArrivo);
                }
                try {
                    // Submitting per line means an earlier line stays posted even if a later one
                    // fails.
                    db.SubmitChanges();
                    // Keeps only the unstored remainder: 10 picked with 6 stored leaves 4, which
                    // stays in the cart for a later store and save.
                    p.Qta -= p.QtaStored;
                    p.StoredItems.Clear();
                } catch (Exception ex) {
                    errors = errors + ex.Message + "\n";
                    // A new context drops the failed line's pending inserts so they are not
                    // submitted again with the next line; the failed line keeps its quantity and
                    // stored portions.
                    db = new DC(GS.ADB);
                }
            }
            this.Cart.PickedItems.RemoveAll(el => el.Qta == 0.0M);
            // With keepCart true the cart is saved even when no error occurred, and the empty
            // error string is returned.
            if (!keepCart && string.IsNullOrWhiteSpace(errors)) {
                this.Cart.DBFree();
                return "";
            } else {
                this.Cart.DBSave();
                return errors;
            }
        }
        #endregion
    }
}
