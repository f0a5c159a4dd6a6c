/*
 * Methods marked [Jrpc] serve a warehouse stock inquiry page. Each one is a separate query against
 * GS.QDM or GiacenzeHlpr. JrpcTrace writes client messages to a log4net logger, and the Giacenze
 * methods pass stock lookups on to GiacenzeHlpr. The Validate methods check warehouse, location,
 * item and lot codes, and return a small anonymous object or null when nothing matches. Item
 * validation also checks aliases and applies the global IXTERENSettings serial-number flag.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Web.Security;

using Tornenix.Sme.QDM.ADB;

using Tornenix.Sme.Web.Remoting;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.TornenixDB;

using log4net;

using System.Data;
namespace Tornenix.Sme.Web.Areas.Logistica.InterrogaMag
{
    public class Interroga : BaseForm
    {
        /// <summary>
        /// Carries the name of the offending field. Because InvalidCodeException derives from it, a
        /// catch for EmptyFieldException also receives invalid-code cases.
        /// </summary>
        public class EmptyFieldException: Exception{
            private readonly string fieldName;
            public EmptyFieldException(string fieldName)
            {
                this.fieldName = fieldName;
            }

            public string FieldName { get { return fieldName; } }

        }
        public class InvalidCodeException : EmptyFieldException
        {
            public InvalidCodeException(string fieldName) : base(fieldName){}


        }
        public class ValidationException : Exception
        {
            public ValidationException(string msg) : base(msg) { }


        }


        /// <summary>
        /// If the query in the static constructor throws, every later access to this class throws
        /// TypeInitializationException, including calls from JrpcARValidate.
        /// </summary>
        private static class IXTERENSettings
        {
            static IXTERENSettings()
            {
                // Read once, on first access to IXTERENSettings, and kept for the process lifetime;
                // later changes to the table are not seen until restart.
                MG_MatricolaObbligatoria = ((Tornenix.Sme.Core.TornenixDB.TornenixDB)GS.ADB).ExecuteScalar<bool>("Select MG_MatricolaObbligatoria From IXTERENSettings");
             }
            public static bool MG_MatricolaObbligatoria { get; private set; }
        }
        [Jrpc]
        public void JrpcTrace(string msgClass, string msg)
        {
            // Matching ignores case, so "OK" and "ok" both log as Info. Any other value, including
            // an empty string, logs as Warn. A null msgClass throws before anything is logged.
            switch (msgClass.ToLowerInvariant())
            {
                case "ok":
                    LogManager.GetLogger("Tornenix.Sme Logistica tracer").Info(msg);
                    break;
                case "ko":
                    LogManager.GetLogger("Tornenix.Sme Logistica tracer").Error(msg);
                    break;
                default:
                    LogManager.GetLogger("Tornenix.Sme Logistica tracer").Warn(msg);
                    break;
            }

        }

        [Jrpc]
        public object JrpcGetGiacenze(string Cd_MG, string Cd_MGUbicazione, string Cd_AR, string Cd_ARLotto)
        {
            try
            {
                // Arguments are passed in the same order as received, and the helper's result is
                // returned unchanged.
                return GiacenzeHlpr.GetGiacenze(Cd_MG, Cd_MGUbicazione, Cd_AR, Cd_ARLotto);

            }

            catch (Exception)
            {
                throw;            
            }

        }
        [Jrpc]
        public object JrpcGetGiacenzeSuiLotti(string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
        {
            try
            {
                // This helper takes Cd_AR first, unlike GetGiacenze, so keep the order when
                // editing either call.
                return GiacenzeHlpr.GetGiacenzeSuiLotti(Cd_AR, Cd_MG, Cd_MGUbicazione);

            }

            catch (Exception)
            {
                throw;
            }

        }

        [Jrpc]
        public object JrpcMGValidate(string Cd_MG)
        {
          // Returns the first matching warehouse with its location-required flag, or null if the
          // code is unknown.
          return  GS.QDM.MG.Where(m => m.Cd_MG == Cd_MG)
                .Select(m => new {m.Cd_MG, m.Descrizione, m.MG_UbicazioneObbligatoria}).FirstOrDefault();
                
        }

        [Jrpc]
        public object JrpcMGUbicazioneValidate(string Cd_MG, string Cd_MGUbicazione)
        {

            // The location is matched inside the given warehouse only, so a location code that
            // exists under another warehouse gives null.
            return GS.QDM.MGUbicazione.Where(u => u.Cd_MG == Cd_MG && u.Cd_MGUbicazione == Cd_MGUbicazione)
                .Select(u => new { u.Cd_MG, u.Cd_MGUbicazione, u.Descrizione}).FirstOrDefault();
            }

        [Jrpc]
        public object JrpcARValidate(string Cd_AR)
        {
            // Items flagged Fittizio are never returned. Cd_ARMisura is set to an empty string so
            // this anonymous type has the same shape as the alias query below, which lets the same
            // variable hold either result.
            var ar = GS.QDM.AR.Where(a => a.Cd_AR == Cd_AR && !a.Fittizio).Select(a => new
                {
                    a.Cd_AR,
                    a.Descrizione,
                    a.MG_LottoObbligatorio,
                    a.MG_MatricolaObbligatoria,

                    Cd_ARMisura = string.Empty,
                    a.Obsoleto
                }).FirstOrDefault();

            if (ar == null)
            {
                // Fallback that treats the input as an alias. The returned Cd_AR is the real item
                // code: alias "X" pointing to item "A100" yields Cd_AR "A100".
                ar = (from al in GS.QDM.ARAlias
                      join a in GS.QDM.AR on al.Cd_AR equals a.Cd_AR
                      where al.Alias == Cd_AR && !a.Fittizio
                      select new
                      {
                          Cd_AR = al.Cd_AR,
                          a.Descrizione,
                          a.MG_LottoObbligatorio,
                          a.MG_MatricolaObbligatoria,
                          al.Cd_ARMisura,
                          a.Obsoleto
                      }).FirstOrDefault();
            }
            // Neither a direct code nor an alias matched.
            if (ar == null)
            {
                return null;
            }


            // Cd_ARMisura is dropped here and does not reach the client.
            var cd = ar.Cd_AR;
            var ds = ar.Descrizione;
            var lo = ar.MG_LottoObbligatorio;
            var ob = ar.Obsoleto;
            // Matricola is required only when both the item flag and the IXTERENSettings flag are set;
            // either one false turns it off.
            var mt = ar.MG_MatricolaObbligatoria && IXTERENSettings.MG_MatricolaObbligatoria;

            return new
            {
                Cd_AR = cd,
                Descrizione = ds,
               MG_LottoObbligatorio  = lo,
               Obsoleto = ob,
               MG_MatricolaObbligatoria  = mt,
               AlertSuLotto = !GS.QDM.ARLotto.Any(l => l.Cd_AR == ar.Cd_AR)
                                };




        }

        [Jrpc]
        public object JrpcARLottoValidate(string Cd_AR, string Cd_ARLotto)
        {
            // The lot must belong to the given item; the same lot code under another item gives
            // null.
            return GS.QDM.ARLotto.Where(l => l.Cd_AR == Cd_AR && l.Cd_ARLotto == Cd_ARLotto)
                .Select(l => new { l.Cd_AR, l.Cd_ARLotto, l.Descrizione}).FirstOrDefault();
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var x = this.IsPostBack;
        }

    }

}
