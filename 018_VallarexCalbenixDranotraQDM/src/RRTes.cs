/*
 * Maps one row of the RRTes table to an object through LINQ to SQL column and association
 * attributes, and links it to two CGConto rows and one CGMovR row. The database generates the
 * primary key and two other columns on insert. Some string setters turn empty text into null, and
 * their getters turn null back into empty text, so callers never see null for those strings.
 * PrimaryKey2 and PrimaryKey0 give the key's values and column names in the same order.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[Table(Name="RRTes")]
	public class RRTes
	{
		/// <summary>
		/// Builds a new one-element array on each call, holding the key value in the same position
		/// as its column name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 { get {
			return new object[] {Id_RRTes};}
		}
		
		private int _Id_RRTes;
		
		private string _Cd_CGConto;
		
		private string _DareAvere;
		
		private System.DateTime _DataReg;
		
		private System.Nullable<int> _Giorni;
		
		private System.Nullable<int> _Id_CGMovR;
		
		private System.Nullable<int> _Id_CGMovR_IX;
		
		private decimal _ImportoE;
		
		private string _Note_RRTes;
		
		private string _RR_Cd_CGConto;
		
		private System.Nullable<System.DateTime> _RR_DataFine;
		
		private System.Nullable<System.DateTime> _RR_DataInizio;
		
		private System.Nullable<byte> _Tipo;
		
		private string _TipoCausale;
		
		private EntityRef<CGConto> _Ref_CGConto;
		
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
		
		private EntityRef<CGMovR> _Ref_CGMovR;

		#region [Column Maps]
		/// <summary>
		/// Set by the database on insert, so a new object still holds 0 here until LINQ to SQL
		/// reads back the generated identity after submitting.
		/// </summary>
		[Column(Name="Id_RRTes", Storage="_Id_RRTes", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_RRTes
		{
			get
			{
				return this._Id_RRTes;
			}
			// The setters in this class assign only when the value differs and raise no change
			// notification.
			set
			{
				if ((this._Id_RRTes != value))
				{
					this._Id_RRTes = value;
				}
			}
		}
		
		[Column(Name="Cd_CGConto", Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto;
			}
			set
			{
				if ((this._Cd_CGConto != value))
				{
					this._Cd_CGConto = value;
				}
			}
		}
		
		[Column(Name="DareAvere", Storage="_DareAvere")]
		public string DareAvere
		{
			// Because Storage names the backing field, a database NULL loads straight into the
			// field, and this getter returns it as an empty string.
			get
			{
				return this._DareAvere == null ? string.Empty : this._DareAvere;
			}
			set
			{
				if ((this._DareAvere != value))
				{
					// Empty and null are stored alike as null, so setting "" writes a database
					// NULL and reading back gives "".
					this._DareAvere = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="DataReg", Storage="_DataReg")]
		public System.DateTime DataReg
		{
			get
			{
				return this._DataReg;
			}
			set
			{
				if ((this._DataReg != value))
				{
					this._DataReg = value;
				}
			}
		}
		
		/// <summary>
		/// The database supplies this value, so any value set here is not what gets saved.
		/// </summary>
		[Column(Name="Giorni", Storage="_Giorni", IsDbGenerated=true)]
		public System.Nullable<int> Giorni
		{
			get
			{
				return this._Giorni;
			}
			set
			{
				if ((this._Giorni != value))
				{
					this._Giorni = value;
				}
			}
		}
		
		[Column(Name="Id_CGMovR", Storage="_Id_CGMovR")]
		public System.Nullable<int> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				if ((this._Id_CGMovR != value))
				{
					this._Id_CGMovR = value;
				}
			}
		}
		
		/// <summary>
		/// Also filled by the database, like Giorni, and not taken from this object when saving.
		/// </summary>
		[Column(Name="Id_CGMovR_IX", Storage="_Id_CGMovR_IX", IsDbGenerated=true)]
		public System.Nullable<int> Id_CGMovR_IX
		{
			get
			{
				return this._Id_CGMovR_IX;
			}
			set
			{
				if ((this._Id_CGMovR_IX != value))
				{
					this._Id_CGMovR_IX = value;
				}
			}
		}
		
		[Column(Name="ImportoE", Storage="_ImportoE")]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this._ImportoE = value;
				}
			}
		}
		
		[Column(Name="Note_RRTes", Storage="_Note_RRTes")]
		public string Note_RRTes
		{
			get
			{
				// Trailing whitespace is cut on read as well, which also covers padded values that
				// load straight into the field.
				return this._Note_RRTes == null ? string.Empty : this._Note_RRTes.TrimEnd();
			}
			set
			{
				if ((this._Note_RRTes != value))
				{
					// Setting "abc  " stores "abc", while "   " is not empty before trimming and
					// so is stored as "" rather than null.
					this._Note_RRTes = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="RR_Cd_CGConto", Storage="_RR_Cd_CGConto")]
		public string RR_Cd_CGConto
		{
			get
			{
				return this._RR_Cd_CGConto == null ? string.Empty : this._RR_Cd_CGConto;
			}
			set
			{
				if ((this._RR_Cd_CGConto != value))
				{
					// Storing empty as null means an unset counter-account becomes a NULL foreign
					// key, not a key of "".
					this._RR_Cd_CGConto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="RR_DataFine", Storage="_RR_DataFine")]
		public System.Nullable<System.DateTime> RR_DataFine
		{
			get
			{
				return this._RR_DataFine;
			}
			set
			{
				if ((this._RR_DataFine != value))
				{
					this._RR_DataFine = value;
				}
			}
		}
		
		[Column(Name="RR_DataInizio", Storage="_RR_DataInizio")]
		public System.Nullable<System.DateTime> RR_DataInizio
		{
			get
			{
				return this._RR_DataInizio;
			}
			set
			{
				if ((this._RR_DataInizio != value))
				{
					this._RR_DataInizio = value;
				}
			}
		}
		
		[Column(Name="Tipo", Storage="_Tipo")]
		public System.Nullable<byte> Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
		
		[Column(Name="TipoCausale", Storage="_TipoCausale")]
		public string TipoCausale
		{
			get
			{
				return this._TipoCausale;
			}
			set
			{
				if ((this._TipoCausale != value))
				{
					this._TipoCausale = value;
				}
			}
		}
		#endregion
		
		#region Foreign Keys
		/// <summary>
		/// Two separate references to CGConto, told apart by which local key column matches
		/// CGConto.Cd_CGConto.
		/// </summary>
		[Association(Name="FK_RRTes_Cd_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get { return _Ref_CGConto.Entity; }
			set { _Ref_CGConto.Entity = value; }
		}
		[Association(Name="FK_RRTes_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get { return _Ref_RR_Cd_CGConto.Entity; }
			set { _Ref_RR_Cd_CGConto.Entity = value; }
		}
		/// <summary>
		/// A null Id_CGMovR means there is no linked CGMovR row.
		/// </summary>
		[Association(Name="FK_RRTes_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		public CGMovR Ref_CGMovR
		{
			get { return _Ref_CGMovR.Entity; }
			set { _Ref_CGMovR.Entity = value; }
		}
		#endregion
		/// <summary>
		/// Static and mutable, so this one list is shared by every caller.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() {"Id_RRTes"}; 
		
	}
}
