/*
 * Maps enum.CGMovTTipoFattura through LINQ to SQL: a tinyint TipoFattura key, a description, and
 * the CGMovT rows that share that key. The description is trimmed of trailing spaces on read and
 * on write. GetPKCols names TipoFattura for callers that build key filters from column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGMovTTipoFattura")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CGMovTTipoFattura")]
    public class CGMovTTipoFattura
	{
		private byte _TipoFattura;
		
		private string _Descrizione;

        /// <summary>
        /// This is null on a new instance, since it has no initializer; Set_CGMovT returns that
        /// null until a set is assigned.
        /// </summary>
        private EntitySet<CGMovT> _Set_CGMovT;

        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoFattura" };
        }

        [Column(Storage="_TipoFattura", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public byte TipoFattura
        {
            get
            {
                return this._TipoFattura;
            }
            set
            {
                this._TipoFattura = value;
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                // Trimming on read as well as on write means text loaded with padding still comes
                // back without it.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        [Association(Name="FK_CGMovT_CGMovTTipoFattura", Storage="_Set_CGMovT", ThisKey="TipoFattura", OtherKey="TipoFattura")]
        public EntitySet<CGMovT> Set_CGMovT
        {
            get
            {
                return this._Set_CGMovT;
            }
            set
            {
                this._Set_CGMovT = value;
            }
        }
    }
}
