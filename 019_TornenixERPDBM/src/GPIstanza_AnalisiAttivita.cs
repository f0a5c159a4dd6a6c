/*
 * Maps the dbo.GPIstanza_AnalisiAttivita view, keyed on Id_GPIstanza, onto a flat object. Each row
 * has a description, an opening date, a required area id with its description, and optional ids
 * for a model and for the closing activity.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPIstanza_AnalisiAttivita")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.GPIstanza_AnalisiAttivita", IsView = true, PrimaryKeys = "Id_GPIstanza")]
    public class GPIstanza_AnalisiAttivita 
    {
        [Column(IsPrimaryKey = true, DbType = "int Not Null")]
        public int Id_GPIstanza { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string Descrizione { get; set; }
        /// <summary>
        /// smalldatetime holds minutes only, so DataApertura carries no seconds.
        /// </summary>
        [Column(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public DateTime DataApertura { get; set; }
        [Column(CanBeNull = false, DbType ="int Not Null")]
        public int Id_GPArea { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_GPModello { get; set; }
        /// <summary>
        /// Both closing ids are int?, so a null leaves the value absent in both.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_GPIstanzaAttivita_Chiusura { get; set; }
        [Column(CanBeNull = true, DbType = "int Null")]
        public int? Id_GPAttivita_Chiusura { get; set; }
        [Column(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public string GPAreaDesc { get; set; }
    }
}
