/*
 * Maps enum.CGRegistroTipoRegistro for LINQ to SQL. It has a single-character Tipo key, a
 * description, and the CGRegistro rows linked through a Tipo column of the same name. GetPKCols
 * returns the key's property name. The Descrizione accessors strip trailing spaces both ways.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGRegistroTipoRegistro")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CGRegistroTipoRegistro")]
    public class CGRegistroTipoRegistro
	{
		private string _Tipo;
		
		private string _Descrizione;

        /// <summary>
        /// Has no initializer, so it stays null on a new instance until Set_CGRegistro is assigned.
        /// </summary>
        private EntitySet<CGRegistro> _Set_CGRegistro;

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
        /// Rows of CGRegistro join on Tipo equal to Tipo.
        /// </summary>
        [Association(Name="FK_CGRegistro_CGRegistroTipoRegistro", Storage="_Set_CGRegistro", ThisKey="Tipo", OtherKey="Tipo")]
        public EntitySet<CGRegistro> Set_CGRegistro
        {
            get
            {
                return this._Set_CGRegistro;
            }
            set
            {
                this._Set_CGRegistro = value;
            }
        }
    }
}
