/*
 * Maps rows of the ARCategoria table for LINQ to SQL as a tree of categories. Each row may name a
 * parent row of the same table through Id_ARCategoria_P, and Ref_ARCategoria_P exposes that parent
 * through an EntityRef. The numeric primary key is produced by the database, not by the caller.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    
    
    [Table(Name="ARCategoria")]
    [Serializable]
    public class ARCategoria {
        
        static public List<string> PrimaryKey0 = new List<string>() {"Id_ARCategoria"};
        
        private int _Id_ARCategoria;
        
        private string _Descrizione;
        
        private int _Sequenza;
        
        private int? _Id_ARCategoria_P;
        
        private EntityRef<ARCategoria> _Ref_ARCategoria_P = default(EntityRef<ARCategoria>);
        
        public object[] PrimaryKey2 {
            get {
                object[] o =  {this.Id_ARCategoria};
                return o;
            }
        }
        
        /// <summary>
        /// Because IsDbGenerated is set, this column is left out of the insert, and the generated
        /// value is read back into the field afterwards. Whatever is assigned before the insert
        /// does not become the row's key.
        /// </summary>
        [Column(Name="Id_ARCategoria", Storage="_Id_ARCategoria", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_ARCategoria {
            get {
                return this._Id_ARCategoria;
            }
            set {
                this._Id_ARCategoria = value;
            }
        }
        
        /// <summary>
        /// The value is trimmed on both write and read, and a null value makes TrimEnd throw.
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
        
        /// <summary>
        /// This is nullable: null marks a category with no parent, and the association then yields
        /// no entity. A non-null value refers to another row's Id_ARCategoria.
        /// </summary>
        [Column(Name="Id_ARCategoria_P", Storage="_Id_ARCategoria_P")]
        public int? Id_ARCategoria_P {
            get {
                return this._Id_ARCategoria_P;
            }
            set {
                this._Id_ARCategoria_P = value;
            }
        }
        
        [Column(Name="Sequenza", Storage="_Sequenza")]
        public int Sequenza {
            get {
                return this._Sequenza;
            }
            set {
                this._Sequenza = value;
            }
        }
        
        [Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Ref_ARCategoria_P", ThisKey="Id_ARCategoria_P", OtherKey="Id_ARCategoria", IsForeignKey=true)]
        public ARCategoria Ref_ARCategoria_P {
            get {
                return this._Ref_ARCategoria_P.Entity;
            }
            set {
                this._Ref_ARCategoria_P.Entity = value;
            }
        }
    }
}
