/*
 * Maps the lookup table enum.CSTipoAmmortamento to LINQ to SQL. It has a one-character
 * TipoAmmortamento key, a description, and the CS rows whose TipoAmmortamento matches. CS rows are
 * also grouped by CSTipoCespite through TipoCespite. GetPKCols names the key, and Descrizione
 * drops trailing spaces on set and get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CSTipoAmmortamento")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CSTipoAmmortamento")]
    public class CSTipoAmmortamento
	{
		private string _TipoAmmortamento;
		
		private string _Descrizione;

        /// <summary>
        /// Null on a new instance, because the field has no initializer.
        /// </summary>
        private EntitySet<CS> _Set_CS;
        
        public static List<string> GetPKCols()
        {
            // Returns a fresh list whose only entry matches the property marked IsPrimaryKey.
            return new List<string>() { "TipoAmmortamento" };
        }

        [Column(Storage="_TipoAmmortamento", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string TipoAmmortamento
        {
            get
            {
                return this._TipoAmmortamento;
            }
            set
            {
                this._TipoAmmortamento = value;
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
                // The assigned value must not be null, since TrimEnd runs on it.
                this._Descrizione = value.TrimEnd();
            }
        }
        
        [Association(Name="FK_CS_CSTipoAmmortamento", Storage="_Set_CS", ThisKey="TipoAmmortamento", OtherKey="TipoAmmortamento")]
        public EntitySet<CS> Set_CS
        {
            get
            {
                return this._Set_CS;
            }
            set
            {
                this._Set_CS = value;
            }
        }
    }
}
