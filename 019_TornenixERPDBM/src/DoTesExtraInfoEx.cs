/*
 * Maps the dbo.DoTesExtraInfoEx view, keyed by a varchar(22) code. Each row describes one value
 * definition: a type name, optional length, precision and scale, an optional xml list of values,
 * an optional SQL command, a required flag, and numeric and date bounds.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DoTesExtraInfoEx")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.DoTesExtraInfoEx", IsView = true, PrimaryKeys = "Cd_DoTesExtraInfo")]
    public class DoTesExtraInfoEx 
    {
        [Column(IsPrimaryKey = true, DbType = "varchar(22) Not Null")]
        public string Cd_DoTesExtraInfo { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(22) Not Null")]
        public string Descrizione { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string DescrizioneLunga { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(100) Not Null")]
        public string TypeName { get; set; }
        /// <summary>
        /// ColLength, ColPrec and ColScale are all int?, so a null means the column has no value,
        /// not zero.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? ColLength { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? ColPrec { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? ColScale { get; set; }
        /// <summary>
        /// The xml column maps to XElement and is null when the column has no value.
        /// </summary>
        [Column(CanBeNull = true, DbType = "xml")]
        public XElement Valori { get; set; }
        [Column(CanBeNull = true, DbType = "varchar(max) Null")]
        public string SqlCommand { get; set; }
        [Column(CanBeNull = true, DbType = "varchar(112) Null")]
        public string TypeNameEx { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool IsRequired { get; set; }
        /// <summary>
        /// numeric(18,6) allows up to 12 digits before the decimal point and 6 after, so a bound
        /// such as 123456789012.123456 fits but a 13-digit integer part does not.
        /// </summary>
        [Column(CanBeNull = true, DbType = "numeric(18,6) Null")]
        public decimal? MinValue_N { get; set; }
        [Column(CanBeNull = true, DbType ="numeric(18,6) Null")]
        public decimal? MaxValue_N { get; set; }
        /// <summary>
        /// The date bounds are smalldatetime, so they hold minutes only and cannot express seconds.
        /// </summary>
        [Column(CanBeNull = true, DbType ="smalldatetime Null")]
        public DateTime? MinValue_D { get; set; }
        [Column(CanBeNull = true, DbType ="smalldatetime Null")]
        public DateTime? MaxValue_D { get; set; }
    }
}
