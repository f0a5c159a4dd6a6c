/*
 * Maps one row of TipoReddito to LINQ to SQL. Each row has a string code key and an optional
 * description, which reads as "" when null and is stored trimmed of trailing blanks.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    [Serializable()]
    [Table(Name = "TipoReddito")]
    public class TipoReddito 
    {
        #region private fields

        private string _Cd_TipoReddito;
        private string _Descrizione;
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
                // The code goes into a new array on every read, so the array can be changed
                // without touching the entity.
                PrimaryKey[0] = this.Cd_TipoReddito;
                return PrimaryKey;
            }
        }
		
        [Column(Name = "Cd_TipoReddito", Storage = "_Cd_TipoReddito", IsPrimaryKey = true)]
		public string Cd_TipoReddito
		{
			get
            {
				return this._Cd_TipoReddito;
			}
			set
            {
				this._Cd_TipoReddito = value;
			}
		}
		
        [Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
            {
				if ((this._Descrizione != null))
                {
					return this._Descrizione.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				// null and "" are stored as null, and "X  " is stored as "X". "  " passes this
				// test, trims to "" and stays "".
				if ((string.IsNullOrEmpty(value) == true))
                {
					this._Descrizione = null;
				}
                else
                {
					this._Descrizione = value.TrimEnd();
				}
			}
		}
		#endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_TipoReddito"});
	}
}
