/*
 * Maps each row of the dbo.CFEx view onto a plain object with public settable properties. LINQ to
 * SQL reads the Table and Column attributes and the DbTable attribute carries the same metadata,
 * so the two must stay in step. None of the Column attributes sets a Name, so LINQ to SQL binds
 * each property to the column with the same name. The class holds no logic and no shared state.
 */
namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Both attributes name the same view. The second also marks it as a view and declares Cd_CF as
    /// its key, so renaming Cd_CF means updating the PrimaryKeys string as well as the IsPrimaryKey
    /// flag below.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFEx")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.CFEx", IsView = true, PrimaryKeys = "Cd_CF")]
    public class CFEx 
    {

        /// <summary>
        /// SQL Server returns char(7) values padded with trailing spaces to seven characters, so
        /// in-memory comparisons against shorter codes must allow for that padding.
        /// </summary>
        [Column(IsPrimaryKey = true, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(80 ) not Null")]
        public string Descrizione { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(20)\tNull")]
        public string Telefono { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(100)\tNull")]
        public string Email { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(20 )\tNull")]
        public string Cellulare { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(182)\tNull")]
        public string PersDaContattare { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(20 )\tNull")]
        public string Fax { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(20 )\tNull")]
        public string Cellulare2 { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(100)\tNull")]
        public string Email_Amministrazione { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(100)\tNull")]
        public string Email_UffAcquisti { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(100)\tNull")]
        public string Email_UffVendite { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(100)\tNull")]
        public string EmailPEC { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(128)\tNull")]
        public string Url { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(17 )\tNull")]
        public string PartitaIva { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(10 )\tNull")]
        public string Sconto { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(1  )\tNull")]
        public string TipoCF { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(60 )\tNull")]
        public string Localita { get; set; }

        [Column(CanBeNull = false, DbType = "varchar(80 )\tNull")]
        public string Indirizzo { get; set; }

    }
}
