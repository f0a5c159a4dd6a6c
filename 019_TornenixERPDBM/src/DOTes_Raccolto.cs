/*
 * Maps the dbo.DOTes_Raccolto view, keyed on the integer Id_DoTes, onto a flat object with a
 * nullable year, a numeric total and two char codes.
 */
namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOTes_Raccolto")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.DOTes_Raccolto", IsView = true, PrimaryKeys = "Id_DoTes")]
    public class DOTes_Raccolto 
    {

        [Column(IsPrimaryKey = true, DbType = "int Not Null")]
        public int Id_DoTes { get; set; }

        /// <summary>
        /// The column allows null, so this is int?; a row without a value comes back as null rather
        /// than 0.
        /// </summary>
        [Column(CanBeNull = true, DbType = "int null")]
        public int? Anno { get; set; }

        [Column(CanBeNull = false, DbType = "numeric(38,2) Not Null")]
        public decimal TotDocumentoE { get; set; }

        [Column(CanBeNull = false, DbType = "char(3) Not Null")]
        public string Cd_Agente_1 { get; set; }

        [Column(CanBeNull = false, DbType = "char(1) Not Null")]
        public string TipoDocumento { get; set; }

    }
}
