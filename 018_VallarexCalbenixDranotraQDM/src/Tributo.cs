/*
 * Maps one row of Tributo to LINQ to SQL, keyed by the code Cd_Tributo. Besides two descriptions,
 * it has a bool, three byte settings and a decimal percentage, all passed through unchanged. The
 * two text properties trim trailing blanks but need a non-null value in both directions.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Codici dei tributi eventualmente legati alla gestione delle ritenute versamento
    /// </summary>
    [Serializable()]
    [Table(Name = "Tributo")]
    public class Tributo 
    {
        #region private fields

        private string _Cd_Tributo;
        private bool _AbilitaAnno;
        /// <summary>
        /// Stored as a byte, so it holds 0 to 255 rather than a plain true or false; this class
        /// interprets none of those values.
        /// </summary>
        private byte _AbilitaCampiErario;
        private byte _AbilitaCampiIci;
        private byte _AbilitaImporto;
        private string _Descrizione;
        private string _DescTipoTributo;
        private decimal _Perc_Imponibile;
        #endregion

        #region public properties
                
        /// <summary>
        /// Restituisce un array object[] con i campi chiave
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] PrimaryKey = new object[1];
                // Builds a new one-element array with the code on each read, for example { "X1" }.
                PrimaryKey[0] = this.Cd_Tributo;
                return PrimaryKey;
            }
        }
		
        [Column(Name = "Cd_Tributo", Storage = "_Cd_Tributo", IsPrimaryKey = true)]
		public string Cd_Tributo
		{
			get
            {
				return this._Cd_Tributo;
			}
			set
            {
				this._Cd_Tributo = value;
			}
		}
		
        [Column(Name = "AbilitaAnno", Storage = "_AbilitaAnno")]
		public bool AbilitaAnno
		{
			get
            {
				return this._AbilitaAnno;
			}
			set
            {
				this._AbilitaAnno = value;
			}
		}
		
        [Column(Name = "AbilitaCampiErario", Storage = "_AbilitaCampiErario")]
		public byte AbilitaCampiErario
		{
			get
            {
				return this._AbilitaCampiErario;
			}
			set
            {
				this._AbilitaCampiErario = value;
			}
		}
		
        [Column(Name = "AbilitaCampiIci", Storage = "_AbilitaCampiIci")]
		public byte AbilitaCampiIci
		{
			get
            {
				return this._AbilitaCampiIci;
			}
			set
            {
				this._AbilitaCampiIci = value;
			}
		}
		
        [Column(Name = "AbilitaImporto", Storage = "_AbilitaImporto")]
		public byte AbilitaImporto
		{
			get
            {
				return this._AbilitaImporto;
			}
			set
            {
				this._AbilitaImporto = value;
			}
		}
		
        [Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
            {
				// TrimEnd is called directly, so the field must be non-null. A Descrizione that
				// was never loaded or assigned throws NullReferenceException on read, and the
				// setter likewise needs a non-null value.
				return this._Descrizione.TrimEnd();
			}
			set
            {
				this._Descrizione = value.TrimEnd();
			}
		}
		
        [Column(Name = "DescTipoTributo", Storage = "_DescTipoTributo")]
		public string DescTipoTributo
		{
			get
            {
				// Follows the same rule as Descrizione: it is trimmed both ways and needs a
				// non-null value, so "abc  " reads back as "abc".
				return this._DescTipoTributo.TrimEnd();
			}
			set
            {
				this._DescTipoTributo = value.TrimEnd();
			}
		}
		
        [Column(Name = "Perc_Imponibile", Storage = "_Perc_Imponibile")]
		public decimal Perc_Imponibile
		{
			get
            {
				// Returned as stored; this class applies no range check, so nothing here limits it
				// to 0–100.
				return this._Perc_Imponibile;
			}
			set
            {
				this._Perc_Imponibile = value;
			}
		}
		#endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_Tributo"});
	}
}
