/*
 * Maps one row of the SCGruppo table to LINQ to SQL. The row has a database-generated integer key
 * and two optional text columns. Both text properties trim trailing blanks on read and on write,
 * and a missing value reads as an empty string but is stored as null. PrimaryKey2 returns the key
 * value and PrimaryKey0 lists the key column name.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Gruppo per prima nota contabile
    /// </summary>
    [Serializable()]
    [Table(Name = "SCGruppo")]
    public class SCGruppo 
    {
        #region private fields

        private int _Id_SCGruppo;
        private string _Descrizione;
        private string _Note_SCGruppo;
        #endregion

        #region public properties
                
        /// <summary>
        /// Restituisce un array object[] con i campi chiave
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                // A new one-element array is built on every read, so callers may keep or change it
                // without affecting the entity; for Id_SCGruppo 7 it returns { 7 }.
                object[] PrimaryKey = new object[1];
                PrimaryKey[0] = this.Id_SCGruppo;
                return PrimaryKey;
            }
        }
		
        /// <summary>
        /// IsDbGenerated means the database assigns this value on insert, and LINQ to SQL writes it
        /// back after SubmitChanges.
        /// </summary>
        [Column(Name = "Id_SCGruppo", Storage = "_Id_SCGruppo", IsDbGenerated = true, IsPrimaryKey = true)]
		public int Id_SCGruppo
		{
			get
            {
				return this._Id_SCGruppo;
			}
			set
            {
				this._Id_SCGruppo = value;
			}
		}
		
        [Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
            {
				if ((this._Descrizione != null))
                {
					// Storage points LINQ to SQL at the field, so values loaded from the database
					// bypass the setter and are trimmed here instead.
					return this._Descrizione.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				// The emptiness test runs before trimming: null and "" are stored as null, but "
				// " passes the test, trims to "" and is stored as "".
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
		
        [Column(Name = "Note_SCGruppo", Storage = "_Note_SCGruppo")]
		public string Note_SCGruppo
		{
			get
            {
				if ((this._Note_SCGruppo != null))
                {
					return this._Note_SCGruppo.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				if ((string.IsNullOrEmpty(value) == true))
                {
					this._Note_SCGruppo = null;
				}
                else
                {
					this._Note_SCGruppo = value.TrimEnd();
				}
			}
		}
		#endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Id_SCGruppo"});
	}
}
