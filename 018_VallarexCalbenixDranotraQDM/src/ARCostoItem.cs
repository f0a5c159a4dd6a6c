/*
 * Maps rows of the ARCostoItem table for LINQ to SQL, storing a decimal cost for each combination
 * of AR code, Cd_MGEsercizio and TipoCosto, together with optional Info text. Ref_AR reaches the
 * related AR row through an EntityRef keyed on Cd_AR.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARCostoItem")]
    [Serializable]
    public class ARCostoItem {
        
        /// <summary>
        /// The three key column names sit in one comma-joined string, and PrimaryKey2 returns their
        /// values in the same order.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Cd_AR,Cd_MGEsercizio,TipoCosto"};
        
        private string _Cd_AR;
        
        private string _Cd_MGEsercizio;
        
        private string _TipoCosto;
        
        private decimal _Costo;
        
        private string _Info;
        
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Cd_AR, this.Cd_MGEsercizio, this.TipoCosto};
                return o;
            }
        }
        
        /// <summary>
        /// Only this key part is trimmed; Cd_MGEsercizio and TipoCosto are stored and returned as
        /// given.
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
        
        [Column(Name="Cd_MGEsercizio", Storage="_Cd_MGEsercizio", IsPrimaryKey=true)]
        public string Cd_MGEsercizio {
            get {
                return this._Cd_MGEsercizio;
            }
            set {
                this._Cd_MGEsercizio = value;
            }
        }
        
        [Column(Name="TipoCosto", Storage="_TipoCosto", IsPrimaryKey=true)]
        public string TipoCosto {
            get {
                return this._TipoCosto;
            }
            set {
                this._TipoCosto = value;
            }
        }
        
        [Column(Name="Costo", Storage="_Costo")]
        public decimal Costo {
            get {
                return this._Costo;
            }
            set {
                this._Costo = value;
            }
        }
        
        /// <summary>
        /// Null or "" is stored as null, so the column is written as NULL. Any other value is
        /// trimmed, and reading a null returns "". A value of only blanks, such as "  ", is not
        /// empty, so it is stored as "" after trimming rather than as null.
        /// </summary>
        [Column(Name="Info", Storage="_Info")]
        public string Info {
            get {
                if (this._Info != null) {
                    return this._Info.TrimEnd();
                }
                else {
                    return string.Empty;
                }
            }
            set {
                this._Info = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }
        
        [Association(Name="FK_ARCostoItem_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                this._Ref_AR.Entity = value;
            }
        }
    }
}
