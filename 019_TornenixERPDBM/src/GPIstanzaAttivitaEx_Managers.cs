/*
 * Maps the web.GPIstanzaAttivitaEx_Managers view onto a flat object. Rows are identified by the
 * pair Id_GPIstanza and Id_GPIstanzaAttivita, not by either value alone. Besides the keys, the row
 * carries parent links, operator ids and codes, start and end dates, alert settings, document
 * links, audit fields, and denormalised description columns. The class holds no behaviour; the
 * mapper fills it by matching property names.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The PrimaryKeys string lists the keys comma-separated in the opposite order to the
    /// properties, and both properties also carry IsPrimaryKey. Two rows that share only one of
    /// these values are distinct entities.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "web.GPIstanzaAttivitaEx_Managers")]
    [Tornenix.DBM.Attributes.DbTable(Name = "web.GPIstanzaAttivitaEx_Managers", IsView = true, PrimaryKeys = "Id_GPIstanza,Id_GPIstanzaAttivita")]
    public class GPIstanzaAttivitaEx_Managers 
    {
        [Column(IsPrimaryKey = true, DbType = "int Not Null")]
        public int Id_GPIstanzaAttivita { get; set; }
        [Column(IsPrimaryKey = true, DbType = "int Not Null")]
        public int Id_GPIstanza { get; set; }
        /// <summary>
        /// The parent link is nullable, so a null means this row has no parent in the view.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_GPIstanzaAttivita_Parent { get; set; }
        [Column(CanBeNull = true, DbType ="int Not Null")]
        public int Id_Operatore_Manager { get; set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Id_GPAttivita { get; set; }
        /// <summary>
        /// char(7) values come back padded with trailing spaces to seven characters.
        /// </summary>
        [Column(CanBeNull = false, DbType = "char(7) Not Null")]
        public string Cd_CF { get; set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Id_CFContatto { get; set; }
        /// <summary>
        /// char(3) values come back padded to three characters, or as null when the column is null.
        /// </summary>
        [Column(CanBeNull = true, DbType = "char(3) Null")]
        public string Cd_CFDest { get; set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Id_OperatoreIns { get; set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Id_Operatore { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(20) Not Null")]
        public string Cd_OperatoreIns { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(20) Not Null")]
        public string Cd_Operatore { get; set; }
        [Column(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public DateTime DataInizio { get; set; }
        /// <summary>
        /// DataInizio is required, while DataFine is nullable; a null DataFine means the row has no
        /// end date.
        /// </summary>
        [Column(CanBeNull = true, DbType = "smalldatetime Null")]
        public DateTime? DataFine { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Chiuso { get; set; }
        /// <summary>
        /// AlertMinutes is a required int, so a value of 0 is stored as 0 and is never null.
        /// </summary>
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int AlertMinutes { get; set; }
        /// <summary>
        /// This column is datetime rather than smalldatetime, so it keeps seconds and milliseconds
        /// (to about 3 ms precision), unlike the smalldatetime columns in this class.
        /// </summary>
        [Column(CanBeNull = true, DbType = "datetime Null")]
        public DateTime? AlertNotShowBefore { get; set; }
        [Column(CanBeNull = true, DbType = "varchar(20) Null")]
        public string Cd_DoSottoCommessa { get; set; }
        [Column(CanBeNull = true, DbType = "varchar(50) Null")]
        public string Cd_DoSottoCommessa_Desc { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_DOTes { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_CGMovT { get; set; }
        /// <summary>
        /// UserIns and UserUpd are required varchar(48) columns, paired with the required TimeIns
        /// and TimeUpd below.
        /// </summary>
        [Column(CanBeNull = false, DbType = "varchar(48) Not Null")]
        public string UserIns { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(48) Not Null")]
        public string UserUpd { get; set; }
        /// <summary>
        /// The smalldatetime audit times are rounded to the minute.
        /// </summary>
        [Column(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public DateTime TimeIns { get; set; }
        [Column(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public DateTime TimeUpd { get; set; }
        [Column(CanBeNull = false, DbType = "int Not Null")]
        public int Sequenza { get; set; }
        /// <summary>
        /// Both _Parent_IP ids are nullable and are separate columns from
        /// Id_GPIstanzaAttivita_Parent above.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_GPIstanza_Parent_IP { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_GPIstanzaAttivita_Parent_IP { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string DescrizioneProcesso { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string DescrizioneAttivita { get; set; }
        [Column(CanBeNull = false, DbType = "bit Not Null")]
        public bool Chiusura { get; set; }
        [Column(CanBeNull = true, DbType = "int Not Null")]
        public int? Id_GPArea { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string RagioneSociale { get; set; }
        [Column(CanBeNull = true, DbType = "varchar(182) Null")]
        public string Contatto { get; set; }
    }
}
