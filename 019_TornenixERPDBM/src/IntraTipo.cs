/*
 * Maps the enum.IntraTipo lookup table, whose one-character Tipo code is the primary key, to
 * objects that also carry a description and the Intra rows using that code.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;

    [global::System.Data.Linq.Mapping.Table(Name = "enum.IntraTipo")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "enum.IntraTipo", Description = "enum.IntraTipo", IsEnum = true)]
    [global::System.Serializable]
    public class IntraTipo
    {
        /// <summary>
        /// The key is the single column Tipo; a new list is returned each time.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() 
            {
                "Tipo" 
            };
        }

        private string _Tipo;

        private string _Descrizione;

        private EntitySet<Intra> _Set_Intra;

        public IntraTipo()
        {
        }

        /// <summary>
        /// Not trimmed; the char(1) column holds one character.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        public string Tipo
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        public string Descrizione
        {
            get
            {
                // Throws if the field is still null, for example on an object from the constructor
                // that was never given a description.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Holds the Intra rows whose Tipo equals this row's Tipo.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraTipo", Storage="_Set_Intra", ThisKey="Tipo", OtherKey="Tipo")]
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
