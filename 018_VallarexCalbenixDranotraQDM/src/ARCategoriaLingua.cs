/*
 * Maps rows of the ARCategoriaLingua table for LINQ to SQL, holding one description for each pair
 * of category and language. The composite key combines the int Id_ARCategoria with the short
 * Id_Lingua. The same two columns drive the associations to the ARCategoria row and the Lingua
 * row, each kept in its own EntityRef field.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARCategoriaLingua")]
    [Serializable]
    public class ARCategoriaLingua {
        
        /// <summary>
        /// This is one comma-joined string, "Id_ARCategoria,Id_Lingua", rather than two entries.
        /// PrimaryKey2 returns the values in that order, with the int and the short boxed as
        /// objects.
        /// </summary>
        static public List<string> PrimaryKey0 = new List<string>() {"Id_ARCategoria,Id_Lingua"};
        
        private int _Id_ARCategoria;
        
        private short _Id_Lingua;
        
        private string _Descrizione;
        
        private EntityRef<ARCategoria> _Ref_ARCategoria = default(EntityRef<ARCategoria>);
        
        private EntityRef<Lingua> _Ref_Lingua = default(EntityRef<Lingua>);
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Id_ARCategoria, this.Id_Lingua};
                return o;
            }
        }
        
        [Column(Name="Id_ARCategoria", Storage="_Id_ARCategoria", IsPrimaryKey=true)]
        public int Id_ARCategoria {
            get {
                return this._Id_ARCategoria;
            }
            set {
                this._Id_ARCategoria = value;
            }
        }
        
        /// <summary>
        /// The value is stored as a short, so anything outside -32768 to 32767 cannot be assigned
        /// without a cast.
        /// </summary>
        [Column(Name="Id_Lingua", Storage="_Id_Lingua", IsPrimaryKey=true)]
        public short Id_Lingua {
            get {
                return this._Id_Lingua;
            }
            set {
                this._Id_Lingua = value;
            }
        }
        
        /// <summary>
        /// Trailing blanks are removed when setting and again when reading. A null value or an
        /// unset field makes TrimEnd throw.
        /// </summary>
        [Column(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione {
            get {
                return this._Descrizione.TrimEnd();
            }
            set {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        [Association(Name="FK_ARCategoriaLingua_ARCategoria", Storage="_Ref_ARCategoria", ThisKey="Id_ARCategoria", OtherKey="Id_ARCategoria", IsForeignKey=true)]
        public ARCategoria Ref_ARCategoria {
            get {
                return this._Ref_ARCategoria.Entity;
            }
            set {
                this._Ref_ARCategoria.Entity = value;
            }
        }
        
        [Association(Name="FK_ARCategoriaLingua_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
        public Lingua Ref_Lingua {
            get {
                return this._Ref_Lingua.Entity;
            }
            set {
                this._Ref_Lingua.Entity = value;
            }
        }
    }
}
