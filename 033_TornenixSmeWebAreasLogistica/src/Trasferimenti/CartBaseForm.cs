/*
 * Serves remote calls marked with JrpcAttribute for a warehouse transfer page. The calls check
 * warehouse, location, article and lot codes against the GS.QDM query data, report stock through
 * GiacenzeHlpr, and edit a picking cart. The Cart property loads the cart once per form instance,
 * and each cart edit is saved with DBSave before it returns. Picked items and their stored
 * sub-items are addressed by list position, so the indexes sent by the client must match the
 * current order of the cart lists. The delete and missing-serial calls catch exceptions and return
 * the message as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.TornenixDB;
using log4net;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Remoting;
using System.Linq.Expressions;
using Tornenix.Sme.QDM;
using Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti
{
    public class CartBaseForm : BaseForm
    {
        /// <summary>
        /// Cached cart for this form instance. It stays null until the Cart property first reads
        /// it.
        /// </summary>
        private Cart cart;

        protected Cart Cart
        {
            get
            {
                // The cart loads only once per instance. Later reads reuse the same object, so
                // edits made through PickedItems build up on it until DBSave writes them.
                if (cart == null)
                {
                    // If the stored cart data can't be deserialized (SerializationException), a
                    // new empty cart is used instead. Any other exception from DBLoad goes on to
                    // the caller.
                    try
                    {
                        cart = Cart.DBLoad();
                    }
                    catch (SerializationException)
                    {
                        cart = new Cart();
                    }
                }
                return cart;
            }
        }

        private static class IXTERENSettings
        {
            /// <summary>
            /// Runs once per application domain, so a change to IXTERENSettings is only seen after a
            /// restart. If the query throws, every later use of the class throws
            /// TypeInitializationException.
            /// </summary>
            static IXTERENSettings()
            {
                MG_MatricolaObbligatoria = ((Tornenix.Sme.Core.TornenixDB.TornenixDB)GS.ADB).ExecuteScalar<bool>("Select MG_MatricolaObbligatoria From IXTERENSettings", new System.Data.IDbDataParameter[0]);
            }

            public static bool MG_MatricolaObbligatoria { get; private set; }
        }

        #region exceptions

        /// <summary>
        /// Holds the name of the field that was empty. No message is passed to the base Exception,
        /// so handlers should read FieldName.
        /// </summary>
        public class EmptyFieldException : Exception
        {
            private readonly string fieldName;

            public string FieldName { get { return fieldName; } }

            public EmptyFieldException(String fieldName)
            {
                this.fieldName = fieldName;
            }
        }


        /// <summary>
        /// Derives from EmptyFieldException, so a handler for that type also catches invalid codes
        /// and gets the same FieldName.
        /// </summary>
        public class InvalidCodeException : EmptyFieldException
        {
            public InvalidCodeException(string fieldName) : base(fieldName) { }
        }

        #endregion

        #region debug

        [JrpcAttribute]
        public void JrpcTrace(string msgClass, string msg)
        {
            // The match ignores case. "KO" is logged as an error, "ok" in any case is ignored, and
            // any other class is logged as a warning.
            switch (msgClass.ToLowerInvariant())
            {
                case "ok":
                    break;
                case "ko":
                    LogManager.GetLogger("Tornenix.Sme Logistica tracer").Error(msg);
                    break;
                default:
                    LogManager.GetLogger("Tornenix.Sme Logistica tracer").Warn(msg);
                    break;
            }
        }

        #endregion

        #region Picking

        [JrpcAttribute]
        public string JrpcDeleteCartItem(int masterId)
        {
            try
            {
                // Selects the item at position masterId. A negative or too-large index gives null,
                // which falls through to the not-found message.
                var masterItem = Cart.PickedItems.Where((el, i) => i == masterId).SingleOrDefault();
                if (masterItem != null)
                {
                    // Removing an item shifts the later items down by one, so any index the client
                    // holds for those later items is out of date after this call.
                    Cart.PickedItems.Remove(masterItem);
                    Cart.DBSave();
                    // An empty string means success. Any non-empty return is error text for the
                    // client.
                    return "";
                }
            }
            catch (Exception e)
            {
                return string.Format("JrpcDeleteCartItem error: {0}", e.Message);
            }
            return string.Format("Master item #{0} not found!", masterId);

        }

        [JrpcAttribute]
        public string JrpcDeleteCartSubItem(int masterId, int childId)
        {
            try
            {
                var masterItem = Cart.PickedItems.Where((el, i) => i == masterId).SingleOrDefault();
                if (masterItem != null)
                {
                    // childId is a position within this master's StoredItems, not across the whole
                    // cart. For example, (1, 0) is the first stored entry of the second picked
                    // item.
                    var childItem = masterItem.StoredItems.Where((el, i) => i == childId).SingleOrDefault();
                    if (childItem != null)
                    {
                        masterItem.StoredItems.Remove(childItem);
                        Cart.DBSave();
                        return "";
                    }
                }
            }
            catch (Exception e)
            {
                return string.Format("JrpcDeleteCartSubItem error: {0}", e.Message);
            }
            return string.Format("Detail item #{0}/#{1} not found!", masterId, childId);
        }

        #endregion

        [JrpcAttribute]
        public dynamic JrpcGetGiacenze(string Cd_MG, string Cd_MGUbicazione, string Cd_AR, string Cd_ARLotto)
        {
            return GiacenzeHlpr.GetGiacenze(Cd_MG, Cd_MGUbicazione, Cd_AR, Cd_ARLotto);
        }

        [JrpcAttribute]
        public dynamic JrpcMGValidate(string Cd_MG)
        {
            // Returns the first warehouse with exactly this code, or null.
            // MG_UbicazioneObbligatoria tells the client whether a location must be given as well.
            var result = from m in GS.QDM.MG 
                         where m.Cd_MG == Cd_MG
                         select new { m.Cd_MG, m.Descrizione, m.MG_UbicazioneObbligatoria };

            return result.FirstOrDefault();
        }

        [JrpcAttribute]
        public dynamic JrpcMGUbicazioneValidate(string Cd_MG, string Cd_MGUbicazione)
        {
            // A location matches only on the pair of warehouse and location codes, so the same
            // location code under another warehouse is not found.
            var result = from u in GS.QDM.MGUbicazione
                         where u.Cd_MG == Cd_MG 
                            && u.Cd_MGUbicazione == Cd_MGUbicazione
                         select new { u.Cd_MG, u.Cd_MGUbicazione, u.Descrizione };

            return result.FirstOrDefault();
        }

        [JrpcAttribute]
        public dynamic JrpcARValidate(string Cd_AR)
        {
            // First tries the code as an article code and skips Fittizio articles. Cd_ARMisura is
            // filled here so this anonymous type matches the alias query below, letting both
            // results go into artRow.
            var query = from a in GS.QDM.AR 
                        where a.Cd_AR == Cd_AR && ! a.Fittizio
                        select new { a.Cd_AR, 
                                     a.Descrizione, 
                                     a.MG_LottoObbligatorio, 
                                     a.MG_MatricolaObbligatoria, 
                                     Cd_ARMisura = string.Empty,
                                     a.Obsoleto
                                    };

            var artRow = query.FirstOrDefault();
            // ricerca tra gli alias
            if (artRow == null)
            {
                // When no article matches directly, the code is tried as an alias. The result then
                // carries the real article code and the alias's unit of measure.
                var aliasQuery =
                    from al in GS.QDM.ARAlias join a in GS.QDM.AR on al.Cd_AR equals a.Cd_AR 
                    where al.Alias == Cd_AR && ! a.Fittizio
                    select new
                    {
                        al.Cd_AR,
                        a.Descrizione,
                        a.MG_LottoObbligatorio,
                        a.MG_MatricolaObbligatoria,
                        al.Cd_ARMisura,
                        a.Obsoleto,
                    };

                artRow = aliasQuery.FirstOrDefault();
            }

            if (artRow == null)
                return null;

            var defaultQty = 0.1M;

            var codiceAR = artRow.Cd_AR;
            var Descrizione = artRow.Descrizione;
            var LottoObbligatorio = artRow.MG_LottoObbligatorio;
            var Obsoleto = artRow.Obsoleto;

            // True when the article has no lot rows at all.
            var isMissingLotto = ! GS.QDM.ARLotto.Any(l => l.Cd_AR == artRow.Cd_AR);
            // A serial number is required only if both the article and the global IXTERENSettings flag
            // ask for it.
            var needsMatricola = artRow.MG_MatricolaObbligatoria && IXTERENSettings.MG_MatricolaObbligatoria;

            var bestQty = defaultQty;
            // Units are sorted with the alias's unit first, then the article's default unit, then
            // the rest, and ties are broken by Riga. For example, a default unit at Riga 1,
            // another unit at Riga 2 and the alias unit at Riga 3 get keys 1, 2 and 0, giving the
            // order 3, 1, 2.
            var measures =
                from um in GS.QDM.ARARMisura
                where um.Cd_AR == artRow.Cd_AR
                orderby artRow.Cd_ARMisura == um.Cd_ARMisura
                        ? 0
                        : (um.DefaultMisura ? 1 : 2),
                    um.Riga
                select new
                {
                    um.Cd_ARMisura,
                    um.UmFatt
                };

            // bestQty is always the fixed default set above. Measures is turned into a list so the
            // query runs before the object is returned.
            return new
            {
                Cd_AR = codiceAR, Descrizione,
                LottoObbligatorio, Obsoleto,
                isMissingLotto, needsMatricola,
                bestQty,
                Misure = measures.ToList()
            };
        }


        [JrpcAttribute]
        public dynamic JrpcARLottoValidate(string Cd_AR, string Cd_ARLotto)
        {
            decimal defaultQty = 0.1M;
            // Returns null when the lot doesn't exist for this article. QtaProposta uses the same
            // fixed default as bestQty in JrpcARValidate.
            var query = from l in GS.QDM.ARLotto
                        where l.Cd_AR == Cd_AR && l.Cd_ARLotto == Cd_ARLotto
                        select new { l.Cd_AR, l.Cd_ARLotto, l.Descrizione, QtaProposta = defaultQty };

            return query.FirstOrDefault();
        }

        [JrpcAttribute]
        public dynamic JrpcGetMissingMatr(int masterId)
        {
            try
            {
                var masterItem = Cart.PickedItems.Where((el, i) => i == masterId).SingleOrDefault();
                if (masterItem != null)
                {
                    var matricoleList = masterItem.Matricole;  // matricole picked
                    var stockList = masterItem.StoredItems.SelectMany(l => l.Matricole); // matricole put

                    // The missing serials are those picked for the item that appear in none of its
                    // stored sub-items. For example, picked A, B, C with only B stored gives A, C.
                    // Except also drops duplicate picked entries.
                    var commonMatricole = matricoleList.Intersect(stockList);
                    var missingMatricole = matricoleList.Except(commonMatricole);

                    return new { Error = "", List = missingMatricole.ToList() };
                }
            }
            catch (Exception e)
            {
                // On failure List is null and Error holds the message, so the client should check
                // Error before reading List.
                return new { Error = string.Format("JrpcGetMissingMatr: {0}", e.Message), List = (List<string>)null };
            }
            return new { Error = string.Format("Master item #{0} not found!", masterId), List = (List<string>)null };
        }

        [JrpcAttribute]
        public dynamic JrpcFindPickedMatricola(string Cd_AR, string matricola)
        {
            // Hands the call to the cart, loading it first if needed. Results and exceptions pass
            // straight back to the caller.
            return Cart.FindPickedMatricola(Cd_AR, matricola);
        }

        [JrpcAttribute]
        public dynamic JrpcFindStoredMatricola(int pickedItemId, string matricola)
        {
            // Same pass-through to the cart as above, here keyed by pickedItemId.
            return Cart.FindStoredMatricola(pickedItemId, matricola);
        }

        [JrpcAttribute]
        public bool JrpcWasMatricolaPicked(int pickedItemId, string matricola)
        {
            return Cart.WasMatricolaPicked(pickedItemId, matricola);
        }


        /// <summary>
        /// Exception that carries only a message string.
        /// </summary>
        public class ValidationException : Exception
        {
            public ValidationException(string msg) : base(msg) { }
        }
    }
}
