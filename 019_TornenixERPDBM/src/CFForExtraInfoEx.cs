/*
 * Maps each row of the web.CFForExtraInfoEx view onto a CFForExtraInfoEx object for LINQ to SQL,
 * sharing every column name and type with CFCliExtraInfoEx but reading from a different view.
 * Cd_CFExtraInfo is the key in both mapping attributes, so within one tracking DataContext each
 * key value yields one object.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "web.CFForExtraInfoEx")]
    [DbTable(Name = "web.CFForExtraInfoEx", IsView = true, PrimaryKeys = "Cd_CFExtraInfo")]
    public class CFForExtraInfoEx
    {
        /// <summary>
        /// The key is varchar(22), so it holds at most 22 characters, stored without padding.
        /// </summary>
        [ColumnAttribute(DbType = "varchar(22) Not Null", IsPrimaryKey = true)]
        public string Cd_CFExtraInfo { get; set; }

        [ColumnAttribute(DbType = "varchar(22) Not Null", CanBeNull = false)]
        public string Descrizione { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Not Null", CanBeNull = false)]
        public string DescrizioneLunga { get; set; }

        /// <summary>
        /// TypeName and TypeNameEx are separate columns: TypeName is varchar(100) Not Null, while
        /// TypeNameEx is varchar(112) and may be null.
        /// </summary>
        [ColumnAttribute(DbType = "varchar(100) Not Null", CanBeNull = false)]
        public string TypeName { get; set; }

        [ColumnAttribute(DbType = "int Null", CanBeNull = true)]
        public int? ColLength { get; set; }

        [ColumnAttribute(DbType = "int Null", CanBeNull = true)]
        public int? ColPrec { get; set; }

        [ColumnAttribute(DbType = "int Null", CanBeNull = true)]
        public int? ColScale { get; set; }

        /// <summary>
        /// Valori reads the xml column as an XElement, or null when the column is null.
        /// </summary>
        [ColumnAttribute(DbType = "xml", CanBeNull = true)]
        public System.Xml.Linq.XElement Valori { get; set; }

        [ColumnAttribute(DbType = "varchar(max) Null", CanBeNull = true)]
        public string SqlCommand { get; set; }

        [ColumnAttribute(DbType = "varchar(112) Null", CanBeNull = true)]
        public string TypeNameEx { get; set; }

        [ColumnAttribute(DbType = "bit Not Null", CanBeNull = false)]
        public bool IsRequired { get; set; }

        [ColumnAttribute(DbType = "numeric(18,6) Null", CanBeNull = true)]
        public decimal? MinValue_N { get; set; }

        [ColumnAttribute(DbType = "numeric(18,6) Null", CanBeNull = true)]
        public decimal? MaxValue_N { get; set; }

        /// <summary>
        /// MinValue_D and MaxValue_D are smalldatetime, so they hold whole minutes and read as null
        /// when unset.
        /// </summary>
        [ColumnAttribute(DbType = "smalldatetime Null", CanBeNull = true)]
        public DateTime? MinValue_D { get; set; }

        [ColumnAttribute(DbType = "smalldatetime Null", CanBeNull = true)]
        public DateTime? MaxValue_D { get; set; }

        [ColumnAttribute(DbType = "int Not Null", CanBeNull = false)]
        public int Sequenza { get; set; }

    }
}
