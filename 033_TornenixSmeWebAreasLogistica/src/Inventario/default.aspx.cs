/*
 * Answers lookup and write calls from a client screen through methods marked Jrpc. Lookups check
 * MG, MGUbicazione, AR and ARLotto codes against GS.QDM and return an anonymous object, or null
 * when nothing matches. An AR code can also match an ARAlias; a found AR comes back with its
 * ARARMisura units, whether it has any ARLotto yet, and its MG_MatricolaObbligatoria flag combined
 * with a setting read once. JrpcRettificaInventario writes one MGMovInt header with one child
 * MGMov that holds the difference between the counted and proposed quantity, and JrpcTrace sends
 * client messages to a log4net logger.
 */
#region

using System;
using System.Linq;
using System.Web.Security;
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Remoting;
using log4net;

#endregion

namespace Tornenix.Sme.Web.Areas.Logistica.Inventario
{
    public class Inventario : BaseForm
    {
        #region JRPC

        #region Validation

        /// <summary>
        /// Returns the first MG row whose code matches exactly, so a caller can treat a null result
        /// as an unknown code; MG_UbicazioneObbligatoria is included alongside the code and
        /// description.
        /// </summary>
        [Jrpc]
        public object JrpcMGValidate(string Cd_MG)
        {
            return
                (from m in GS.QDM.MG
                 where m.Cd_MG == Cd_MG
                 select
                     new
                         {
                             m.Cd_MG,
                             m.Descrizione,
                             MG_UbicazioneObbligatoria = m.MG_UbicazioneObbligatoria
                         }).
                    FirstOrDefault();
        }

        /// <summary>
        /// Both codes must match, so a Cd_MGUbicazione that exists only under a different Cd_MG
        /// returns null.
        /// </summary>
        [Jrpc]
        public object JrpcMGUbicazioneValidate(string Cd_MG, string Cd_MGUbicazione)
        {
            return
                (from u in GS.QDM.MGUbicazione
                 where
                     u.Cd_MG == Cd_MG
                     && u.Cd_MGUbicazione == Cd_MGUbicazione
                 select
                     new
                         {
                             u.Cd_MG,
                             u.Cd_MGUbicazione,
                             u.Descrizione
                         }).FirstOrDefault();
        }

        /// <summary>
        /// Looks up the code first as a real Cd_AR and then as an ARAlias; AR rows with Fittizio
        /// set are excluded on both paths and the result is null when neither path finds a row.
        /// </summary>
        [Jrpc]
        public object JrpcARValidate(string Cd_AR)
        {
            var jsonObj = new
                              {
                                  ar = (from a in GS.QDM.AR
                                        where
                                            a.Cd_AR == Cd_AR
                                            && !a.Fittizio
                                        select
                                            new
                                                {
                                                    // Cd_ARMisura is set to an empty string here so this
                                                    // projection has the same anonymous type as the
                                                    // alias projection below, which lets jsonObj be
                                                    // reassigned.
                                                    a.Cd_AR,
                                                    a.Descrizione,
                                                    a.MG_LottoObbligatorio,
                                                    a.MG_MatricolaObbligatoria,
                                                    Cd_ARMisura = string.Empty,
                                                    a.Obsoleto
                                                }).FirstOrDefault()
                              };

            if (jsonObj.ar == null)
            {
                // On an alias hit the projection takes Cd_AR from the alias row, so the queries
                // that follow run against the real item code and not the alias text.
                jsonObj = new
                              {
                                  ar = (from al in GS.QDM.ARAlias
                                        join a in GS.QDM.AR on al.Cd_AR equals a.Cd_AR
                                        where
                                            al.Alias == Cd_AR
                                            && !a.Fittizio
                                        select
                                            new
                                                {
                                                    al.Cd_AR,
                                                    a.Descrizione,
                                                    a.MG_LottoObbligatorio,
                                                    a.MG_MatricolaObbligatoria,
                                                    al.Cd_ARMisura,
                                                    a.Obsoleto
                                                }).FirstOrDefault()
                              };
            }

            if (null == jsonObj.ar)
                return null;

            var cdArTyped = jsonObj.ar.Cd_AR;
            var descrizioneTyped = jsonObj.ar.Descrizione;
            var mgLottoTyped = jsonObj.ar.MG_LottoObbligatorio;
            var obsoletoTyped = jsonObj.ar.Obsoleto;
            // True when the item has no ARLotto row at all.
            bool isNewArLotto = !GS.QDM.ARLotto.Any(l =>
                                                    l.Cd_AR == jsonObj.ar.Cd_AR
                );
            // Only true when the item requires it and the IXTERENSettings flag is also set; either
            // flag false turns it off.
            var mgMatricolaTyped =
                jsonObj.ar.MG_MatricolaObbligatoria
                && IXTERENSettings.MG_MatricolaObbligatoria;
            // Lists the units with DefaultMisura rows first, then by Riga. For example, rows (Riga
            // 1, not default) and (Riga 2, default) come back as Riga 2 then Riga 1. The query
            // runs only when ToList is called in the return.
            var cdARMisuraQuery =
                from um in GS.QDM.ARARMisura
                where
                    um.Cd_AR == jsonObj.ar.Cd_AR
                orderby um.DefaultMisura descending, um.Riga
                select
                    new
                        {
                            um.Cd_ARMisura,
                            um.UmFatt
                        };

            return new
                           {
                               cdAR = cdArTyped,
                               descrizione = descrizioneTyped,
                               mgLotto = mgLottoTyped,
                               obsoleto = obsoletoTyped,
                               mgMatricola = mgMatricolaTyped,
                               isNewArLotto,
                               ARMisure = cdARMisuraQuery.ToList()
                           };
        }

        [Jrpc]
        public object JrpcARLottoValidate(string Cd_AR, string Cd_ARLotto)
        {
            return
                (from l in GS.QDM.ARLotto
                 where
                     l.Cd_AR == Cd_AR
                     && l.Cd_ARLotto == Cd_ARLotto
                 select
                     new
                         {
                             l.Cd_AR,
                             l.Cd_ARLotto,
                             l.Descrizione
                         }).FirstOrDefault();
        }

        /// <summary>
        /// The static constructor reads the flag from the database on first access and keeps it for
        /// the life of the AppDomain, so later edits to IXTERENSettings are not seen by this code
        /// until the AppDomain restarts.
        /// </summary>
        private static class IXTERENSettings
        {
            static IXTERENSettings()
            {
                MG_MatricolaObbligatoria = GS.ADB.ExecuteScalar<bool>("Select MG_MatricolaObbligatoria From IXTERENSettings");
            }

            public static bool MG_MatricolaObbligatoria { get; private set; }
        }

        [Jrpc]
        public object JrpcGetGiacenze(string Cd_MG, string Cd_MGUbicazione, string Cd_AR, string Cd_ARLotto)
        {
            return GiacenzeHlpr.GetGiacenze(Cd_MG, Cd_MGUbicazione, Cd_AR, Cd_ARLotto);
        }
        #endregion

        /// <summary>
        /// Converts the counted quantity with fattoreToUM1, subtracts the proposed quantity and
        /// rounds. For example, counted 3, factor 12 and proposed 30 give 36 - 30 = 6. A count
        /// below the proposed figure gives a negative delta. The method returns an empty string on
        /// success and a message otherwise.
        /// </summary>
        [Jrpc]
        public string JrpcRettificaInventario(
                                                    string Cd_MG,
                                                    string Cd_MGUbicazione,
                                                    string Cd_AR,
                                                    string Cd_ARLotto,
                                                    decimal qtaRilevata,
                                                    decimal qtaProposta,
                                                    decimal fattoreToUM1 = 1
                                                )
        {
            var delta = decimal.Round((qtaRilevata * fattoreToUM1) - qtaProposta, AppConfig.Current.DecimalPrecision);

            // The check runs after rounding, so differences smaller than the configured precision
            // are also skipped and nothing is written.
            if (0 == delta)
            {
                return $"Una rettifica di 0 verrà ignorata";
            }

            // The header and its movement go into one DC, so a single SubmitChanges inserts both.
            var dc = new DC(GS.ADB);

            var Cd_MGEsercizio = GS.QDM.afn_MGEsercizio(default);

            var mgMovInt = new MGMovInt
            {
                DataMov = DateTime.Today,
                Cd_AR = Cd_AR,
                Descrizione = "Inventario da palmare"
            };
            mgMovInt.OnJsonDeserialized(default);
            dc.MGMovInt.InsertOnSubmit(mgMovInt);

            var mgMov = new MGMov
            {
                Cd_MGEsercizio = Cd_MGEsercizio,
                DataMov = DateTime.Today,
                Cd_AR = Cd_AR,
                Cd_ARLotto = Cd_ARLotto,
                Cd_MG = Cd_MG,
                Cd_MGUbicazione = Cd_MGUbicazione,
                PartenzaArrivo = "P",
                PadreComponente = "P",
                Ret = 1,
                Quantita = delta
            };
            mgMov.OnJsonDeserialized(default);
            // Adding the movement to the header's Set_MGMov set links the two records; the signed
            // delta becomes its Quantita.
            mgMovInt.Set_MGMov.Add(mgMov);

            // Errors are caught and returned as text containing an HTML line break, so the client
            // reads the failure from the return value instead of an exception.
            try
            {
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                return string.Format("Errore nella rettifica di inventario per l'articolo {0}:<br/>{1}"
                                        , Cd_AR
                                        , ex.Message
                                    );
            }

            return string.Empty;
        }

        [Jrpc]
        public void JrpcTrace(string msgClass, string msg)
        {
            var logger = LogManager.GetLogger("Tornenix.Sme Logistica tracer");
            // Matching is case-insensitive: "ok" logs at Info, "ko" at Error, and any other value
            // at Warn. A null msgClass throws when ToLowerInvariant is called.
            switch (msgClass.ToLowerInvariant())
            {
                case "ok":
                    logger.Info(msg);
                    break;
                case "ko":
                    logger.Error(msg);
                    break;
                default:
                    logger.Warn(msg);
                    break;
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Derives from EmptyFieldException, so a catch for that type also catches this one and
        /// gets the same FieldName.
        /// </summary>
        public class InvalidCodeException : EmptyFieldException
        {
            public InvalidCodeException(string fieldName)
                : base(fieldName)
            {
            }
        }

        /// <summary>
        /// Keeps the field name in a property but passes no message to the base Exception.
        /// </summary>
        public class EmptyFieldException : Exception
        {
            public EmptyFieldException(string fieldName)
            {
                this.fieldName = fieldName;
            }

            private readonly string fieldName;
            public string FieldName { get { return fieldName; } }
        }
        /// <summary>
        /// Passes its message straight to the base Exception.
        /// </summary>
        public class ValidationException : Exception
        {
            public ValidationException(string msg) : base(msg) { }
        }
    }
}
