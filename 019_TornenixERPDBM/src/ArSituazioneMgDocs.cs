/*
 * Maps each row of the dbo.ArSituazioneMgDocs view onto an ArSituazioneMgDocs object for LINQ to
 * SQL, using nullable CLR types wherever the column allows null. The LINQ to SQL key is the Cd_Do
 * plus Id_DoRig pair marked with IsPrimaryKey, while the DbTable attribute lists Cd_CF as its key.
 * Code that reads the key from one of the two attributes therefore sees a different key than code
 * that reads it from the other.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ArSituazioneMgDocs")]
    [DbTable(Name = "dbo.ArSituazioneMgDocs", IsView = true, PrimaryKeys = "Cd_CF")]
    public class ArSituazioneMgDocs
    {
        [ColumnAttribute(DbType ="varchar(1) Not Null", CanBeNull = false)]
        public string CF { get; set; }

        [ColumnAttribute(DbType = "char(4) Null", CanBeNull = true)]
        public string EsAnno { get; set; }

        /// <summary>
        /// Cd_CF is char(7), so SQL Server pads shorter codes with trailing spaces. For example
        /// "C01" comes back as "C01" followed by four spaces, so trim before comparing.
        /// </summary>
        [ColumnAttribute(DbType = "char(7) Null", CanBeNull = true)]
        public string Cd_CF { get; set; }

        /// <summary>
        /// Cd_Do and Id_DoRig together form the mapped key, since several lines of one document can
        /// share Cd_Do. Rows with equal keys may be treated as the same entity.
        /// </summary>
        [ColumnAttribute(DbType = "varchar(8) Not Null", IsPrimaryKey = true)]
        public string Cd_Do { get; set; } //  PRIMARY KEY

        [ColumnAttribute(DbType = "smalldatetime  Null", CanBeNull = true)]
        public DateTime? DataDoc { get; set; }

        [ColumnAttribute(DbType = "char(3) Null", CanBeNull = true)]
        public string Cd_Agente_1 { get; set; }

        /// <summary>
        /// TotDocumentoE keeps two decimals while TotDocumentoV keeps six, both with at most 18
        /// digits in all.
        /// </summary>
        [ColumnAttribute(DbType = "numeric(18,2) Null", CanBeNull = true)]
        public decimal? TotDocumentoE { get; set; }

        [ColumnAttribute(DbType = "numeric(18,6) Null", CanBeNull = true)]
        public decimal? TotDocumentoV { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Null", CanBeNull = true)]
        public string Descrizione { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Null", CanBeNull = true)]
        public string Cd_AR { get; set; }

        [ColumnAttribute(DbType = "int Null", CanBeNull = true, IsPrimaryKey = true)]
        public int? Id_DoRig { get; set; }

        [ColumnAttribute(DbType = "int Null", CanBeNull = true)]
        public int? Id_DoTes { get; set; }

        [ColumnAttribute(DbType = "varchar(10) Null", CanBeNull = true)]
        public string NumeroDoc { get; set; }

        [ColumnAttribute(DbType = "bit Null", CanBeNull = true)]
        public bool? Esecutivo { get; set; }

        [ColumnAttribute(DbType = "char(1) Null", CanBeNull = true)]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// numeric(38,8) allows 30 integer digits, more than System.Decimal can hold (about 28 to
        /// 29 significant digits). Impegnato, Ordinato and Qta therefore fit only while the view's
        /// values stay within decimal range.
        /// </summary>
        [ColumnAttribute(DbType = "numeric(38,8) Null", CanBeNull = true)]
        public decimal? Impegnato { get; set; }

        [ColumnAttribute(DbType = "numeric(38,8) Null", CanBeNull = true)]
        public decimal? Ordinato { get; set; }

        [ColumnAttribute(DbType = "numeric(38,8) Null", CanBeNull = true)]
        public decimal? Qta { get; set; }

        /// <summary>
        /// DataConsegna, like the other smalldatetime columns here, holds whole minutes only.
        /// </summary>
        [ColumnAttribute(DbType = "smalldatetime Null", CanBeNull = true)]
        public DateTime? DataConsegna { get; set; }

        [ColumnAttribute(DbType = "char(5) Null", CanBeNull = true)]
        public string Cd_MG { get; set; }

        [ColumnAttribute(DbType = "varchar(200) Null", CanBeNull = true)]
        public string Commessa { get; set; }

        [ColumnAttribute(DbType = "smalldatetime Null", CanBeNull = true)]
        public DateTime? DataMov { get; set; }

        /// <summary>
        /// Val is char(3), so it always comes back three characters long, padded with spaces if the
        /// stored code is shorter.
        /// </summary>
        [ColumnAttribute(DbType = "char(3) Null", CanBeNull = true)]
        public string Val { get; set; }

        [ColumnAttribute(DbType = "varchar(80) Null", CanBeNull = true)]
        public string DescAgente { get; set; }

        [ColumnAttribute(DbType = "char(2) Null", CanBeNull = true)]
        public string Cd_ARMisura { get; set; }
    }
}
