/*
 * Maps rows of the ARAlias table for LINQ to SQL. Each Alias string is the sole primary key and
 * points to an AR code and, optionally, an ARMisura code. The three Association properties reach
 * the related AR, the AR and measure pair in ARARMisura, and the ARMisura row, each through its
 * own EntityRef field keyed on Cd_AR, Cd_ARMisura or both.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARAlias")]
    [Serializable]
    public class ARAlias {
        
        /// <summary>
        /// There is one entry, since the key is the single column Alias.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Alias"};
        
        private string _Alias;
        
        private string _Cd_AR;
        
        private string _Cd_ARMisura;
        
        private byte _Riga;
        
        private string _TipoAlias;
        
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
        
        private EntityRef<ARARMisura> _Ref_ARARMisura = default(EntityRef<ARARMisura>);
        
        private EntityRef<ARMisura> _Ref_ARMisura = default(EntityRef<ARMisura>);
        
        /// <summary>
        /// Returns a new one-element array on each read, holding the trimmed Alias.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Alias};
                return o;
            }
        }
        
        [Column(Name="Alias", Storage="_Alias", IsPrimaryKey=true)]
        public string Alias {
            get {
                return this._Alias.TrimEnd();
            }
            set {
                this._Alias = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// This column is trimmed on write and read. Unlike Cd_ARMisura, a null value here throws
        /// rather than being turned into an empty string.
        /// </summary>
        [Column(Name="Cd_AR", Storage="_Cd_AR")]
        public string Cd_AR {
            get {
                return this._Cd_AR.TrimEnd();
            }
            set {
                this._Cd_AR = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// The column is treated as nullable. The setter stores null for both null and "", and the
        /// getter turns a stored null back into "", so setting "" and reading it gives "" while the
        /// row holds NULL. Non-empty values are kept untrimmed.
        /// </summary>
        [Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
        public string Cd_ARMisura {
            get {
                if (this._Cd_ARMisura != null) {
                    return this._Cd_ARMisura;
                }
                else {
                    return string.Empty;
                }
            }
            set {
                this._Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value;
            }
        }
        
        [Column(Name="Riga", Storage="_Riga")]
        public byte Riga {
            get {
                return this._Riga;
            }
            set {
                this._Riga = value;
            }
        }
        
        [Column(Name="TipoAlias", Storage="_TipoAlias")]
        public string TipoAlias {
            get {
                return this._TipoAlias;
            }
            set {
                this._TipoAlias = value;
            }
        }
        
        [Association(Name="FK_ARAlias_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                this._Ref_AR.Entity = value;
            }
        }
        
        /// <summary>
        /// This association joins on two columns at once, so a related ARARMisura row is found only
        /// when both Cd_AR and Cd_ARMisura match. Assigning the property leaves both key fields
        /// unchanged.
        /// </summary>
        [Association(Name="FK_ARAlias_ARARMisura", Storage="_Ref_ARARMisura", ThisKey="Cd_AR,Cd_ARMisura", OtherKey="Cd_AR,Cd_ARMisura", IsForeignKey=true)]
        public ARARMisura Ref_ARARMisura {
            get {
                return this._Ref_ARARMisura.Entity;
            }
            set {
                this._Ref_ARARMisura.Entity = value;
            }
        }
        
        [Association(Name="FK_ARAlias_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        public ARMisura Ref_ARMisura {
            get {
                return this._Ref_ARMisura.Entity;
            }
            set {
                this._Ref_ARMisura.Entity = value;
            }
        }
    }
}
