/*
 * Maps rows of the CAVda table to objects for LINQ to SQL, keyed by the string code Cd_CAVda. Two
 * foreign keys tie each row to others: Cd_CAFormula to a CAFormula row and Id_CAVdaGruppo to a
 * CAVdaGruppo group, each exposed through a lazily held EntityRef. The string properties trim
 * trailing whitespace. The optional ones, Cd_CAFormula and Note_CAVda, store null for a missing
 * value but read it back as an empty string. PrimaryKey0 and PrimaryKey2 give the key column names
 * and values as index-aligned lists.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Vallarex.Calbenix.Dranotra;

    [Table(Name="CAVda"), Serializable()]
    public class CAVda
    {
        /// <summary>
        /// Returns a fresh array on every call; its single element matches the name in
        /// PrimaryKey0[0].
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] destArray = new object[1];
                destArray[0] = this.Cd_CAVda;
                return destArray;
            }
        }

        private string _Cd_CAVda;
        private Byte _CADurata;
        private short _CAPartenza;
        private Boolean _CaVda_Def;
        private string _Cd_CAFormula;
        private string _Descrizione;
        private int _Id_CAVdaGruppo;
        private string _Note_CAVda;
        private Byte _Tipo;
        
        #region Proprieta
        
            [Column(Name = "Cd_CAVda", Storage = "_Cd_CAVda", IsPrimaryKey = true)]
            public string Cd_CAVda
            {
                get
                {
                    return (this._Cd_CAVda);
                }
                set
                {
                    this._Cd_CAVda = value;
                }
            }

            /// <summary>
            /// Byte limits the stored value to 0–255; a larger int has to be cast or converted
            /// before assignment.
            /// </summary>
            [Column(Name="CADurata", Storage="_CADurata")]
            public Byte CADurata
            {
                get
                {
                    return (this._CADurata);
                }
                set
                {
                    this._CADurata = value;
                }
            }

            [Column(Name="CAPartenza", Storage="_CAPartenza")]
            public short CAPartenza
            {
                get
                {
                    return (this._CAPartenza);
                }
                set
                {
                    this._CAPartenza = value;
                }
            }

            [Column(Name="CaVda_Def", Storage="_CaVda_Def")]
            public Boolean CaVda_Def
            {
                get
                {
                    return (this._CaVda_Def);
                }
                set
                {
                    this._CaVda_Def = value;
                }
            }

            [Column(Name="Cd_CAFormula", Storage="_Cd_CAFormula")]
            public string Cd_CAFormula
            {
                // A null field, coming from a NULL column or from an empty assignment, reads back
                // as string.Empty, so callers need no null check.
                get
                {
                    if ((this._Cd_CAFormula != null))
                    {
                        return this._Cd_CAFormula.TrimEnd();
                    }
                    return string.Empty;
                }
                // Null and "" both become null, so the column is written as NULL. "F1  " is stored
                // as "F1". "   " is neither null nor empty, so it trims to "" and is stored as "",
                // not NULL.
                set
                {
                    this._Cd_CAFormula = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }

            [Column(Name="Descrizione", Storage="_Descrizione")]
            public string Descrizione
            {
                // Unlike Cd_CAFormula, there is no null mapping here. The value is trimmed on read
                // because LINQ to SQL writes _Descrizione directly through Storage.
                get
                {
                    return (this._Descrizione.TrimEnd());
                }
                set
                {
                    this._Descrizione = value.TrimEnd();
                }
            }

            [Column(Name="Id_CAVdaGruppo", Storage="_Id_CAVdaGruppo")]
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

            /// <summary>
            /// Works like Cd_CAFormula: empty input is stored as NULL and read back as
            /// string.Empty.
            /// </summary>
            [Column(Name="Note_CAVda", Storage="_Note_CAVda")]
            public string Note_CAVda
            {
                get
                {
                    if ((this._Note_CAVda != null))
                    {
                        return this._Note_CAVda.TrimEnd();
                    }
                    return string.Empty;
                }
                set
                {
                    this._Note_CAVda = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }

            [Column(Name="Tipo", Storage="_Tipo")]
            public Byte Tipo
            {
                get
                {
                    return (this._Tipo);
                }
                set
                {
                    this._Tipo = value;
                }
            }
        #endregion
        
        #region Associazioni
        
            /// <summary>
            /// Holds the related CAFormula. A default EntityRef starts with no entity until LINQ to
            /// SQL fills it or the setter assigns one.
            /// </summary>
            private EntityRef<CAFormula> _Ref_CAFormula = default(EntityRef<CAFormula>);

            /// <summary>
            /// Joins this row's Cd_CAFormula to CAFormula.Cd_CAFormula. IsForeignKey marks this
            /// side as the one holding the key.
            /// </summary>
            [Association(Name="FK_CAVda_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
            public CAFormula Ref_CAFormula
            {
                get
                {
                    return (this._Ref_CAFormula.Entity);
                }
                // Replaces only the referenced entity. The Cd_CAFormula field is not written by
                // this setter.
                set
                {
                    this._Ref_CAFormula.Entity = value;
                }
            }
        
            private EntityRef<CAVdaGruppo> _Ref_CAVdaGruppo = default(EntityRef<CAVdaGruppo>);

            /// <summary>
            /// Joins Id_CAVdaGruppo to the group's key. Because Id_CAVdaGruppo is a non-nullable
            /// int, every row carries a group id, with 0 when none is set.
            /// </summary>
            [Association(Name="FK_CAVda_CAVdaGruppo", Storage="_Ref_CAVdaGruppo", ThisKey="Id_CAVdaGruppo", OtherKey="Id_CAVdaGruppo", IsForeignKey=true)]
            public CAVdaGruppo Ref_CAVdaGruppo
            {
                get
                {
                    return (this._Ref_CAVdaGruppo.Entity);
                }
                set
                {
                    this._Ref_CAVdaGruppo.Entity = value;
                }
            }
        #endregion
        
        #region Funzioni Personalizzate
        
        #endregion
        
        /// <summary>
        /// Public static list shared by all instances; it names the key columns in the order
        /// PrimaryKey2 returns their values.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> {"Cd_CAVda"};
    }
}
