/*
 * Maps rows of the enum.LSTipoLS lookup table, keyed by a numeric code, to objects carrying a
 * description and the LS rows that use that code.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.LSTipoLS")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.LSTipoLS", Description = "enum.LSTipoLS", IsEnum = true)]
    [global::System.Serializable]
    public class LSTipoLS
    {
        /// <summary>
        /// Builds a new one-item list naming TipoLS on every call.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "TipoLS" 
            };
        }

        private byte _TipoLS;

        private string _Descrizione;

        private EntitySet<LS> _Set_LS;

        public LSTipoLS()
        {
        }

        /// <summary>
        /// tinyint maps to byte, so codes run from 0 to 255. A new object holds 0 until the key is
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoLS", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte TipoLS
        {
            get
            {
                return this._TipoLS;
            }
            set
            {
                this._TipoLS = value;
            }
        }

        /// <summary>
        /// Trimmed on both read and write, so a stored "Abc  " that is loaded directly into the
        /// field still comes back as "Abc".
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
        /// The LS rows whose TipoLS equals this key, through the named foreign key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LS_LSTipoLS", Storage="_Set_LS", ThisKey="TipoLS", OtherKey="TipoLS")]
        public EntitySet<LS> Set_LS
        {
            get
            {
                return this._Set_LS;
            }
            set
            {
                this._Set_LS = value;
            }
        }
    }
}
