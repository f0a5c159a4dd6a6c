/*
 * Maps the enum.RRTesTipo lookup table to objects, each with a byte primary key named Tipo, a
 * description, and the RRTes rows that refer to that Tipo.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.RRTesTipo")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.RRTesTipo", Description = "enum.RRTesTipo", IsEnum = true)]
    [global::System.Serializable]
    public class RRTesTipo
    {
        /// <summary>
        /// A new list holding the single column Tipo is returned each time.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "Tipo" 
            };
        }

        private byte _Tipo;

        private string _Descrizione;

        private EntitySet<RRTes> _Set_RRTes;

        public RRTesTipo()
        {
        }

        /// <summary>
        /// The tinyint column is held as a byte, from 0 to 255, and is 0 after construction.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }

        /// <summary>
        /// The getter also trims, because LINQ to SQL writes loaded values into _Descrizione
        /// through Storage, so the setter's trim does not run for them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// The set of RRTes rows whose Tipo matches this key; it stays null until assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_RRTesTipo", Storage="_Set_RRTes", ThisKey="Tipo", OtherKey="Tipo")]
        public EntitySet<RRTes> Set_RRTes
        {
            get
            {
                return this._Set_RRTes;
            }
            set
            {
                this._Set_RRTes = value;
            }
        }
    }
}
