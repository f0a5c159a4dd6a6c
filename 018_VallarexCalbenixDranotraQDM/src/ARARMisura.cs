/*
 * Maps rows of the ARARMisura table for LINQ to SQL, pairing an AR code with an ARMisura code as a
 * two-column primary key. Each Column attribute names a private Storage field, which the data
 * context fills directly, while code that sets properties goes through the setters. The two
 * Association properties hold the related AR and ARMisura rows in EntityRef fields keyed on those
 * same codes.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARARMisura")]
    [Serializable]
    public class ARARMisura {
        
        /// <summary>
        /// This is a single string with both key column names joined by a comma, not one entry per
        /// column. Callers must split on ',' to get "Cd_AR" and "Cd_ARMisura", which follow the
        /// order of the values in PrimaryKey2.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Cd_AR,Cd_ARMisura"};
        
        private string _Cd_AR;
        
        private string _Cd_ARMisura;
        
        private bool _DefaultMisura;
        
        private byte _Riga;
        
        private string _TipoARMisura;
        
        private decimal _UmFatt;
        
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
        
        private EntityRef<ARMisura> _Ref_ARMisura = default(EntityRef<ARMisura>);
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Cd_AR, this.Cd_ARMisura};
                return o;
            }
        }
        
        /// <summary>
        /// Trailing blanks are stripped on write and again on read, so "A100  " becomes "A100".
        /// Assigning null, or reading before a value is set, throws in TrimEnd.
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
        
        /// <summary>
        /// Unlike Cd_AR, this key is kept exactly as given, trailing blanks included.
        /// </summary>
        [Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura", IsPrimaryKey=true)]
        public string Cd_ARMisura {
            get {
                return this._Cd_ARMisura;
            }
            set {
                this._Cd_ARMisura = value;
            }
        }
        
        [Column(Name="DefaultMisura", Storage="_DefaultMisura")]
        public bool DefaultMisura {
            get {
                return this._DefaultMisura;
            }
            set {
                this._DefaultMisura = value;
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
        
        [Column(Name="TipoARMisura", Storage="_TipoARMisura")]
        public string TipoARMisura {
            get {
                return this._TipoARMisura;
            }
            set {
                this._TipoARMisura = value;
            }
        }
        
        [Column(Name="UmFatt", Storage="_UmFatt")]
        public decimal UmFatt {
            get {
                return this._UmFatt;
            }
            set {
                this._UmFatt = value;
            }
        }
        
        /// <summary>
        /// The setter writes only the EntityRef, so Cd_AR, which the ThisKey mapping joins on,
        /// keeps its old value.
        /// </summary>
        [Association(Name="FK_ARARMisura_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                this._Ref_AR.Entity = value;
            }
        }
        
        [Association(Name="FK_ARARMisura_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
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
