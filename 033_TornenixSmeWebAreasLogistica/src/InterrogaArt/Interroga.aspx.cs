/*
 * Handles calls from a logistics stock-inquiry page through methods marked with the Jrpc
 * attribute. These methods log client trace messages, fetch stock balances through GiacenzeHlpr,
 * and check the warehouse, location, item and lot codes the user enters. Each validator runs a
 * LINQ query on GS.QDM and returns a small anonymous object, or null when nothing matches, so the
 * client can tell an unknown code from a valid one. Item validation also accepts an alias. It
 * combines the item's serial-number flag with a global flag that a nested static class reads once
 * from the IXTERENSettings table.
 */
namespace Tornenix.Sme.Web.Areas.Logistica.InterrogaArt
{
    using Tornenix.Sme.Core.TornenixDB;
    using Tornenix.Sme.QDM.ADB;
    using Tornenix.Sme.Web.Http;
    using Tornenix.Sme.Web.Remoting;
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class Interroga : BaseForm
    {
        /// <summary>
        /// Holds the global serial-number flag and is visible only to this page; its static
        /// constructor runs on the first read of MG_MatricolaObbligatoria, not at page load.
        /// </summary>
        private static class IXTERENSettings
        {
            /// <summary>
            /// Static constructor, so the setting is read once per application domain, on first
            /// use. Later changes to IXTERENSettings are not seen until the application restarts. If
            /// the query throws, every later access fails with TypeInitializationException.
            /// </summary>
            static IXTERENSettings()
            {
                TornenixDB a_db = (TornenixDB)GS.ADB;
                string text = "Select MG_MatricolaObbligatoria From IXTERENSettings";
                // The query takes no parameters, so an empty array is passed.
                IDbDataParameter[] parms = new IDbDataParameter[0];
                MG_MatricolaObbligatoria = a_db.ExecuteScalar<bool>(text, parms);
            }

            public static bool MG_MatricolaObbligatoria
            {
                get;
                // Private setter, so only the static constructor assigns the value.
                private set;
            }
        }

        public class ValidationException : Exception
        {
            public ValidationException(string msg) : base(msg)
            { }
        }

        /// <summary>
        /// Carries the name of the field that was left empty; no message is passed to the base
        /// Exception, so Message holds the default text.
        /// </summary>
        public class EmptyFieldException : Exception
        {
            private string fieldName;
            public string FieldName
            {
                get { return this.fieldName; }
            }

            public EmptyFieldException(string fieldName)
            {
                this.fieldName = fieldName;
            }
        }

        /// <summary>
        /// Derives from EmptyFieldException, so a catch for EmptyFieldException also catches this
        /// type; it carries only the field name.
        /// </summary>
        public class InvalidCodeException : EmptyFieldException
        {
            public InvalidCodeException(string fieldName) : base(fieldName)
            { }
        }

        #region Page events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Jrpc Methods

        [Jrpc]
        public void JrpcTrace(string msgClass, string msg)
        {
            // ToLowerInvariant makes the match case-insensitive, so "KO" and "Ko" both log as
            // Error; any other class, including an empty string, logs as Warn, and a null msgClass
            // throws NullReferenceException.
            switch (msgClass.ToLowerInvariant())
            {
                case "ko":
                    log4net.LogManager.GetLogger("Tornenix.Sme Logistica tracer").Error(msg);
                    break;
                case "ok":
                    log4net.LogManager.GetLogger("Tornenix.Sme Logistica tracer").Info(msg);
                    break;
                default:
                    log4net.LogManager.GetLogger("Tornenix.Sme Logistica tracer").Warn(msg);
                    break;
            }
        }

        [Jrpc]
        public object JrpcGetGiacenzeNoLotti(string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string Cd_ARLotto)
        {
            // Both stock methods pass the same four codes unchanged; they differ only in calling
            // GetGiacenzeMgUb here and GetGiacenzeMgUbLt below.
            return GiacenzeHlpr.GetGiacenzeMgUb(Cd_AR, Cd_MG, Cd_MGUbicazione, Cd_ARLotto);
        }

        [Jrpc]
        public object JrpcGetGiacenzeConLotti(string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string Cd_ARLotto)
        {
            return GiacenzeHlpr.GetGiacenzeMgUbLt(Cd_AR, Cd_MG, Cd_MGUbicazione, Cd_ARLotto);
        }

        [Jrpc]
        public object JrpcMGValidate(string Cd_MG)
        {
            // FirstOrDefault returns null when no warehouse has this code; the result also tells
            // the client whether a location is required in that warehouse.
            return (
                        from m in GS.QDM.MG
                        where m.Cd_MG == Cd_MG
                        select new { Cd_MG = m.Cd_MG, Descrizione = m.Descrizione, MG_UbicazioneObbligatoria = m.MG_UbicazioneObbligatoria }
                   )
                   .FirstOrDefault();
        }

        [Jrpc]
        public object JrpcMGUbicazioneValidate(string Cd_MG, string Cd_MGUbicazione)
        {
            // The location is matched within the given warehouse, so the same location code under
            // another warehouse is not found.
            return (
                        from u in GS.QDM.MGUbicazione
                        where u.Cd_MG == Cd_MG && u.Cd_MGUbicazione == Cd_MGUbicazione
                        select new { Cd_MG = u.Cd_MG, Cd_MGUbicazione = u.Cd_MGUbicazione, Descrizione = u.Descrizione }
                   )
                   .FirstOrDefault();
        }

        [Jrpc]
        public object JrpcARValidate(string Cd_AR)
        {
            // first, direct AR
            var ar =
               (
                  from a in GS.QDM.AR
                  where
                         a.Cd_AR == Cd_AR
                      && !a.Fittizio
                  select new { Cd_AR = a.Cd_AR, Descrizione = a.Descrizione, MG_LottoObbligatorio = a.MG_LottoObbligatorio, MG_MatricolaObbligatoria = a.MG_MatricolaObbligatoria, Note = string.Empty, Obsoleto = a.Obsoleto }
               )
               .FirstOrDefault();

            // Falls back to the alias table only when no item with the Fittizio flag cleared has
            // this exact code; items with the Fittizio flag set are excluded in both lookups.
            if (ar == null)
            {
                // Both projections have the same property names, types and order, so they share
                // one anonymous type and can both be assigned to ar; this is why the direct query
                // sets Note to string.Empty. If the input is an alias, the result carries the real
                // Cd_AR from the alias row, not the typed text.
                ar =
                      (
                         from al in GS.QDM.ARAlias
                         join a in GS.QDM.AR on al.Cd_AR equals a.Cd_AR
                         where
                             al.Alias == Cd_AR
                             && !a.Fittizio
                         select new { Cd_AR = al.Cd_AR, Descrizione = a.Descrizione, MG_LottoObbligatorio = a.MG_LottoObbligatorio, MG_MatricolaObbligatoria = a.MG_MatricolaObbligatoria, Note = al.Cd_ARMisura, Obsoleto = a.Obsoleto }
                      )
                      .FirstOrDefault();
            }

            // Null tells the client the code matched neither an item nor an alias.
            if (ar == null) return null;

            string cdAr = ar.Cd_AR;
            string descr = ar.Descrizione;
            bool mg_LottoObbligatorio = ar.MG_LottoObbligatorio;
            bool obsoleto = ar.Obsoleto;
            // Serial-number entry is required only when both the item flag and the global
            // IXTERENSettings flag are set, so turning off the global flag removes it for every item.
            bool mg_MatrObbligatoria = ar.MG_MatricolaObbligatoria && IXTERENSettings.MG_MatricolaObbligatoria;

            // Uses the resolved ar.Cd_AR, so an alias input is checked against the real item's lot
            // rows.
            bool isSerie = GS.QDM
                .ARLotto
                .Any(l => l.Cd_AR == ar.Cd_AR);

            return new
            {
                Cd_AR = cdAr,
                Descrizione = descr,
                MG_LottoObbligatorio = mg_LottoObbligatorio,
                Obsoleto = obsoleto,
                MG_MatricolaObbligatoria = mg_MatrObbligatoria,
                IsLotto = !isSerie,
            };
        }

        [Jrpc]
        public object JrpcARLottoValidate(string Cd_AR, string Cd_ARLotto)
        {
            // Returns null when the lot code does not exist for the given item.
            return (
                        from l in GS.QDM.ARLotto
                        where l.Cd_AR == Cd_AR && l.Cd_ARLotto == Cd_ARLotto
                        select new { Cd_AR = l.Cd_AR, Cd_ARLotto = l.Cd_ARLotto, Descrizione = l.Descrizione }
                   )
                   .FirstOrDefault();
        }

        #endregion

        #endregion
    }
}
