#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Entity class for the Contribuente table: the TableAttribute tells LINQ to SQL which table
	/// rows of this type are read from and written to. Each instance holds one row's column values
	/// in its private fields and up to eleven related rows in its EntityRef fields.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Contribuente")]
	public class Contribuente
	{
		/// <summary>
		/// Key values as an object array, in the same positions as the column names in PrimaryKey0,
		/// so code that handles several entity types can read the key without knowing the property.
		/// Each read builds a new array, so replacing its elements never changes this instance.
		/// </summary>
		public object[] PrimaryKey2 {get
		{
			object[] ret = new object[1];
			// Goes through the Cd_Contribuente getter, so the element is the trimmed key, or null
			// while no key has been assigned.
			ret[0] = Cd_Contribuente;
			return ret;
		}}
		
		/// <summary>
		/// Backing fields named by the Storage setting of each ColumnAttribute. For text columns a
		/// null field means no value, and several getters turn it into an empty string, so a field
		/// and its property can disagree on null versus empty.
		/// </summary>
		private string _Cd_Contribuente;
		
		private string _CAP;
		
		private string _Cd_Nazione;
		
		private string _Cd_Provincia;
		
		private string _CodiceFiscale;
		
		private string _F_CAPNascita;
		
		private string _F_Cd_NazioneNascita;
		
		private string _F_Cd_ProvinciaNascita;
		
		private string _F_Cognome;
		
		/// <summary>
		/// Null means no birth date; the property passes null through unchanged.
		/// </summary>
		private System.Nullable<System.DateTime> _F_DataNascita;
		
		private string _F_LocalitaNascita;
		
		private string _F_Nome;
		
		private string _F_Sesso;
		
		private string _Indirizzo;
		
		/// <summary>
		/// Non-nullable flag, so a new instance starts as false rather than unknown.
		/// </summary>
		private bool _IsDitta;
		
		private string _Localita;
		
		private string _PartitaIva;
		
		private string _RagioneSociale;
		
		private string _SF_CAP;
		
		private string _SF_Cd_Nazione;
		
		private string _SF_Cd_Provincia;
		
		private string _SF_Indirizzo;
		
		private string _SF_Localita;
		
		private string _TipoDitta;
		
		private string _VF_Add_Cd_Abicab;
		
		private string _VF_Add_Cin_It;
		
		private string _VF_Add_ContoCorrente;
		
		private string _VF_Add_Iban;
		
		private string _VF_CAP;
		
		private string _VF_CAPNascita;
		
		private string _VF_Cd_AE_Carica;
		
		private string _VF_Cd_CGConto_Banca;
		
		private string _VF_Cd_Nazione;
		
		private string _VF_Cd_NazioneNascita;
		
		private string _VF_Cd_Provincia;
		
		private string _VF_Cd_ProvinciaNascita;
		
		private string _VF_CodiceFiscale;
		
		private string _VF_CodiceFiscale_SocietaDichiarante;
		
		private string _VF_Cognome;
		
		private System.Nullable<System.DateTime> _VF_DataNascita;
		
		private bool _VF_Diverso;
		
		private string _VF_Indirizzo;
		
		private string _VF_Localita;
		
		private string _VF_LocalitaNascita;
		
		private string _VF_Nome;
		
		private string _VF_Sesso;
		
		private string _VF_Telefono;
		
		private string _VF_Tipo;
		
		/// <summary>
		/// Holders for related rows. A default EntityRef holds no entity, so its property reads
		/// null until a value is assigned or the mapping resolves the related row through the key
		/// columns.
		/// </summary>
		private EntityRef<Banca> _Ref_VF_Cd_CGConto_Banca;
		
		private EntityRef<Nazione> _Ref_F_Cd_NazioneNascita;
		
		private EntityRef<Nazione> _Ref_Nazione;
		
		private EntityRef<Nazione> _Ref_SF_Cd_Nazione;
		
		private EntityRef<Nazione> _Ref_VF_Cd_Nazione;
		
		private EntityRef<Nazione> _Ref_VF_Cd_NazioneNascita;
		
		private EntityRef<Provincia> _Ref_F_Cd_ProvinciaNascita;
		
		private EntityRef<Provincia> _Ref_Provincia;
		
		private EntityRef<Provincia> _Ref_Provincia_Nascita_VF;
		
		private EntityRef<Provincia> _Ref_Provincia_VF;
		
		private EntityRef<Provincia> _Ref_SF_Cd_Provincia;
		
		/// <summary>
		/// Leaves every field at its default. Text fields are null, so normalizing getters such as
		/// CAP return "" while pass-through getters such as Cd_Nazione return null; dates are null,
		/// flags are false, and no related rows are held.
		/// </summary>
		public Contribuente()
		{
		}
		
		/// <summary>
		/// Primary key. Unlike the other text columns its setter has no null check.
		/// The setter calls TrimEnd, so assigning null throws; the getter gives null while no
		/// key is set. An empty string is kept as "" and is not turned into null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Contribuente", Name="Cd_Contribuente", IsPrimaryKey=true)]
		public string Cd_Contribuente
		{
			get
			{
				return (this._Cd_Contribuente == null ? null : this._Cd_Contribuente.TrimEnd());
			}
			set
			{
				// Trimming before the comparison means a value that differs from the stored key
				// only by trailing spaces, such as "A1  " against "A1", leaves the field as it is.
				value = value.TrimEnd();
				if ((this._Cd_Contribuente != value))
				{
					this._Cd_Contribuente = value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed text column. Assigning "20100  " stores "20100". Assigning "" or null stores
		/// null, which reads back as "". Assigning "   " is not empty, so TrimEnd stores "" and the
		/// field stays non-null. The same rules hold for every property below whose getter calls
		/// TrimEnd.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP", Name="CAP")]
		public string CAP
		{
			get
			{
				// Trimming on read as well covers any value placed in the field other than by this
				// setter.
				if (_CAP != null) { 
					return this._CAP.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				// Compares the raw value with the stored one. A value that differs only by
				// trailing spaces passes the check but trims back to the same text, so the field
				// keeps its content.
				if ((this._CAP != value))
				{
					this._CAP = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Pass-through code column with no trimming and no null folding, so the getter can return
		/// null and an empty string is stored as "". It is the key of Ref_Nazione and the first
		/// half, with Cd_Provincia, of the composite key of Ref_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", Name="Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					this._Cd_Nazione = value;
				}
			}
		}
		
		/// <summary>
		/// Code column that folds null and empty into a stored null and reads back as "", but keeps
		/// trailing spaces, so "AB " is stored and compared as "AB ". It is the second half of the
		/// Ref_Provincia key, and unlike Cd_Nazione beside it, its getter never returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", Name="Cd_Provincia")]
		public string Cd_Provincia
		{
			get
			{
				if (_Cd_Provincia != null) { 
					return this._Cd_Provincia;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_Provincia != value))
				{
					this._Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		/// <summary>
		/// Trimmed like CAP. With no value set it reads as "" rather than null, so callers testing
		/// for a missing code must check for an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceFiscale", Name="CodiceFiscale")]
		public string CodiceFiscale
		{
			get
			{
				if (_CodiceFiscale != null) { 
					return this._CodiceFiscale.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._CodiceFiscale != value))
				{
					this._CodiceFiscale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_CAPNascita", Name="F_CAPNascita")]
		public string F_CAPNascita
		{
			get
			{
				if (_F_CAPNascita != null) { 
					return this._F_CAPNascita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_CAPNascita != value))
				{
					this._F_CAPNascita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Untrimmed code column with null folding. It is used alone as the key of
		/// Ref_F_Cd_NazioneNascita and as the first half of the Ref_F_Cd_ProvinciaNascita key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cd_NazioneNascita", Name="F_Cd_NazioneNascita")]
		public string F_Cd_NazioneNascita
		{
			get
			{
				if (_F_Cd_NazioneNascita != null) { 
					return this._F_Cd_NazioneNascita;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Cd_NazioneNascita != value))
				{
					this._F_Cd_NazioneNascita = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		/// <summary>
		/// Second half of the Ref_F_Cd_ProvinciaNascita key. Nothing in this setter touches that
		/// reference, so an entity already held there stays in place when the code changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cd_ProvinciaNascita", Name="F_Cd_ProvinciaNascita")]
		public string F_Cd_ProvinciaNascita
		{
			get
			{
				if (_F_Cd_ProvinciaNascita != null) { 
					return this._F_Cd_ProvinciaNascita;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Cd_ProvinciaNascita != value))
				{
					this._F_Cd_ProvinciaNascita = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cognome", Name="F_Cognome")]
		public string F_Cognome
		{
			get
			{
				if (_F_Cognome != null) { 
					return this._F_Cognome.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Cognome != value))
				{
					this._F_Cognome = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Nullable date passed through unchanged. The lifted != treats null and a date as
		/// different and two nulls as equal, so assigning null to an unset value does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_DataNascita", Name="F_DataNascita")]
		public System.Nullable<System.DateTime> F_DataNascita
		{
			get
			{
				return this._F_DataNascita;
			}
			set
			{
				if ((this._F_DataNascita != value))
				{
					this._F_DataNascita = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LocalitaNascita", Name="F_LocalitaNascita")]
		public string F_LocalitaNascita
		{
			get
			{
				if (_F_LocalitaNascita != null) { 
					return this._F_LocalitaNascita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_LocalitaNascita != value))
				{
					this._F_LocalitaNascita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Nome", Name="F_Nome")]
		public string F_Nome
		{
			get
			{
				if (_F_Nome != null) { 
					return this._F_Nome.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Nome != value))
				{
					this._F_Nome = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Untrimmed: an empty string is stored as null and read back as "", while a value with
		/// trailing spaces is kept whole.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Sesso", Name="F_Sesso")]
		public string F_Sesso
		{
			get
			{
				if (_F_Sesso != null) { 
					return this._F_Sesso;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Sesso != value))
				{
					this._F_Sesso = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indirizzo", Name="Indirizzo")]
		public string Indirizzo
		{
			get
			{
				if (_Indirizzo != null) { 
					return this._Indirizzo.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Indirizzo != value))
				{
					this._Indirizzo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Plain flag. The equality check only skips a redundant assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDitta", Name="IsDitta")]
		public bool IsDitta
		{
			get
			{
				return this._IsDitta;
			}
			set
			{
				if ((this._IsDitta != value))
				{
					this._IsDitta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localita", Name="Localita")]
		public string Localita
		{
			get
			{
				if (_Localita != null) { 
					return this._Localita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Localita != value))
				{
					this._Localita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva", Name="PartitaIva")]
		public string PartitaIva
		{
			get
			{
				if (_PartitaIva != null) { 
					return this._PartitaIva.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._PartitaIva != value))
				{
					this._PartitaIva = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RagioneSociale", Name="RagioneSociale")]
		public string RagioneSociale
		{
			get
			{
				if (_RagioneSociale != null) { 
					return this._RagioneSociale.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._RagioneSociale != value))
				{
					this._RagioneSociale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Trimmed like CAP, and independent of the other CAP columns; nothing here copies values
		/// between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF_CAP", Name="SF_CAP")]
		public string SF_CAP
		{
			get
			{
				if (_SF_CAP != null) { 
					return this._SF_CAP.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._SF_CAP != value))
				{
					this._SF_CAP = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Untrimmed code with null folding. It is the key of Ref_SF_Cd_Nazione and the first half
		/// of the Ref_SF_Cd_Provincia key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF_Cd_Nazione", Name="SF_Cd_Nazione")]
		public string SF_Cd_Nazione
		{
			get
			{
				if (_SF_Cd_Nazione != null) { 
					return this._SF_Cd_Nazione;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._SF_Cd_Nazione != value))
				{
					this._SF_Cd_Nazione = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF_Cd_Provincia", Name="SF_Cd_Provincia")]
		public string SF_Cd_Provincia
		{
			get
			{
				if (_SF_Cd_Provincia != null) { 
					return this._SF_Cd_Provincia;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._SF_Cd_Provincia != value))
				{
					this._SF_Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF_Indirizzo", Name="SF_Indirizzo")]
		public string SF_Indirizzo
		{
			get
			{
				if (_SF_Indirizzo != null) { 
					return this._SF_Indirizzo.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._SF_Indirizzo != value))
				{
					this._SF_Indirizzo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF_Localita", Name="SF_Localita")]
		public string SF_Localita
		{
			get
			{
				if (_SF_Localita != null) { 
					return this._SF_Localita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._SF_Localita != value))
				{
					this._SF_Localita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Pass-through text: null, empty and trailing spaces are all kept as given, and the getter
		/// can return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDitta", Name="TipoDitta")]
		public string TipoDitta
		{
			get
			{
				return this._TipoDitta;
			}
			set
			{
				if ((this._TipoDitta != value))
				{
					this._TipoDitta = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated marks this column, like the next two, as filled in by the database. LINQ
		/// to SQL leaves it out of the insert and reads the stored value back, so a value set here
		/// before insert is not sent. The setter still trims and folds empty to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Add_Cd_Abicab", Name="VF_Add_Cd_Abicab", IsDbGenerated=true)]
		public string VF_Add_Cd_Abicab
		{
			get
			{
				if (_VF_Add_Cd_Abicab != null) { 
					return this._VF_Add_Cd_Abicab.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Add_Cd_Abicab != value))
				{
					this._VF_Add_Cd_Abicab = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Add_Cin_It", Name="VF_Add_Cin_It", IsDbGenerated=true)]
		public string VF_Add_Cin_It
		{
			get
			{
				if (_VF_Add_Cin_It != null) { 
					return this._VF_Add_Cin_It.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Add_Cin_It != value))
				{
					this._VF_Add_Cin_It = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Add_ContoCorrente", Name="VF_Add_ContoCorrente", IsDbGenerated=true)]
		public string VF_Add_ContoCorrente
		{
			get
			{
				if (_VF_Add_ContoCorrente != null) { 
					return this._VF_Add_ContoCorrente.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Add_ContoCorrente != value))
				{
					this._VF_Add_ContoCorrente = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Unlike the three columns before it, this one is not IsDbGenerated, so a value assigned
		/// here is handled by the mapping like any ordinary column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Add_Iban", Name="VF_Add_Iban")]
		public string VF_Add_Iban
		{
			get
			{
				if (_VF_Add_Iban != null) { 
					return this._VF_Add_Iban.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Add_Iban != value))
				{
					this._VF_Add_Iban = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_CAP", Name="VF_CAP")]
		public string VF_CAP
		{
			get
			{
				if (_VF_CAP != null) { 
					return this._VF_CAP.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_CAP != value))
				{
					this._VF_CAP = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_CAPNascita", Name="VF_CAPNascita")]
		public string VF_CAPNascita
		{
			get
			{
				if (_VF_CAPNascita != null) { 
					return this._VF_CAPNascita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_CAPNascita != value))
				{
					this._VF_CAPNascita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Untrimmed code with null folding. It is not the key of any association in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cd_AE_Carica", Name="VF_Cd_AE_Carica")]
		public string VF_Cd_AE_Carica
		{
			get
			{
				if (_VF_Cd_AE_Carica != null) { 
					return this._VF_Cd_AE_Carica;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Cd_AE_Carica != value))
				{
					this._VF_Cd_AE_Carica = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		/// <summary>
		/// Key of Ref_VF_Cd_CGConto_Banca, matched against Banca.Cd_CGConto. Assigning "" stores
		/// null, so the association has no key value to match, while the getter still returns "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cd_CGConto_Banca", Name="VF_Cd_CGConto_Banca")]
		public string VF_Cd_CGConto_Banca
		{
			get
			{
				if (_VF_Cd_CGConto_Banca != null) { 
					return this._VF_Cd_CGConto_Banca;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Cd_CGConto_Banca != value))
				{
					this._VF_Cd_CGConto_Banca = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		/// <summary>
		/// Pass-through, so it may read as null. It is the key of Ref_VF_Cd_Nazione and the first
		/// half, with VF_Cd_Provincia, of the Ref_Provincia_VF key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cd_Nazione", Name="VF_Cd_Nazione")]
		public string VF_Cd_Nazione
		{
			get
			{
				return this._VF_Cd_Nazione;
			}
			set
			{
				if ((this._VF_Cd_Nazione != value))
				{
					this._VF_Cd_Nazione = value;
				}
			}
		}
		
		/// <summary>
		/// Pass-through like VF_Cd_Nazione. It is the key of Ref_VF_Cd_NazioneNascita and the first
		/// half of the Ref_Provincia_Nascita_VF key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cd_NazioneNascita", Name="VF_Cd_NazioneNascita")]
		public string VF_Cd_NazioneNascita
		{
			get
			{
				return this._VF_Cd_NazioneNascita;
			}
			set
			{
				if ((this._VF_Cd_NazioneNascita != value))
				{
					this._VF_Cd_NazioneNascita = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cd_Provincia", Name="VF_Cd_Provincia")]
		public string VF_Cd_Provincia
		{
			get
			{
				if (_VF_Cd_Provincia != null) { 
					return this._VF_Cd_Provincia;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Cd_Provincia != value))
				{
					this._VF_Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cd_ProvinciaNascita", Name="VF_Cd_ProvinciaNascita")]
		public string VF_Cd_ProvinciaNascita
		{
			get
			{
				if (_VF_Cd_ProvinciaNascita != null) { 
					return this._VF_Cd_ProvinciaNascita;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Cd_ProvinciaNascita != value))
				{
					this._VF_Cd_ProvinciaNascita = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_CodiceFiscale", Name="VF_CodiceFiscale")]
		public string VF_CodiceFiscale
		{
			get
			{
				if (_VF_CodiceFiscale != null) { 
					return this._VF_CodiceFiscale.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_CodiceFiscale != value))
				{
					this._VF_CodiceFiscale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_CodiceFiscale_SocietaDichiarante", Name="VF_CodiceFiscale_SocietaDichiarante")]
		public string VF_CodiceFiscale_SocietaDichiarante
		{
			get
			{
				if (_VF_CodiceFiscale_SocietaDichiarante != null) { 
					return this._VF_CodiceFiscale_SocietaDichiarante.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_CodiceFiscale_SocietaDichiarante != value))
				{
					this._VF_CodiceFiscale_SocietaDichiarante = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Cognome", Name="VF_Cognome")]
		public string VF_Cognome
		{
			get
			{
				if (_VF_Cognome != null) { 
					return this._VF_Cognome.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Cognome != value))
				{
					this._VF_Cognome = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_DataNascita", Name="VF_DataNascita")]
		public System.Nullable<System.DateTime> VF_DataNascita
		{
			get
			{
				return this._VF_DataNascita;
			}
			set
			{
				if ((this._VF_DataNascita != value))
				{
					this._VF_DataNascita = value;
				}
			}
		}
		
		/// <summary>
		/// Flag with no normalization; it defaults to false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Diverso", Name="VF_Diverso")]
		public bool VF_Diverso
		{
			get
			{
				return this._VF_Diverso;
			}
			set
			{
				if ((this._VF_Diverso != value))
				{
					this._VF_Diverso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Indirizzo", Name="VF_Indirizzo")]
		public string VF_Indirizzo
		{
			get
			{
				if (_VF_Indirizzo != null) { 
					return this._VF_Indirizzo.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Indirizzo != value))
				{
					this._VF_Indirizzo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Localita", Name="VF_Localita")]
		public string VF_Localita
		{
			get
			{
				if (_VF_Localita != null) { 
					return this._VF_Localita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Localita != value))
				{
					this._VF_Localita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_LocalitaNascita", Name="VF_LocalitaNascita")]
		public string VF_LocalitaNascita
		{
			get
			{
				if (_VF_LocalitaNascita != null) { 
					return this._VF_LocalitaNascita.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_LocalitaNascita != value))
				{
					this._VF_LocalitaNascita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Nome", Name="VF_Nome")]
		public string VF_Nome
		{
			get
			{
				if (_VF_Nome != null) { 
					return this._VF_Nome.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Nome != value))
				{
					this._VF_Nome = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Sesso", Name="VF_Sesso")]
		public string VF_Sesso
		{
			get
			{
				if (_VF_Sesso != null) { 
					return this._VF_Sesso;
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Sesso != value))
				{
					this._VF_Sesso = (string.IsNullOrEmpty(value) ? null : value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Telefono", Name="VF_Telefono")]
		public string VF_Telefono
		{
			get
			{
				if (_VF_Telefono != null) { 
					return this._VF_Telefono.TrimEnd();
				} else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._VF_Telefono != value))
				{
					this._VF_Telefono = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Pass-through text like TipoDitta: null, empty and trailing spaces are kept, and the
		/// getter can return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VF_Tipo", Name="VF_Tipo")]
		public string VF_Tipo
		{
			get
			{
				return this._VF_Tipo;
			}
			set
			{
				if ((this._VF_Tipo != value))
				{
					this._VF_Tipo = value;
				}
			}
		}
		
		/// <summary>
		/// Reference to the Banca row whose Cd_CGConto equals VF_Cd_CGConto_Banca. Neither accessor
		/// reads or writes VF_Cd_CGConto_Banca, so assigning a Banca here leaves the key column as
		/// it was; keep the two in step when changing either. Every reference below follows the
		/// same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_VF_Cd_CGConto_Banca", Storage="_Ref_VF_Cd_CGConto_Banca", ThisKey="VF_Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public Banca Ref_VF_Cd_CGConto_Banca
		{
			get
			{
				// For an instance loaded through a DataContext, this read can fetch the related
				// row. On a new instance it returns whatever was assigned, or null.
				return this._Ref_VF_Cd_CGConto_Banca.Entity;
			}
			set
			{
				this._Ref_VF_Cd_CGConto_Banca.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_F_CD_NazioneNascita", Storage="_Ref_F_Cd_NazioneNascita", ThisKey="F_Cd_NazioneNascita", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_F_Cd_NazioneNascita
		{
			get
			{
				return this._Ref_F_Cd_NazioneNascita.Entity;
			}
			set
			{
				this._Ref_F_Cd_NazioneNascita.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches Cd_Nazione against Nazione.Cd_Nazione. Cd_Nazione is not normalized, so an empty
		/// string stays as the key value instead of becoming null as it would in the normalized
		/// code columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_CD_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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
		/// Matches SF_Cd_Nazione, where empty becomes null, against Nazione.Cd_Nazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_SF_CD_Nazione", Storage="_Ref_SF_Cd_Nazione", ThisKey="SF_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_SF_Cd_Nazione
		{
			get
			{
				return this._Ref_SF_Cd_Nazione.Entity;
			}
			set
			{
				this._Ref_SF_Cd_Nazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_VF_CD_Nazione", Storage="_Ref_VF_Cd_Nazione", ThisKey="VF_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_VF_Cd_Nazione
		{
			get
			{
				return this._Ref_VF_Cd_Nazione.Entity;
			}
			set
			{
				this._Ref_VF_Cd_Nazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_VF_CD_NazioneNascita", Storage="_Ref_VF_Cd_NazioneNascita", ThisKey="VF_Cd_NazioneNascita", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_VF_Cd_NazioneNascita
		{
			get
			{
				return this._Ref_VF_Cd_NazioneNascita.Entity;
			}
			set
			{
				this._Ref_VF_Cd_NazioneNascita.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite reference: F_Cd_NazioneNascita and F_Cd_ProvinciaNascita are matched, in that
		/// order, to Cd_Nazione and Cd_Provincia of Provincia, so a province code identifies a row
		/// only together with its nation code. Both parts fold empty into null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_F_CD_ProvinciaNascita", Storage="_Ref_F_Cd_ProvinciaNascita", ThisKey="F_Cd_NazioneNascita,F_Cd_ProvinciaNascita", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_F_Cd_ProvinciaNascita
		{
			get
			{
				return this._Ref_F_Cd_ProvinciaNascita.Entity;
			}
			set
			{
				this._Ref_F_Cd_ProvinciaNascita.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite reference on Cd_Nazione and Cd_Provincia. The two parts follow different
		/// rules: Cd_Nazione is stored as given, while Cd_Provincia folds empty into null, so an
		/// empty province with a set nation gives a null second key part.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_CD_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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
		
		/// <summary>
		/// Pairs VF_Cd_NazioneNascita, stored as given, with VF_Cd_ProvinciaNascita, where empty
		/// becomes null, matching the split rules of Ref_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_VF_CD_ProvinciaNascita", Storage="_Ref_Provincia_Nascita_VF", ThisKey="VF_Cd_NazioneNascita,VF_Cd_ProvinciaNascita", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Nascita_VF
		{
			get
			{
				return this._Ref_Provincia_Nascita_VF.Entity;
			}
			set
			{
				this._Ref_Provincia_Nascita_VF.Entity = value;
			}
		}
		
		/// <summary>
		/// Pairs VF_Cd_Nazione with VF_Cd_Provincia, following the same split rules as
		/// Ref_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_VF_CD_Provincia", Storage="_Ref_Provincia_VF", ThisKey="VF_Cd_Nazione,VF_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_VF
		{
			get
			{
				return this._Ref_Provincia_VF.Entity;
			}
			set
			{
				this._Ref_Provincia_VF.Entity = value;
			}
		}
		
		/// <summary>
		/// Pairs SF_Cd_Nazione with SF_Cd_Provincia. As in Ref_F_Cd_ProvinciaNascita, both parts
		/// fold empty into null and neither is trimmed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_SF_CD_Provincia", Storage="_Ref_SF_Cd_Provincia", ThisKey="SF_Cd_Nazione,SF_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_SF_Cd_Provincia
		{
			get
			{
				return this._Ref_SF_Cd_Provincia.Entity;
			}
			set
			{
				this._Ref_SF_Cd_Provincia.Entity = value;
			}
		}
		
		/// <summary>
		/// Column names of the primary key, in the order in which PrimaryKey2 returns their values.
		/// It is a static field, so a single list is shared by every instance and every caller.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_Contribuente" };
	}
}
#pragma warning restore 1591
