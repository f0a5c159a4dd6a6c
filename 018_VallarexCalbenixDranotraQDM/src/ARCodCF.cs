/*
 * Maps rows of the ARCodCF table for LINQ to SQL, one row for each pair of AR code and CF code.
 * Each row carries an alternative code, a description, a boolean column and a Ricarica string for
 * that pair. The composite key columns also drive the two associations, which expose the related
 * AR and CF rows through EntityRef fields.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARCodCF")]
    [Serializable]
    public class ARCodCF {
        
        /// <summary>
        /// This is one comma-joined string, "Cd_AR,Cd_CF", rather than two entries. It names the
        /// columns in the order in which PrimaryKey2 returns their values.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Cd_AR,Cd_CF"};
        
        private string _Cd_AR;
        
        private string _Cd_CF;
        
        private string _CodiceAlternativo;
        
        private string _Descrizione;
        
        private bool _FornitorePreferenziale;
        
        private string _Ricarica;
        
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
        
        private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Cd_AR, this.Cd_CF};
                return o;
            }
        }
        
        /// <summary>
        /// The value is trimmed on write and read, while Cd_CF is kept as given. A null value
        /// throws in TrimEnd.
        /// </summary>
        [Column(Name="Cd_AR", Storage="_Cd_AR", IsPrimaryKey=true)]
        public string Cd_AR {
            get {
                return this._Cd_AR.TrimEnd();
            }
            set {
                this._Cd_AR = value.TrimEnd();
            }
        }
        
        [Column(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
        public string Cd_CF {
            get {
                return this._Cd_CF;
            }
            set {
                this._Cd_CF = value;
            }
        }
        
        /// <summary>
        /// This is a nullable column. Null or "" is stored as null, other values are stored
        /// trimmed, and a stored null reads back as "", so the getter never returns null. For
        /// example, "X12  " is stored as "X12". A value of only blanks such as "   " is not empty,
        /// so it is stored as "" rather than null.
        /// </summary>
        [Column(Name="CodiceAlternativo", Storage="_CodiceAlternativo")]
        public string CodiceAlternativo {
            get {
                if (this._CodiceAlternativo != null) {
                    return this._CodiceAlternativo.TrimEnd();
                }
                else {
                    return string.Empty;
                }
            }
            set {
                this._CodiceAlternativo = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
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
        
        [Column(Name="FornitorePreferenziale", Storage="_FornitorePreferenziale")]
        public bool FornitorePreferenziale {
            get {
                return this._FornitorePreferenziale;
            }
            set {
                this._FornitorePreferenziale = value;
            }
        }
        
        /// <summary>
        /// The text is trimmed on both set and get. Unlike CodiceAlternativo, null is not accepted
        /// here.
        /// </summary>
        [Column(Name="Ricarica", Storage="_Ricarica")]
        public string Ricarica {
            get {
                return this._Ricarica.TrimEnd();
            }
            set {
                this._Ricarica = value.TrimEnd();
            }
        }
        
        [Association(Name="FK_ARCodCF_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                this._Ref_AR.Entity = value;
            }
        }
        
        [Association(Name="FK_ARCodCF_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF {
            get {
                return this._Ref_CF.Entity;
            }
            set {
                this._Ref_CF.Entity = value;
            }
        }
    }
}
