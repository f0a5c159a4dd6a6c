/*
 * Supplies report footer texts: the company code and name from Code, plus "Stampato" lines built
 * from the stored user name and the current local time.
 */
using System;

namespace PelsaLio
{
    public class Footer
    {
        public readonly string UserName;

        public string DittaCodice { get { return Dranotra.Code.DittaName; } }
        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException when Ditta has no RagioneSociale
        /// column, for example when it was left empty. A non-string value gives null.
        /// </summary>
        public string DittaRagioneSociale { get { return Dranotra.Code.Ditta["RagioneSociale"] as string; } }
        public string StampatoDa { get { return "Stampato da " + UserName; } }
        public string StampatoIl { get { return "Stampato il " + Datetime; } }
        public string StampatoDaIl { get { return "Stampato da " + UserName + " il " + Datetime; } }
        /// <summary>
        /// Read on every access, so each footer line shows the time it was built.
        /// </summary>
        private string Datetime { get { return DateTime.Now.ToString("dd/MM/yyyy alle HH:mm"); } }

        internal Footer(string userName)
        {
            this.UserName = userName;
        }
    }
}
