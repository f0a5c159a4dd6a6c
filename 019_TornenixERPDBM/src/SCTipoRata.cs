/*
 * Maps a row of the enum.SCTipoRata lookup table to an object: a one-character TipoRata key, a
 * description, and the SC rows using that key.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.SCTipoRata")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.SCTipoRata", Description = "enum.SCTipoRata", IsEnum = true)]
    [global::System.Serializable]
    public class SCTipoRata
    {
        /// <summary>
        /// Returns a new list per call, holding only TipoRata.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "TipoRata" 
            };
        }

        private string _TipoRata;

        private string _Descrizione;

        private EntitySet<SC> _Set_SC;

        /// <summary>
        /// The constructor sets nothing, so a new object starts with null fields.
        /// </summary>
        public SCTipoRata()
        {
        }

        /// <summary>
        /// Unlike the byte key of SCTipoGruppo, this key is a string, and it is kept without
        /// trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRata", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string TipoRata
        {
            get
            {
                return this._TipoRata;
            }
            set
            {
                this._TipoRata = value;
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
                // Assigning "Abc  " stores "Abc". The getter trims again for values loaded
                // straight into the field.
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// The SC rows whose TipoRata matches this key; it stays null until something assigns it.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCTipoRata", Storage="_Set_SC", ThisKey="TipoRata", OtherKey="TipoRata")]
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
