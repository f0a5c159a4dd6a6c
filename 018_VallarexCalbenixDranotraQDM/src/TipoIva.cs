/*
 * Maps one row of TipoIva to LINQ to SQL. Each row is keyed by the string Cd_TipoIva and has a
 * classification, a description and a taxable flag. Only Descrizione is trimmed; the other columns
 * are returned as stored.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    [Serializable()]
    [Table(Name = "TipoIva")]
    public class TipoIva 
    {
        #region private fields

        private string _Cd_TipoIva;
        private string _Classificazione;
        private string _Descrizione;
        private bool _Imponibile;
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
                // Builds a new one-element array on each read, holding the code as stored.
                PrimaryKey[0] = this.Cd_TipoIva;
                return PrimaryKey;
            }
        }
		
        [Column(Name = "Cd_TipoIva", Storage = "_Cd_TipoIva", IsPrimaryKey = true)]
		public string Cd_TipoIva
		{
			get
            {
				return this._Cd_TipoIva;
			}
			set
            {
				this._Cd_TipoIva = value;
			}
		}
		
        [Column(Name = "Classificazione", Storage = "_Classificazione")]
		public string Classificazione
		{
			get
            {
				// Neither trimmed nor mapped to "": a null Classificazione is returned as null.
				return this._Classificazione;
			}
			set
            {
				this._Classificazione = value;
			}
		}
		
        [Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
            {
				// Both accessors call TrimEnd without a null check, so they need a non-null value;
				// a null read or written here throws NullReferenceException. Trailing blanks are
				// removed on read and on write.
				return this._Descrizione.TrimEnd();
			}
			set
            {
				this._Descrizione = value.TrimEnd();
			}
		}
		
        [Column(Name = "Imponibile", Storage = "_Imponibile")]
		public bool Imponibile
		{
			get
            {
				return this._Imponibile;
			}
			set
            {
				this._Imponibile = value;
			}
		}
		#endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_TipoIva"});
	}
}
