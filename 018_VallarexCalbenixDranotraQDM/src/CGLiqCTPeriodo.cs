/*
 * Maps one CGLiqCTPeriodo row for LINQ to SQL, keyed by the pair Id_CGLiqCtAnno and Periodo, with
 * a decimal Importo and an Id_CGLiqIva. Its two EntityRefs join the first key part to CGLiqCTAnno
 * and Id_CGLiqIva to CGLiqIva. Each row therefore sits under one CGLiqCTAnno row and points at one
 * CGLiqIva row.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGLiqCTPeriodo")]
	public class CGLiqCTPeriodo
	{		
		
		private int _Id_CGLiqCtAnno;
		
		private byte _Periodo;
		
		private int _Id_CGLiqIva;
		
		private decimal _Importo;
		
		private EntityRef<CGLiqCTAnno> _Ref_CGLiqCTAnno;
		
		private EntityRef<CGLiqIva> _Ref_CGLiqIva;

    /// <summary>
    /// Holds the composite key as one comma-joined string. PrimaryKey2 returns the Id first and
    /// Periodo second.
    /// </summary>
    public static List<string> PrimaryKey0 = new List<string>() { "Id_CGLiqCtAnno,Periodo" };
    public object[] PrimaryKey2 { get { return new object[] { Id_CGLiqCtAnno, Periodo }; } }
		
		/// <summary>
		/// This Id is not generated here, unlike in CGLiqCTAnno; it must carry the Id the database
		/// gave the parent row. The parent is inserted, and its Id known, before this value is
		/// meaningful.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqCtAnno", Storage="_Id_CGLiqCtAnno", IsPrimaryKey=true)]
		public int Id_CGLiqCtAnno
		{
			get
			{
				return this._Id_CGLiqCtAnno;
			}
			set
			{
				this._Id_CGLiqCtAnno = value;
			}
		}
		
		/// <summary>
		/// Periodo is a byte, so one parent row can have at most 256 distinct periods, 0 through
		/// 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Periodo", Storage="_Periodo", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Id_CGLiqIva is a non-nullable int, so every row names some CGLiqIva Id, and a new
		/// instance holds 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqIva", Storage="_Id_CGLiqIva")]
		public int Id_CGLiqIva
		{
			get
			{
				return this._Id_CGLiqIva;
			}
			set
			{
				this._Id_CGLiqIva = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo", Storage="_Importo")]
		public decimal Importo
		{
			get
			{
				return this._Importo;
			}
			set
			{
				this._Importo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTPeriodo_CGLiqCTAnno", Storage="_Ref_CGLiqCTAnno", ThisKey="Id_CGLiqCtAnno", OtherKey="Id_CGLiqCtAnno", IsForeignKey=true)]
		public CGLiqCTAnno Ref_CGLiqCTAnno
		{
			get
			{
				return this._Ref_CGLiqCTAnno.Entity;
			}
			set
			{
				this._Ref_CGLiqCTAnno.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTPeriodo_CGLiqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true)]
		public CGLiqIva Ref_CGLiqIva
		{
			get
			{
				return this._Ref_CGLiqIva.Entity;
			}
			set
			{
				this._Ref_CGLiqIva.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
