/*
 * Maps enum.CNTipoContatore for LINQ to SQL. It carries a one-character Tipo key, a description
 * trimmed of trailing spaces on both get and set, and the CN rows linked by Tipo. GetPKCols
 * exposes the key's property name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CNTipoContatore")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CNTipoContatore")]
    public class CNTipoContatore
	{
		private string _Tipo;
		
		private string _Descrizione;

        /// <summary>
        /// Has no initializer, so Set_CN returns null on a new instance until a set is assigned.
        /// </summary>
        private EntitySet<CN> _Set_CN;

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
                // Throws while the field is null; otherwise "ab  " becomes "ab".
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// A CN row is linked here when its Tipo equals this row's Tipo.
        /// </summary>
        [Association(Name="FK_CN_CNTipoContatore", Storage="_Set_CN", ThisKey="Tipo", OtherKey="Tipo")]
        public EntitySet<CN> Set_CN
        {
            get
            {
                return this._Set_CN;
            }
            set
            {
                this._Set_CN = value;
            }
        }
    }
}
