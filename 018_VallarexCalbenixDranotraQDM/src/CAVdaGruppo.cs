/*
 * Maps rows of the CAVdaGruppo table to objects for LINQ to SQL: groups that can nest under a
 * parent group through the nullable Id_CAVdaGruppo_P. The key is an int that the database
 * generates on insert. The self-association Ref_CAVdaGruppo_P resolves the parent, and Sequenza
 * stores an int ordering value. PrimaryKey0 and PrimaryKey2 expose the key name and value as
 * index-aligned lists.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Vallarex.Calbenix.Dranotra;

    [Table(Name="CAVdaGruppo"), Serializable()]
    public class CAVdaGruppo
    {
        /// <summary>
        /// The int key is boxed into a fresh one-element array on each call.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] destArray = new object[1];
                destArray[0] = this.Id_CAVdaGruppo;
                return destArray;
            }
        }

        private int _Id_CAVdaGruppo;
        private string _Descrizione;
        private Nullable<int> _Id_CAVdaGruppo_P;
        private int _Sequenza;
        
        #region Proprieta
        
            /// <summary>
            /// IsDbGenerated means LINQ to SQL sends no value on insert and reads the
            /// database-assigned id back into _Id_CAVdaGruppo after SubmitChanges. Before that, a
            /// new object reports 0.
            /// </summary>
            [Column(Name = "Id_CAVdaGruppo", Storage = "_Id_CAVdaGruppo", IsDbGenerated = true, IsPrimaryKey = true)]
            public int Id_CAVdaGruppo
            {
                get
                {
                    return (this._Id_CAVdaGruppo);
                }
                set
                {
                    this._Id_CAVdaGruppo = value;
                }
            }

            [Column(Name="Descrizione", Storage="_Descrizione")]
            public string Descrizione
            {
                get
                {
                    return (this._Descrizione.TrimEnd());
                }
                set
                {
                    this._Descrizione = value.TrimEnd();
                }
            }

            /// <summary>
            /// Null means the group has no parent, which maps to a NULL column. Otherwise it holds
            /// the Id_CAVdaGruppo of another row in this same table.
            /// </summary>
            [Column(Name="Id_CAVdaGruppo_P", Storage="_Id_CAVdaGruppo_P")]
            public Nullable<int> Id_CAVdaGruppo_P
            {
                get
                {
                    return (this._Id_CAVdaGruppo_P);
                }
                set
                {
                    this._Id_CAVdaGruppo_P = value;
                }
            }

            [Column(Name="Sequenza", Storage="_Sequenza")]
            public int Sequenza
            {
                get
                {
                    return (this._Sequenza);
                }
                set
                {
                    this._Sequenza = value;
                }
            }
        #endregion
        
        #region Associazioni
        
            private EntityRef<CAVdaGruppo> _Ref_CAVdaGruppo_P = default(EntityRef<CAVdaGruppo>);

            /// <summary>
            /// Self-association: ThisKey Id_CAVdaGruppo_P points at OtherKey Id_CAVdaGruppo in the
            /// same table. When the parent id is null, the entity stays null.
            /// </summary>
            [Association(Name="FK_CAVdaGruppo_CAVdaGruppo", Storage="_Ref_CAVdaGruppo_P", ThisKey="Id_CAVdaGruppo_P", OtherKey="Id_CAVdaGruppo", IsForeignKey=true)]
            public CAVdaGruppo Ref_CAVdaGruppo_P
            {
                get
                {
                    return (this._Ref_CAVdaGruppo_P.Entity);
                }
                set
                {
                    this._Ref_CAVdaGruppo_P.Entity = value;
                }
            }
        #endregion
        
        #region Funzioni Personalizzate
        
        #endregion
        
        /// <summary>
        /// Static list shared by every instance, holding the single key column name matched by
        /// PrimaryKey2[0].
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> {"Id_CAVdaGruppo"};
    }
}
