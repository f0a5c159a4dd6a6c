/*
 * Maps a row of the enum.IntraCd_IntraErogazione lookup table to an object holding a one-character
 * primary key, a description, and the Intra rows that refer to that key.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.IntraCd_IntraErogazione")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.IntraCd_IntraErogazione", Description = "enum.IntraCd_IntraErogazione", IsEnum = true)]
    [global::System.Serializable]
    public class IntraCd_IntraErogazione
    {
        /// <summary>
        /// Returns a new single-item list with the key column name on each call, so callers may
        /// change it freely.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "Cd_IntraErogazione" 
            };
        }

        private string _Cd_IntraErogazione;

        private string _Descrizione;

        private EntitySet<Intra> _Set_Intra;

        public IntraCd_IntraErogazione()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraErogazione", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Cd_IntraErogazione
        {
            get
            {
                return this._Cd_IntraErogazione;
            }
            set
            {
                this._Cd_IntraErogazione = value;
            }
        }

        /// <summary>
        /// Because Storage names the field, LINQ to SQL loads into _Descrizione without going
        /// through the setter, so trailing spaces from the table are trimmed only on read. The
        /// field must be set first, since calling TrimEnd on null throws.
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
        /// The Intra rows whose Cd_IntraErogazione equals this key. The constructor leaves it null
        /// until it is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraCd_IntraErogazione", Storage="_Set_Intra", ThisKey="Cd_IntraErogazione", OtherKey="Cd_IntraErogazione")]
        public EntitySet<Intra> Set_Intra
        {
            get
            {
                return this._Set_Intra;
            }
            set
            {
                this._Set_Intra = value;
            }
        }
    }
}
