/*
 * Maps one RRConfig row through LINQ to SQL. The row holds a caller-supplied string key, a
 * description, and start and end settings, each made of an integer offset, a flag and a type
 * string. It also has an optional link to a CGConto row by code. The class only stores these
 * values and does not interpret the offsets.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="RRConfig")]
	public class RRConfig
	{
		/// <summary>
		/// The key is not database-generated, so it must be set before insert; it is stored without
		/// trimming or null handling.
		/// </summary>
		private string _Cd_RRConfig;
		
		private string _Cd_CGConto;
		
		private string _Descrizione;
		
		private int _Ofs_Fine;
		
		private bool _Ofs_Fine_Full;
		
		private string _Ofs_Fine_Tipo;
		
		private int _Ofs_Inizio;
		
		private bool _Ofs_Inizio_Full;
		
		private string _Ofs_Inizio_Tipo;
		
		private EntityRef<CGConto> _Ref_CGConto;
		
		public RRConfig()
		{
			this._Ref_CGConto = default(EntityRef<CGConto>);
		}
		/// <summary>
		/// Key column names shared by all instances; PrimaryKey2 returns a new array holding the
		/// current Cd_RRConfig.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { ("Cd_RRConfig") };
		public System.Object[] PrimaryKey2 {
			get { 
				System.Object[] key = new System.Object[1];
				key[0] = this.Cd_RRConfig;
				return key;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_RRConfig", Storage="_Cd_RRConfig", IsPrimaryKey=true)]
		public string Cd_RRConfig
		{
			get
			{
				return this._Cd_RRConfig;
			}
			set
			{
				this._Cd_RRConfig = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				// Null reads as empty and empty is written as null, so an unset code puts NULL in
				// the column and gives Ref_CGConto no match.
				if ((this._Cd_CGConto != null))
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				if ((this._Descrizione != null))
				{
					// Trimmed on read as well as on write because loaded values reach _Descrizione
					// through Storage without passing the setter.
					return this._Descrizione.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ofs_Fine", Storage="_Ofs_Fine")]
		public int Ofs_Fine
		{
			get
			{
				return this._Ofs_Fine;
			}
			set
			{
				this._Ofs_Fine = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ofs_Fine_Full", Storage="_Ofs_Fine_Full")]
		public bool Ofs_Fine_Full
		{
			get
			{
				return this._Ofs_Fine_Full;
			}
			set
			{
				this._Ofs_Fine_Full = value;
			}
		}
		
		/// <summary>
		/// The type strings are stored as given, with no trimming or empty-to-null change, so a
		/// getter can return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ofs_Fine_Tipo", Storage="_Ofs_Fine_Tipo")]
		public string Ofs_Fine_Tipo
		{
			get
			{
				return this._Ofs_Fine_Tipo;
			}
			set
			{
				this._Ofs_Fine_Tipo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ofs_Inizio", Storage="_Ofs_Inizio")]
		public int Ofs_Inizio
		{
			get
			{
				return this._Ofs_Inizio;
			}
			set
			{
				this._Ofs_Inizio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ofs_Inizio_Full", Storage="_Ofs_Inizio_Full")]
		public bool Ofs_Inizio_Full
		{
			get
			{
				return this._Ofs_Inizio_Full;
			}
			set
			{
				this._Ofs_Inizio_Full = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ofs_Inizio_Tipo", Storage="_Ofs_Inizio_Tipo")]
		public string Ofs_Inizio_Tipo
		{
			get
			{
				return this._Ofs_Inizio_Tipo;
			}
			set
			{
				this._Ofs_Inizio_Tipo = value;
			}
		}
		
		/// <summary>
		/// Joins Cd_CGConto to CGConto.Cd_CGConto; assigning a CGConto here does not rewrite
		/// _Cd_CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRConfig_Cd_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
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
	}
}
#pragma warning restore 1591
