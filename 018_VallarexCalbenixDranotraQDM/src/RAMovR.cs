/*
 * Maps one row of the RAMovR table to an object through LINQ to SQL attributes, with a
 * database-generated integer key, dates, amounts, flags and two optional text columns. The
 * DataContext fills the private fields directly through each column's Storage, so the string
 * properties trim on read as well as on write. Two EntityRef fields link the row to a CGMovR row
 * through the nullable Id_CGMovR and to its RAMovT row through Id_RAMovT. The context loads these
 * links or a caller assigns them; this class does neither.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="RAMovR")]
	public class RAMovR
	{
		
		/// <summary>
		/// Zero on a new object until the database assigns the real value on insert.
		/// </summary>
		private int _Id_RAMovR;
		
		private System.Nullable<System.DateTime> _DataPagamento;
		
		private System.DateTime _DataRegistrazione;
		
		private System.Nullable<System.DateTime> _DataVersamento_Ritenuta;
		
		private bool _Exported_770;
		
		/// <summary>
		/// Nullable, so a row can exist with no linked CGMovR row.
		/// </summary>
		private System.Nullable<int> _Id_CGMovR;
		
		private int _Id_RAMovT;
		
		private decimal _Importo_Pagato;
		
		private decimal _Importo_Ritenuta;
		
		private string _Note_RAMovR;
		
		private string _RiferimentoDelega;
		
		private bool _Stampato;
		
		private EntityRef<CGMovR> _Ref_CGMovR;
		
		private EntityRef<RAMovT> _Ref_RAMovT;
		
		public RAMovR()
		{
			// A default EntityRef holds no entity, so Ref_CGMovR and Ref_RAMovT return null until
			// the context attaches a row or a caller assigns one.
			this._Ref_CGMovR = default(EntityRef<CGMovR>);
			this._Ref_RAMovT = default(EntityRef<RAMovT>);
		}
		/// <summary>
		/// Names of the key columns, shared by every instance; here there is one entry.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { ("Id_RAMovR") };
		/// <summary>
		/// Builds a new one-element array on each read, holding the current Id_RAMovR boxed as
		/// object, in the order of PrimaryKey0.
		/// </summary>
		public System.Object[] PrimaryKey2 {
			get { 
				System.Object[] key = new System.Object[1];
				key[0] = this.Id_RAMovR;
				return key;
			}
		}
		
		/// <summary>
		/// IsDbGenerated means the database supplies this key on insert, and LINQ to SQL reads it
		/// back into _Id_RAMovR after the changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_RAMovR", Storage="_Id_RAMovR", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_RAMovR
		{
			get
			{
				return this._Id_RAMovR;
			}
			set
			{
				this._Id_RAMovR = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataPagamento", Storage="_DataPagamento")]
		public System.Nullable<System.DateTime> DataPagamento
		{
			get
			{
				return this._DataPagamento;
			}
			set
			{
				this._DataPagamento = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataRegistrazione", Storage="_DataRegistrazione")]
		public System.DateTime DataRegistrazione
		{
			get
			{
				return this._DataRegistrazione;
			}
			set
			{
				this._DataRegistrazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataVersamento_Ritenuta", Storage="_DataVersamento_Ritenuta")]
		public System.Nullable<System.DateTime> DataVersamento_Ritenuta
		{
			get
			{
				return this._DataVersamento_Ritenuta;
			}
			set
			{
				this._DataVersamento_Ritenuta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Exported_770", Storage="_Exported_770")]
		public bool Exported_770
		{
			get
			{
				return this._Exported_770;
			}
			set
			{
				this._Exported_770 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovR", Storage="_Id_CGMovR")]
		public System.Nullable<int> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				this._Id_CGMovR = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_RAMovT", Storage="_Id_RAMovT")]
		public int Id_RAMovT
		{
			get
			{
				return this._Id_RAMovT;
			}
			set
			{
				this._Id_RAMovT = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_Pagato", Storage="_Importo_Pagato")]
		public decimal Importo_Pagato
		{
			get
			{
				return this._Importo_Pagato;
			}
			set
			{
				this._Importo_Pagato = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_Ritenuta", Storage="_Importo_Ritenuta")]
		public decimal Importo_Ritenuta
		{
			get
			{
				return this._Importo_Ritenuta;
			}
			set
			{
				this._Importo_Ritenuta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_RAMovR", Storage="_Note_RAMovR")]
		public string Note_RAMovR
		{
			get
			{
				// Trims here too because values loaded through Storage skip the setter; a null
				// field reads as an empty string, never null.
				if ((this._Note_RAMovR != null))
				{
					return this._Note_RAMovR.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// Null or empty input is stored as null, so the column gets NULL; otherwise
				// trailing whitespace is cut, so "rif 1  " becomes "rif 1", while "   " becomes an
				// empty string, not null.
				this._Note_RAMovR = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RiferimentoDelega", Storage="_RiferimentoDelega")]
		public string RiferimentoDelega
		{
			get
			{
				if ((this._RiferimentoDelega != null))
				{
					return this._RiferimentoDelega.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// Same rule as Note_RAMovR: null or empty becomes NULL, and anything else loses
				// its trailing whitespace.
				this._RiferimentoDelega = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Stampato", Storage="_Stampato")]
		public bool Stampato
		{
			get
			{
				return this._Stampato;
			}
			set
			{
				this._Stampato = value;
			}
		}
		
		/// <summary>
		/// Joins this row's Id_CGMovR to CGMovR.Id_CGMovR; when Id_CGMovR is null there is no match
		/// and the getter yields null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovR_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
			set
			{
				// Replaces only the referenced entity; this setter does not change _Id_CGMovR.
				this._Ref_CGMovR.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovR_RAMovT", Storage="_Ref_RAMovT", ThisKey="Id_RAMovT", OtherKey="Id_RAMovT", IsForeignKey=true)]
		public RAMovT Ref_RAMovT
		{
			get
			{
				return this._Ref_RAMovT.Entity;
			}
			set
			{
				this._Ref_RAMovT.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
