/*
 * Holds one row of the enum.SCTipoGruppo lookup table: a numeric TipoGruppo key, a description,
 * and the SC rows whose TipoGruppo refers to it.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.SCTipoGruppo")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.SCTipoGruppo", Description = "enum.SCTipoGruppo", IsEnum = true)]
    [global::System.Serializable]
    public class SCTipoGruppo
    {
        /// <summary>
        /// Each call makes a new list with the single key column TipoGruppo.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "TipoGruppo" 
            };
        }

        private byte _TipoGruppo;

        private string _Descrizione;

        private EntitySet<SC> _Set_SC;

        public SCTipoGruppo()
        {
        }

        /// <summary>
        /// As a tinyint, any value from 0 to 255 fits; 0 is also the default after construction.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGruppo", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public byte TipoGruppo
        {
            get
            {
                return this._TipoGruppo;
            }
            set
            {
                this._TipoGruppo = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            // Reading needs a non-null field, since TrimEnd is called on it directly.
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
        /// SC rows linked on TipoGruppo. SCTipoRata also links SC, through TipoRata, so each SC row
        /// refers to both lookups.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCTipoGruppo", Storage="_Set_SC", ThisKey="TipoGruppo", OtherKey="TipoGruppo")]
        public EntitySet<SC> Set_SC
        {
            get
            {
                return this._Set_SC;
            }
            set
            {
                this._Set_SC = value;
            }
        }
    }
}
