/*
 * Maps one row of the PROLAttivita table to a LINQ to SQL entity. Each column attribute names a
 * private field as Storage, so values loaded from the database go straight into the fields, while
 * code goes through the properties, which trim or normalize some strings. Foreign-key associations
 * are held in EntityRef fields and exposed as Ref_ properties, joined on the key columns named in
 * each attribute. These include a composite warehouse-location key and a nullable link to another
 * row of the same table. The class is serializable and exposes its key both as a value array and
 * as a static list of key column names.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq.Mapping;
	using System.Xml.Serialization;
	using System.Data.Linq;
	using System;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// Has only a parameterless constructor and no change-notification code, so apart from the
	/// string normalization the properties are plain field accessors.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PROLAttivita")]
	public class PROLAttivita
		
	{
		
		/// <summary>
		/// Key value; it stays 0 on a new instance until the database generates it on insert.
		/// </summary>
		private int _Id_PROLAttivita;
		
		private string _Articolo;
		
		private decimal _AttesaE;
		
		private decimal _AttesaI;
		
		private decimal _AttrezzaggioE;
		
		private decimal _AttrezzaggioI;
		
		private bool _Bloccata;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private string _Cd_ARMisura_Fatt;
		
		private string _Cd_MG;
		
		private string _Cd_MGUbicazione;
		
		private string _Cd_PRAttivita;
		
		private string _Cd_PRRisorsa;
		
		private decimal _CodaE;
		
		private decimal _CodaI;
		
		private string _Descrizione;
		
		private decimal _EsecuzioneE;
		
		private decimal _EsecuzioneI;
		
		private decimal _FattoreMksE;
		
		private decimal _FattoreMksI;
		
		private decimal _FattoreToUM1;
		
		private int _Id_PROL;
		
		/// <summary>
		/// Null when the row links to no following activity; otherwise it holds the Id_PROLAttivita
		/// of the linked row in the same table.
		/// </summary>
		private System.Nullable<int> _Id_PROLAttivita_Next;
		
		private string _NotePROLAttivita;
		
		private decimal _Quantita;
		
		private decimal _Quantita_Fatt;
		
		private int _Sequenza;
		
		/// <summary>
		/// Each EntityRef holds the row reached through one association; being a struct, it holds
		/// no entity until one is set or loaded.
		/// </summary>
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<ARMisura> _Ref_ARMisura;
		
		private EntityRef<ARMisura> _Ref_ARMisura_Fatt;
		
		private EntityRef<MG> _Ref_MG;
		
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		
		private EntityRef<PRAttivita> _Ref_PRAttivita;
		
		private EntityRef<PROL> _Ref_PROL;
		
		private EntityRef<PROLAttivita> _Ref_PROLAttivita_Next;
		
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;

		/// <summary>
		/// Builds a new one-element array with the current Id_PROLAttivita on every call, so
		/// changing the array does not touch the entity; for an unsaved row it holds 0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] values = new object[1];
				values[0] = this.Id_PROLAttivita;
				return values;
			}
		}
		
		
		/// <summary>
		/// IsDbGenerated means the database assigns this value on insert, and LINQ to SQL writes it
		/// back into the field after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PROLAttivita {
			get {
				return this._Id_PROLAttivita;
			}
			set {
				this._Id_PROLAttivita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Articolo", Storage="_Articolo")]
		public string Articolo {
			get {
				// Because Storage points at the field, loaded values skip the setter, so the
				// getter trims as well; it throws NullReferenceException if the field is null, as
				// on a new instance before Articolo is assigned.
				return this._Articolo.TrimEnd();
			}
			set {
				// A null value throws here, so this column is handled as required; trailing spaces
				// are removed, e.g. "AB12  " is stored as "AB12".
				this._Articolo = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AttesaE", Storage="_AttesaE")]
		public decimal AttesaE {
			get {
				return this._AttesaE;
			}
			set {
				this._AttesaE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AttesaI", Storage="_AttesaI")]
		public decimal AttesaI {
			get {
				return this._AttesaI;
			}
			set {
				this._AttesaI = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AttrezzaggioE", Storage="_AttrezzaggioE")]
		public decimal AttrezzaggioE {
			get {
				return this._AttrezzaggioE;
			}
			set {
				this._AttrezzaggioE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AttrezzaggioI", Storage="_AttrezzaggioI")]
		public decimal AttrezzaggioI {
			get {
				return this._AttrezzaggioI;
			}
			set {
				this._AttrezzaggioI = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Bloccata", Storage="_Bloccata")]
		public bool Bloccata {
			get {
				return this._Bloccata;
			}
			set {
				this._Bloccata = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR {
			get {
				// A null field is read back as an empty string, so callers never get null from
				// this property.
				if ((this._Cd_AR != null)) {
					return this._Cd_AR.TrimEnd();
				}
				return string.Empty;
			}
			set {
				// Empty input becomes null so the column stays NULL; the test runs before
				// trimming, so "   " trims to "" and is stored as an empty string rather than
				// null.
				if (string.IsNullOrEmpty(value)) {
					value = null;
				}
				if ((value != null)) {
					value = value.TrimEnd();
				}
				this._Cd_AR = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura {
			get {
				// No trimming here, unlike Cd_AR, so the Ref_ARMisura association stores and
				// compares the value exactly as given, padding included.
				return this._Cd_ARMisura;
			}
			set {
				this._Cd_ARMisura = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura_Fatt", Storage="_Cd_ARMisura_Fatt")]
		public string Cd_ARMisura_Fatt {
			get {
				// Also untrimmed; this is the key that Ref_ARMisura_Fatt joins on.
				return this._Cd_ARMisura_Fatt;
			}
			set {
				this._Cd_ARMisura_Fatt = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG {
			get {
				if ((this._Cd_MG != null)) {
					return this._Cd_MG.TrimEnd();
				}
				return string.Empty;
			}
			set {
				// Like the other optional codes, this one is trimmed on both sides, so trailing
				// padding is removed. Cd_MG is also part of the composite key used by
				// Ref_MgUbicazione, so it must match the location row without trailing spaces.
				if (string.IsNullOrEmpty(value)) {
					value = null;
				}
				if ((value != null)) {
					value = value.TrimEnd();
				}
				this._Cd_MG = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione {
			get {
				// Same pattern as Cd_AR: null is read as empty, empty is written as null, and
				// trailing spaces are dropped; together with Cd_MG it forms the two-part key of
				// Ref_MgUbicazione.
				if ((this._Cd_MGUbicazione != null)) {
					return this._Cd_MGUbicazione.TrimEnd();
				}
				return string.Empty;
			}
			set {
				if (string.IsNullOrEmpty(value)) {
					value = null;
				}
				if ((value != null)) {
					value = value.TrimEnd();
				}
				this._Cd_MGUbicazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRAttivita", Storage="_Cd_PRAttivita")]
		public string Cd_PRAttivita {
			get {
				// Required like Articolo: both getter and setter call TrimEnd, so a null field or
				// a null value throws.
				return this._Cd_PRAttivita.TrimEnd();
			}
			set {
				this._Cd_PRAttivita = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa {
			get {
				// Same required pattern; the trimmed value is the key that Ref_PRRisorsa joins on.
				return this._Cd_PRRisorsa.TrimEnd();
			}
			set {
				this._Cd_PRRisorsa = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CodaE", Storage="_CodaE")]
		public decimal CodaE {
			get {
				return this._CodaE;
			}
			set {
				this._CodaE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CodaI", Storage="_CodaI")]
		public decimal CodaI {
			get {
				return this._CodaI;
			}
			set {
				this._CodaI = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// Required text: a null field or a null value throws, and trailing spaces are
				// dropped on both read and write.
				return this._Descrizione.TrimEnd();
			}
			set {
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EsecuzioneE", Storage="_EsecuzioneE")]
		public decimal EsecuzioneE {
			get {
				return this._EsecuzioneE;
			}
			set {
				this._EsecuzioneE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EsecuzioneI", Storage="_EsecuzioneI")]
		public decimal EsecuzioneI {
			get {
				return this._EsecuzioneI;
			}
			set {
				this._EsecuzioneI = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreMksE", Storage="_FattoreMksE")]
		public decimal FattoreMksE {
			get {
				return this._FattoreMksE;
			}
			set {
				this._FattoreMksE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreMksI", Storage="_FattoreMksI")]
		public decimal FattoreMksI {
			get {
				return this._FattoreMksI;
			}
			set {
				this._FattoreMksI = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1 {
			get {
				return this._FattoreToUM1;
			}
			set {
				this._FattoreToUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROL", Storage="_Id_PROL")]
		public int Id_PROL {
			get {
				return this._Id_PROL;
			}
			set {
				this._Id_PROL = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROLAttivita_Next", Storage="_Id_PROLAttivita_Next")]
		public System.Nullable<int> Id_PROLAttivita_Next {
			get {
				return this._Id_PROLAttivita_Next;
			}
			set {
				this._Id_PROLAttivita_Next = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePROLAttivita", Storage="_NotePROLAttivita")]
		public string NotePROLAttivita {
			get {
				// Optional note using the Cd_AR pattern, so an empty note is written as NULL and
				// read back as an empty string.
				if ((this._NotePROLAttivita != null)) {
					return this._NotePROLAttivita.TrimEnd();
				}
				return string.Empty;
			}
			set {
				if (string.IsNullOrEmpty(value)) {
					value = null;
				}
				if ((value != null)) {
					value = value.TrimEnd();
				}
				this._NotePROLAttivita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita")]
		public decimal Quantita {
			get {
				return this._Quantita;
			}
			set {
				this._Quantita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita_Fatt", Storage="_Quantita_Fatt")]
		public decimal Quantita_Fatt {
			get {
				return this._Quantita_Fatt;
			}
			set {
				this._Quantita_Fatt = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza {
			get {
				return this._Sequenza;
			}
			set {
				this._Sequenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR {
			get {
				// Entity returns the associated AR matched on Cd_AR; setting Ref_AR only changes
				// the EntityRef and does not copy the key into Cd_AR in this class.
				return this._Ref_AR.Entity;
			}
			set {
				this._Ref_AR.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura {
			get {
				return this._Ref_ARMisura.Entity;
			}
			set {
				this._Ref_ARMisura.Entity = value;
			}
		}
		
		/// <summary>
		/// A second association to the same ARMisura type, joined on Cd_ARMisura_Fatt instead of
		/// Cd_ARMisura, so one row can point at two different unit rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_ARMisura_Fatt", Storage="_Ref_ARMisura_Fatt", ThisKey="Cd_ARMisura_Fatt", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura_Fatt {
			get {
				return this._Ref_ARMisura_Fatt.Entity;
			}
			set {
				this._Ref_ARMisura_Fatt.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG {
			get {
				return this._Ref_MG.Entity;
			}
			set {
				this._Ref_MG.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite join: both Cd_MGUbicazione and Cd_MG must match the location row, paired in
		/// the order listed in ThisKey and OtherKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione {
			get {
				return this._Ref_MgUbicazione.Entity;
			}
			set {
				this._Ref_MgUbicazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_PRAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
		public PRAttivita Ref_PRAttivita {
			get {
				return this._Ref_PRAttivita.Entity;
			}
			set {
				this._Ref_PRAttivita.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_PrOL", Storage="_Ref_PROL", ThisKey="Id_PROL", OtherKey="Id_PROL", IsForeignKey=true)]
		public PROL Ref_PROL {
			get {
				return this._Ref_PROL.Entity;
			}
			set {
				this._Ref_PROL.Entity = value;
			}
		}
		
		/// <summary>
		/// Self-association from Id_PROLAttivita_Next to another row's Id_PROLAttivita; when the
		/// next id is null there is no row to match and the getter yields no entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_PrOLAttivita", Storage="_Ref_PROLAttivita_Next", ThisKey="Id_PROLAttivita_Next", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
		public PROLAttivita Ref_PROLAttivita_Next {
			get {
				return this._Ref_PROLAttivita_Next.Entity;
			}
			set {
				this._Ref_PROLAttivita_Next.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa {
			get {
				return this._Ref_PRRisorsa.Entity;
			}
			set {
				this._Ref_PRRisorsa.Entity = value;
			}
		}

		
		/// <summary>
		/// Leaves every field at its default: strings null, numbers 0, Bloccata false and each
		/// EntityRef empty, so the required string getters throw until their values are set.
		/// </summary>
		public PROLAttivita() {
		}
		/// <summary>
		/// Static list holding the single primary-key column name, matching the single value in
		/// PrimaryKey2; it is shared by all instances.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
        "Id_PROLAttivita"
    };

	}
}
#pragma warning restore 1591
