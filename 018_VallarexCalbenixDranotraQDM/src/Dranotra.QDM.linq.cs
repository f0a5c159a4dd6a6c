using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM {
	/// <summary>
	/// Modello dell'entità:  &lt;langARCategoria&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="langARCategoria")]
	public class langARCategoria {
		
		/// <summary>
		/// This builds a fresh one-element array on each call, holding the key value in the order
		/// given by PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[1];
				d[0] = Id_ARCategoria;
				return d;
			}
		}
		
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"Id_ARCategoria"};
		
		private int _Id_ARCategoria;
		private string _Descrizione;
		/// <summary>
		/// A null value means the category has no parent, and Ref_ARCategoria_P then resolves to
		/// null.
		/// </summary>
		private System.Nullable<int> _Id_ARCategoria_P;
		private int _Sequenza;
		private string _langDescrizione;
		private EntityRef<ARCategoria> _Ref_ARCategoria_P = default(EntityRef<ARCategoria>);
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_ARCategoria&gt;.
		/// </summary>
		[Column(Storage="_Id_ARCategoria", Name="Id_ARCategoria", IsPrimaryKey=true, IsDbGenerated=true )]
		public int Id_ARCategoria {
			get {
				return this._Id_ARCategoria;
			}
			set {
				this._Id_ARCategoria = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Descrizione&gt;.
		/// </summary>
		[Column(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione {
			// TrimEnd(null) strips trailing white space, which fixed-width char columns pad with.
			// A null stored value is not handled here, so the column is expected to hold a string.
			get {
				return this._Descrizione.TrimEnd(null);
			}
			// Trimming on write too keeps the value stored in memory the same as the value read,
			// for example "Bulloni   " becomes "Bulloni".
			set {
				this._Descrizione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_ARCategoria_P&gt;.
		/// </summary>
		[Column(Storage="_Id_ARCategoria_P", Name="Id_ARCategoria_P")]
		public System.Nullable<int> Id_ARCategoria_P {
			get {
				return this._Id_ARCategoria_P;
			}
			set {
				this._Id_ARCategoria_P = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sequenza&gt;.
		/// </summary>
		[Column(Storage="_Sequenza", Name="Sequenza")]
		public int Sequenza {
			get {
				return this._Sequenza;
			}
			set {
				this._Sequenza = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;langDescrizione&gt;.
		/// </summary>
		[Column(Storage="_langDescrizione", Name="langDescrizione", IsDbGenerated=true)]
		public string langDescrizione {
			get {
				return this._langDescrizione.TrimEnd(null);
			}
			set {
				this._langDescrizione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;ARCategoria&gt; e &lt;ARCategoria&gt;.
		/// </summary>
		[Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Ref_ARCategoria_P", ThisKey="Id_ARCategoria_P", OtherKey="Id_ARCategoria", IsForeignKey=true)]
		public ARCategoria Ref_ARCategoria_P {
			get {
				return this._Ref_ARCategoria_P.Entity;
			}
			set {
				this._Ref_ARCategoria_P.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;langARCategoriaEx&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="langARCategoriaEx")]
	public class langARCategoriaEx {
		
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[1];
				d[0] = Id_ARCategoria;
				return d;
			}
		}
		
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"Id_ARCategoria"};
		
		private int _Id_ARCategoria;
		private string _Descrizione;
		private System.Nullable<int> _Id_ARCategoria_P;
		private int _Sequenza;
		private string _langDescrizione;
		/// <summary>
		/// The database generates this count, so a value set in code is not written back.
		/// </summary>
		private System.Nullable<int> _ProductsCount;
		private System.Nullable<int> _SubCategoriesCount;
		private EntityRef<ARCategoria> _Ref_ARCategoria_P = default(EntityRef<ARCategoria>);
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_ARCategoria&gt;.
		/// </summary>
		[Column(Storage="_Id_ARCategoria", Name="Id_ARCategoria", IsPrimaryKey=true, IsDbGenerated=true )]
		public int Id_ARCategoria {
			get {
				return this._Id_ARCategoria;
			}
			set {
				this._Id_ARCategoria = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Descrizione&gt;.
		/// </summary>
		[Column(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione {
			get {
				return this._Descrizione.TrimEnd(null);
			}
			set {
				this._Descrizione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_ARCategoria_P&gt;.
		/// </summary>
		[Column(Storage="_Id_ARCategoria_P", Name="Id_ARCategoria_P")]
		public System.Nullable<int> Id_ARCategoria_P {
			get {
				return this._Id_ARCategoria_P;
			}
			set {
				this._Id_ARCategoria_P = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sequenza&gt;.
		/// </summary>
		[Column(Storage="_Sequenza", Name="Sequenza")]
		public int Sequenza {
			get {
				return this._Sequenza;
			}
			set {
				this._Sequenza = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;langDescrizione&gt;.
		/// </summary>
		[Column(Storage="_langDescrizione", Name="langDescrizione", IsDbGenerated=true)]
		public string langDescrizione {
			get {
				return this._langDescrizione.TrimEnd(null);
			}
			set {
				this._langDescrizione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;ProductsCount&gt;.
		/// </summary>
		[Column(Storage="_ProductsCount", Name="ProductsCount", IsDbGenerated=true)]
		public System.Nullable<int> ProductsCount {
			get {
				return this._ProductsCount;
			}
			set {
				this._ProductsCount = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;SubCategoriesCount&gt;.
		/// </summary>
		[Column(Storage="_SubCategoriesCount", Name="SubCategoriesCount", IsDbGenerated=true)]
		public System.Nullable<int> SubCategoriesCount {
			get {
				return this._SubCategoriesCount;
			}
			set {
				this._SubCategoriesCount = value;
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;ARCategoria&gt; e &lt;ARCategoria&gt;.
		/// </summary>
		[Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Ref_ARCategoria_P", ThisKey="Id_ARCategoria_P", OtherKey="Id_ARCategoria", IsForeignKey=true)]
		public ARCategoria Ref_ARCategoria_P {
			get {
				return this._Ref_ARCategoria_P.Entity;
			}
			set {
				this._Ref_ARCategoria_P.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;Lingua&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="Lingua")]
	public class Lingua {
		
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[1];
				d[0] = Id_Lingua;
				return d;
			}
		}
		
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"Id_Lingua"};
		
		/// <summary>
		/// The key is a short and is not database-generated, so the caller must assign a unique
		/// value before insert.
		/// </summary>
		private short _Id_Lingua;
		private string _Cd_Lingua;
		private string _Descrizione;
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_Lingua&gt;.
		/// </summary>
		[Column(Storage="_Id_Lingua", Name="Id_Lingua", IsPrimaryKey=true)]
		public short Id_Lingua {
			get {
				return this._Id_Lingua;
			}
			set {
				this._Id_Lingua = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_Lingua&gt;.
		/// </summary>
		[Column(Storage="_Cd_Lingua", Name="Cd_Lingua")]
		public string Cd_Lingua {
			// No trimming is done here, unlike Descrizione, so any padding from the column reaches
			// callers unchanged.
			get {
				return this._Cd_Lingua;
			}
			set {
				this._Cd_Lingua = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Descrizione&gt;.
		/// </summary>
		[Column(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione {
			get {
				return this._Descrizione.TrimEnd(null);
			}
			set {
				this._Descrizione = value.TrimEnd(null);
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;LS&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="LS")]
	public class LS {
		
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[1];
				d[0] = Cd_LS;
				return d;
			}
		}
		
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"Cd_LS"};
		
		private string _Cd_LS;
		private bool _Avanzato;
		private string _Cd_VL;
		private string _Descrizione;
		private bool _Ivato;
		private string _Note_LS;
		/// <summary>
		/// Provvigione and Sconto are kept as text, not numbers, and are only trimmed. Any parsing
		/// happens elsewhere.
		/// </summary>
		private string _Provvigione;
		private string _Sconto;
		private byte _TipoLS;
		private EntityRef<VL> _Ref_VL = default(EntityRef<VL>);
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_LS&gt;.
		/// </summary>
		[Column(Storage="_Cd_LS", Name="Cd_LS", IsPrimaryKey=true)]
		public string Cd_LS {
			get {
				return this._Cd_LS;
			}
			set {
				this._Cd_LS = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Avanzato&gt;.
		/// </summary>
		[Column(Storage="_Avanzato", Name="Avanzato")]
		public bool Avanzato {
			get {
				return this._Avanzato;
			}
			set {
				this._Avanzato = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_VL&gt;.
		/// </summary>
		[Column(Storage="_Cd_VL", Name="Cd_VL")]
		public string Cd_VL {
			get {
				return this._Cd_VL;
			}
			set {
				this._Cd_VL = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Descrizione&gt;.
		/// </summary>
		[Column(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione {
			get {
				return this._Descrizione.TrimEnd(null);
			}
			set {
				this._Descrizione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Ivato&gt;.
		/// </summary>
		[Column(Storage="_Ivato", Name="Ivato")]
		public bool Ivato {
			get {
				return this._Ivato;
			}
			set {
				this._Ivato = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Note_LS&gt;.
		/// </summary>
		[Column(Storage="_Note_LS", Name="Note_LS")]
		public string Note_LS {
			// The same null and empty mapping as the other optional texts applies here. Setting "x
			// " stores "x", and reading a null column returns "".
			get {
				return ((this._Note_LS != null) ? this._Note_LS.TrimEnd(null) : string.Empty);
			}
			set {
				// Only null or "" becomes null; whitespace-only input is trimmed to "" and stored
				// as "".
				this._Note_LS = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Provvigione&gt;.
		/// </summary>
		[Column(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione {
			get {
				return this._Provvigione.TrimEnd(null);
			}
			set {
				this._Provvigione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sconto&gt;.
		/// </summary>
		[Column(Storage="_Sconto", Name="Sconto")]
		public string Sconto {
			get {
				return this._Sconto.TrimEnd(null);
			}
			set {
				this._Sconto = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;TipoLS&gt;.
		/// </summary>
		[Column(Storage="_TipoLS", Name="TipoLS")]
		public byte TipoLS {
			get {
				return this._TipoLS;
			}
			set {
				this._TipoLS = value;
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;VL&gt; e &lt;LS&gt;.
		/// </summary>
		[Association(Name="FK_LS_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL {
			get {
				return this._Ref_VL.Entity;
			}
			set {
				this._Ref_VL.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;LSArticolo&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="LSArticolo")]
	public class LSArticolo {
		
		/// <summary>
		/// The key is composite: item code first, then revision id. The names in PrimaryKey0 follow
		/// the same order.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[2];
				d[0] = Cd_AR;
				d[1] = Id_LSRevisione;
				return d;
			}
		}
		
		/// <summary>
		/// This is one comma-joined string rather than two list entries. Its order matches the
		/// array returned by PrimaryKey2.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"Cd_AR,Id_LSRevisione"};
		
		/// <summary>
		/// The database generates this value, but it is not a mapped key. LSScaglione rows point at
		/// it, so it has to be loaded before tiers can be attached.
		/// </summary>
		private int _Id_LSArticolo;
		private string _Cd_AR;
		private int _Id_LSRevisione;
		/// <summary>
		/// The database generates this GUID, separate from both the identity and the key.
		/// </summary>
		private System.Guid _Ud_LSArticolo;
		private bool _AScaglioni;
		private decimal _Prezzo;
		private string _Provvigione;
		private string _Sconto;
		private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
		private EntityRef<LSRevisione> _Ref_LSRevisione = default(EntityRef<LSRevisione>);
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_LSArticolo&gt;.
		/// </summary>
		[Column(Storage="_Id_LSArticolo", Name="Id_LSArticolo", IsDbGenerated=true )]
		public int Id_LSArticolo {
			get {
				return this._Id_LSArticolo;
			}
			set {
				this._Id_LSArticolo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_AR&gt;.
		/// </summary>
		[Column(Storage="_Cd_AR", Name="Cd_AR", IsPrimaryKey=true)]
		public string Cd_AR {
			// Trailing blanks are removed on every read and write, so key comparisons in memory
			// see "A1" and "A1   " as the same code. The stored value must not be null, or TrimEnd
			// is reached with no string.
			get {
				return this._Cd_AR.TrimEnd(null);
			}
			set {
				this._Cd_AR = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_LSRevisione&gt;.
		/// </summary>
		[Column(Storage="_Id_LSRevisione", Name="Id_LSRevisione", IsPrimaryKey=true)]
		public int Id_LSRevisione {
			get {
				return this._Id_LSRevisione;
			}
			set {
				this._Id_LSRevisione = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Ud_LSArticolo&gt;.
		/// </summary>
		[Column(Storage="_Ud_LSArticolo", Name="Ud_LSArticolo", IsDbGenerated=true)]
		public System.Guid Ud_LSArticolo {
			get {
				return this._Ud_LSArticolo;
			}
			set {
				this._Ud_LSArticolo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;AScaglioni&gt;.
		/// </summary>
		[Column(Storage="_AScaglioni", Name="AScaglioni")]
		public bool AScaglioni {
			get {
				return this._AScaglioni;
			}
			set {
				this._AScaglioni = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Prezzo&gt;.
		/// </summary>
		[Column(Storage="_Prezzo", Name="Prezzo")]
		public decimal Prezzo {
			get {
				return this._Prezzo;
			}
			set {
				this._Prezzo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Provvigione&gt;.
		/// </summary>
		[Column(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione {
			get {
				return this._Provvigione.TrimEnd(null);
			}
			set {
				this._Provvigione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sconto&gt;.
		/// </summary>
		[Column(Storage="_Sconto", Name="Sconto")]
		public string Sconto {
			get {
				return this._Sconto.TrimEnd(null);
			}
			set {
				this._Sconto = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;AR&gt; e &lt;LSArticolo&gt;.
		/// </summary>
		[Association(Name="FK_LSArticolo_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR {
			get {
				return this._Ref_AR.Entity;
			}
			set {
				this._Ref_AR.Entity = value;
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;LSRevisione&gt; e &lt;LSArticolo&gt;.
		/// </summary>
		[Association(Name="FK_LSArticolo_LSRevisione", Storage="_Ref_LSRevisione", ThisKey="Id_LSRevisione", OtherKey="Id_LSRevisione", IsForeignKey=true)]
		public LSRevisione Ref_LSRevisione {
			get {
				return this._Ref_LSRevisione.Entity;
			}
			set {
				this._Ref_LSRevisione.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;LSRevisione&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="LSRevisione")]
	public class LSRevisione {
		
		/// <summary>
		/// A revision is identified by its price list code and its start date. Id_LSRevisione is
		/// generated separately and is the value LSArticolo references.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[2];
				d[0] = Cd_LS;
				d[1] = DaData;
				return d;
			}
		}
		
		/// <summary>
		/// This is one string holding both names, "Cd_LS" before "DaData", matching PrimaryKey2.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"Cd_LS,DaData"};
		
		/// <summary>
		/// The database generates this id outside the mapped key. LSArticolo.Id_LSRevisione joins
		/// on it.
		/// </summary>
		private int _Id_LSRevisione;
		private string _Cd_LS;
		private System.DateTime _DaData;
		private System.Guid _Ud_LSRevisione;
		private string _Cd_LS_Base;
		private System.Nullable<System.DateTime> _DataPubblicazione;
		private string _Descrizione;
		private string _PFormula;
		private string _Provvigione;
		private string _Sconto;
		private string _TipoRevisione;
		private EntityRef<LS> _Ref_LS = default(EntityRef<LS>);
		/// <summary>
		/// The same LS table is referenced twice: once as the owning list through Cd_LS, and once
		/// as the base list through Cd_LS_Base.
		/// </summary>
		private EntityRef<LS> _Ref_LS_Base = default(EntityRef<LS>);
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_LSRevisione&gt;.
		/// </summary>
		[Column(Storage="_Id_LSRevisione", Name="Id_LSRevisione", IsDbGenerated=true )]
		public int Id_LSRevisione {
			get {
				return this._Id_LSRevisione;
			}
			set {
				this._Id_LSRevisione = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_LS&gt;.
		/// </summary>
		[Column(Storage="_Cd_LS", Name="Cd_LS", IsPrimaryKey=true)]
		public string Cd_LS {
			// This code is returned untrimmed while Descrizione is trimmed, so any padding affects
			// comparisons with LS.Cd_LS.
			get {
				return this._Cd_LS;
			}
			set {
				this._Cd_LS = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;DaData&gt;.
		/// </summary>
		[Column(Storage="_DaData", Name="DaData", IsPrimaryKey=true)]
		public System.DateTime DaData {
			get {
				return this._DaData;
			}
			set {
				this._DaData = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Ud_LSRevisione&gt;.
		/// </summary>
		[Column(Storage="_Ud_LSRevisione", Name="Ud_LSRevisione", IsDbGenerated=true)]
		public System.Guid Ud_LSRevisione {
			get {
				return this._Ud_LSRevisione;
			}
			set {
				this._Ud_LSRevisione = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_LS_Base&gt;.
		/// </summary>
		[Column(Storage="_Cd_LS_Base", Name="Cd_LS_Base")]
		public string Cd_LS_Base {
			// A null column reads as an empty string, so callers never receive null from this
			// property.
			get {
				return ((this._Cd_LS_Base != null) ? this._Cd_LS_Base : string.Empty);
			}
			// An empty string is stored as null. The FK_LSRevisione_LS_Base association then finds
			// no base list, instead of looking for an LS whose code is "".
			set {
				this._Cd_LS_Base = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;DataPubblicazione&gt;.
		/// </summary>
		[Column(Storage="_DataPubblicazione", Name="DataPubblicazione")]
		public System.Nullable<System.DateTime> DataPubblicazione {
			get {
				return this._DataPubblicazione;
			}
			set {
				this._DataPubblicazione = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Descrizione&gt;.
		/// </summary>
		[Column(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione {
			get {
				return this._Descrizione.TrimEnd(null);
			}
			set {
				this._Descrizione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;PFormula&gt;.
		/// </summary>
		[Column(Storage="_PFormula", Name="PFormula")]
		public string PFormula {
			get {
				return this._PFormula.TrimEnd(null);
			}
			set {
				this._PFormula = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Provvigione&gt;.
		/// </summary>
		[Column(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione {
			get {
				return this._Provvigione.TrimEnd(null);
			}
			set {
				this._Provvigione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sconto&gt;.
		/// </summary>
		[Column(Storage="_Sconto", Name="Sconto")]
		public string Sconto {
			get {
				return this._Sconto.TrimEnd(null);
			}
			set {
				this._Sconto = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;TipoRevisione&gt;.
		/// </summary>
		[Column(Storage="_TipoRevisione", Name="TipoRevisione")]
		public string TipoRevisione {
			get {
				return this._TipoRevisione;
			}
			set {
				this._TipoRevisione = value;
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;LS&gt; e &lt;LSRevisione&gt;.
		/// </summary>
		[Association(Name="FK_LSRevisione_LS", Storage="_Ref_LS", ThisKey="Cd_LS", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS {
			get {
				return this._Ref_LS.Entity;
			}
			set {
				this._Ref_LS.Entity = value;
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;LS&gt; e &lt;LSRevisione&gt;.
		/// </summary>
		[Association(Name="FK_LSRevisione_LS_Base", Storage="_Ref_LS_Base", ThisKey="Cd_LS_Base", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_Base {
			get {
				return this._Ref_LS_Base.Entity;
			}
			set {
				this._Ref_LS_Base.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;LSSCAgenteARGruppo&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="LSSCAgenteARGruppo")]
	public class LSSCAgenteARGruppo {
		
		/// <summary>
		/// Four key parts, in alphabetical order of their names. The array and PrimaryKey0 keep
		/// that same order.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[4];
				d[0] = AData;
				d[1] = Cd_Agente;
				d[2] = Cd_ARGruppo;
				d[3] = DaData;
				return d;
			}
		}
		
		/// <summary>
		/// The four names sit in a single comma-joined string, in the same order as PrimaryKey2.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"AData,Cd_Agente,Cd_ARGruppo,DaData"};
		
		private System.DateTime _AData;
		private string _Cd_Agente;
		private string _Cd_ARGruppo;
		private System.DateTime _DaData;
		private System.Guid _Ud_LSScAgenteARGruppo;
		private string _Cd_ARGruppo1;
		private string _Cd_ARGruppo2;
		private string _Cd_ARGruppo3;
		private string _Note;
		private string _Provvigione;
		private string _Sconto;
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;AData&gt;.
		/// </summary>
		[Column(Storage="_AData", Name="AData", IsPrimaryKey=true)]
		public System.DateTime AData {
			get {
				return this._AData;
			}
			set {
				this._AData = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_Agente&gt;.
		/// </summary>
		[Column(Storage="_Cd_Agente", Name="Cd_Agente", IsPrimaryKey=true)]
		public string Cd_Agente {
			get {
				return this._Cd_Agente;
			}
			set {
				this._Cd_Agente = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_ARGruppo&gt;.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo", Name="Cd_ARGruppo", IsPrimaryKey=true, IsDbGenerated=true )]
		public string Cd_ARGruppo {
			get {
				return this._Cd_ARGruppo;
			}
			set {
				this._Cd_ARGruppo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;DaData&gt;.
		/// </summary>
		[Column(Storage="_DaData", Name="DaData", IsPrimaryKey=true)]
		public System.DateTime DaData {
			get {
				return this._DaData;
			}
			set {
				this._DaData = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Ud_LSScAgenteARGruppo&gt;.
		/// </summary>
		[Column(Storage="_Ud_LSScAgenteARGruppo", Name="Ud_LSScAgenteARGruppo", IsDbGenerated=true)]
		public System.Guid Ud_LSScAgenteARGruppo {
			get {
				return this._Ud_LSScAgenteARGruppo;
			}
			set {
				this._Ud_LSScAgenteARGruppo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_ARGruppo1&gt;.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1")]
		public string Cd_ARGruppo1 {
			get {
				return this._Cd_ARGruppo1;
			}
			set {
				this._Cd_ARGruppo1 = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_ARGruppo2&gt;.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo2", Name="Cd_ARGruppo2")]
		public string Cd_ARGruppo2 {
			// A stored null reads as "". Setting null or "" stores null, so the column never holds
			// an empty string from this setter.
			get {
				return ((this._Cd_ARGruppo2 != null) ? this._Cd_ARGruppo2 : string.Empty);
			}
			set {
				this._Cd_ARGruppo2 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Cd_ARGruppo3&gt;.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo3", Name="Cd_ARGruppo3")]
		public string Cd_ARGruppo3 {
			get {
				return ((this._Cd_ARGruppo3 != null) ? this._Cd_ARGruppo3 : string.Empty);
			}
			set {
				this._Cd_ARGruppo3 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Note&gt;.
		/// </summary>
		[Column(Storage="_Note", Name="Note")]
		public string Note {
			// Reads turn null into "". Writes turn null or "" into null and trim everything else.
			// For example, "  " is not empty, so it is trimmed and stored as "", not as null.
			get {
				return ((this._Note != null) ? this._Note.TrimEnd(null) : string.Empty);
			}
			set {
				this._Note = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Provvigione&gt;.
		/// </summary>
		[Column(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione {
			get {
				return this._Provvigione.TrimEnd(null);
			}
			set {
				this._Provvigione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sconto&gt;.
		/// </summary>
		[Column(Storage="_Sconto", Name="Sconto")]
		public string Sconto {
			get {
				return this._Sconto.TrimEnd(null);
			}
			set {
				this._Sconto = value.TrimEnd(null);
			}
		}
	}
	
	/// <summary>
	/// Modello dell'entità:  &lt;LSScaglione&gt;
	/// </summary>
	[Serializable()]
	[Table(Name="LSScaglione")]
	public class LSScaglione {
		
		public object[] PrimaryKey2 {
			// The key values come back in the same order as the names in PrimaryKey0: the quantity
			// threshold first, then the owning item price row.
			get {
				object[] d = new object[2];
				// FinoAQta is a decimal key part, so two tiers for the same item price row must
				// differ in their threshold quantity.
				d[0] = FinoAQta;
				d[1] = Id_LSArticolo;
				return d;
			}
		}
		
		/// <summary>
		/// This list holds one string with the key names joined by commas, not one entry per name.
		/// A caller that needs the separate names has to split it on ','.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { 
			"FinoAQta,Id_LSArticolo"};
		
		/// <summary>
		/// The database generates this identity, but it is not part of the mapped key. Tiers are
		/// identified by FinoAQta plus Id_LSArticolo.
		/// </summary>
		private int _Id_LSScaglione;
		private decimal _FinoAQta;
		private int _Id_LSArticolo;
		private System.Guid _Ud_LSScaglione;
		private decimal _Prezzo;
		private string _Provvigione;
		private string _Sconto;
		/// <summary>
		/// This links the tier to LSArticolo through Id_LSArticolo. That is the database-generated
		/// surrogate of LSArticolo, not its mapped primary key of Cd_AR plus Id_LSRevisione.
		/// </summary>
		private EntityRef<LSArticolo> _Ref_LSArticolo = default(EntityRef<LSArticolo>);
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_LSScaglione&gt;.
		/// </summary>
		[Column(Storage="_Id_LSScaglione", Name="Id_LSScaglione", IsDbGenerated=true )]
		public int Id_LSScaglione {
			get {
				return this._Id_LSScaglione;
			}
			set {
				this._Id_LSScaglione = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;FinoAQta&gt;.
		/// </summary>
		[Column(Storage="_FinoAQta", Name="FinoAQta", IsPrimaryKey=true)]
		public decimal FinoAQta {
			get {
				return this._FinoAQta;
			}
			set {
				this._FinoAQta = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Id_LSArticolo&gt;.
		/// </summary>
		[Column(Storage="_Id_LSArticolo", Name="Id_LSArticolo", IsPrimaryKey=true)]
		public int Id_LSArticolo {
			get {
				return this._Id_LSArticolo;
			}
			set {
				this._Id_LSArticolo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Ud_LSScaglione&gt;.
		/// </summary>
		[Column(Storage="_Ud_LSScaglione", Name="Ud_LSScaglione", IsDbGenerated=true)]
		public System.Guid Ud_LSScaglione {
			get {
				return this._Ud_LSScaglione;
			}
			set {
				this._Ud_LSScaglione = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Prezzo&gt;.
		/// </summary>
		[Column(Storage="_Prezzo", Name="Prezzo")]
		public decimal Prezzo {
			get {
				return this._Prezzo;
			}
			set {
				this._Prezzo = value;
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Provvigione&gt;.
		/// </summary>
		[Column(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione {
			get {
				return this._Provvigione.TrimEnd(null);
			}
			set {
				this._Provvigione = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Proprieta' corrispondente al campo: &lt;Sconto&gt;.
		/// </summary>
		[Column(Storage="_Sconto", Name="Sconto")]
		public string Sconto {
			get {
				return this._Sconto.TrimEnd(null);
			}
			set {
				this._Sconto = value.TrimEnd(null);
			}
		}
		
		/// <summary>
		/// Relazione Padre-Figlio tra &lt;LSArticolo&gt; e &lt;LSScaglione&gt;.
		/// </summary>
		[Association(Name="FK_LSScaglione_LSArticolo", Storage="_Ref_LSArticolo", ThisKey="Id_LSArticolo", OtherKey="Id_LSArticolo", IsForeignKey=true)]
		public LSArticolo Ref_LSArticolo {
			get {
				return this._Ref_LSArticolo.Entity;
			}
			set {
				this._Ref_LSArticolo.Entity = value;
			}
		}
	}
}
