/*
 * Object form of one enum.IntraCd_IntraIncasso lookup row: a single-character key, its
 * description, and the Intra rows that point at that key through a foreign key.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.IntraCd_IntraIncasso")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.IntraCd_IntraIncasso", Description = "enum.IntraCd_IntraIncasso", IsEnum = true)]
    [global::System.Serializable]
    public class IntraCd_IntraIncasso
    {
        /// <summary>
        /// Lists the primary key columns, here just one. A new list is built per call, so a
        /// caller's edits never carry into later calls.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "Cd_IntraIncasso" 
            };
        }

        private string _Cd_IntraIncasso;

        private string _Descrizione;

        private EntitySet<Intra> _Set_Intra;

        public IntraCd_IntraIncasso()
        {
        }

        /// <summary>
        /// Kept as entered with no trimming, unlike the description; the char(1) column allows one
        /// character.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraIncasso", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Cd_IntraIncasso
        {
            get
            {
                return this._Cd_IntraIncasso;
            }
            set
            {
                this._Cd_IntraIncasso = value;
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
                // Setting "Abc  " stores "Abc". Assigning null throws, because TrimEnd is called
                // on it.
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Joins on Cd_IntraIncasso at both ends of the named foreign key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraCd_IntraIncasso", Storage="_Set_Intra", ThisKey="Cd_IntraIncasso", OtherKey="Cd_IntraIncasso")]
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
