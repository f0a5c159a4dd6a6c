/*
 * Represents one row of the enum.PGPartenza lookup table: a byte code as primary key, its
 * description, and the PG rows that reference that code.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.PGPartenza")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.PGPartenza", Description = "enum.PGPartenza", IsEnum = true)]
    [global::System.Serializable]
    public class PGPartenza
    {
        /// <summary>
        /// Returns the one key column, Partenza, in a list created fresh on each call.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "Partenza" 
            };
        }

        private byte _Partenza;

        private string _Descrizione;

        private EntitySet<PG> _Set_PG;

        public PGPartenza()
        {
        }

        /// <summary>
        /// Stored as tinyint, with a range of 0 to 255. Being a value type, it is 0 on a new object
        /// rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Partenza", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte Partenza
        {
            get
            {
                return this._Partenza;
            }
            set
            {
                this._Partenza = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                // Drops trailing blanks before storing; a null value throws here instead of being
                // stored.
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Matched on Partenza at both ends; the constructor leaves it null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PG_PGPartenza", Storage="_Set_PG", ThisKey="Partenza", OtherKey="Partenza")]
        public EntitySet<PG> Set_PG
        {
            get
            {
                return this._Set_PG;
            }
            set
            {
                this._Set_PG = value;
            }
        }
    }
}
