/*
 * Maps each row of the web.CFCliDoTesForAreaManager view onto a CFCliDoTesForAreaManager object
 * for LINQ to SQL, keyed by Cd_CF in both the column mapping and the DbTable attribute. With that
 * single key, a tracking DataContext hands back one object per Cd_CF value. If the view yields two
 * rows with the same Cd_CF, both resolve to the object built from the first.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "web.CFCliDoTesForAreaManager")]
    [DbTable(Name = "web.CFCliDoTesForAreaManager", IsView = true, PrimaryKeys = "Cd_CF")]
    public class CFCliDoTesForAreaManager
    {
        /// <summary>
        /// char(7) pads codes to seven characters with trailing spaces, so trim or pad before
        /// comparing with user input.
        /// </summary>
        [ColumnAttribute(DbType ="char(7    ) Not Null", IsPrimaryKey = true)]
        public string Cd_CF { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Null", CanBeNull = false)]
        public string OperatoreDesc { get; set; }

        [ColumnAttribute(DbType = "int null", CanBeNull = true)]
        public int? Operatore { get; set; }

        [ColumnAttribute(DbType = "char(7    ) Null", CanBeNull = true)]
        public string cli { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Not Null", CanBeNull = false)]
        public string Descrizione { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Null", CanBeNull = false)]
        public string Indirizzo { get; set; }

        [ColumnAttribute(DbType = "varchar(60) Null", CanBeNull = true)]
        public string Localita { get; set; }

        /// <summary>
        /// DataUltimoDoc is null when the column is null, and otherwise holds whole minutes because
        /// it is smalldatetime.
        /// </summary>
        [ColumnAttribute(DbType = "smalldatetime Null", CanBeNull = true)]
        public DateTime? DataUltimoDoc { get; set; }

        [ColumnAttribute(DbType = "varchar(10) Null", CanBeNull = false)]
        public string Cap { get; set; }

        [ColumnAttribute(DbType = "char(3    ) Null", CanBeNull = true)]
        public string Provincia { get; set; }

        [ColumnAttribute(DbType = "varchar(17) Null", CanBeNull = false)]
        public string PartitaIva { get; set; }

        [ColumnAttribute(DbType = "char(3) Null", CanBeNull = true)]
        public string Cd_Agente_1 { get; set; }

        /// <summary>
        /// Obsoleto and Ue come from bit columns, where 1 reads as true and 0 as false.
        /// </summary>
        [ColumnAttribute(DbType = "bit Not Null", CanBeNull = false)]
        public bool Obsoleto { get; set; }

        [ColumnAttribute(DbType = "bit Not Null", CanBeNull = false)]
        public bool Ue { get; set; }

        [ColumnAttribute(DbType = "char(2) Null", CanBeNull = true)]
        public string Cd_Nazione { get; set; }
    }
}
