/*
 * Maps each row of the dbo.GpEmailEx view onto a GpEmailEx object for LINQ to SQL, keyed by the
 * int Id_GPEmail in both mapping attributes.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GpEmailEx")]
    [DbTable(Name = "dbo.GpEmailEx", IsView = true, PrimaryKeys = "Id_GPEmail")]
    public class GpEmailEx
    {
        [ColumnAttribute(DbType = "int Not Null", IsPrimaryKey = true)]
        public int Id_GPEmail { get; set; }

        /// <summary>
        /// Data is smalldatetime, so its value is rounded to the nearest minute.
        /// </summary>
        [ColumnAttribute(DbType = "smalldatetime Not Null", CanBeNull = false)]
        public DateTime Data { get; set; }

        [ColumnAttribute(DbType = "varchar(max) Not null", CanBeNull = false)]
        public string Da { get; set; }

        /// <summary>
        /// Content is a plain byte[] property over varbinary(max), so every query that materializes
        /// GpEmailEx objects reads the whole binary value. Project other columns when Content is
        /// not needed.
        /// </summary>
        [ColumnAttribute(DbType = "varbinary(max) Not null", CanBeNull = false)]
        public byte[] Content { get; set; }

        [ColumnAttribute(DbType = "varchar(max) null", CanBeNull = true)]
        public string Oggetto { get; set; }

        [ColumnAttribute(DbType = "varchar(max) null", CanBeNull = true)]
        public string A { get; set; }

        [ColumnAttribute(DbType = "varchar(max) null", CanBeNull = true)]
        public string Cc { get; set; }

        [ColumnAttribute(DbType = "varchar(max) null", CanBeNull = true)]
        public string Ccn { get; set; }

        [ColumnAttribute(DbType = "int Not null", CanBeNull = false)]
        public int Id_CFContatto { get; set; }

        /// <summary>
        /// Id_GPIstanzaAttivita is int? and reads as null when the column is null, while
        /// Id_CFContatto is a plain int that always has a value.
        /// </summary>
        [ColumnAttribute(DbType = "int null", CanBeNull = true)]
        public int? Id_GPIstanzaAttivita { get; set; }

    }
}
