/*
 * Maps one CGLiqCTAnno row for LINQ to SQL, identified by a database-generated integer
 * Id_CGLiqCtAnno. It holds an Anno, a decimal Importo and two code columns, Cd_CGConto and
 * Cd_Tributo, each feeding an EntityRef that reaches the matching CGConto or Tributo row.
 * CGLiqCTPeriodo rows point back at this table through Id_CGLiqCtAnno.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGLiqCTAnno")]
	public class CGLiqCTAnno
	{		
		
		private int _Id_CGLiqCtAnno;
		
		private short _Anno;
		
		private string _Cd_CGConto;
		
		private string _Cd_Tributo;
		
		private decimal _Importo;
		
		private EntityRef<CGConto> _Ref_CGConto;
		
		private EntityRef<Tributo> _Ref_Tributo;

    public static List<string> PrimaryKey0 = new List<string>() { "Id_CGLiqCtAnno" };
    public object[] PrimaryKey2 { get { return new object[] { Id_CGLiqCtAnno }; } }
		
		/// <summary>
		/// IsDbGenerated means the database assigns this Id on insert and LINQ to SQL writes it
		/// back into the field. The value is 0 on a new instance until SubmitChanges completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqCtAnno", Storage="_Id_CGLiqCtAnno", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// Anno is a short here, narrower than the int Anno of CGElenchiRettifica, so moving a
		/// value from that class into this one needs an explicit cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Anno", Storage="_Anno")]
		public short Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				this._Anno = value;
			}
		}
		
		/// <summary>
		/// Cd_CGConto follows the empty-to-null rule: null reads as "", and "" is stored as null.
		/// Cd_Tributo below is passed through unchanged and can return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				if (_Cd_CGConto != null)
				{
					return this._Cd_CGConto;
				}
				return string.Empty;
			}
			set
			{
				this._Cd_CGConto = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Tributo", Storage="_Cd_Tributo")]
		public string Cd_Tributo
		{
			get
			{
				return this._Cd_Tributo;
			}
			set
			{
				this._Cd_Tributo = value;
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
		
		/// <summary>
		/// Joins on Cd_CGConto to the key of CGConto. Setting Ref_CGConto leaves Cd_CGConto
		/// untouched, and the same holds for Ref_Tributo and Cd_Tributo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTAnno_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				this._Ref_CGConto.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTAnno_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
		public Tributo Ref_Tributo
		{
			get
			{
				return this._Ref_Tributo.Entity;
			}
			set
			{
				this._Ref_Tributo.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
