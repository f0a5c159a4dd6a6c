/*
 * Handles JSON-RPC calls from a logistics form that creates article aliases and resolves an
 * article from either its code or one of its aliases. Alias creation runs its checks in order
 * against GS.QDM: the alias must be non-blank, must not be an existing article code, and must not
 * already be an alias. If a type is given, the article must not already have an alias of that
 * type. Only after all checks pass is a row inserted through a new DC built on GS.ADB. Outcomes
 * reach the client as strings or null rather than exceptions, and a separate call forwards client
 * messages to a log4net logger.
 */
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Remoting;
using System;
using System.Linq;
using System.Web;

namespace Tornenix.Sme.Web.Areas.Logistica.NuovoAlias
{
    public class NuovoAlias : BaseForm
    {
        /// <summary>
        /// Carries only the offending field's name, which callers read through FieldName; the base
        /// Exception gets no message.
        /// </summary>
        public class EmptyFieldException : Exception
        {
            public EmptyFieldException(string fieldName)
            {
                this.fieldName = fieldName;
            }

            private readonly string fieldName;

            public string FieldName
            {
                get { return fieldName; }
            }
        }

        /// <summary>
        /// Derives from EmptyFieldException, so a catch for that type also catches this one.
        /// </summary>
        public class InvalidCodeException : EmptyFieldException
        {
            public InvalidCodeException(string fieldName) : base(fieldName) { }
        }

        public class ValidationException : Exception
        {
            public ValidationException(string msg) : base(msg)
            {
            }
        }

        
        /// <summary>
        /// Returns an empty string on success; any other value is a message for the user, and the
        /// database-error message contains an HTML line break.
        /// </summary>
        [Jrpc]
        public string JrpcCreateAlias(string Cd_AR, string Cd_ARAlias, string TipoAlias = "")
        {
            if (string.IsNullOrWhiteSpace(Cd_ARAlias))
            {
                return "L'alias è obbligatorio!!";
            }

            // Only the alias is uppercased, so it is both checked and stored in that form: "ab1"
            // becomes "AB1". Cd_AR keeps its case.
            Cd_ARAlias = Cd_ARAlias.ToUpper();

            AR art = GS.QDM.AR.FirstOrDefault(el => el.Cd_AR == Cd_ARAlias);

            if (art != null)
            {
                return string.Format("L'alias inserito è un codice articolo!");
            }

             // Alias uniqueness is checked across all articles, not just the target one.
             ARAlias existing_ARAlias = GS.QDM.ARAlias.FirstOrDefault(el => el.Alias == Cd_ARAlias);

            if (existing_ARAlias != null)
            {
                return string.Format("Alias '{0}' già associato: articolo {1}!", Cd_ARAlias, existing_ARAlias.Cd_AR);
            }

            // A blank type skips this check, so an article can hold several untyped aliases.
            if (!string.IsNullOrWhiteSpace(TipoAlias))
            {
                ARAlias art_TipoAlias = GS.QDM.ARAlias.FirstOrDefault(el => el.Cd_AR == Cd_AR && el.TipoAlias == TipoAlias);

                if (art_TipoAlias != null)
                {
                    return string.Format("Articolo '{0}' ha già il tipo di alias '{1}'!", Cd_AR, TipoAlias);
                }
            }

            DC dc = new DC(GS.ADB);

            ARAlias insert_ARAlias = new ARAlias
            {
                Cd_AR = Cd_AR,
                Alias = Cd_ARAlias
            };

            // When the type is blank, TipoAlias is left at its default instead of being set to the
            // blank string.
            if (!string.IsNullOrWhiteSpace(TipoAlias))
                insert_ARAlias.TipoAlias = TipoAlias;
                
            dc.ARAlias.InsertOnSubmit(insert_ARAlias);


            // A failed submit is turned into a returned message that includes the exception text,
            // instead of propagating.
            try
            {
                dc.SubmitChanges();
            }
            catch (Exception e)
            {
                return string.Format("Errore creando alias '{0}' per art.{1}<br/>{2}", Cd_ARAlias, Cd_AR, e.Message);
            }

            return "";
        }

        /// <summary>
        /// Tries the input as an article code first and falls back to treating it as an alias;
        /// fictitious articles are excluded both ways. Returns null when neither lookup matches.
        /// </summary>
        [Jrpc]
        public object JrpcARValidate(string Cd_AR)
        {
            var ar = (from a in GS.QDM.AR
                      where a.Cd_AR == Cd_AR
                        && !a.Fittizio
                      select new
                      {
                          a.Cd_AR,
                          a.Descrizione,
                          a.MG_LottoObbligatorio,
                          Cd_ARMisura = string.Empty,
                          a.Obsoleto
                      }).FirstOrDefault()
                     ?? (from al in GS.QDM.ARAlias
                         join a in GS.QDM.AR on al.Cd_AR equals a.Cd_AR
                         where al.Alias == Cd_AR
                         && !a.Fittizio
                         select new
                         {
                             al.Cd_AR,
                             a.Descrizione,
                             a.MG_LottoObbligatorio,
                             al.Cd_ARMisura,
                             a.Obsoleto
                         }).FirstOrDefault();

            if (ar == null)
            {
                return null;
            }

            string cd_Ar = ar.Cd_AR;
            string descrizione = ar.Descrizione;
            bool lottoObbligatorio = ar.MG_LottoObbligatorio;
            bool obsoleto = ar.Obsoleto;
            // Orders units by rank, then by Riga: the matched unit (rank 0), then the default unit
            // (1), then the rest (2). For an alias with unit CF and a default of PZ, the list is
            // CF, PZ, then the others by Riga.
            var listaUnitaMisura = (from um in GS.QDM.ARARMisura
                                    where um.Cd_AR == ar.Cd_AR
                                    orderby ar.Cd_ARMisura == um.Cd_ARMisura ? 0 : um.DefaultMisura ? 1 : 2,
                                     um.Riga

                                    select new { um.Cd_ARMisura, um.UmFatt }).ToList();

            return new
            {
                Cd_AR = cd_Ar,
                Descrizione = descrizione,
                MG_LottoObbligatorio = lottoObbligatorio,
                Obsoleto = obsoleto,
                ListaUnitaMisura = listaUnitaMisura
            };
        }

        /// <summary>
        /// Lets the client check the same article-and-type rule that JrpcCreateAlias enforces;
        /// returns null if no alias of that type exists.
        /// </summary>
        [Jrpc]
        public object JrpcTipoAliasValidate(string cdAR, string tipoAlias)
        {

            var al = (from a in GS.QDM.ARAlias
                      where a.Cd_AR == cdAR
                        && a.TipoAlias == tipoAlias
                      select new
                      {
                          a.Alias,
                          a.TipoAlias
                      }).FirstOrDefault();

            return al;
        }

        [Jrpc]
        public void JrpcTrace(string msgClass, string msg)
        {
            // Matches case-insensitively: "ko" logs as Error, "ok" as Info, and any other class as
            // Warn.
            switch (msgClass.ToLowerInvariant())
            {
                default:
                    log4net.LogManager.GetLogger("Tornenix.Sme Logistica tracer").Warn(msg);
                    break;
                case "ko":
                    log4net.LogManager.GetLogger("Tornenix.Sme Logistica tracer").Error(msg);
                    break;
                case "ok":
                    log4net.LogManager.GetLogger("Tornenix.Sme Logistica tracer").Info(msg);
                    break;
            }
        }
    }
}
