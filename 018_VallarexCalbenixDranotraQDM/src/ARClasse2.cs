/*
 * Maps rows of the ARClasse2 table for LINQ to SQL as the second level under ARClasse1. The
 * primary key pairs the parent Cd_ARClasse1 with this row's own Cd_ARClasse2, so the same
 * second-level code can recur under different first-level codes. Ref_ARClasse1 reaches the parent
 * row through an EntityRef keyed on Cd_ARClasse1.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARClasse2")]
    [Serializable]
    public class ARClasse2 {
        
        /// <summary>
        /// This holds one comma-joined string, not two entries. Split it on ',' to get the column
        /// names, which follow the order of the values in PrimaryKey2.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Cd_ARClasse1,Cd_ARClasse2"};
        
        private string _Cd_ARClasse1;
        
        private string _Cd_ARClasse2;
        
        private string _Descrizione;
        
        private string _Provvigione;
        
        private string _Sconto;
        
        private EntityRef<ARClasse1> _Ref_ARClasse1 = default(EntityRef<ARClasse1>);
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Cd_ARClasse1, this.Cd_ARClasse2};
                return o;
            }
        }
        
        /// <summary>
        /// Both key parts are stored and returned as given, without the trimming applied to the
        /// other string columns.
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
        
        [Column(Name="Cd_ARClasse2", Storage="_Cd_ARClasse2", IsPrimaryKey=true)]
        public string Cd_ARClasse2 {
            get {
                return this._Cd_ARClasse2;
            }
            set {
                this._Cd_ARClasse2 = value;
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
        
        [Column(Name="Provvigione", Storage="_Provvigione")]
        public string Provvigione {
            get {
                return this._Provvigione.TrimEnd();
            }
            set {
                this._Provvigione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Like Descrizione and Provvigione, this is trimmed on set and get, and a null value
        /// throws.
        /// </summary>
        [Column(Name="Sconto", Storage="_Sconto")]
        public string Sconto {
            get {
                return this._Sconto.TrimEnd();
            }
            set {
                this._Sconto = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Assigning an ARClasse1 here fills only the EntityRef. Cd_ARClasse1, the column the join
        /// uses, is not updated by this setter.
        /// </summary>
        [Association(Name="FK_ARClasse2_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
        public ARClasse1 Ref_ARClasse1 {
            get {
                return this._Ref_ARClasse1.Entity;
            }
            set {
                this._Ref_ARClasse1.Entity = value;
            }
        }
    }
}
