/*
 * Maps the dbo.GPNonContattati view, keyed on the char(7) Cd_CF, onto a flat object. Each row has
 * address and tax fields, an agent description and code, two flags, and a country code. The class
 * has no behaviour; LINQ to SQL fills it by matching property names, and the DbTable attribute
 * repeats the view name and key.
 */
namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPNonContattati")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.GPNonContattati", IsView = true, PrimaryKeys = "Cd_CF")]
    public class GPNonContattati 
    {
        /// <summary>
        /// SQL Server returns char(7) keys padded with trailing spaces to seven characters.
        /// </summary>
        [Column(IsPrimaryKey = true, DbType = "char(7) Not Null")]
        public string Cd_CF { get; set; }
        [Column(CanBeNull = false, DbType ="varchar(80) Not Null")]
        public string Descrizione { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Null")]
        public string Indirizzo { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(60) Null")]
        public string Localita { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(10) Null")]
        public string Cap { get; set; }
        /// <summary>
        /// Cd_Provincia and IdAgente are char(3) columns that allow null, so a value is either
        /// padded to three characters or is null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "char(3) Null")]
        public string Cd_Provincia { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(17) Null")]
        public string PartitaIva { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Null")]
        public string AgenteDescrizione { get; set; }
        [Column(CanBeNull = true, DbType = "char(3) Null")]
        public string IdAgente { get; set; }
        /// <summary>
        /// Obsoleto and Ue are bit columns that are never null, mapped to plain bool.
        /// </summary>
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Obsoleto { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Ue { get; set; }
        /// <summary>
        /// char(2) returns values padded to two characters, or null when the column is null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "char(2) Null")]
        public string Cd_Nazione { get; set; }
    }
}
