/*
 * Maps the lookup table enum.CGContoContoMerceSpesa for LINQ to SQL: a tinyint key, a trimmed
 * description, and the CGConto rows whose ContoMerceSpesa equals this key. GetPKCols gives the
 * key's property name as a plain string, so the string and the property must be kept in step if
 * either is renamed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGContoContoMerceSpesa")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CGContoContoMerceSpesa")]
    public class CGContoContoMerceSpesa
	{
		private byte _ContoMerceSpesa;
		
		private string _Descrizione;

        private EntitySet<CGConto> _Set_CGConto;

        /// <summary>
        /// Builds a new list on each call; the single entry matches the one property marked
        /// IsPrimaryKey.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "ContoMerceSpesa" };
        }

        /// <summary>
        /// A byte, as the tinyint column and CGConto.ContoMerceSpesa are; the key reaches the database
        /// through this mapping.
        /// </summary>
        [Column(Storage="_ContoMerceSpesa", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public byte ContoMerceSpesa
        {
            get
            {
                return this._ContoMerceSpesa;
            }
            set
            {
                this._ContoMerceSpesa = value;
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
                // The setter calls TrimEnd on the incoming value, so it needs a non-null string;
                // "abc  " is kept as "abc".
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// A CGConto row belongs to this set when its ContoMerceSpesa byte equals this row's key.
        /// </summary>
        [Association(Name="FK_CGConto_CGContoContoMerceSpesa", Storage="_Set_CGConto", ThisKey="ContoMerceSpesa", OtherKey="ContoMerceSpesa")]
        public EntitySet<CGConto> Set_CGConto
        {
            get
            {
                return this._Set_CGConto;
            }
            set
            {
                this._Set_CGConto = value;
            }
        }
    }
}
