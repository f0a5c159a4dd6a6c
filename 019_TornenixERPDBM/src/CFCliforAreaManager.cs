/*
 * Maps each row of the web.CFCliforAreaManager view onto a CFCliforAreaManager object for LINQ to
 * SQL, keyed only by Cd_CF in both mapping attributes. It carries a subset of the columns of
 * CFCliDoTesForAreaManager, with Cd_Provincia where that class has Provincia.
 */
namespace Tornenix.ERP.DBM
{
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "web.CFCliforAreaManager")]
    [DbTable(Name = "web.CFCliforAreaManager", IsView = true, PrimaryKeys = "Cd_CF")]
    public class CFCliforAreaManager
    {
        /// <summary>
        /// Cd_CF is char(7), so shorter codes come back padded with trailing spaces.
        /// </summary>
        [ColumnAttribute(DbType = "char(7    ) Not Null", IsPrimaryKey = true)]
        public string Cd_CF { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Null", CanBeNull = false)]
        public string OperatoreDesc { get; set; }

        /// <summary>
        /// Operatore maps to int?, giving null rather than 0 for a null column.
        /// </summary>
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
    }
}
