/*
 * Represents one row of the enum.IntraSorgente lookup table, keyed by a single character in
 * Sorgente, with a description and the Intra rows that carry the same Sorgente value.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.IntraSorgente")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.IntraSorgente", Description = "enum.IntraSorgente", IsEnum = true)]
    [global::System.Serializable]
    public class IntraSorgente
    {
        /// <summary>
        /// Each call yields a fresh one-element list naming Sorgente.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "Sorgente" 
            };
        }

        private string _Sorgente;

        private string _Descrizione;

        private EntitySet<Intra> _Set_Intra;

        /// <summary>
        /// No field is set here, so Sorgente, Descrizione and Set_Intra start as null.
        /// </summary>
        public IntraSorgente()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sorgente", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Sorgente
        {
            get
            {
                return this._Sorgente;
            }
            set
            {
                this._Sorgente = value;
            }
        }

        /// <summary>
        /// Trailing spaces are removed on both read and write. The trim on read covers values that
        /// LINQ to SQL puts straight into _Descrizione through Storage, bypassing the setter.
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
        /// Parent side of the foreign key: the Intra rows whose Sorgente matches this one.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraSorgente", Storage="_Set_Intra", ThisKey="Sorgente", OtherKey="Sorgente")]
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
