/*
 * Maps enum.CGTipoCausale to LINQ to SQL, with a char(1) Tipo key, a description, and the
 * CGCausale rows that share the Tipo value. GetPKCols names the key column. Descrizione is trimmed
 * of trailing spaces when assigned and when read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGTipoCausale")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CGTipoCausale")]
    public class CGTipoCausale
	{
		private string _Tipo;
		
		private string _Descrizione;

        /// <summary>
        /// Null on a new instance until Set_CGCausale is assigned, since it has no initializer.
        /// </summary>
        private EntitySet<CGCausale> _Set_CGCausale;

        public static List<string> GetPKCols()
        {
            // Each call returns a separate list, so edits by one caller do not reach the next.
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
                return this._Descrizione.TrimEnd();
            }
            set
            {
                // Needs a non-null value, because TrimEnd is called on it.
                this._Descrizione = value.TrimEnd();
            }
        }
        
        [Association(Name="FK_CGCausale_CGTipoCausale", Storage="_Set_CGCausale", ThisKey="Tipo", OtherKey="Tipo")]
        public EntitySet<CGCausale> Set_CGCausale
        {
            get
            {
                return this._Set_CGCausale;
            }
            set
            {
                this._Set_CGCausale = value;
            }
        }
    }
}
