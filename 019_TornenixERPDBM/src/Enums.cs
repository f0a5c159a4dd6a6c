/*
 * Maps the lookup tables of the SQL schema "enum" to LINQ to SQL entity classes, one class per
 * table. Each class holds one or two code columns as primary key and a description column, plus
 * one or more one-to-many associations to the tables whose rows carry that code. The Table, Column
 * and Association attributes tell LINQ to SQL how to read and write rows, and the Tornenix.DBM
 * DbTableAttribute repeats the table name and sets IsEnum = true. Each class also has a static
 * GetPKCols that lists its key property names in key order. There are no constructors or change
 * notifications: properties are plain field accessors, except that most Descrizione properties
 * trim trailing whitespace on both read and write.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Lookup entity for enum.ARTipoCosto, keyed by a one-character code; the ARCostoItem rows that
    /// carry that code are reachable through Set_ARCostoItem.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.ARTipoCosto")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.ARTipoCosto", Description="enum.ARTipoCosto" , IsEnum = true)]
    public class ARTipoCosto {
        
        /// <summary>
        /// Holds the char(1) key as it was assigned or loaded; this class does no trimming or
        /// length check, so the value goes to the database unchanged.
        /// </summary>
        private string _TipoCosto;
        
        private string _Descrizione;

        /// <summary>
        /// Collection side of FK_ARCostoItem_ARTipoCosto; nothing in this class creates it, so it
        /// is null on a new instance until something assigns it.
        /// </summary>
        private EntitySet<ARCostoItem> _Set_ARCostoItem;

        /// <summary>
        /// Builds a new list on each call, so a caller can change the result without affecting
        /// later calls; the single entry names the property marked IsPrimaryKey below.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoCosto" };
        }

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL reads and writes _TipoCosto directly
        /// when loading and saving rows, and the property accessors are not involved in those
        /// paths.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCosto", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string TipoCosto
        {
            get
            {
                return this._TipoCosto;
            }
            set
            {
                this._TipoCosto = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Trimming happens on read as well as on write because rows loaded through Storage
                // fill _Descrizione without passing through the setter; a loaded "Costo   " is
                // returned as "Costo". If the field was never assigned, it is null and this call
                // throws NullReferenceException.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                // A null value throws here before the field changes, which matches the Not Null
                // column; trailing blanks are removed before the value is stored, so "Costo  " is
                // stored as "Costo".
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// ThisKey and OtherKey both name TipoCosto, so an ARCostoItem belongs to this set exactly
        /// when its TipoCosto equals this row's code.
        /// </summary>
        [AssociationAttribute(Name = "FK_ARCostoItem_ARTipoCosto", Storage = "_Set_ARCostoItem", ThisKey = "TipoCosto", OtherKey = "TipoCosto")]
        public EntitySet<ARCostoItem> Set_ARCostoItem
        {
            get
            {
                return this._Set_ARCostoItem;
            }
            set
            {
                this._Set_ARCostoItem = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CATesBloccato, keyed by a tinyint code; CATes rows point to it
    /// through their Bloccato column.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CATesBloccato")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CATesBloccato", Description="enum.CATesBloccato" , IsEnum = true)]
    public class CATesBloccato {
        
        /// <summary>
        /// byte covers the tinyint range 0 to 255 exactly, so any stored key fits. A new instance
        /// holds 0 until it is set.
        /// </summary>
        private byte _Bloccato;
        
        private string _Descrizione;

        private EntitySet<CATes> _Set_CATes;

        /// <summary>
        /// The single name returned matches the key property Bloccato and is rebuilt on every call.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Bloccato" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bloccato", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte Bloccato
        {
            get
            {
                return this._Bloccato;
            }
            set
            {
                this._Bloccato = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Returns the stored text without trailing whitespace; if the field was never set,
                // this throws.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// CATes rows join on Bloccato on both sides, so changing this row's key in memory does not
        /// move the rows already loaded into the set.
        /// </summary>
        [AssociationAttribute(Name = "FK_CATes_CATesBloccato", Storage = "_Set_CATes", ThisKey = "Bloccato", OtherKey = "Bloccato")]
        public EntitySet<CATes> Set_CATes
        {
            get
            {
                return this._Set_CATes;
            }
            set
            {
                this._Set_CATes = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CGContoContoMerceSpesa; CGConto rows refer to it through their
    /// ContoMerceSpesa column.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGContoContoMerceSpesa")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGContoContoMerceSpesa", Description="enum.CGContoContoMerceSpesa" , IsEnum = true)]
    public class CGContoContoMerceSpesa {
        
        private string _ContoMerceSpesa;
        
        private string _Descrizione;

        private EntitySet<CGConto> _Set_CGConto;

        /// <summary>
        /// Returns the key name ContoMerceSpesa in a new list on each call.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "ContoMerceSpesa" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContoMerceSpesa", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string ContoMerceSpesa
        {
            get
            {
                return this._ContoMerceSpesa;
            }
            set
            {
                this._ContoMerceSpesa = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Reads back the stored description with trailing whitespace removed, as in the
                // other trimming lookups.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Links each CGConto whose ContoMerceSpesa equals this row's key; CGConto is also reached
        /// from CGSezioneBilancio and CGTipoConto through their own associations.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGConto_CGContoContoMerceSpesa", Storage = "_Set_CGConto", ThisKey = "ContoMerceSpesa", OtherKey = "ContoMerceSpesa")]
        public EntitySet<CGConto> Set_CGConto
        {
            get
            {
                return this._Set_CGConto;
            }
            set
            {
                this._Set_CGConto = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity with a two-column key, a one-character RegimeIva plus a byte Periodo, so the
    /// same Periodo number can appear once for each RegimeIva value.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGLiqIvaPeriodoIva")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGLiqIvaPeriodoIva", Description="enum.CGLiqIvaPeriodoIva" , IsEnum = true)]
    public class CGLiqIvaPeriodoIva {
        
        private string _RegimeIva;
        
        private byte _Periodo;
        
        private string _Descrizione;

        private EntitySet<CGLiqIva> _Set_CGLiqIva;

        /// <summary>
        /// Lists the names in the same order as the key properties and the association's ThisKey,
        /// so a row with RegimeIva "A" and Periodo 3 is identified by the pair ("A", 3) in that
        /// order.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "RegimeIva", "Periodo" };
        }

        /// <summary>
        /// First key column; LINQ to SQL uses it together with Periodo to identify the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegimeIva", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string RegimeIva
        {
            get
            {
                return this._RegimeIva;
            }
            set
            {
                this._RegimeIva = value;
            }
        }
        
        /// <summary>
        /// Second key column; the default byte 0 is a valid key value, so a Periodo that was never
        /// set still forms a pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Periodo", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte Periodo
        {
            get
            {
                return this._Periodo;
            }
            set
            {
                this._Periodo = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Unlike most lookups in this namespace, the description is returned and stored
                // exactly as given, so trailing spaces remain and a null field reads back as null
                // without throwing.
                return this._Descrizione;
            }
            set
            {
                this._Descrizione = value;
            }
        }

        /// <summary>
        /// Composite association: a CGLiqIva row belongs to this set only when both RegimeIva and
        /// Periodo match, paired by their position in the comma-separated lists.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGLiqIva_CGLiqIvaPeriodoIva", Storage = "_Set_CGLiqIva", ThisKey = "RegimeIva,Periodo", OtherKey = "RegimeIva,Periodo")]
        public EntitySet<CGLiqIva> Set_CGLiqIva
        {
            get
            {
                return this._Set_CGLiqIva;
            }
            set
            {
                this._Set_CGLiqIva = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CGMovTTipoFattura, keyed by a tinyint code; CGMovT rows reference it
    /// through TipoFattura.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGMovTTipoFattura")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGMovTTipoFattura", Description="enum.CGMovTTipoFattura" , IsEnum = true)]
    public class CGMovTTipoFattura {
        
        /// <summary>
        /// Stored as byte to match tinyint; values outside 0 to 255 cannot be represented.
        /// </summary>
        private byte _TipoFattura;
        
        private string _Descrizione;

        private EntitySet<CGMovT> _Set_CGMovT;

        /// <summary>
        /// Returns a new single-entry list naming TipoFattura.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoFattura" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoFattura", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte TipoFattura
        {
            get
            {
                return this._TipoFattura;
            }
            set
            {
                this._TipoFattura = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Joins CGMovT on TipoFattura; which rows appear depends only on that one column.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGMovT_CGMovTTipoFattura", Storage = "_Set_CGMovT", ThisKey = "TipoFattura", OtherKey = "TipoFattura")]
        public EntitySet<CGMovT> Set_CGMovT
        {
            get
            {
                return this._Set_CGMovT;
            }
            set
            {
                this._Set_CGMovT = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CGOver3000CTipo, keyed by a one-character Tipo that CGOver3000C rows
    /// carry.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGOver3000CTipo")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGOver3000CTipo", Description="enum.CGOver3000CTipo" , IsEnum = true)]
    public class CGOver3000CTipo {
        
        private string _Tipo;
        
        private string _Descrizione;

        private EntitySet<CGOver3000C> _Set_CGOver3000C;

        /// <summary>
        /// Returns a new list holding "Tipo", the only key property.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Tipo" };
        }

        /// <summary>
        /// The key is stored as a string rather than a char, so a one-character code such as "X" is
        /// handled as a string of length one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Tipo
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Returns the description without trailing whitespace; throws if no value was ever
                // assigned.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// CGOver3000C rows join on their own Tipo column against this row's Tipo.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGOver3000C_CGOver3000CTipo", Storage = "_Set_CGOver3000C", ThisKey = "Tipo", OtherKey = "Tipo")]
        public EntitySet<CGOver3000C> Set_CGOver3000C
        {
            get
            {
                return this._Set_CGOver3000C;
            }
            set
            {
                this._Set_CGOver3000C = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CGRegistroTipoRegistro; CGRegistro rows point to it by Tipo.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGRegistroTipoRegistro")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGRegistroTipoRegistro", Description="enum.CGRegistroTipoRegistro" , IsEnum = true)]
    public class CGRegistroTipoRegistro {
        
        private string _Tipo;
        
        private string _Descrizione;

        private EntitySet<CGRegistro> _Set_CGRegistro;

        /// <summary>
        /// Same key rule as the other single-column lookups: one name, a new list on each call.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Tipo" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Tipo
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                // Trimming on write means the value stored through the property never ends in
                // blanks; a null argument throws before assignment.
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// The set holds the CGRegistro rows whose Tipo equals this row's Tipo.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGRegistro_CGRegistroTipoRegistro", Storage = "_Set_CGRegistro", ThisKey = "Tipo", OtherKey = "Tipo")]
        public EntitySet<CGRegistro> Set_CGRegistro
        {
            get
            {
                return this._Set_CGRegistro;
            }
            set
            {
                this._Set_CGRegistro = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CGSezioneBilancio, referenced by five tables: CGConto and CGMastro1
    /// through CGMastro4, each through its own SezioneBilancio column.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGSezioneBilancio")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGSezioneBilancio", Description="enum.CGSezioneBilancio" , IsEnum = true)]
    public class CGSezioneBilancio {
        
        private string _SezioneBilancio;
        
        private string _Descrizione;

        /// <summary>
        /// Each of these five collections backs one association; nothing in this class initializes
        /// any of them, so all are null on a new instance.
        /// </summary>
        private EntitySet<CGConto> _Set_CGConto;
        
        private EntitySet<CGMastro1> _Set_CGMastro1;
        
        private EntitySet<CGMastro2> _Set_CGMastro2;
        
        private EntitySet<CGMastro3> _Set_CGMastro3;
        
        private EntitySet<CGMastro4> _Set_CGMastro4;
        
        /// <summary>
        /// Only SezioneBilancio is the key here; CGTipoConto reuses the same column as the first
        /// half of its two-column key.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "SezioneBilancio" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SezioneBilancio", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string SezioneBilancio
        {
            get
            {
                return this._SezioneBilancio;
            }
            set
            {
                this._SezioneBilancio = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Trailing whitespace is removed on read, because loaded values reach the field
                // directly through Storage.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// CGConto rows join on SezioneBilancio alone here, while CGTipoConto joins CGConto on
        /// SezioneBilancio together with TipoConto.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGConto_CGSezioneBilancio", Storage = "_Set_CGConto", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio")]
        public EntitySet<CGConto> Set_CGConto
        {
            get
            {
                return this._Set_CGConto;
            }
            set
            {
                this._Set_CGConto = value;
            }
        }
        
        /// <summary>
        /// First of four associations to CGMastro1 through CGMastro4; all four use the same key
        /// pair, SezioneBilancio on both sides.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGMastro1_CGSezioneBilancio", Storage = "_Set_CGMastro1", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio")]
        public EntitySet<CGMastro1> Set_CGMastro1
        {
            get
            {
                return this._Set_CGMastro1;
            }
            set
            {
                this._Set_CGMastro1 = value;
            }
        }
        
        /// <summary>
        /// Same single-column join as Set_CGMastro1, applied to CGMastro2.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGMastro2_CGSezioneBilancio", Storage = "_Set_CGMastro2", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio")]
        public EntitySet<CGMastro2> Set_CGMastro2
        {
            get
            {
                return this._Set_CGMastro2;
            }
            set
            {
                this._Set_CGMastro2 = value;
            }
        }
        
        /// <summary>
        /// Same single-column join, applied to CGMastro3.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGMastro3_CGSezioneBilancio", Storage = "_Set_CGMastro3", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio")]
        public EntitySet<CGMastro3> Set_CGMastro3
        {
            get
            {
                return this._Set_CGMastro3;
            }
            set
            {
                this._Set_CGMastro3 = value;
            }
        }
        
        /// <summary>
        /// Same single-column join, applied to CGMastro4.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGMastro4_CGSezioneBilancio", Storage = "_Set_CGMastro4", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio")]
        public EntitySet<CGMastro4> Set_CGMastro4
        {
            get
            {
                return this._Set_CGMastro4;
            }
            set
            {
                this._Set_CGMastro4 = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CGTipoCausale, keyed by a one-character Tipo carried by CGCausale
    /// rows.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGTipoCausale")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGTipoCausale", Description="enum.CGTipoCausale" , IsEnum = true)]
    public class CGTipoCausale {
        
        private string _Tipo;
        
        private string _Descrizione;

        private EntitySet<CGCausale> _Set_CGCausale;

        /// <summary>
        /// Returns a new list holding "Tipo".
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Tipo" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Tipo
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Returns the stored text without trailing whitespace; a field that was never
                // assigned makes this throw.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Collects the CGCausale rows whose Tipo equals this row's Tipo.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGCausale_CGTipoCausale", Storage = "_Set_CGCausale", ThisKey = "Tipo", OtherKey = "Tipo")]
        public EntitySet<CGCausale> Set_CGCausale
        {
            get
            {
                return this._Set_CGCausale;
            }
            set
            {
                this._Set_CGCausale = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity with a composite key: SezioneBilancio (char(1)) together with a byte
    /// TipoConto, so the same TipoConto number can be used under each SezioneBilancio value.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CGTipoConto")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CGTipoConto", Description="enum.CGTipoConto" , IsEnum = true)]
    public class CGTipoConto {
        
        private string _SezioneBilancio;
        
        private byte _TipoConto;
        
        private string _Descrizione;

        private EntitySet<CGConto> _Set_CGConto;

        /// <summary>
        /// Key order is SezioneBilancio first, then TipoConto, matching the association's ThisKey;
        /// for example, the pair ("A", 2) identifies one row.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "SezioneBilancio", "TipoConto" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SezioneBilancio", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string SezioneBilancio
        {
            get
            {
                return this._SezioneBilancio;
            }
            set
            {
                this._SezioneBilancio = value;
            }
        }
        
        /// <summary>
        /// Second key column; its default of 0 takes part in the key like any other value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoConto", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte TipoConto
        {
            get
            {
                return this._TipoConto;
            }
            set
            {
                this._TipoConto = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="char(10) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Column is char(10) and the accessors do not trim, so a value read from the
                // database comes back padded to ten characters, for example "Attivo" as "Attivo"
                // followed by four spaces.
                return this._Descrizione;
            }
            set
            {
                this._Descrizione = value;
            }
        }

        /// <summary>
        /// A CGConto row belongs here only when both SezioneBilancio and TipoConto match; the same
        /// CGConto is also linked by SezioneBilancio alone from CGSezioneBilancio.
        /// </summary>
        [AssociationAttribute(Name = "FK_CGConto_CGTipoConto", Storage = "_Set_CGConto", ThisKey = "SezioneBilancio,TipoConto", OtherKey = "SezioneBilancio,TipoConto")]
        public EntitySet<CGConto> Set_CGConto
        {
            get
            {
                return this._Set_CGConto;
            }
            set
            {
                this._Set_CGConto = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CNTipoContatore, keyed by a one-character Tipo referenced by CN rows.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CNTipoContatore")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CNTipoContatore", Description="enum.CNTipoContatore" , IsEnum = true)]
    public class CNTipoContatore {
        
        private string _Tipo;
        
        private string _Descrizione;

        private EntitySet<CN> _Set_CN;

        /// <summary>
        /// Returns a new list holding "Tipo".
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Tipo" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Tipo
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Returns the description with trailing whitespace removed; throws if the field is
                // null.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// CN rows join on Tipo to this row's Tipo.
        /// </summary>
        [AssociationAttribute(Name = "FK_CN_CNTipoContatore", Storage = "_Set_CN", ThisKey = "Tipo", OtherKey = "Tipo")]
        public EntitySet<CN> Set_CN
        {
            get
            {
                return this._Set_CN;
            }
            set
            {
                this._Set_CN = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CSTipoAmmortamento; CS rows reference it through TipoAmmortamento.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CSTipoAmmortamento")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CSTipoAmmortamento", Description="enum.CSTipoAmmortamento" , IsEnum = true)]
    public class CSTipoAmmortamento {
        
        private string _TipoAmmortamento;
        
        private string _Descrizione;

        private EntitySet<CS> _Set_CS;

        /// <summary>
        /// Returns the single key name TipoAmmortamento in a new list.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoAmmortamento" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAmmortamento", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string TipoAmmortamento
        {
            get
            {
                return this._TipoAmmortamento;
            }
            set
            {
                this._TipoAmmortamento = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                // Stores the value with trailing blanks removed; a null value throws before
                // assignment.
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Collects the CS rows whose TipoAmmortamento equals this key; CS rows are also linked
        /// from CSTipoCespite by a separate column.
        /// </summary>
        [AssociationAttribute(Name = "FK_CS_CSTipoAmmortamento", Storage = "_Set_CS", ThisKey = "TipoAmmortamento", OtherKey = "TipoAmmortamento")]
        public EntitySet<CS> Set_CS
        {
            get
            {
                return this._Set_CS;
            }
            set
            {
                this._Set_CS = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CSTipoCausale, referenced by two tables: CSCausale through Tipo and
    /// CSMovimento through TipoCausale.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CSTipoCausale")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CSTipoCausale", Description="enum.CSTipoCausale" , IsEnum = true)]
    public class CSTipoCausale {
        
        private string _Tipo;
        
        private string _Descrizione;

        private EntitySet<CSCausale> _Set_CSCausale;
        
        private EntitySet<CSMovimento> _Set_CSMovimento;
        
        /// <summary>
        /// Returns "Tipo" only; it is the key for both associations below.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Tipo" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Tipo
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Trims trailing whitespace on read, matching the trimming setter.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// CSCausale rows join on a column with the same name, Tipo.
        /// </summary>
        [AssociationAttribute(Name = "FK_CSCausale_CSTipoCausale", Storage = "_Set_CSCausale", ThisKey = "Tipo", OtherKey = "Tipo")]
        public EntitySet<CSCausale> Set_CSCausale
        {
            get
            {
                return this._Set_CSCausale;
            }
            set
            {
                this._Set_CSCausale = value;
            }
        }
        
        /// <summary>
        /// The child column here is TipoCausale, not Tipo, so the OtherKey name must follow the
        /// CSMovimento property if that property is renamed.
        /// </summary>
        [AssociationAttribute(Name = "FK_CSMovimento_CSTipoCausale", Storage = "_Set_CSMovimento", ThisKey = "Tipo", OtherKey = "TipoCausale")]
        public EntitySet<CSMovimento> Set_CSMovimento
        {
            get
            {
                return this._Set_CSMovimento;
            }
            set
            {
                this._Set_CSMovimento = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.CSTipoCespite, keyed by a one-character TipoCespite carried by CS
    /// rows.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.CSTipoCespite")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.CSTipoCespite", Description="enum.CSTipoCespite" , IsEnum = true)]
    public class CSTipoCespite {
        
        private string _TipoCespite;
        
        private string _Descrizione;

        private EntitySet<CS> _Set_CS;

        /// <summary>
        /// Returns a new list holding "TipoCespite".
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoCespite" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCespite", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string TipoCespite
        {
            get
            {
                return this._TipoCespite;
            }
            set
            {
                this._TipoCespite = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Returns the stored description without trailing whitespace; throws on a field
                // that was never set.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// A CS row appears here when its TipoCespite matches, independently of the
        /// TipoAmmortamento link from CSTipoAmmortamento.
        /// </summary>
        [AssociationAttribute(Name = "FK_CS_CSTipoCespite", Storage = "_Set_CS", ThisKey = "TipoCespite", OtherKey = "TipoCespite")]
        public EntitySet<CS> Set_CS
        {
            get
            {
                return this._Set_CS;
            }
            set
            {
                this._Set_CS = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.DORigOmaggio, keyed by a tinyint Omaggio code; DORig rows refer to
    /// it.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.DORigOmaggio")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.DORigOmaggio", Description="enum.DORigOmaggio" , IsEnum = true)]
    public class DORigOmaggio {
        
        /// <summary>
        /// byte matches the tinyint column; a new instance starts at 0.
        /// </summary>
        private byte _Omaggio;
        
        private string _Descrizione;

        private EntitySet<DORig> _Set_DORig;

        /// <summary>
        /// Returns a new list naming Omaggio.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "Omaggio" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Omaggio", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte Omaggio
        {
            get
            {
                return this._Omaggio;
            }
            set
            {
                this._Omaggio = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Trims trailing whitespace on read; a null field throws.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Collects DORig rows whose Omaggio equals this row's key; DORig rows are also linked from
        /// DOTipoDocumento by TipoDocumento.
        /// </summary>
        [AssociationAttribute(Name = "FK_DORig_DORigOmaggio", Storage = "_Set_DORig", ThisKey = "Omaggio", OtherKey = "Omaggio")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                this._Set_DORig = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.DOTipoCF, keyed by a one-character CliFor that DO rows carry.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.DOTipoCF")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.DOTipoCF", Description="enum.DOTipoCF" , IsEnum = true)]
    public class DOTipoCF {
        
        private string _CliFor;
        
        private string _Descrizione;

        private EntitySet<DO> _Set_DO;

        /// <summary>
        /// Returns a new list holding "CliFor".
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "CliFor" };
        }

        /// <summary>
        /// Key stored as a one-character string; no validation is done in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CliFor", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string CliFor
        {
            get
            {
                return this._CliFor;
            }
            set
            {
                this._CliFor = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Returns the description without trailing whitespace.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// DO rows join on CliFor; the same DO rows are also linked by TipoDocumento from
        /// DOTipoDocumento.
        /// </summary>
        [AssociationAttribute(Name = "FK_DO_DOTipoCF", Storage = "_Set_DO", ThisKey = "CliFor", OtherKey = "CliFor")]
        public EntitySet<DO> Set_DO
        {
            get
            {
                return this._Set_DO;
            }
            set
            {
                this._Set_DO = value;
            }
        }
    }
    
    
    /// <summary>
    /// Lookup entity for enum.DOTipoDocumento, referenced by three tables (DORig, DO and DOTes),
    /// each through its own TipoDocumento column.
    /// </summary>
    [System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "enum.DOTipoDocumento")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="enum.DOTipoDocumento", Description="enum.DOTipoDocumento" , IsEnum = true)]
    public class DOTipoDocumento {
        
        private string _TipoDocumento;
        
        private string _Descrizione;

        /// <summary>
        /// Each of the three collections below backs one association and starts null, because
        /// nothing here creates them.
        /// </summary>
        private EntitySet<DORig> _Set_DORig;
        
        private EntitySet<DO> _Set_DO;
        
        private EntitySet<DOTes> _Set_DOTes;
        
        /// <summary>
        /// Returns a new list holding "TipoDocumento", which is the key for all three associations.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoDocumento" };
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDocumento", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string TipoDocumento
        {
            get
            {
                return this._TipoDocumento;
            }
            set
            {
                this._TipoDocumento = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Trims trailing whitespace on read, because rows loaded through Storage bypass
                // the trimming setter.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// DORig rows whose TipoDocumento matches this row's code.
        /// </summary>
        [AssociationAttribute(Name = "FK_DORig_DOTipoDocumento", Storage = "_Set_DORig", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                this._Set_DORig = value;
            }
        }
        
        /// <summary>
        /// DO rows joined on TipoDocumento; DO also links to DOTipoCF through CliFor.
        /// </summary>
        [AssociationAttribute(Name = "FK_DO_DOTipoDocumento", Storage = "_Set_DO", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento")]
        public EntitySet<DO> Set_DO
        {
            get
            {
                return this._Set_DO;
            }
            set
            {
                this._Set_DO = value;
            }
        }
        
        /// <summary>
        /// DOTes rows joined on TipoDocumento, the third table that shares this lookup.
        /// </summary>
        [AssociationAttribute(Name = "FK_DoTes_DOTipoDocumento", Storage = "_Set_DOTes", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento")]
        public EntitySet<DOTes> Set_DOTes
        {
            get
            {
                return this._Set_DOTes;
            }
            set
            {
                this._Set_DOTes = value;
            }
        }
    }
}
