/*
 * Maps each row of the web.Budget_AgentTotals view onto a Budget_AgentTotals object for LINQ to
 * SQL. No column is marked IsPrimaryKey and DbTable names no key, so LINQ to SQL can read these
 * rows but refuses to insert, update or delete them, and it keeps no identity cache for them.
 */
namespace Tornenix.ERP.DBM
{
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "web.Budget_AgentTotals")]
    [DbTable(Name = "web.Budget_AgentTotals", IsView = true)]
    public class Budget_AgentTotals
    {
        [ColumnAttribute(DbType = "bit Not Null", CanBeNull = false)]
        public bool CicloAttivo { get; set; }

        [ColumnAttribute(DbType = "char(10) Not Null", CanBeNull = false)]
        public string Cd_Budget { get; set; }

        [ColumnAttribute(DbType = "smallint Not Null", CanBeNull = false)]
        public short Anno { get; set; }

        /// <summary>
        /// Revision and Mese are tinyint, mapped to byte, so they hold 0 to 255, while Anno is
        /// smallint, mapped to short.
        /// </summary>
        [ColumnAttribute(DbType = "tinyint Not Null", CanBeNull = false)]
        public byte Revision { get; set; }

        [ColumnAttribute(DbType = "tinyint Not Null", CanBeNull = false)]
        public byte Mese { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Not Null", CanBeNull = false)]
        public string Key1 { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Null", CanBeNull = true)]
        public string Descrizione { get; set; }

        [ColumnAttribute(DbType = "numeric(18,2) Not Null", CanBeNull = false)]
        public decimal Valore { get; set; }

        [ColumnAttribute(DbType = "numeric(38,2) null", CanBeNull = true)]
        public decimal? FatturatoBudget { get; set; }
    }
}
