/*
 * Maps rows of the ARClasse3 table for LINQ to SQL as the third level of the class hierarchy. The
 * key chains Cd_ARClasse1, Cd_ARClasse2 and Cd_ARClasse3, so each row sits under one ARClasse2
 * row, which in turn sits under one ARClasse1 row. Two associations reach these ancestors, one on
 * the first key part alone and one on the first two together. Alongside them sit a boolean column
 * and the description, Provvigione and Sconto strings.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARClasse3")]
    [Serializable]
    public class ARClasse3 {
        
        /// <summary>
        /// This holds the three key column names in one comma-joined string, not three entries. The
        /// order matches PrimaryKey2, which yields the values as Cd_ARClasse1, Cd_ARClasse2,
        /// Cd_ARClasse3.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3"};
        
        private string _Cd_ARClasse1;
        
        private string _Cd_ARClasse2;
        
        private string _Cd_ARClasse3;
        
        private bool _ARClasse3_Def;
        
        private string _Descrizione;
        
        private string _Provvigione;
        
        private string _Sconto;
        
        private EntityRef<ARClasse1> _Ref_ARClasse1 = default(EntityRef<ARClasse1>);
        
        private EntityRef<ARClasse2> _Ref_ARClasse2 = default(EntityRef<ARClasse2>);
        
        /// <summary>
        /// Builds a fresh array on each read, with the three codes returned untrimmed, as stored.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Cd_ARClasse1, this.Cd_ARClasse2, this.Cd_ARClasse3};
                return o;
            }
        }
        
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
        
        [Column(Name="Cd_ARClasse3", Storage="_Cd_ARClasse3", IsPrimaryKey=true)]
        public string Cd_ARClasse3 {
            get {
                return this._Cd_ARClasse3;
            }
            set {
                this._Cd_ARClasse3 = value;
            }
        }
        
        /// <summary>
        /// This is a plain boolean column with no conversion, and it is false on a new instance
        /// until set.
        /// </summary>
        [Column(Name="ARClasse3_Def", Storage="_ARClasse3_Def")]
        public bool ARClasse3_Def {
            get {
                return this._ARClasse3_Def;
            }
            set {
                this._ARClasse3_Def = value;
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
        /// Joins on Cd_ARClasse1 alone, so it reaches the top-level row directly without going
        /// through Ref_ARClasse2.
        /// </summary>
        [Association(Name="FK_ARClasse3_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
        public ARClasse1 Ref_ARClasse1 {
            get {
                return this._Ref_ARClasse1.Entity;
            }
            set {
                this._Ref_ARClasse1.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins on the first two key parts together, because an ARClasse2 row is identified only
        /// by that pair. For example, codes "A" and "B" match the ARClasse2 row keyed ("A","B") and
        /// no other. The setter leaves both key fields untouched.
        /// </summary>
        [Association(Name="FK_ARClasse3_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2", IsForeignKey=true)]
        public ARClasse2 Ref_ARClasse2 {
            get {
                return this._Ref_ARClasse2.Entity;
            }
            set {
                this._Ref_ARClasse2.Entity = value;
            }
        }
    }
}
