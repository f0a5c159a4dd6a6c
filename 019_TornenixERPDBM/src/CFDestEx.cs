/*
 * Maps each row of the dbo.CFDestEx view onto a CFDestEx object for LINQ to SQL, keyed by the pair
 * Cd_CF and Cd_CFDest, which both mapping attributes list. A tracking DataContext builds one
 * object per pair, so the same Cd_CF with different Cd_CFDest values yields separate objects.
 */
namespace Tornenix.ERP.DBM
{
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFDestEx")]
    [DbTable(Name = "dbo.CFDestEx", IsView = true, PrimaryKeys = "Cd_CF, Cd_CFDest")]
    public class CFDestEx
    {
        [ColumnAttribute(DbType = "char(7) not null", IsPrimaryKey = true)]
        public string Cd_CF { get; set; }

        /// <summary>
        /// Cd_CF is char(7) and Cd_CFDest is char(3), so both come back padded with trailing spaces
        /// to those lengths.
        /// </summary>
        [ColumnAttribute(DbType = "char(3) not null", IsPrimaryKey = true)]
        public string Cd_CFDest { get; set; }

        [ColumnAttribute(DbType = "varchar(20)\tNull", CanBeNull = true)]
        public string Cellulare { get; set; }

        [ColumnAttribute(DbType = "varchar(20)\tNull", CanBeNull = true)]
        public string Telefono { get; set; }

        [ColumnAttribute(DbType = "varchar(20)\tNull", CanBeNull = true)]
        public string Email { get; set; }

        [ColumnAttribute(DbType = "varchar(182)\tNull", CanBeNull = true)]
        public string PersonaRiferimento { get; set; }

        [ColumnAttribute(DbType = "varchar(20)\tNull", CanBeNull = true)]
        public string Fax { get; set; }

        [ColumnAttribute(DbType = "varchar(60)\tNull", CanBeNull = true)]
        public string Localita { get; set; }

        [ColumnAttribute(DbType = "varchar(80)\tNull", CanBeNull = true)]
        public string Indirizzo { get; set; }

    }
}
