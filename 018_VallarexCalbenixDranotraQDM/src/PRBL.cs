/*
 * Maps a PRBL row for LINQ to SQL. The row holds a database-generated Id and a nullable Anno that
 * the database also generates. It adds a resource code, two dates, an Esecutivo flag, notes and a
 * nullable Numero. Ref_PRRisorsa resolves the PRRisorsa row matching Cd_PRRisorsa. The resource
 * code may be null, and its getter returns an empty string in that case.
 */
using System; 
using System.Collections.Generic; 
namespace Vallarex.Calbenix.Dranotra.QDM 
{ 
	/// <summary>
	/// Produazione Tabella Backlog
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRBL")]
	[global::System.Serializable()]
	public partial class PRBL 
	{		private int _Id_PRBL; 
		private System.Nullable<int> _Anno; 
		private string _Cd_PRRisorsa; 
		private System.DateTime _Data; 
		private System.DateTime _DataObiettivo; 
		private bool _Esecutivo; 
		private string _NotePRBL; 
		private System.Nullable<int> _Numero; 
		/// <summary>
		/// Returns a fresh one-element array holding Id_PRBL on each call; before insertion that
		/// value is 0.
		/// </summary>
		public object[] PrimaryKey2 
		{ 
			get 
			{ 
				var key = new object[1]; 
				key[0] = Id_PRBL; 
				return key; 
			} 
		} 
		
		/// <summary>
		/// Chiave
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRBL", Storage="_Id_PRBL", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRBL 
		{ 
			get 
			{ 
				return _Id_PRBL; 
			} 
			set 
			{ 
				_Id_PRBL = value; 
			} 
		} 
		
		/// <summary>
		/// Anno
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Anno", Storage="_Anno", IsDbGenerated=true)]
		public System.Nullable<int> Anno 
		{ 
			get 
			{ 
				return this._Anno;
			} 
			set 
			{ 
				_Anno = value;
			} 
		} 
		
		/// <summary>
		/// Codice Risorsa
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa 
		{ 
			get 
			{ 
				// Reading the resource code unset returns an empty string, and null is stored
				// as null.
				if((this._Cd_PRRisorsa != null)) 
				{ 
					return this._Cd_PRRisorsa.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Only null maps to null: "" is stored as "", and "R1  " is trimmed to "R1". Notes
				// below also turn "" into null.
				if (value == null) _Cd_PRRisorsa = null; else _Cd_PRRisorsa = value.TrimEnd();
			} 
		} 
		
		/// <summary>
		/// Data
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data")]
		public System.DateTime Data 
		{ 
			get 
			{ 
				// Data and DataObiettivo are non-nullable, so a new instance holds
				// DateTime.MinValue in both until they are set.
				return this._Data;
			} 
			set 
			{ 
				_Data = value;
			} 
		} 
		
		/// <summary>
		/// Data Obiettivo
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataObiettivo", Storage="_DataObiettivo")]
		public System.DateTime DataObiettivo 
		{ 
			get 
			{ 
				return this._DataObiettivo;
			} 
			set 
			{ 
				_DataObiettivo = value;
			} 
		} 
		
		/// <summary>
		/// Esecutivo
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Esecutivo", Storage="_Esecutivo")]
		public bool Esecutivo 
		{ 
			get 
			{ 
				return this._Esecutivo;
			} 
			set 
			{ 
				_Esecutivo = value;
			} 
		} 
		
		/// <summary>
		/// Note
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePRBL", Storage="_NotePRBL")]
		public string NotePRBL 
		{ 
			get 
			{ 
				if((this._NotePRBL != null)) 
				{ 
					return this._NotePRBL.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Null or "" stores null; whitespace-only input trims to "" and is stored as an
				// empty string.
				if (string.IsNullOrEmpty(value)) _NotePRBL = null; else _NotePRBL = value.TrimEnd(); 
			} 
		} 
		
		/// <summary>
		/// Numero
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numero", Storage="_Numero")]
		public System.Nullable<int> Numero 
		{ 
			get 
			{ 
				// Numero is nullable and not marked as generated, so it stays null unless assigned
				// or loaded with a value.
				return this._Numero;
			} 
			set 
			{ 
				_Numero = value;
			} 
		} 
		
		/// <summary>
		/// Risorse Produzione
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRBL_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa 
		{ 
			get 
			{ 
				return _Ref_PRRisorsa.Entity;
			} 
			set 
			{ 
				// Assigning the PRRisorsa does not rewrite Cd_PRRisorsa; the code and the
				// reference are kept in step by the caller.
				_Ref_PRRisorsa.Entity = value;
			} 
		} 
		private global::System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa = default(global::System.Data.Linq.EntityRef<PRRisorsa>); 
		public PRBL() 
		{ 
		} 
		
		/// <summary>
		/// Static and shared by every instance; holds the one key column name that PrimaryKey2
		/// mirrors.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			              "Id_PRBL" };
	}
}
