/*
 * Maps a PGRata row for LINQ to SQL: one entry of a PG payment plan, keyed by a database-generated
 * Id. Each row carries Giorni, Imponibile, Imposta, Spese, a TipoRata value and the aliquota and
 * account codes used for the expenses. Three EntityRef fields link to the Aliquota, CGConto and PG
 * rows whose keys match Cd_Aliquota_Spese, Cd_CGConto_Spese and Cd_PG. The code columns turn empty
 * input into null and null into "" without trimming. Descrizione trims and maps only null, and
 * TipoRata passes through untouched.
 */
using System; 
using System.Collections.Generic; 
namespace Vallarex.Calbenix.Dranotra.QDM 
{ 
	/// <summary>
	/// Piano Generale delle rate di spesa
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PGRata")]
	[global::System.Serializable()]
	public partial class PGRata 
	{		private int _Id_PGRata; 
		private string _Cd_Aliquota_Spese; 
		private string _Cd_CGConto_Spese; 
		private string _Cd_PG; 
		private string _Descrizione; 
		private short _Giorni; 
		private decimal _Imponibile; 
		private decimal _Imposta; 
		private decimal _Spese; 
		private string _TipoRata; 
		/// <summary>
		/// Builds a new one-element array holding Id_PGRata on each call; 0 before insertion.
		/// </summary>
		public object[] PrimaryKey2 
		{ 
			get 
			{ 
				var key = new object[1]; 
				key[0] = Id_PGRata; 
				return key; 
			} 
		} 
		
		/// <summary>
		/// Chiave
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PGRata", Storage="_Id_PGRata", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PGRata 
		{ 
			get 
			{ 
				// Generated by the database and read back after an insert.
				return _Id_PGRata; 
			} 
			set 
			{ 
				_Id_PGRata = value; 
			} 
		} 
		
		/// <summary>
		/// Codice Aliquota
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota_Spese", Storage="_Cd_Aliquota_Spese")]
		public string Cd_Aliquota_Spese 
		{ 
			get 
			{ 
				if((this._Cd_Aliquota_Spese != null)) 
				{ 
					return this._Cd_Aliquota_Spese;
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Not trimmed: "A1 " is stored and read as "A1 ". Null or "" stores null, so
				// Ref_Aliquota_Spese then has no aliquota to match.
				if (string.IsNullOrEmpty(value)) _Cd_Aliquota_Spese = null; else _Cd_Aliquota_Spese = value; 
			} 
		} 
		
		/// <summary>
		/// Codice Conto
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Spese", Storage="_Cd_CGConto_Spese")]
		public string Cd_CGConto_Spese 
		{ 
			get 
			{ 
				if((this._Cd_CGConto_Spese != null)) 
				{ 
					return this._Cd_CGConto_Spese;
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Same rule as the aliquota code: no trimming, and null or "" stores null, leaving
				// Ref_CGConto_Spese without an account.
				if (string.IsNullOrEmpty(value)) _Cd_CGConto_Spese = null; else _Cd_CGConto_Spese = value; 
			} 
		} 
		
		/// <summary>
		/// Codice
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PG", Storage="_Cd_PG")]
		public string Cd_PG 
		{ 
			get 
			{ 
				if((this._Cd_PG != null)) 
				{ 
					return this._Cd_PG;
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Same rule for the plan code; a new instance reads "" here while Ref_PG holds no
				// entity.
				if (string.IsNullOrEmpty(value)) _Cd_PG = null; else _Cd_PG = value; 
			} 
		} 
		
		/// <summary>
		/// Descrizione
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione 
		{ 
			// Like the code columns, reading a null field returns an empty string; setting null
			// stores null.
			get 
			{ 
				return this._Descrizione == null ? string.Empty : this._Descrizione.TrimEnd();
			} 
			set 
			{ 
				// Only null is checked, so "" is stored as "" rather than null; "Rata 1  " is
				// stored as "Rata 1".
				_Descrizione = value == null ? null : value.TrimEnd();
			} 
		} 
		
		/// <summary>
		/// Giorni
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Giorni", Storage="_Giorni")]
		public short Giorni 
		{ 
			get 
			{ 
				// A short limits Giorni to -32768 through 32767; nothing here rejects negative
				// values.
				return this._Giorni;
			} 
			set 
			{ 
				_Giorni = value;
			} 
		} 
		
		/// <summary>
		/// Imponibile
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imponibile", Storage="_Imponibile")]
		public decimal Imponibile 
		{ 
			get 
			{ 
				// Imponibile, Imposta and Spese are independent decimals; nothing here derives
				// Imposta from Imponibile or from the aliquota.
				return this._Imponibile;
			} 
			set 
			{ 
				_Imponibile = value;
			} 
		} 
		
		/// <summary>
		/// Imposta
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imposta", Storage="_Imposta")]
		public decimal Imposta 
		{ 
			get 
			{ 
				return this._Imposta;
			} 
			set 
			{ 
				_Imposta = value;
			} 
		} 
		
		/// <summary>
		/// Spese
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Spese", Storage="_Spese")]
		public decimal Spese 
		{ 
			get 
			{ 
				return this._Spese;
			} 
			set 
			{ 
				_Spese = value;
			} 
		} 
		
		/// <summary>
		/// Tipo Rata
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoRata", Storage="_TipoRata")]
		public string TipoRata 
		{ 
			get 
			{ 
				// No null mapping or trimming: a null field reads as null, unlike every other
				// string property in this class, so callers must handle null here.
				return this._TipoRata;
			} 
			set 
			{ 
				_TipoRata = value;
			} 
		} 
		
		/// <summary>
		/// Aliquota
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_Aliquota_Spese", Storage="_Ref_Aliquota_Spese", ThisKey="Cd_Aliquota_Spese", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_Spese 
		{ 
			get 
			{ 
				return _Ref_Aliquota_Spese.Entity;
			} 
			set 
			{ 
				// Assigning an Aliquota does not rewrite Cd_Aliquota_Spese; the code and the
				// reference are set separately, as with the other two references.
				_Ref_Aliquota_Spese.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Conti Contabilità Generale
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_CGConto_Spese", Storage="_Ref_CGConto_Spese", ThisKey="Cd_CGConto_Spese", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Spese 
		{ 
			get 
			{ 
				return _Ref_CGConto_Spese.Entity;
			} 
			set 
			{ 
				_Ref_CGConto_Spese.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Piano dei Pagamenti
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
		public PG Ref_PG 
		{ 
			get 
			{ 
				return _Ref_PG.Entity;
			} 
			set 
			{ 
				_Ref_PG.Entity = value;
			} 
		} 
		/// <summary>
		/// These start at their defaults and hold no entity until loaded or assigned through the
		/// Ref_ properties.
		/// </summary>
		private global::System.Data.Linq.EntityRef<Aliquota> _Ref_Aliquota_Spese = default(global::System.Data.Linq.EntityRef<Aliquota>); 
		private global::System.Data.Linq.EntityRef<CGConto> _Ref_CGConto_Spese = default(global::System.Data.Linq.EntityRef<CGConto>); 
		private global::System.Data.Linq.EntityRef<PG> _Ref_PG = default(global::System.Data.Linq.EntityRef<PG>); 
		/// <summary>
		/// Fields start at defaults: Giorni and the amounts 0, strings null, so TipoRata reads null
		/// and the other strings read "".
		/// </summary>
		public PGRata() 
		{ 
		} 
		
		/// <summary>
		/// Static and shared by every instance; the single key column name matching PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			              "Id_PGRata" };
	}
}
