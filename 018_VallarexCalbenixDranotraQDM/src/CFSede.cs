/*
 * Maps a CFSede row for LINQ to SQL, keyed by Cd_CF plus Cd_CFSede, so several rows can share one
 * CF code. Cd_CF also links the row to its CF. Cd_Nazione links to Nazione, and Cd_Nazione with
 * Cd_Provincia together link to Provincia. Most optional text columns follow one rule: null or
 * empty input is stored as null, trailing spaces are removed, and a null column reads as an empty
 * string. Cd_Nazione and Cd_Provincia skip the trimming, Descrizione needs a non-null value, and
 * HistoryData keeps an XML element as given.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFSede")]
	public class CFSede {
		
		private string _Cd_CF;
		
		private string _Cd_CFSede;
		
		private string _CAP;
		
		private string _Cd_Nazione;
		
		private string _Cd_Provincia;
		
		private string _Cellulare;
		
		private bool _DefaultSede;
		
		private string _Descrizione;
		
		private string _Email;
		
		private string _Fax;
		
		/// <summary>
		/// Held as an XElement object, so reads hand out the stored instance itself.
		/// </summary>
		private System.Xml.Linq.XElement _HistoryData;
		
		private string _Indirizzo;
		
		private string _Localita;
		
		private string _Note_CFSede;
		
		private string _PersonaRiferimento;
		
		private string _Telefono;

		/// <summary>
		/// This field and the two after it are the Storage targets that LINQ to SQL fills for the
		/// CF, Nazione and Provincia associations.
		/// </summary>
		private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);

		private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);

		private EntityRef<Provincia> _Ref_Provincia = default(EntityRef<Provincia>);

		// Chiave primaria : Cd_CF,Cd_CFSede
		public object[] PrimaryKey2 {
			get {
				// Two elements in key order, e.g. ("C1","S1") for branch S1 of CF C1.
				object[] k = new object[2];
				k[0] = this.Cd_CF;
				k[1] = this.Cd_CFSede;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF {
			// Key parts are returned and stored exactly as given, with no trimming or null
			// conversion, unlike most other columns here.
			get {
				return this._Cd_CF;
			}
			set {
				if ((this._Cd_CF != value)) {
					this._Cd_CF = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFSede", Storage="_Cd_CFSede", IsPrimaryKey=true)]
		public string Cd_CFSede {
			get {
				return this._Cd_CFSede;
			}
			set {
				if ((this._Cd_CFSede != value)) {
					this._Cd_CFSede = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP", Storage="_CAP")]
		public string CAP {
			get {
				// A null column reads as "", and "12345  " reads as "12345".
				if (_CAP != null) {
					return this._CAP.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// "" is stored as null. "  " is not empty, so it trims to "" and is kept as ""
				// rather than null.
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._CAP != _value)) {
					this._CAP = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione {
			get {
				// Not trimmed, unlike CAP: "IT " stays "IT ". The value is used as is by both the
				// Nazione and Provincia associations.
				if (_Cd_Nazione != null) {
					return this._Cd_Nazione;
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Empty input becomes null, so the foreign key to Nazione is left empty instead of
				// holding "".
				var _value = string.IsNullOrEmpty(value) ? null : value;
				if ((this._Cd_Nazione != _value)) {
					this._Cd_Nazione = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia", Storage="_Cd_Provincia")]
		public string Cd_Provincia {
			get {
				if (_Cd_Provincia != null) {
					return this._Cd_Provincia;
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Same empty-to-null rule as Cd_Nazione, without trimming. This value and
				// Cd_Nazione together form the Provincia foreign key.
				var _value = string.IsNullOrEmpty(value) ? null : value;
				if ((this._Cd_Provincia != _value)) {
					this._Cd_Provincia = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cellulare", Storage="_Cellulare")]
		public string Cellulare {
			get {
				if (_Cellulare != null) {
					return this._Cellulare.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Trailing spaces go before the change check, so "333 " and a stored "333" count
				// as equal and nothing is reassigned.
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Cellulare != _value)) {
					this._Cellulare = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DefaultSede", Storage="_DefaultSede")]
		public bool DefaultSede {
			get {
				return this._DefaultSede;
			}
			set {
				if ((this._DefaultSede != value)) {
					this._DefaultSede = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// No null guard: a null field or a null assigned value makes TrimEnd throw
				// NullReferenceException.
				return this._Descrizione.TrimEnd();
			}
			set {
				// Compares the raw input, so "X " differs from a stored "X" and is stored again as
				// "X".
				if ((this._Descrizione != value)) {
					this._Descrizione = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email")]
		public string Email {
			get {
				if (_Email != null) {
					return this._Email.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Email != _value)) {
					this._Email = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fax", Storage="_Fax")]
		public string Fax {
			get {
				if (_Fax != null) {
					return this._Fax.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Fax != _value)) {
					this._Fax = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HistoryData", Storage="_HistoryData")]
		public System.Xml.Linq.XElement HistoryData {
			get {
				return this._HistoryData;
			}
			set {
				// Reference comparison: assigning a separate but equal XElement still replaces the
				// stored instance.
				if ((this._HistoryData != value)) {
					this._HistoryData = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indirizzo", Storage="_Indirizzo")]
		public string Indirizzo {
			get {
				if (_Indirizzo != null) {
					return this._Indirizzo.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Same rule as CAP: "" becomes null, and trailing spaces are removed before
				// storing.
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Indirizzo != _value)) {
					this._Indirizzo = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Localita", Storage="_Localita")]
		public string Localita {
			get {
				if (_Localita != null) {
					return this._Localita.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Localita != _value)) {
					this._Localita = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_CFSede", Storage="_Note_CFSede")]
		public string Note_CFSede {
			get {
				if (_Note_CFSede != null) {
					return this._Note_CFSede.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// The trimmed value is compared, so appending spaces to an unchanged note leaves
				// the field as it was.
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Note_CFSede != _value)) {
					this._Note_CFSede = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PersonaRiferimento", Storage="_PersonaRiferimento")]
		public string PersonaRiferimento {
			get {
				if (_PersonaRiferimento != null) {
					return this._PersonaRiferimento.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._PersonaRiferimento != _value)) {
					this._PersonaRiferimento = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefono", Storage="_Telefono")]
		public string Telefono {
			get {
				if (_Telefono != null) {
					return this._Telefono.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Telefono != _value)) {
					this._Telefono = _value;
				}
			}
		}

		/// <summary>
		/// Cd_CF is both the first key part and this foreign key, so a branch always points at the
		/// CF named in its own key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFSede_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				this._Ref_CF.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFSede_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione {
			get {
				return this._Ref_Nazione.Entity;
			}
			set {
				this._Ref_Nazione.Entity = value;
			}
		}

		/// <summary>
		/// Composite association: Cd_Nazione and Cd_Provincia are matched pairwise against
		/// Provincia's key, so Cd_Nazione feeds both Ref_Nazione and Ref_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFSede_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia {
			get {
				return this._Ref_Provincia.Entity;
			}
			set {
				this._Ref_Provincia.Entity = value;
			}
		}

		public CFSede() {
		}
#region Documentation
		/// <summary>
		/// A single comma-joined entry naming both key columns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_CF,Cd_CFSede" });
#endregion
	}
}
