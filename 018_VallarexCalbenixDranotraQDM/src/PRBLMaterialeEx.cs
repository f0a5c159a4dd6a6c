/*
 * A LINQ to SQL entity mapped to the PRBLMaterialeEx table, where each column property reads and
 * writes the private field named in its Storage attribute. The row is identified by the pair
 * Id_PRBLMateriale and Id_PRBLAttivita, which is exposed both as a value array and as a list of
 * column names. String code columns are right-trimmed on read, and a null field reads as an empty
 * string. Several setters turn an empty string into null. The code columns also serve as keys for
 * the EntityRef associations at the end, which link the row to its article, lot, measure,
 * warehouse, location and the two activity entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// Rappresenta la tabella PRBLMaterialeEx
namespace Vallarex.Calbenix.Dranotra.QDM
{
    [global::System.Serializable()]
    [Table(Name = "PRBLMaterialeEx")]
    public partial class PRBLMaterialeEx
    {
        /// <summary>
        /// Builds the composite key values in the same order as the two IsPrimaryKey columns:
        /// Id_PRBLMateriale first, then Id_PRBLAttivita.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                // A new array is made on every read, so a caller that changes its elements does
                // not change the entity's key.
                object[] _pk = new object[2];
                _pk[0] = Id_PRBLMateriale;
_pk[1] = Id_PRBLAttivita;

                return (_pk);
            }
        }

        /// <summary>
        /// The list holds one string with both column names joined by a comma, not two entries, so
        /// its Count is 1 and callers must split the string to get the names. Being static and
        /// mutable, it is shared by every instance.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> { "Id_PRBLMateriale,Id_PRBLAttivita" };
        /// <summary>
        /// LINQ to SQL fills this field directly through the Storage mapping when it materializes a
        /// row, so setter logic is bypassed on load.
        /// </summary>
        private int _Id_PRBLMateriale;
        /// <summary>
        /// IsDbGenerated means the database assigns this key on insert and LINQ to SQL reads it
        /// back afterwards, so a value set before insert is not what ends up stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_PRBLMateriale", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_PRBLMateriale
        {
            get
            {
                return this._Id_PRBLMateriale;
            }
            set
            {
                this._Id_PRBLMateriale = value;
            }
        }
        
        private int _Id_PRBLAttivita;
        /// <summary>
        /// This half of the key is not generated, so it must be set before insert. It is also the
        /// ThisKey of Ref_PRBLAttivita.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_PRBLAttivita", IsPrimaryKey=true)]
        public int Id_PRBLAttivita
        {
            get
            {
                return this._Id_PRBLAttivita;
            }
            set
            {
                this._Id_PRBLAttivita = value;
            }
        }
        
        private string _Cd_AR;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_AR")]
        public string Cd_AR
        {
            get
            {
                // Example: a stored "AR001   " reads as "AR001", and a null field reads as "".
                if (this._Cd_AR != null)
                    return this._Cd_AR.TrimEnd();
                return string.Empty;
            }
            set
            {
                // Null or "" is stored as null, so the column is written as NULL rather than an
                // empty string. "AR001  " is stored as "AR001".
                this._Cd_AR = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        private string _Cd_ARLotto;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_ARLotto")]
        public string Cd_ARLotto
        {
            get
            {
                if (this._Cd_ARLotto != null)
                    return this._Cd_ARLotto.TrimEnd();
                return string.Empty;
            }
            set
            {
                // Cd_ARLotto is paired with Cd_AR to form the two-column key used by Ref_ARLotto.
                this._Cd_ARLotto = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        private string _Cd_ARMisura;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_ARMisura")]
        public string Cd_ARMisura
        {
            get
            {
                // Trimmed, with null read as empty, like the other codes.
                if (this._Cd_ARMisura != null)
                    return this._Cd_ARMisura.TrimEnd();
                return string.Empty;
            }
            set
            {
                // The value is stored exactly as given. An empty string stays empty rather than
                // becoming null, and any trailing blanks remain in the field until the getter
                // trims them.
                this._Cd_ARMisura = value;
            }
        }

        private string _Cd_MG;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_MG")]
        public string Cd_MG
        {
            get
            {
                // Null becomes empty string on read, and trailing padding is trimmed.
                if (this._Cd_MG != null)
                    return this._Cd_MG.TrimEnd();
                return string.Empty;
            }
            set
            {
                // Empty input becomes null, but trailing blanks are kept in the field; only the
                // getter removes them.
                this._Cd_MG = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        private string _Cd_MGUbicazione;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_MGUbicazione")]
        public string Cd_MGUbicazione
        {
            get
            {
                if (this._Cd_MGUbicazione != null)
                    return this._Cd_MGUbicazione.TrimEnd();
                return string.Empty;
            }
            set
            {
                // Together with Cd_MG, this value forms the key of Ref_MGUbicazione, so a location
                // is matched only within its warehouse.
                this._Cd_MGUbicazione = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        private decimal _Consumo;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Consumo")]
        public decimal Consumo
        {
            get
            {
                return this._Consumo;
            }
            set
            {
                this._Consumo = value;
            }
        }
        
        private decimal _FattoreToUM1;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FattoreToUM1")]
        public decimal FattoreToUM1
        {
            get
            {
                return this._FattoreToUM1;
            }
            set
            {
                this._FattoreToUM1 = value;
            }
        }
        
        /// <summary>
        /// Nullable foreign key. When it is null, Ref_PROLAttivita has no row to match and its
        /// Entity stays null.
        /// </summary>
        private System.Nullable<int> _Id_PROLAttivita;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_PROLAttivita")]
        public System.Nullable<int> Id_PROLAttivita
        {
            get
            {
                return this._Id_PROLAttivita;
            }
            set
            {
                this._Id_PROLAttivita = value;
            }
        }
        
        private string _NotePRBLMateriale;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NotePRBLMateriale")]
        public string NotePRBLMateriale
        {
            get
            {
                if (this._NotePRBLMateriale != null)
                    return this._NotePRBLMateriale.TrimEnd();
                return string.Empty;
            }
            set
            {
                this._NotePRBLMateriale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        private int _Sequenza;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sequenza")]
        public int Sequenza
        {
            get
            {
                return this._Sequenza;
            }
            set
            {
                this._Sequenza = value;
            }
        }
        
        private bool _Sfrido;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sfrido")]
        public bool Sfrido
        {
            get
            {
                return this._Sfrido;
            }
            set
            {
                this._Sfrido = value;
            }
        }
        
        private short _Tipo;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tipo")]
        public short Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }
        
        /// <summary>
        /// Marked IsDbGenerated, so LINQ to SQL takes this value from the database instead of
        /// sending the one set in code.
        /// </summary>
        private decimal _ConsumoUM1;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsumoUM1", IsDbGenerated=true)]
        public decimal ConsumoUM1
        {
            get
            {
                return this._ConsumoUM1;
            }
            set
            {
                this._ConsumoUM1 = value;
            }
        }
        
        /// <summary>
        /// Also database-generated, like ConsumoUM1 above, so on insert the stored value comes from
        /// the database rather than from this field.
        /// </summary>
        private string _Ds_AR;
        /// <summary>
        /// A NULL item description reads back as empty string; the setter does not check for
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ds_AR", IsDbGenerated=true)]
        public string Ds_AR
        {
            get
            {
                if (this._Ds_AR != null)
                    return this._Ds_AR.TrimEnd();
                return string.Empty;
            }
            set
            {
                this._Ds_AR = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Nullable and database-generated. It holds null until the database supplies a value.
        /// </summary>
        private System.Nullable<int> _Id_PRBL;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_PRBL", IsDbGenerated=true)]
        public System.Nullable<int> Id_PRBL
        {
            get
            {
                return this._Id_PRBL;
            }
            set
            {
                this._Id_PRBL = value;
            }
        }
        
        /// <summary>
        /// Database-generated flag. A value assigned in code is replaced by the database value when
        /// LINQ to SQL refreshes generated members.
        /// </summary>
        private bool _SemiLavorato;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SemiLavorato", IsDbGenerated=true)]
        public bool SemiLavorato
        {
            get
            {
                return this._SemiLavorato;
            }
            set
            {
                this._SemiLavorato = value;
            }
        }

        // ------------------------------
        // Proprietà esterne
        // ------------------------------
        
        private EntityRef<AR> _Ref_AR;
        
        /// <summary>
        /// EntityRef loads the related AR row matching Cd_AR the first time Entity is read under a
        /// DataContext. Assigning here only replaces the reference; this setter does not change
        /// Cd_AR.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR
        {
            get
            {
                return this._Ref_AR.Entity;
            }
            set
            {
                this._Ref_AR.Entity = value;
            }
        }
        
        private EntityRef<ARLotto> _Ref_ARLotto;
        
        /// <summary>
        /// Matching is done pairwise in the listed order: Cd_AR to Cd_AR, then Cd_ARLotto to
        /// Cd_ARLotto. Both columns must match for a lot to be found.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
        public ARLotto Ref_ARLotto
        {
            get
            {
                return this._Ref_ARLotto.Entity;
            }
            set
            {
                this._Ref_ARLotto.Entity = value;
            }
        }
        
        private EntityRef<ARMisura> _Ref_ARMisura;
        
        /// <summary>
        /// The key is Cd_ARMisura alone. Because that setter keeps an empty string instead of null,
        /// an empty code is compared as a value rather than treated as a missing link.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        public ARMisura Ref_ARMisura
        {
            get
            {
                return this._Ref_ARMisura.Entity;
            }
            set
            {
                this._Ref_ARMisura.Entity = value;
            }
        }

        private EntityRef<MG> _Ref_MG;
        
        /// <summary>
        /// Linked through Cd_MG. Because the Cd_MG setter stores null for empty input, clearing the
        /// code leaves no warehouse to match.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
        public MG Ref_MG
        {
            get
            {
                return this._Ref_MG.Entity;
            }
            set
            {
                this._Ref_MG.Entity = value;
            }
        }
        
        private EntityRef<MGUbicazione> _Ref_MGUbicazione;
        
        /// <summary>
        /// ThisKey and OtherKey list the columns in the same order, Cd_MGUbicazione then Cd_MG,
        /// because LINQ to SQL pairs them by position. Reordering only one side would compare the
        /// wrong columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
        public MGUbicazione Ref_MGUbicazione
        {
            get
            {
                return this._Ref_MGUbicazione.Entity;
            }
            set
            {
                this._Ref_MGUbicazione.Entity = value;
            }
        }
        
        private EntityRef<PRBLAttivita> _Ref_PRBLAttivita;
        
        /// <summary>
        /// Id_PRBLAttivita is both part of this row's primary key and its foreign key, so every row
        /// belongs to exactly one PRBLAttivita.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_PrBLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true)]
        public PRBLAttivita Ref_PRBLAttivita
        {
            get
            {
                return this._Ref_PRBLAttivita.Entity;
            }
            set
            {
                this._Ref_PRBLAttivita.Entity = value;
            }
        }
        
        private EntityRef<PROLAttivita> _Ref_PROLAttivita;
        
        /// <summary>
        /// Optional link. It resolves to null whenever Id_PROLAttivita is null, so callers must
        /// check for null before using the activity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_PrOLAttivita", Storage="_Ref_PROLAttivita", ThisKey="Id_PROLAttivita", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
        public PROLAttivita Ref_PROLAttivita
        {
            get
            {
                return this._Ref_PROLAttivita.Entity;
            }
            set
            {
                this._Ref_PROLAttivita.Entity = value;
            }
        }
    }
}
