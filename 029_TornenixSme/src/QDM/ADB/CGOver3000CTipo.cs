/*
 * Maps the lookup table enum.CGOver3000CTipo to LINQ to SQL, with a one-character Tipo key, a
 * description, and the CGOver3000C rows that carry the same Tipo. GetPKCols exposes the key name,
 * and Descrizione is trimmed of trailing spaces when it is set and when it is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGOver3000CTipo")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CGOver3000CTipo")]
    public class CGOver3000CTipo
	{
		/// <summary>
		/// Holds the char(1) key as given; unlike Descrizione, it is never trimmed.
		/// </summary>
		private string _Tipo;
		
		private string _Descrizione;

        private EntitySet<CGOver3000C> _Set_CGOver3000C;

        public static List<string> GetPKCols()
        {
            // Creates a fresh one-entry list per call; the name must match the Tipo property
            // marked IsPrimaryKey.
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
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Tipo is both ThisKey and OtherKey, so a CGOver3000C row belongs here when its Tipo
        /// equals this one.
        /// </summary>
        [Association(Name="FK_CGOver3000C_CGOver3000CTipo", Storage="_Set_CGOver3000C", ThisKey="Tipo", OtherKey="Tipo")]
        public EntitySet<CGOver3000C> Set_CGOver3000C
        {
            get
            {
                return this._Set_CGOver3000C;
            }
            set
            {
                this._Set_CGOver3000C = value;
            }
        }
    }
}
