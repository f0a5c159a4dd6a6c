/*
 * Maps a small lookup table to LINQ to SQL: a one-character key TipoCosto, a description, and the
 * ARCostoItem rows that carry the same TipoCosto. GetPKCols reports the key's property name for
 * code that works from column names. Descrizione drops trailing spaces both when it is set and
 * when it is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.ARTipoCosto")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.ARTipoCosto")]
    public class ARTipoCosto
	{
		private string _TipoCosto;
		
		private string _Descrizione;

        /// <summary>
        /// Starts as an empty set, so Set_ARCostoItem is non-null on a new instance before anything
        /// assigns it.
        /// </summary>
        private EntitySet<ARCostoItem> _Set_ARCostoItem = new EntitySet<ARCostoItem>();

        /// <summary>
        /// Returns a new list on each call, so a caller that edits the result does not change what
        /// later calls return.
        /// </summary>
        public static List<string> GetPKCols()
        {
            return new List<string>() { "TipoCosto" };
        }

        [Column(Storage="_TipoCosto", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string TipoCosto
        {
            get
            {
                return this._TipoCosto;
            }
            set
            {
                this._TipoCosto = value;
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                // Reading before Descrizione has been set throws, because TrimEnd runs on a null
                // field; otherwise "abc  " comes back as "abc".
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        [Association(Name="FK_ARCostoItem_ARTipoCosto", Storage="_Set_ARCostoItem", ThisKey="TipoCosto", OtherKey="TipoCosto")]
        public EntitySet<ARCostoItem> Set_ARCostoItem
        {
            get
            {
                return this._Set_ARCostoItem;
            }
            set
            {
                this._Set_ARCostoItem = value;
            }
        }
    }
}
