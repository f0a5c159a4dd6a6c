/*
 * Maps rows of the ARClasse1 table for LINQ to SQL. This is the top level that ARClasse2 and
 * ARClasse3 rows refer to through Cd_ARClasse1. Each row carries a description plus Provvigione
 * and Sconto values, all held as strings.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARClasse1")]
    [Serializable]
    public class ARClasse1 {
        
        static public List<string> PrimaryKey0 = new List<string>() {"Cd_ARClasse1"};
        
        private string _Cd_ARClasse1;
        
        private string _Descrizione;
        
        private string _Provvigione;
        
        private string _Sconto;
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Cd_ARClasse1};
                return o;
            }
        }
        
        /// <summary>
        /// The key is stored and returned as given, while every other string column in this class
        /// is trimmed of trailing blanks.
        /// </summary>
        [Column(Name="Cd_ARClasse1", Storage="_Cd_ARClasse1", IsPrimaryKey=true)]
        public string Cd_ARClasse1 {
            get {
                return this._Cd_ARClasse1;
            }
            set {
                this._Cd_ARClasse1 = value;
            }
        }
        
        [Column(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione {
            get {
                return this._Descrizione.TrimEnd();
            }
            set {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// The value is kept as text, not as a number, and is trimmed on set and get. A null value
        /// throws in TrimEnd.
        /// </summary>
        [Column(Name="Provvigione", Storage="_Provvigione")]
        public string Provvigione {
            get {
                return this._Provvigione.TrimEnd();
            }
            set {
                this._Provvigione = value.TrimEnd();
            }
        }
        
        [Column(Name="Sconto", Storage="_Sconto")]
        public string Sconto {
            get {
                return this._Sconto.TrimEnd();
            }
            set {
                this._Sconto = value.TrimEnd();
            }
        }
    }
}
