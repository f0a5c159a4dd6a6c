/*
 * Maps each row of the web.CFContattoForAreaManager view onto a CFContattoForAreaManager object
 * for LINQ to SQL. It adds Obsoleto, Cellulare, Telefono, Cd_CFDest, Email and URL to the columns
 * of CFCliforAreaManager. Cd_CF is the only key in both mapping attributes, so Cd_CFDest takes no
 * part in identity: within one tracking DataContext, rows with the same Cd_CF but different
 * Cd_CFDest resolve to a single object.
 */
namespace Tornenix.ERP.DBM
{
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "web.CFContattoForAreaManager")]
    [DbTable(Name = "web.CFContattoForAreaManager", IsView = true, PrimaryKeys = "Cd_CF")]
    public class CFContattoForAreaManager
    {
        /// <summary>
        /// Cd_CF is char(7) and arrives space-padded to seven characters.
        /// </summary>
        [ColumnAttribute(DbType = "char(7    ) Not Null", IsPrimaryKey = true)]
        public string Cd_CF { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Null", CanBeNull = false)]
        public string OperatoreDesc { get; set; }

        [ColumnAttribute(DbType = "int null", CanBeNull = true)]
        public int? Operatore { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Not Null", CanBeNull = false)]
        public string Descrizione { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Null", CanBeNull = false)]
        public string Indirizzo { get; set; }

        [ColumnAttribute(DbType = "varchar(60) Null", CanBeNull = true)]
        public string Localita { get; set; }

        [ColumnAttribute(DbType = "varchar(10) Null", CanBeNull = false)]
        public string Cap { get; set; }

        [ColumnAttribute(DbType = "char(3    ) Null", CanBeNull = true)]
        public string Cd_Provincia { get; set; }

        [ColumnAttribute(DbType = "varchar(17) Null", CanBeNull = false)]
        public string PartitaIva { get; set; }

        [ColumnAttribute(DbType = "bit Not Null", CanBeNull = false)]
        public bool Obsoleto { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Null", CanBeNull = false)]
        public string Cellulare { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Null", CanBeNull = false)]
        public string Telefono { get; set; }

        /// <summary>
        /// Cd_CFDest is char(3), so a code such as "1" comes back as "1" with two trailing spaces.
        /// </summary>
        [ColumnAttribute(DbType = "char(3    ) Null", CanBeNull = true)]
        public string Cd_CFDest { get; set; }

        /// <summary>
        /// Email allows up to 100 characters and URL up to 128.
        /// </summary>
        [ColumnAttribute(DbType = "varchar(100) Null", CanBeNull = false)]
        public string Email { get; set; }

        [ColumnAttribute(DbType = "varchar(128) Null", CanBeNull = false)]
        public string URL { get; set; }
    }
}
