/*
 * Maps the dbo.SC_CFCliCrediti view, keyed on the integer Id_SC, onto a flat object. Each row
 * carries a Cd_CF code, a type and a description, an optional currency code and original date, an
 * amount, a paid flag, and optional links to other rows and documents.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.SC_CFCliCrediti")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.SC_CFCliCrediti", IsView = true, PrimaryKeys = "Id_SC")]
    public class SC_CFCliCrediti 
    {
        [Column(IsPrimaryKey = true, DbType = "int Not Null")]
        public int Id_SC { get; set; }
        /// <summary>
        /// Cd_CF is char(7), so values come back padded with trailing spaces to seven characters.
        /// </summary>
        [Column(CanBeNull = false, DbType = "char(7) Not Null")]
        public string Cd_CF { get; set; }
        [Column(CanBeNull = false, DbType ="varchar(80) Not Null")]
        public string TipoScadenza { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string Descrizione { get; set; }
        [Column(CanBeNull = true, DbType = "char(3) Null")]
        public string Cd_VL { get; set; }
        /// <summary>
        /// SCDataOrig is a nullable smalldatetime, so it holds minutes only and may be null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "smalldatetime Null")]
        public DateTime? SCDataOrig { get; set; }
        /// <summary>
        /// numeric(18,2) maps to decimal with two fractional digits; a value such as 10.005 written
        /// here is rounded to two decimals by SQL Server.
        /// </summary>
        [Column(CanBeNull = false, DbType = "numeric(18,2) Not Null")]
        public decimal ImportoE { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Pagata { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_SC_P_Ins { get; set; }
        /// <summary>
        /// ggScaduto is int?, so a null is different from 0.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? ggScaduto { get; set; }
        /// <summary>
        /// Id_CGMovT and Id_DOTes are both nullable ints, so either link or both may be missing on
        /// a row.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int null")]
        public int? Id_CGMovT { get; set; }
        [Column(CanBeNull = true, DbType = "int null")]
        public int? Id_DOTes { get; set; }
        /// <summary>
        /// The property is spelled id_Agente with a lowercase i, and the column mapping uses that
        /// exact name.
        /// </summary>
        [Column(CanBeNull = true, DbType = "char(3) Null")]
        public string id_Agente { get; set; }
    }
}
