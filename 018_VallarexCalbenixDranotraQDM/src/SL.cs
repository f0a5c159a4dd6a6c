/*
 * Maps one row of the SL table to LINQ to SQL. Each row is keyed by the string code Cd_SL and has
 * two text columns that are trimmed of trailing blanks. SLTesto rows point back to it through the
 * same code.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Solleciti di pagamento
    /// </summary>
    [Serializable()]
    [Table(Name = "SL")]
    public class SL 
    {
        #region private fields

        private string _Cd_SL;
        private string _Descrizione;
        private string _Note_SL;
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
                // The code goes into the array as stored, without trimming, so the key matches
                // Cd_SL exactly.
                PrimaryKey[0] = this.Cd_SL;
                return PrimaryKey;
            }
        }
		
        [Column(Name = "Cd_SL", Storage = "_Cd_SL", IsPrimaryKey = true)]
		public string Cd_SL
		{
			get
            {
				return this._Cd_SL;
			}
			set
            {
				this._Cd_SL = value;
			}
		}
		
        [Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
            {
				// A NULL Descrizione reads as an empty string.
				return (this._Descrizione != null) ? this._Descrizione.TrimEnd() : string.Empty;
			}
			set
            {
				// Only null is stored as null here, and "" is kept as "". Note_SL, by contrast,
				// turns both null and "" into null.
				this._Descrizione = (value != null) ? value.TrimEnd() : null;
			}
		}
		
        [Column(Name = "Note_SL", Storage = "_Note_SL")]
		public string Note_SL
		{
			get
            {
				if ((this._Note_SL != null))
                {
					return this._Note_SL.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				// "  " passes this check, trims to "" and is stored as "" rather than null.
				if ((string.IsNullOrEmpty(value) == true))
                {
					this._Note_SL = null;
				}
                else
                {
					this._Note_SL = value.TrimEnd();
				}
			}
		}
        #endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_SL"});
	}
}
