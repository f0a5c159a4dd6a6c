/*
 * Maps the lookup table enum.CGLiqIvaPeriodoIva, keyed by the pair RegimeIva and Periodo, to LINQ
 * to SQL. It also holds a description and the CGLiqIva rows that match on both key columns.
 * GetPKCols lists the two key names in the same order as the association's key lists. Descrizione
 * here is passed through untouched, unlike in most of the other lookup classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGLiqIvaPeriodoIva")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="enum.CGLiqIvaPeriodoIva")]
    public class CGLiqIvaPeriodoIva
	{
		private string _RegimeIva;
		
		private byte _Periodo;
		
		private string _Descrizione;

        private EntitySet<CGLiqIva> _Set_CGLiqIva;

        public static List<string> GetPKCols()
        {
            // The order of a composite key matters: RegimeIva comes first, then Periodo, as in
            // ThisKey and OtherKey on Set_CGLiqIva.
            return new List<string>() { "RegimeIva", "Periodo" };
        }

        [Column(Storage="_RegimeIva", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string RegimeIva
        {
            get
            {
                return this._RegimeIva;
            }
            set
            {
                this._RegimeIva = value;
            }
        }
        
        [Column(Storage="_Periodo", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public byte Periodo
        {
            get
            {
                return this._Periodo;
            }
            set
            {
                this._Periodo = value;
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                // No trimming is done, so the text comes back exactly as the column holds it,
                // trailing spaces included.
                return this._Descrizione;
            }
            set
            {
                this._Descrizione = value;
            }
        }
        
        /// <summary>
        /// A CGLiqIva row joins only when both its RegimeIva and its Periodo equal this row's pair.
        /// </summary>
        [Association(Name="FK_CGLiqIva_CGLiqIvaPeriodoIva", Storage="_Set_CGLiqIva", ThisKey="RegimeIva,Periodo", OtherKey="RegimeIva,Periodo")]
        public EntitySet<CGLiqIva> Set_CGLiqIva
        {
            get
            {
                return this._Set_CGLiqIva;
            }
            set
            {
                this._Set_CGLiqIva = value;
            }
        }
    }
}
