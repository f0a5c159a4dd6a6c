/*
 * Maps the lookup table enum.CGTipoConto, whose key is the pair SezioneBilancio and TipoConto, to
 * LINQ to SQL. It also holds a fixed-width description and the CGConto rows that match both key
 * columns. GetPKCols lists the key names in the same order as the association's key lists.
 * Descrizione is not trimmed, so its char(10) padding stays in the value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGTipoConto")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="enum.CGTipoConto")]
    public class CGTipoConto
	{
		private string _SezioneBilancio;
		
		private byte _TipoConto;
		
		private string _Descrizione;

        private EntitySet<CGConto> _Set_CGConto;

        public static List<string> GetPKCols()
        {
            // SezioneBilancio comes first, then TipoConto, matching ThisKey and OtherKey on
            // Set_CGConto.
            return new List<string>() { "SezioneBilancio", "TipoConto" };
        }

        [Column(Storage="_SezioneBilancio", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string SezioneBilancio
        {
            get
            {
                return this._SezioneBilancio;
            }
            set
            {
                this._SezioneBilancio = value;
            }
        }
        
        [Column(Storage="_TipoConto", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public byte TipoConto
        {
            get
            {
                return this._TipoConto;
            }
            set
            {
                this._TipoConto = value;
            }
        }
        
        /// <summary>
        /// Being char(10) and untrimmed, a six-letter description is read back as that text
        /// followed by four spaces.
        /// </summary>
        [Column(Storage="_Descrizione", DbType="char(10) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                this._Descrizione = value;
            }
        }
        
        /// <summary>
        /// A CGConto row joins only when both its SezioneBilancio and its TipoConto equal this
        /// row's pair.
        /// </summary>
        [Association(Name="FK_CGConto_CGTipoConto", Storage="_Set_CGConto", ThisKey="SezioneBilancio,TipoConto", OtherKey="SezioneBilancio,TipoConto")]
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
