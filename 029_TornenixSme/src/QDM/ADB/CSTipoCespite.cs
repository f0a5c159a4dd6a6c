/*
 * Maps the lookup table enum.CSTipoCespite to LINQ to SQL. It holds a one-character TipoCespite
 * key, a description trimmed of trailing spaces both ways, and the CS rows whose TipoCespite
 * matches. GetPKCols gives the key's property name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CSTipoCespite")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CSTipoCespite")]
    public class CSTipoCespite
	{
		private string _TipoCespite;
		
		private string _Descrizione;

        /// <summary>
        /// Has no initializer, so Set_CS reads null on a new instance until a set is assigned.
        /// </summary>
        private EntitySet<CS> _Set_CS;

        public static List<string> GetPKCols()
        {
            // A new list is built on each call, with one name matching the IsPrimaryKey property.
            return new List<string>() { "TipoCespite" };
        }

        [Column(Storage="_TipoCespite", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string TipoCespite
        {
            get
            {
                return this._TipoCespite;
            }
            set
            {
                this._TipoCespite = value;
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
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// A CS row joins when its TipoCespite equals this key.
        /// </summary>
        [Association(Name="FK_CS_CSTipoCespite", Storage="_Set_CS", ThisKey="TipoCespite", OtherKey="TipoCespite")]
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
