/*
 * Maps one row of the CGConto table for LINQ to SQL. Each column is a private field that the
 * mapping reads and writes through its Storage name, with a public property in front for
 * application code. Six of the string columns are normalized so their property never returns null,
 * while the field stores null for an empty value, and two of those also drop trailing whitespace.
 * Six EntityRef fields hold related rows reached through the key columns. PrimaryKey0 and
 * PrimaryKey2 expose the key as column names and as current values.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Every ColumnAttribute names a Storage field, so values loaded from the database skip the
	/// property setters. The empty-to-null and TrimEnd rules below therefore apply only to
	/// assignments made in code, and the getters repeat them to cover loaded values.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGConto")]
	public class CGConto
	{		
		
		private string _Cd_CGConto;
		
		private string _Alias;
		
		private string _Cd_CAVda;
		
		private string _Cd_CGBil1;
		
		private string _Cd_CGBil2;
		
		private string _Cd_CGMastro4;
		
		private string _Cd_RRConfig;
		
		private bool _ContoBanca;
		
		private bool _ContoIva;
		
		private byte _ContoMerceSpesa;
		
		private string _Descrizione;
		
		private bool _MastroClienti;
		
		private bool _MastroFornitori;
		
		private byte _RATipo;
		
		private bool _RR_Enabled;
		
		private string _SezioneBilancio;
		
		private byte _TipoConto;
		
		private EntityRef<CAVda> _Ref_CAVda;
		
		private EntityRef<CGBil> _Ref_CGBil1;
		
		private EntityRef<CGBil> _Ref_CGBil2;
		
		private EntityRef<CGMastro4> _Ref_CGMastro4;
		
		private EntityRef<RRConfig> _Ref_RRConfig;
		
		private EntityRef<Banca> _Ref_Banca;

    /// <summary>
    /// Holds the key column names. For a composite key the names share one comma-separated string
    /// rather than being separate items. The list is static, so one list serves every instance.
    /// </summary>
    public static List<string> PrimaryKey0 = new List<string>() { "Cd_CGConto" };
    /// <summary>
    /// Builds a new array on each read, with the key values in the same order as PrimaryKey0. Here
    /// it holds only Cd_CGConto, which is returned exactly as stored and can be null.
    /// </summary>
    public object[] PrimaryKey2 { get { return new object[] { Cd_CGConto }; } }
		
		/// <summary>
		/// The primary key is kept exactly as given, with no trimming and no empty-to-null mapping.
		/// A value with trailing spaces is stored with them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto", IsPrimaryKey=true)]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto;
			}
			set
			{
				this._Cd_CGConto = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Alias", Storage="_Alias")]
		public string Alias
		{
			// Reads a null field as string.Empty, so callers never see null. Assigning "" stores
			// null, and reading it back gives "" again.
			get
			{
				if (_Alias != null)
				{
					return this._Alias;
				}
				return string.Empty;
			}
			// Maps both null and "" to a null field, which LINQ to SQL writes as a database NULL.
			set
			{
				this._Alias = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CAVda", Storage="_Cd_CAVda")]
		public string Cd_CAVda
		{
			get
			{
				if (_Cd_CAVda != null)
				{
					return this._Cd_CAVda;
				}
				return string.Empty;
			}
			set
			{
				this._Cd_CAVda = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGBil1", Storage="_Cd_CGBil1")]
		public string Cd_CGBil1
		{
			// Trims on read too, because a value loaded through the Storage field never passed
			// through the setter's TrimEnd. For example, a loaded "B12   " is returned as "B12".
			get
			{
				if (_Cd_CGBil1 != null)
				{
					return this._Cd_CGBil1.TrimEnd();
				}
				return string.Empty;
			}
			// The emptiness check runs before trimming. A whitespace-only value such as "   " is
			// therefore stored as "" rather than null, while "" and null both become null.
			set
			{
				this._Cd_CGBil1 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Follows the same trim and empty-to-null rules as Cd_CGBil1, but is a separate code with
		/// its own association into CGBil.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGBil2", Storage="_Cd_CGBil2")]
		public string Cd_CGBil2
		{
			get
			{
				if (_Cd_CGBil2 != null)
				{
					return this._Cd_CGBil2.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				this._Cd_CGBil2 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Unlike the neighbouring code columns, this one is passed through unchanged, so it can
		/// return null and keeps trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGMastro4", Storage="_Cd_CGMastro4")]
		public string Cd_CGMastro4
		{
			get
			{
				return this._Cd_CGMastro4;
			}
			set
			{
				this._Cd_CGMastro4 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_RRConfig", Storage="_Cd_RRConfig")]
		public string Cd_RRConfig
		{
			get
			{
				if (_Cd_RRConfig != null)
				{
					return this._Cd_RRConfig;
				}
				return string.Empty;
			}
			set
			{
				this._Cd_RRConfig = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContoBanca", Storage="_ContoBanca")]
		public bool ContoBanca
		{
			get
			{
				return this._ContoBanca;
			}
			set
			{
				this._ContoBanca = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContoIva", Storage="_ContoIva")]
		public bool ContoIva
		{
			get
			{
				return this._ContoIva;
			}
			set
			{
				this._ContoIva = value;
			}
		}
		
		/// <summary>
		/// This byte column, like RATipo and TipoConto, accepts 0 to 255, and nothing here narrows
		/// that range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContoMerceSpesa", Storage="_ContoMerceSpesa")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			// TrimEnd runs without a null check. Assigning null, or reading while the field is
			// null (unset, or loaded from a NULL column), throws NullReferenceException.
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MastroClienti", Storage="_MastroClienti")]
		public bool MastroClienti
		{
			get
			{
				return this._MastroClienti;
			}
			set
			{
				this._MastroClienti = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MastroFornitori", Storage="_MastroFornitori")]
		public bool MastroFornitori
		{
			get
			{
				return this._MastroFornitori;
			}
			set
			{
				this._MastroFornitori = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RATipo", Storage="_RATipo")]
		public byte RATipo
		{
			get
			{
				return this._RATipo;
			}
			set
			{
				this._RATipo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RR_Enabled", Storage="_RR_Enabled")]
		public bool RR_Enabled
		{
			get
			{
				return this._RR_Enabled;
			}
			set
			{
				this._RR_Enabled = value;
			}
		}
		
		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of inserts and read the database's
		/// value back into the field afterwards. A value assigned before an insert is therefore not
		/// the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SezioneBilancio", Storage="_SezioneBilancio", IsDbGenerated=true)]
		public string SezioneBilancio
		{
			get
			{
				if (_SezioneBilancio != null)
				{
					return this._SezioneBilancio;
				}
				return string.Empty;
			}
			set
			{
				this._SezioneBilancio = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoConto", Storage="_TipoConto")]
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
		/// Reads go through the EntityRef. When the object is attached to a DataContext with
		/// deferred loading, this loads the CAVda row matching Cd_CAVda. The setter changes only
		/// the reference and leaves Cd_CAVda as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				this._Ref_CAVda.Entity = value;
			}
		}
		
		/// <summary>
		/// Ref_CGBil1 and Ref_CGBil2 both point at CGBil through its Cd_CGBil key, each joined on
		/// its own code column. The same CGBil row is reached twice when both codes match it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CgBil1", Storage="_Ref_CGBil1", ThisKey="Cd_CGBil1", OtherKey="Cd_CGBil", IsForeignKey=true)]
		public CGBil Ref_CGBil1
		{
			get
			{
				return this._Ref_CGBil1.Entity;
			}
			set
			{
				this._Ref_CGBil1.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CgBil2", Storage="_Ref_CGBil2", ThisKey="Cd_CGBil2", OtherKey="Cd_CGBil", IsForeignKey=true)]
		public CGBil Ref_CGBil2
		{
			get
			{
				return this._Ref_CGBil2.Entity;
			}
			set
			{
				this._Ref_CGBil2.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CGMastro4", Storage="_Ref_CGMastro4", ThisKey="Cd_CGMastro4", OtherKey="Cd_CGMastro4", IsForeignKey=true)]
		public CGMastro4 Ref_CGMastro4
		{
			get
			{
				return this._Ref_CGMastro4.Entity;
			}
			set
			{
				this._Ref_CGMastro4.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_RRConfig", Storage="_Ref_RRConfig", ThisKey="Cd_RRConfig", OtherKey="Cd_RRConfig", IsForeignKey=true)]
		public RRConfig Ref_RRConfig
		{
			get
			{
				return this._Ref_RRConfig.Entity;
			}
			set
			{
				this._Ref_RRConfig.Entity = value;
			}
		}
		
		/// <summary>
		/// This side holds no foreign key. The join runs from this row's own primary key to
		/// Cd_CGConto in Banca, and IsUnique marks that at most one Banca row matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto", Storage="_Ref_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsUnique=true)]
		public Banca Ref_Banca
		{
			get
			{
				return this._Ref_Banca.Entity;
			}
			set
			{
				this._Ref_Banca.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
