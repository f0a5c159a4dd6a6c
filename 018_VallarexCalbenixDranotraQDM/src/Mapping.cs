/*
 * Defines LINQ to SQL entity classes for the VBCassaMV, VBCausale, VBCausaMV and VBCliente tables.
 * Each column's value lives in the private field named by its ColumnAttribute Storage, which LINQ
 * to SQL reads and writes directly, so the normalisation in the property setters runs only when
 * application code assigns a value. Required string columns are trimmed of trailing spaces in both
 * getter and setter. Optional string columns store empty input as null and hand null back as an
 * empty string. Foreign keys are exposed as lazily loaded EntityRef associations, and each class
 * pairs an instance PrimaryKey2 array of key values with a static PrimaryKey0 list of key column
 * names.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using Calbenix;
	using System.Collections.Generic;  //  List<T>
	using System;
	
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System;
	using System.Xml.Linq;
	
	
	/// <summary>
	/// Maps the VBCassaMV table; its key is database generated, and Cd_Operatore links each row to
	/// an Operatore through Ref_Operatore.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="VBCassaMV")]
	[Serializable]
	public class VBCassaMV
	{
		
		private int _Id_VBCassaMV;
		
		private string _Cd_Operatore;
		
		private string _Cd_VBCausaMV;
		
		private System.DateTime _DataOraReg;
		
		/// <summary>
		/// Nullable, unlike DataOraReg, because the database supplies this value; it stays null on
		/// a new instance until the row is inserted and refreshed.
		/// </summary>
		private System.Nullable<System.DateTime> _DataReg;
		
		private int _Id_VBCassaAC;
		
		private decimal _Importo;
		
		private string _NoteVBCassaMV;

		/// <summary>
		/// IsDbGenerated with IsPrimaryKey means LINQ to SQL leaves this column out of the INSERT
		/// and reads the generated value back after SubmitChanges, so a new instance holds 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBCassaMV", Storage="_Id_VBCassaMV", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_VBCassaMV
		{
			get
			{
				return this._Id_VBCassaMV;
			}
			set
			{
				this._Id_VBCassaMV = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore", Storage="_Cd_Operatore")]
		public string Cd_Operatore
		{
			get
			{
				// Treated as a required column: TrimEnd is called on the value with no null check,
				// so the stored value and any assigned value must be non-null; "OP1   " is stored
				// and returned as "OP1".
				return this._Cd_Operatore.TrimEnd();
			}
			set
			{
				this._Cd_Operatore = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCausaMV", Storage="_Cd_VBCausaMV")]
		public string Cd_VBCausaMV
		{
			get
			{
				// A NULL column value is handed to callers as an empty string, so reads never
				// return null here.
				if ((this._Cd_VBCausaMV != null))
				{
					return this._Cd_VBCausaMV;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// Empty or null input is stored as null so the column is written as NULL rather
				// than ''; unlike the note fields the value is not trimmed, so trailing spaces are
				// kept. Round trip: set "" gives field null, and get then returns "".
				this._Cd_VBCausaMV = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOraReg", Storage="_DataOraReg")]
		public System.DateTime DataOraReg
		{
			get
			{
				return this._DataOraReg;
			}
			set
			{
				this._DataOraReg = value;
			}
		}
		
		/// <summary>
		/// Generated by the database, so the value assigned here is not sent on insert; LINQ to SQL
		/// fills the field from the database afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataReg", Storage="_DataReg", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DataReg
		{
			get
			{
				return this._DataReg;
			}
			set
			{
				this._DataReg = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBCassaAC", Storage="_Id_VBCassaAC")]
		public int Id_VBCassaAC
		{
			get
			{
				return this._Id_VBCassaAC;
			}
			set
			{
				this._Id_VBCassaAC = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteVBCassaMV", Storage="_NoteVBCassaMV")]
		public string NoteVBCassaMV
		{
			get
			{
				if ((this._NoteVBCassaMV != null))
				{
					return this._NoteVBCassaMV.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// Only trailing whitespace is removed: "  note  " is stored as "  note"; "" or
				// null is stored as null and read back as "".
				this._NoteVBCassaMV = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		/// <summary>
		/// Starts as an unloaded reference; when the entity is attached to a DataContext, reading
		/// Entity loads the Operatore whose Cd_Operatore matches this row's.
		/// </summary>
		private EntityRef<Operatore> _Ref_Operatore = default(EntityRef<Operatore>);
		/// <summary>
		/// ThisKey and OtherKey name properties, not columns, so the join compares this entity's
		/// Cd_Operatore with Operatore.Cd_Operatore.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassaMV_Operatore", Storage="_Ref_Operatore", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				this._Ref_Operatore.Entity = value;
			}
		}
		
		#region Chiave
		/// <summary>
		/// Builds a new array on every read, holding the key values in the same order as the names
		/// in PrimaryKey0; for Id_VBCassaMV 42 it returns { 42 }.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] _PrimaryKey = new object[1];
				_PrimaryKey[0] = Id_VBCassaMV;
				return _PrimaryKey;
		} }
		/// <summary>
		/// Static, so a single list is shared by every instance; its order must match the order of
		/// the values in PrimaryKey2.
		/// </summary>
		public static List<String> PrimaryKey0 = new List<String>()
			{
				"Id_VBCassaMV", 
			};
		#endregion
	}
	
	/// <summary>
	/// Maps the VBCausale table, keyed by the string code Cd_VBCausale; Descrizione and ScontoRiga
	/// are required strings, and NoteVBCausale is optional.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="VBCausale")]
	[Serializable]
	public class VBCausale
	{
		
		private string _Cd_VBCausale;
		
		private string _Descrizione;
		
		private bool _NonInviaScontrino;
		
		private string _NoteVBCausale;
		
		private string _Operazione;
		
		private string _ScontoRiga;

		/// <summary>
		/// The key is passed through unchanged, with no trimming or null mapping, unlike
		/// VBCliente's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCausale", Storage="_Cd_VBCausale", IsPrimaryKey=true)]
		public string Cd_VBCausale
		{
			get
			{
				return this._Cd_VBCausale;
			}
			set
			{
				this._Cd_VBCausale = value;
			}
		}
		
		/// <summary>
		/// Required column: both accessors call TrimEnd directly, so null is not accepted on read
		/// or write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NonInviaScontrino", Storage="_NonInviaScontrino")]
		public bool NonInviaScontrino
		{
			get
			{
				return this._NonInviaScontrino;
			}
			set
			{
				this._NonInviaScontrino = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteVBCausale", Storage="_NoteVBCausale")]
		public string NoteVBCausale
		{
			get
			{
				if ((this._NoteVBCausale != null))
				{
					return this._NoteVBCausale.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._NoteVBCausale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Operazione", Storage="_Operazione")]
		public string Operazione
		{
			get
			{
				// Returned exactly as stored, with no trimming and no null-to-empty mapping.
				return this._Operazione;
			}
			set
			{
				this._Operazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoRiga", Storage="_ScontoRiga")]
		public string ScontoRiga
		{
			get
			{
				// Same required-string rule as Descrizione: trailing spaces are removed both ways
				// and a null value cannot pass through.
				return this._ScontoRiga.TrimEnd();
			}
			set
			{
				this._ScontoRiga = value.TrimEnd();
			}
		}
		#region Chiave
		/// <summary>
		/// Returns the untrimmed Cd_VBCausale value, because this key property does no
		/// normalisation.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] _PrimaryKey = new object[1];
				_PrimaryKey[0] = Cd_VBCausale;
				return _PrimaryKey;
		} }
		public static List<String> PrimaryKey0 = new List<String>()
			{
				"Cd_VBCausale", 
			};
		#endregion
	}
	
	/// <summary>
	/// Maps the VBCausaMV table, keyed by Cd_VBCausaMV, with a required Descrizione and an optional
	/// note.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="VBCausaMV")]
	[Serializable]
	public class VBCausaMV
	{
		
		private string _Cd_VBCausaMV;
		
		private string _Descrizione;
		
		private string _NoteVBCausaMV;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCausaMV", Storage="_Cd_VBCausaMV", IsPrimaryKey=true)]
		public string Cd_VBCausaMV
		{
			get
			{
				return this._Cd_VBCausaMV;
			}
			set
			{
				this._Cd_VBCausaMV = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteVBCausaMV", Storage="_NoteVBCausaMV")]
		public string NoteVBCausaMV
		{
			get
			{
				// Null notes read as "", and stored notes lose trailing spaces on read as well as
				// on write.
				if ((this._NoteVBCausaMV != null))
				{
					return this._NoteVBCausaMV.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._NoteVBCausaMV = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		#region Chiave
		public object[] PrimaryKey2 {
			get {
				object[] _PrimaryKey = new object[1];
				_PrimaryKey[0] = Cd_VBCausaMV;
				return _PrimaryKey;
		} }
		public static List<String> PrimaryKey0 = new List<String>()
			{
				"Cd_VBCausaMV", 
			};
		#endregion
	}
	
	/// <summary>
	/// Maps the VBCliente table, keyed by a trimmed string code. It mixes required strings,
	/// optional strings, XML columns and several database-generated columns, and links to CF,
	/// Nazione and Provincia.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="VBCliente")]
	[Serializable]
	public class VBCliente
	{
		
		private string _Cd_VBCliente;
		
		/// <summary>
		/// XML column held as an XElement; the accessors pass the object reference through
		/// untouched.
		/// </summary>
		private System.Xml.Linq.XElement _Attributi;
		
		private string _CAP;
		
		private string _Cd_CF;
		
		private string _Cd_Nazione;
		
		private string _Cd_Provincia;
		
		private string _Cellulare;
		
		private string _CodiceFiscale;
		
		private string _Cognome;
		
		private string _Comune;
		
		private System.Nullable<System.DateTime> _DataConsenso;
		
		private System.Nullable<System.DateTime> _DataNascita;
		
		private string _Descrizione;
		
		private string _Email;
		
		private string _Frazione;
		
		private string _Indirizzo;
		
		private string _Localita;
		
		private bool _MarketingDiretto;
		
		private string _Nome;
		
		private string _NomeCognome;
		
		private string _NoteVBCliente;
		
		private System.Xml.Linq.XElement _NoteXML;
		
		/// <summary>
		/// A byte column, so it holds values from 0 to 255; assigning an int needs an explicit
		/// cast.
		/// </summary>
		private byte _NumeroFamigliari;
		
		private byte _NumeroFigli;
		
		private string _Sconto;
		
		private string _Sesso;
		
		private string _Telefono;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCliente", Storage="_Cd_VBCliente", IsPrimaryKey=true)]
		public string Cd_VBCliente
		{
			get
			{
				// The key is trimmed on read and write, so "C01  " is stored as "C01"; the stored
				// value must be non-null, because TrimEnd is called without a check.
				return this._Cd_VBCliente.TrimEnd();
			}
			set
			{
				this._Cd_VBCliente = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Attributi", Storage="_Attributi")]
		public System.Xml.Linq.XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				this._Attributi = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP", Storage="_CAP")]
		public string CAP
		{
			get
			{
				if ((this._CAP != null))
				{
					return this._CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CAP = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		/// <summary>
		/// Optional foreign key: empty input becomes null, which leaves Ref_CF with no related row;
		/// the value is not trimmed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			get
			{
				if ((this._Cd_CF != null))
				{
					return this._Cd_CF;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CF = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				if ((this._Cd_Nazione != null))
				{
					return this._Cd_Nazione;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_Nazione = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia", Storage="_Cd_Provincia")]
		public string Cd_Provincia
		{
			get
			{
				if ((this._Cd_Provincia != null))
				{
					return this._Cd_Provincia;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cellulare", Storage="_Cellulare")]
		public string Cellulare
		{
			get
			{
				if ((this._Cellulare != null))
				{
					return this._Cellulare.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cellulare = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CodiceFiscale", Storage="_CodiceFiscale")]
		public string CodiceFiscale
		{
			get
			{
				if ((this._CodiceFiscale != null))
				{
					return this._CodiceFiscale.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CodiceFiscale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cognome", Storage="_Cognome")]
		public string Cognome
		{
			get
			{
				if ((this._Cognome != null))
				{
					return this._Cognome.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cognome = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Comune", Storage="_Comune")]
		public string Comune
		{
			get
			{
				if ((this._Comune != null))
				{
					return this._Comune.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Comune = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataConsenso", Storage="_DataConsenso")]
		public System.Nullable<System.DateTime> DataConsenso
		{
			get
			{
				return this._DataConsenso;
			}
			set
			{
				this._DataConsenso = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataNascita", Storage="_DataNascita")]
		public System.Nullable<System.DateTime> DataNascita
		{
			get
			{
				return this._DataNascita;
			}
			set
			{
				this._DataNascita = value;
			}
		}
		
		/// <summary>
		/// Database generated and also required: the assigned value is not sent on insert, and the
		/// getter calls TrimEnd, so the field must have been loaded before it is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione", IsDbGenerated=true)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email")]
		public string Email
		{
			get
			{
				if ((this._Email != null))
				{
					return this._Email.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Email = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Frazione", Storage="_Frazione")]
		public string Frazione
		{
			get
			{
				if ((this._Frazione != null))
				{
					return this._Frazione.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Frazione = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indirizzo", Storage="_Indirizzo")]
		public string Indirizzo
		{
			get
			{
				if ((this._Indirizzo != null))
				{
					return this._Indirizzo.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Indirizzo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		/// <summary>
		/// Database generated but optional, so a null field reads as "" instead of failing the way
		/// Descrizione's getter does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Localita", Storage="_Localita", IsDbGenerated=true)]
		public string Localita
		{
			get
			{
				if ((this._Localita != null))
				{
					return this._Localita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Localita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MarketingDiretto", Storage="_MarketingDiretto")]
		public bool MarketingDiretto
		{
			get
			{
				return this._MarketingDiretto;
			}
			set
			{
				this._MarketingDiretto = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nome", Storage="_Nome")]
		public string Nome
		{
			get
			{
				return this._Nome.TrimEnd();
			}
			set
			{
				this._Nome = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Database generated, with no null handling: TrimEnd is called directly, so the value must
		/// be loaded or assigned before it is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NomeCognome", Storage="_NomeCognome", IsDbGenerated=true)]
		public string NomeCognome
		{
			get
			{
				return this._NomeCognome.TrimEnd();
			}
			set
			{
				this._NomeCognome = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteVBCliente", Storage="_NoteVBCliente")]
		public string NoteVBCliente
		{
			get
			{
				if ((this._NoteVBCliente != null))
				{
					return this._NoteVBCliente.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._NoteVBCliente = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		/// <summary>
		/// A second XML column, handled the same way as Attributi with no copying or validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteXML", Storage="_NoteXML")]
		public System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				this._NoteXML = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroFamigliari", Storage="_NumeroFamigliari")]
		public byte NumeroFamigliari
		{
			get
			{
				return this._NumeroFamigliari;
			}
			set
			{
				this._NumeroFamigliari = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroFigli", Storage="_NumeroFigli")]
		public byte NumeroFigli
		{
			get
			{
				return this._NumeroFigli;
			}
			set
			{
				this._NumeroFigli = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sconto", Storage="_Sconto")]
		public string Sconto
		{
			get
			{
				// Required string: trimmed both ways and must not be null.
				return this._Sconto.TrimEnd();
			}
			set
			{
				this._Sconto = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sesso", Storage="_Sesso")]
		public string Sesso
		{
			get
			{
				// Passed through raw, with no trimming, so any padding from a fixed-width column
				// is returned as stored.
				return this._Sesso;
			}
			set
			{
				this._Sesso = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefono", Storage="_Telefono")]
		public string Telefono
		{
			get
			{
				if ((this._Telefono != null))
				{
					return this._Telefono.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Telefono = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		/// <summary>
		/// These three references load lazily on first access to Entity, each through its own
		/// association below.
		/// </summary>
		private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
		
		private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);
		
		private EntityRef<Provincia> _Ref_Provincia = default(EntityRef<Provincia>);
		
		/// <summary>
		/// Joins Cd_CF to CF.Cd_CF; when Cd_CF is stored as null, no CF row is matched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbCliente_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				this._Ref_CF.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCliente_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				this._Ref_Nazione.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite join: Cd_Nazione and Cd_Provincia are matched pairwise in the listed order. A
		/// row with Cd_Nazione "A" and Cd_Provincia "B" resolves to the Provincia with those two
		/// values. Cd_Nazione is shared with Ref_Nazione, so changing it affects both associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCliente_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				this._Ref_Provincia.Entity = value;
			}
		}
		#region Chiave
		/// <summary>
		/// Reads through the Cd_VBCliente property, so the returned key value is already trimmed;
		/// the name for the same position is in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] _PrimaryKey = new object[1];
				_PrimaryKey[0] = Cd_VBCliente;
				return _PrimaryKey;
		} }
		public static List<String> PrimaryKey0 = new List<String>()
			{
				"Cd_VBCliente", 
			};
		#endregion
	}
}
