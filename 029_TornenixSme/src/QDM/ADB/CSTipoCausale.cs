/*
 * Maps enum.CSTipoCausale to LINQ to SQL, with a one-character Tipo key and a trimmed description.
 * The key feeds two one-to-many links: CSCausale rows matched on their Tipo column, and
 * CSMovimento rows matched on a column named TipoCausale. GetPKCols returns the key name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CSTipoCausale")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CSTipoCausale")]
    public class CSTipoCausale
	{
		private string _Tipo;
		
		private string _Descrizione;

        /// <summary>
        /// Neither set field has an initializer, so each stays null on a new instance until its
        /// setter runs.
        /// </summary>
        private EntitySet<CSCausale> _Set_CSCausale;

        private EntitySet<CSMovimento> _Set_CSMovimento;

        public static List<string> GetPKCols()
        {
            return new List<string>() { "Tipo" };
        }

        [Column(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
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
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                // Reading before the field is set throws, because TrimEnd runs on null.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Here the child column has the same name as the key, so Tipo is used on both sides.
        /// </summary>
        [Association(Name="FK_CSCausale_CSTipoCausale", Storage="_Set_CSCausale", ThisKey="Tipo", OtherKey="Tipo")]
        public EntitySet<CSCausale> Set_CSCausale
        {
            get
            {
                return this._Set_CSCausale;
            }
            set
            {
                this._Set_CSCausale = value;
            }
        }
        
        /// <summary>
        /// OtherKey names TipoCausale, not Tipo, so a CSMovimento row joins when its TipoCausale
        /// equals this Tipo.
        /// </summary>
        [Association(Name="FK_CSMovimento_CSTipoCausale", Storage="_Set_CSMovimento", ThisKey="Tipo", OtherKey="TipoCausale")]
        public EntitySet<CSMovimento> Set_CSMovimento
        {
            get
            {
                return this._Set_CSMovimento;
            }
            set
            {
                this._Set_CSMovimento = value;
            }
        }
    }
}
