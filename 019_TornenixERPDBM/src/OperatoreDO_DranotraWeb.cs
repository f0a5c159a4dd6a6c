/*
 * Maps each row of the dbo.OperatoreDO_DranotraWeb view onto an OperatoreDO_DranotraWeb object for
 * LINQ to SQL, keyed by Id_Operatore alone in both mapping attributes. A tracking DataContext
 * therefore yields one object per Id_Operatore, even when Cd_Do differs.
 */
namespace Tornenix.ERP.DBM
{
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreDO_DranotraWeb")]
    [DbTable(Name = "dbo.OperatoreDO_DranotraWeb", IsView = true, PrimaryKeys = "Id_Operatore")]
    public class OperatoreDO_DranotraWeb
    {
        [ColumnAttribute(DbType = "int Not Null", IsPrimaryKey = true)]
        public int Id_Operatore { get; set; }

        [ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false)]
        public string Cd_Operatore { get; set; }

        [ColumnAttribute(DbType = "char(3) Not Null", CanBeNull = false)]
        public string Cd_Do { get; set; }

        [ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false)]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// Access is int?, so it reads as null when the column is null.
        /// </summary>
        [ColumnAttribute(DbType = "int Null", CanBeNull = true)]
        public int? Access { get; set; }
    }
}
