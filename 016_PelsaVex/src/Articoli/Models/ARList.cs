/*
 * Maps rows of the AR table for LINQ to SQL and normalises values as they are set. Codes become
 * upper-case trimmed text or null, text becomes trimmed and never null, and non-positive category
 * ids become null. The ts column is held in a private byte array for optimistic concurrency.
 * Through Utils it is shown as hex text, which can be assigned only while no version is held.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix;

namespace PelsaVex.Articoli.Models
{
    [Serializable]
    [Table(Name = "AR")]
    public class ARList
    {
        [Column(Name = "Cd_AR", IsPrimaryKey = true)]
        public string Codice
        {
            get { return _cd_ar; }
            set { _cd_ar = CodeSetter(value); }
        }
        private string _cd_ar;

        [Column(Name = "Descrizione")]
        public string Descrizione
        {
            get { return StringGetter(_description); }
            set { _description = StringSetter(value); }
        }
        private string _description;

		[Column(Name = "Note_AR")]
		public string Note
		{
			get { return StringGetter(_note); }
			set { _note = StringSetter(value); }
		}
		private string _note;

        [Column(Name = "WebDescrizione")]
        public string WebDescrizione
        {
            get { return StringGetter(_webDescription); }
            set { _webDescription = StringSetter(value); }
        }
        private string _webDescription;

        [Column(Name = "WebGiacenza")]
        public Decimal WebGiacenza
        {
            get { return _webGiacenza; }
            set { _webGiacenza = value; }
        }
        private Decimal _webGiacenza;

        [Column(Name = "Id_ARCategoria")]
        public int? Id_ARCategoria
        {
            get { return _idArCategoria; }
            // Zero, negatives and null all store null, since null > 0 is false. So 5 stays 5,
            // while 0 or -1 becomes null and "no category" has a single form.
            set { _idArCategoria = value > 0 ? value : null; }
        }
        private int? _idArCategoria;

        [Column(Name = "Cd_ARMarca")]
        public string CodiceMarca
        {
            get { return _cd_armarca; }
            set { _cd_armarca = CodeSetter(value); }
        }
        private string _cd_armarca;

        [Column(Name = "Cd_ARGruppo1")]
        public string CodiceFamiglia
        {
            get { return _codiceFamiglia; }
            set { _codiceFamiglia = CodeSetter(value); }
        }
        private string _codiceFamiglia;

        [Column(Name = "Cd_ARGruppo2")]
        public string CodiceGruppo
        {
            get { return _codiceGruppo; }
            set { _codiceGruppo = CodeSetter(value); }
        }
        private string _codiceGruppo;

        [Column(Name = "Cd_ARGruppo3")]
        public string CodiceSottoGruppo
        {
            get { return _codiceSottoGruppo; }
            set { _codiceSottoGruppo = CodeSetter(value); }
        }
        private string _codiceSottoGruppo;

        [Column(Name = "Cd_ARClasse1")]
        public string CodiceCategoria
        {
            get { return _codiceCategoria; }
            set { _codiceCategoria = CodeSetter(value); }
        }
        private string _codiceCategoria;

        [Column(Name = "Cd_ARClasse2")]
        public string CodiceClasse
        {
            get { return _codiceClasse; }
            set { _codiceClasse = CodeSetter(value); }
        }
        private string _codiceClasse;

        [Column(Name = "Cd_ARClasse3")]
        public string CodiceSottoClasse
        {
            get { return _codiceSottoClasse; }
            set { _codiceSottoClasse = CodeSetter(value); }
        }
        private string _codiceSottoClasse;

        [Column(Name = "Cd_Aliquota_A")]
        public string CodiceAliquotaAcquisto
        {
            get { return _codiceAliquotaAcquisto; }
            set { _codiceAliquotaAcquisto = CodeSetter(value); }
        }
        private string _codiceAliquotaAcquisto;

        [Column(Name = "Cd_Aliquota_V")]
        public string CodiceAliquotaVendita
        {
            get { return _codiceAliquotaVendita; }
            set { _codiceAliquotaVendita = CodeSetter(value); }
        }
        private string _codiceAliquotaVendita;

		/// <summary>
		/// Without a Name, LINQ to SQL maps these auto-properties to columns named like the
		/// properties, with no trimming or case normalisation.
		/// </summary>
		[Column]
		public string Sconto { get; set; }

		[Column]
		public decimal ScortaMinima { get; set; }

		[Column]
		public decimal ScortaMassima { get; set; }

		[Column]
		public decimal LottoMinimo { get; set; }

		[Column]
		public decimal LottoRiordino { get; set; }

		/// <summary>
		/// As the version column, LINQ to SQL checks it on update and refreshes it after every
		/// insert or update. It is private, so callers reach it only through Version.
		/// </summary>
		[Column(Name = "ts", IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        private System.Byte[] _ts;

        public string Version
        {
            get { return Utils.VersionGetter(_ts); }
            set
            {
                // Once a version is held, from the database or an earlier set, it cannot be
                // replaced, so the hex value can be given only to an object that has none yet.
                if (_ts != null)
                {
                    throw new Exception("Impossibile modificare la versione una volta assegnata");
                }

                _ts = Utils.VersionSetter(value);
            }
        }

        /// <summary>
        /// Null or empty read back as an empty string and trailing blanks are cut, so callers never
        /// get null text.
        /// </summary>
        protected virtual string StringGetter(string value)
        {
            return String.IsNullOrEmpty(value) ? String.Empty : value.TrimEnd();
        }

        /// <summary>
        /// The same rule applies on write, so "Vite  " is stored as "Vite".
        /// </summary>
        protected virtual string StringSetter(string value)
        {
            return String.IsNullOrEmpty(value) ? String.Empty : value.TrimEnd();
        }

        /// <summary>
        /// Unlike text, an empty code becomes null. " ab1 " becomes " AB1" because only the end is
        /// trimmed, and "   " becomes an empty string, not null, because the emptiness test runs
        /// before trimming. ToUpper follows the current culture.
        /// </summary>
        protected virtual string CodeSetter(string value)
        {
            return String.IsNullOrEmpty(value) ? null : value.TrimEnd().ToUpper();
        }
    }
}
