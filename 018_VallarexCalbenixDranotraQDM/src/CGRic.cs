/*
 * Maps one row of the CGRic table for LINQ to SQL, keyed by the Guid Ud_CGRic, which CGRicVoce
 * rows reference through their own Ud_CGRic; only the key and a trimmed description are mapped.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Vallarex.Calbenix.Dranotra.QDM;
    using System.Collections.Generic;
    using Vallarex.Calbenix.Dranotra;
    
    [Serializable()]
    [Table(Name=@"CGRic")]
    public class CGRic
    {
        
        #region Metodi generati automaticamente
        public object[] PrimaryKey2
        {
                get {
                    object[] _o = new object[1];
                    _o[0] = Ud_CGRic;
                    return _o;
                }
        }
        /// <summary>
        /// Shared static list naming the single key column, in the same order as the values
        /// PrimaryKey2 returns.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new string[] {"Ud_CGRic"});
        #endregion

        #region Proprietà generate automaticamente
        private System.Guid _Ud_CGRic;

        /// <summary>
        /// The Guid key is not marked as database generated, so a new row needs its value assigned
        /// before insert.
        /// </summary>
        [Column(Name=@"Ud_CGRic", Storage="_Ud_CGRic", IsPrimaryKey=true)]
        public System.Guid Ud_CGRic
        {
            get
            {
                return this._Ud_CGRic;
            }
            set
            {
                
                if ((this._Ud_CGRic != value))
                {

                    this._Ud_CGRic = value;

                }
            }
        }

        private string _Descrizione;

        [Column(Name=@"Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                // Returns null when the column is null. The setter likewise accepts a null value.
                return (this._Descrizione == null ? null : this._Descrizione.TrimEnd());
            }
            // Both sides are trimmed before comparing, so a difference in trailing spaces alone
            // never counts as a change.
            set
            {
                
                if ((this._Descrizione != (value == null ? null : value.TrimEnd())))
                {

                    this._Descrizione = (value == null ? null : value.TrimEnd());

                }
            }
        }

        #endregion



    }
}
