/*
 * Maps the dbo.GPNonContattatiForAreaManager view, keyed on Cd_CF alone, onto a flat object. It
 * carries the same address and flag fields as GPNonContattati, without the agent fields. It adds
 * an optional operator code and id and an integer Contattato column.
 */
namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPNonContattatiForAreaManager")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.GPNonContattatiForAreaManager", IsView = true, PrimaryKeys = "Cd_CF")]
    public class GPNonContattatiForAreaManager 
    {
        /// <summary>
        /// With Cd_CF as the only key, LINQ to SQL treats rows with the same code as one entity,
        /// even if they carry different operator values.
        /// </summary>
        [Column(IsPrimaryKey = true, DbType = "char(7) Not Null")]
        public string Cd_CF { get; set; }
        /// <summary>
        /// The operator code and id are both nullable, so a row may have neither.
        /// </summary>
        [Column(CanBeNull = true, DbType = "varchar(20)  Null")]
        public string Cd_Operatore { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_Operatore { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string Descrizione { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Null")]
        public string Indirizzo { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(60) Null")]
        public string Localita { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(10) Null")]
        public string Cap { get; set; }
        [Column(CanBeNull = true, DbType = "char(3) Null")]
        public string Cd_Provincia { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(17) Null")]
        public string PartitaIva { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Obsoleto { get; set; }
        /// <summary>
        /// Contattato is an int?, not a bool, so any integer value or null can appear and callers
        /// must not assume only 0 and 1.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Contattato { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Ue { get; set; }
        /// <summary>
        /// char(2) values come back padded to two characters, or as null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "char(2) Null")]
        public string Cd_Nazione { get; set; }
    }
}
