/*
 * Maps the dbo.DmsDocumentEx view, keyed on Id_DmsDocument, onto a flat object. Besides scalar
 * columns it exposes binary content, an xml column as XElement, several sql_variant columns as
 * object, and a timestamp. Every member is a plain auto-property that LINQ to SQL fills by
 * matching names. The DbTable attribute repeats the view name and key for the second attribute
 * set, so changes to the key must be made in both places.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;

    /// <summary>
    /// The PrimaryKeys string and the IsPrimaryKey flag on Id_DmsDocument both identify the key and
    /// have to agree.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DmsDocumentEx")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.DmsDocumentEx", IsView = true, PrimaryKeys = "Id_DmsDocument")]
    public class DmsDocumentEx
    {
        [Column(IsPrimaryKey = true, DbType = "int Indentity(1,1) Not Null")]
        public int Id_DmsDocument { get;  set; }
        /// <summary>
        /// A tinyint maps to byte, so the value is limited to 0 through 255.
        /// </summary>
        [Column(CanBeNull = false, DbType = "tinyint Not Null")]
        public byte ARK_State { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(60) Null")]
        public string Ref_DmsTypeDescrizione { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(60) Null")]
        public string Ref_DmsClass2Ref_DmsClass1Descrizione { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(60) Null")]
        public string Ref_DmsClass2Descrizione { get;  set; }
        [Column(CanBeNull = false, DbType = "char(2) Not Null")]
        public string Cd_DmsType { get;  set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Ciphered { get;  set; }
        [Column(CanBeNull = false, DbType ="varchar(50) Not Null")]
        public string ComputerName { get;  set; }
        /// <summary>
        /// A varbinary(max) column is pulled into memory as a whole array whenever the property is
        /// part of a query, so selecting this entity for lists loads every document's bytes. The
        /// value is null when the column is null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "varbinary(max) Null")]
        public byte[] Content { get;  set; }
        /// <summary>
        /// ContentSize is a separate bigint column, so reading the size does not require loading
        /// Content.
        /// </summary>
        [Column(CanBeNull = false, DbType = "bigint Not Null")]
        public long ContentSize { get;  set; }
        [Column(CanBeNull = false, DbType = "varchar(200) Not Null")]
        public string Descrizione { get;  set; }
        [Column(CanBeNull = false, DbType = "varchar(219) Not Null")]
        public string DescrizioneEx { get;  set; }
        [Column(CanBeNull = false, DbType = "varchar(20) Not Null")]
        public string DmsClass3 { get;  set; }
        /// <summary>
        /// smalldatetime keeps minutes only and covers 1900-01-01 to 2079-06-06, so seconds on a
        /// DateTime written here are rounded away.
        /// </summary>
        [Column(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public DateTime DocumentDate { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(max) Null")]
        public string EntityDescription { get;  set; }
        /// <summary>
        /// sql_variant maps to object, so the runtime type of the value can differ from row to row,
        /// and callers must check it before casting. EntityIdNum and EntityIdStr are separately
        /// typed columns.
        /// </summary>
        [Column(CanBeNull = true, DbType = "sql_variant Null")]
        public object EntityId { get;  set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? EntityIdNum { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(30) Null")]
        public string EntityIdStr { get;  set; }
        [Column(CanBeNull = true, DbType = "nvarchar(128) Null")]
        public string EntityTable { get;  set; }
        [Column(CanBeNull = false, DbType = "varchar(260) Not Null")]
        public string FileExt { get;  set; }
        [Column(CanBeNull = false, DbType = "varchar(260) Not Null")]
        public string FileName { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(260) Null")]
        public string FilePath { get;  set; }
        [Column(CanBeNull = false, DbType = "bigint Not Null")]
        public long FileSize { get;  set; }
        /// <summary>
        /// The xml column is exposed as an XElement and is null when the column is null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "xml Null")]
        public XElement FTEInfo { get;  set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_ARKmanager { get;  set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Id_DmsClass1 { get;  set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Id_DmsClass2 { get;  set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_DmsDocument_Parent { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(50) Null")]
        public string Id_PdV { get;  set; }
        [Column(CanBeNull = true, DbType = "bigint Null")]
        public long? Id_VdA { get;  set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? IdFatturaRX { get;  set; }
        /// <summary>
        /// LinkedToEntity is an int, unlike LinkedToFS below, which is a bit mapped to bool.
        /// </summary>
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int LinkedToEntity { get;  set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool LinkedToFS { get;  set; }
        /// <summary>
        /// MasterEntityId and MixedEntityId are sql_variant columns mapped to object, so the same
        /// type checks apply as for EntityId.
        /// </summary>
        [Column(CanBeNull = true, DbType = "sql_variant Null")]
        public object MasterEntityId { get;  set; }
        [Column(CanBeNull = true, DbType = "nvarchar(128) Null")]
        public string MasterEntityTable { get;  set; }
        [Column(CanBeNull = true, DbType = "sql_variant Null")]
        public object MixedEntityId { get;  set; }
        [Column(CanBeNull = true, DbType = "nvarchar(128) Null")]
        public string MixedEntityTable { get;  set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool MixedIsMaster { get;  set; }
        [Column(CanBeNull = true, DbType = "varchar(max) Null")]
        public string Note { get;  set; }
        [Column(CanBeNull = false, DbType = "varchar(20) Not Null")]
        public string NumeroRif { get;  set; }
        [Column(CanBeNull = false, DbType = "char(3) Not Null")]
        public string Tag { get;  set; }
        [Column(CanBeNull = false, DbType = "char(1) Not Null")]
        public string Tipo { get;  set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Use4Fepa { get;  set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Use4FepaEx { get;  set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Use4Peppol { get;  set; }
        /// <summary>
        /// SQL Server changes a timestamp value on every update of the row, and the value reads
        /// back as an eight-byte array. IsVersion is not set, so LINQ to SQL does not treat this
        /// column as a version column.
        /// </summary>
        [Column(CanBeNull = false, DbType = "timestamp Not Null")]
        public byte[] Ts { get;  set; }
    }
}
