namespace Vallarex.Calbenix.Dranotra.QDM
{    
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;

	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	/// <summary>
	/// Tabella delle destinazioni dei clienti-fornitori
	/// </summary>
	[Table(Name="CFDest")]
	[Serializable]
	public class CFDest{
		/// <summary>
		/// A destination is identified by the pair Cd_CF and Cd_CFDest. Most optional text columns
		/// follow one rule: a null in the row reads back as an empty string, and an empty string
		/// written stores null, so empty and NULL round-trip to each other.
		/// </summary>
		private string _Cd_CF;
		
		private string _Cd_CFDest;
		
		private string _CAP;
		
		private string _Cd_Agente;
		
		private string _Cd_Aliquota;
		
		private string _Cd_CACda;
		
		private string _Cd_CFZona;
		
		private string _Cd_DOVettore;
		
		private string _Cd_Nazione;
		
		private string _Cd_Provincia;
		
		private string _Cellulare;
		
		private bool _DefaultDestinazione;
		
		private string _Descrizione;
		
		private string _Email;
		
		private string _Fax;
		
		private string _Indirizzo;
		
		private string _Localita;
		
		private string _Note_CFDest;
		
		private string _PersonaRiferimento;
		
		private string _Telefono;
		
		private EntityRef<Agente> _Ref_Agente;
		
		private EntityRef<Aliquota> _Ref_Aliquota;
		
		private EntityRef<CACda> _Ref_CACda;
		
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<CFZona> _Ref_CFZona;
		
		private EntityRef<DOVettore> _Ref_DOVettore;
		
		private EntityRef<Nazione> _Ref_Nazione;
		
		private EntityRef<Provincia> _Ref_Provincia;
		
		/// <summary>
		/// EntityRef is a struct, so default leaves every association empty until LINQ to SQL
		/// assigns or loads it.
		/// </summary>
		public CFDest() {
			this._Ref_Agente = default(EntityRef<Agente>);
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CFZona = default(EntityRef<CFZona>);
			this._Ref_DOVettore = default(EntityRef<DOVettore>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
		}
		
		/// <summary>
		/// Codice del cliente-fornitore
		/// </summary>
		[Column(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF {
			// Key values are stored exactly as given, with no trimming and no null-to-empty
			// conversion, so the getter can return null.
			get {
				return this._Cd_CF;
			}
			set {
				this._Cd_CF = value;
			}
		}
		
		/// <summary>
		/// Chiave univoca di identificazione di deposito/destinazione
		/// </summary>
		[Column(Name="Cd_CFDest", Storage="_Cd_CFDest", IsPrimaryKey=true)]
		public string Cd_CFDest {
			get {
				return this._Cd_CFDest;
			}
			set {
				this._Cd_CFDest = value;
			}
		}

		/// <summary>
		/// Codice di avviamento postale
		/// </summary>
		[Column(Name="CAP", Storage="_CAP")]
		public string CAP
		{
			// TrimEnd on both get and set drops trailing spaces, so a padded value such as "20100
			// " reads and writes as "20100".
			get { return _CAP == null ? String.Empty : _CAP.TrimEnd(); }
			set { _CAP = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Chiave identificativa dell'agente
		/// </summary>
		[Column(Name="Cd_Agente", Storage="_Cd_Agente")]
		public string Cd_Agente
		{
			// Unlike the descriptive fields, codes are not trimmed. Trailing spaces stay part of
			// the value that the Agente association matches on.
			get { return _Cd_Agente == null ? String.Empty : _Cd_Agente; }
			// Writing an empty string stores null, so the association to Agente then has no target
			// row.
			set { _Cd_Agente = String.IsNullOrEmpty(value) == true ? null : value; }
		}

		/// <summary>
		/// Chivae identificativa dell'aliquota iva
		/// </summary>
		[Column(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get { return _Cd_Aliquota == null ? String.Empty : _Cd_Aliquota; }
			set { _Cd_Aliquota = String.IsNullOrEmpty(value) == true ? null : value; }
		}

		/// <summary>
		/// Codice CACda
		/// </summary>
		[Column(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			// This code, unlike the other codes, is trimmed on get and set, so the value used by
			// the CACda association loses trailing spaces.
			get { return _Cd_CACda == null ? String.Empty : _Cd_CACda.TrimEnd(); }
			set { _Cd_CACda = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Chiave univoca della zona
		/// </summary>
		[Column(Name="Cd_CFZona", Storage="_Cd_CFZona")]
		public string Cd_CFZona
		{
			get { return _Cd_CFZona == null ? String.Empty : _Cd_CFZona; }
			set { _Cd_CFZona = String.IsNullOrEmpty(value) == true ? null : value; }
		}

		/// <summary>
		/// Chiave identificativa del vettore
		/// </summary>
		[Column(Name="Cd_DOVettore", Storage="_Cd_DOVettore")]
		public string Cd_DOVettore
		{
			get { return _Cd_DOVettore == null ? String.Empty : _Cd_DOVettore; }
			set { _Cd_DOVettore = String.IsNullOrEmpty(value) == true ? null : value; }
		}
		
		/// <summary>
		/// Chiave identificativa della nazione
		/// </summary>
		[Column(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione
		{
			// Cd_Nazione is part of two associations, Ref_Nazione and the composite key of
			// Ref_Provincia. Changing it retargets both.
			get { return _Cd_Nazione == null ? String.Empty : _Cd_Nazione; }
			set { _Cd_Nazione = String.IsNullOrEmpty(value) == true ? null : value; }
		}

		/// <summary>
		/// Chiave identificativa della provincia
		/// </summary>
		[Column(Name="Cd_Provincia", Storage="_Cd_Provincia")]
		public string Cd_Provincia
		{
			// Cd_Provincia only identifies a province together with Cd_Nazione. The same code
			// under another nation points to a different row.
			get { return _Cd_Provincia == null ? String.Empty : _Cd_Provincia; }
			set { _Cd_Provincia = String.IsNullOrEmpty(value) == true ? null : value; }
		}
		
		/// <summary>
		/// Cellulare della persona di riferimento per il cliente-fornitore
		/// </summary>
		[Column(Name="Cellulare", Storage="_Cellulare")]
		public string Cellulare
		{
			get { return _Cellulare == null ? String.Empty : _Cellulare.TrimEnd(); }
			set { _Cellulare = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Indica se la destinazione e quella di default
		/// </summary>
		[Column(Name="DefaultDestinazione", Storage="_DefaultDestinazione")]
		public bool DefaultDestinazione {
			// This is a non-nullable bool, so a new object defaults to false until it is set.
			get {
				return this._DefaultDestinazione;
			}
			set {
				this._DefaultDestinazione = value;
			}
		}

		/// <summary>
		/// Descrizione della destinazione
		/// </summary>
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			// Descrizione is trimmed on get and set. A null in the row reads back as an empty
			// string, and a null assigned is stored as null.
			get { return _Descrizione == null ? String.Empty : _Descrizione.TrimEnd(); }
			set { _Descrizione = value == null ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Mail della persona di riferimento per il cliente-fornitore
		/// </summary>
		[Column(Name="Email", Storage="_Email")]
		public string Email
		{
			get { return _Email == null ? String.Empty : _Email.TrimEnd(); }
			set { _Email = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Numero di fax della persona di riferimento per il cliente-fornitore
		/// </summary>
		[Column(Name="Fax", Storage="_Fax")]
		public string Fax
		{
			get { return _Fax == null ? String.Empty : _Fax.TrimEnd(); }
			set { _Fax = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Indirizzo di consegna
		/// </summary>
		[Column(Name="Indirizzo", Storage="_Indirizzo")]
		public string Indirizzo
		{
			get { return _Indirizzo == null ? String.Empty : _Indirizzo.TrimEnd(); }
			set { _Indirizzo = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Localita di consegna
		/// </summary>
		[Column(Name="Localita", Storage="_Localita")]
		public string Localita
		{
			get { return _Localita == null ? String.Empty : _Localita.TrimEnd(); }
			set { _Localita = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Note della destinazione
		/// </summary>
		[Column(Name="Note_CFDest", Storage="_Note_CFDest")]
		public string Note_CFDest
		{
			get { return _Note_CFDest == null ? String.Empty : _Note_CFDest.TrimEnd(); }
			set { _Note_CFDest = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Nominativo della persona di riferimento per il cliente-fornitore
		/// </summary>
		[Column(Name="PersonaRiferimento", Storage="_PersonaRiferimento")]
		public string PersonaRiferimento
		{
			get { return _PersonaRiferimento == null ? String.Empty : _PersonaRiferimento.TrimEnd(); }
			set { _PersonaRiferimento = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Numero di telefono della persona di riferimento per il cliente-fornitore
		/// </summary>
		[Column(Name="Telefono", Storage="_Telefono")]
		public string Telefono
		{
			get { return _Telefono == null ? String.Empty : _Telefono.TrimEnd(); }
			set { _Telefono = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> Agente.Cd_Agente
		/// </summary>
		[Association(Name="FK_CFDest_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente {
			// The getter returns whatever entity LINQ to SQL has attached or loaded for Cd_Agente.
			// It is null when there is no match or the key is null.
			get {
				return this._Ref_Agente.Entity;
			}
			// Assigning an entity only changes the held reference here. Nothing in this setter
			// copies its Cd_Agente into the foreign key field.
			set {
				this._Ref_Agente.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> Aliquota.Cd_Aliquota
		/// </summary>
		[Association(Name="FK_CFDest_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota {
			get {
				return this._Ref_Aliquota.Entity;
			}
			set {
				this._Ref_Aliquota.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> CACda.Cd_CACda
		/// </summary>
		[Association(Name="FK_CFDest_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda {
			get {
				return this._Ref_CACda.Entity;
			}
			set {
				this._Ref_CACda.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> CF.Cd_CF
		/// </summary>
		[Association(Name="FK_CFDest_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				this._Ref_CF.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> CFZona.Cd_CFZona
		/// </summary>
		[Association(Name="FK_CFDest_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
		public CFZona Ref_CFZona {
			get {
				return this._Ref_CFZona.Entity;
			}
			set {
				this._Ref_CFZona.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> DOVettore.Cd_DOVettore
		/// </summary>
		[Association(Name="FK_CFDest_DOVettore", Storage="_Ref_DOVettore", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore", IsForeignKey=true)]
		public DOVettore Ref_DOVettore {
			get {
				return this._Ref_DOVettore.Entity;
			}
			set {
				this._Ref_DOVettore.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> Nazione.Cd_Nazione
		/// </summary>
		[Association(Name="FK_CFDest_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione {
			get {
				return this._Ref_Nazione.Entity;
			}
			set {
				this._Ref_Nazione.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> Provincia.Cd_Nazione,Cd_Provincia
		/// </summary>
		[Association(Name="FK_CFDest_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia {
			// This association joins on two columns in the order Cd_Nazione, Cd_Provincia, and the
			// order must be the same in ThisKey and OtherKey.
			get {
				return this._Ref_Provincia.Entity;
			}
			set {
				this._Ref_Provincia.Entity = value;
			}
		}

		/// <summary>
		/// Identificazione delle chiavi primarie
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() {
															"Cd_CF,Cd_CFDest"};
		
		/// <summary>
		/// Identificazione delle chiavi primarie come proprietà
		/// </summary>
		public object[] PrimaryKey2 {
			// The values follow the same order as the names in PrimaryKey0: Cd_CF first, then
			// Cd_CFDest.
			get {
				return new object[] { 
									this.Cd_CF,
									this.Cd_CFDest};
			}
		}
	}
}
