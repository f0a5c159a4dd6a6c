/*
 * Maps a PRBLAttivita row for LINQ to SQL, tying a PRBL backlog entry (Id_PRBL) to a PROLAttivita
 * (Id_PROLAttivita). Each row carries times, quantities, priority, presumed start and end dates,
 * and optional links to an article, a warehouse, a location, a DOTes header and a DORig line.
 * Seven EntityRef fields back the Ref_ properties, each matched through the key columns named in
 * its association. String codes map empty input to null and read null as an empty string. Cd_AR,
 * Cd_MGUbicazione and notes trim trailing spaces, while Cd_MG keeps its value exactly.
 */
using System; 
using System.Collections.Generic; 
namespace Vallarex.Calbenix.Dranotra.QDM 
{ 
	/// <summary>
	/// Produzione Tabella BackLogAttività
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRBLAttivita")]
	[global::System.Serializable()]
	public partial class PRBLAttivita 
	{		private int _Id_PRBLAttivita; 
		private decimal _Attesa; 
		private decimal _Attrezzaggio; 
		private bool _Bloccata; 
		private string _Cd_AR; 
		private string _Cd_MG; 
		private string _Cd_MGUbicazione; 
		private decimal _Coda; 
		private System.Nullable<System.DateTime> _DataPresuntaF; 
		private System.Nullable<System.DateTime> _DataPresuntaI; 
		private decimal _Esecuzione; 
		private int _FattoreMks; 
		private System.Nullable<int> _Id_DORig_DDL; 
		private System.Nullable<int> _Id_DOTes_Ddl; 
		private int _Id_PRBL; 
		private int _Id_PROLAttivita; 
		private string _NotePRBLAttivita; 
		private short _Priorita; 
		private decimal _Quantita; 
		private decimal _Quantita_Fatt; 
		private int _Sequenza; 
		/// <summary>
		/// Wraps only Id_PRBLAttivita; the foreign keys Id_PRBL and Id_PROLAttivita are not part of
		/// the key.
		/// </summary>
		public object[] PrimaryKey2 
		{ 
			get 
			{ 
				var key = new object[1]; 
				key[0] = Id_PRBLAttivita; 
				return key; 
			} 
		} 
		
		/// <summary>
		/// Chiave
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRBLAttivita", Storage="_Id_PRBLAttivita", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRBLAttivita 
		{ 
			// Generated by the database and read back after an insert, so it is 0 on an instance
			// not yet saved.
			get 
			{ 
				return _Id_PRBLAttivita; 
			} 
			set 
			{ 
				_Id_PRBLAttivita = value; 
			} 
		} 
		
		/// <summary>
		/// Attesa
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Attesa", Storage="_Attesa")]
		public decimal Attesa 
		{ 
			// Attesa, Attrezzaggio, Coda and Esecuzione are decimals stored exactly as assigned,
			// with no range check, so zero or negative values pass through.
			get 
			{ 
				return this._Attesa;
			} 
			set 
			{ 
				_Attesa = value;
			} 
		} 
		
		/// <summary>
		/// Attrezzaggio
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Attrezzaggio", Storage="_Attrezzaggio")]
		public decimal Attrezzaggio 
		{ 
			get 
			{ 
				return this._Attrezzaggio;
			} 
			set 
			{ 
				_Attrezzaggio = value;
			} 
		} 
		
		/// <summary>
		/// Bloccata
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Bloccata", Storage="_Bloccata")]
		public bool Bloccata 
		{ 
			get 
			{ 
				// Plain flag; a new instance reads false until set or loaded.
				return this._Bloccata;
			} 
			set 
			{ 
				_Bloccata = value;
			} 
		} 
		
		/// <summary>
		/// Codice Articolo
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR 
		{ 
			get 
			{ 
				if((this._Cd_AR != null)) 
				{ 
					return this._Cd_AR.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Null or "" stores null, which leaves Ref_AR with no article to match; "AR1  " is
				// stored as "AR1".
				if (string.IsNullOrEmpty(value)) _Cd_AR = null; else _Cd_AR = value.TrimEnd(); 
			} 
		} 
		
		/// <summary>
		/// Codice Magazzino
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG 
		{ 
			get 
			{ 
				if((this._Cd_MG != null)) 
				{ 
					return this._Cd_MG;
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Cd_MG is not trimmed, so "MG1 " stays "MG1 ". Cd_MGUbicazione beside it is
				// trimmed, and both columns feed the pair matched by Ref_MgUbicazione.
				if (string.IsNullOrEmpty(value)) _Cd_MG = null; else _Cd_MG = value; 
			} 
		} 
		
		/// <summary>
		/// Codice Ubicazione
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione 
		{ 
			get 
			{ 
				if((this._Cd_MGUbicazione != null)) 
				{ 
					return this._Cd_MGUbicazione.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Trims like Cd_AR: null or "" stores null, other input loses trailing spaces.
				if (string.IsNullOrEmpty(value)) _Cd_MGUbicazione = null; else _Cd_MGUbicazione = value.TrimEnd(); 
			} 
		} 
		
		/// <summary>
		/// Coda
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Coda", Storage="_Coda")]
		public decimal Coda 
		{ 
			get 
			{ 
				return this._Coda;
			} 
			set 
			{ 
				_Coda = value;
			} 
		} 
		
		/// <summary>
		/// Data Presunta F.ne
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataPresuntaF", Storage="_DataPresuntaF")]
		public System.Nullable<System.DateTime> DataPresuntaF 
		{ 
			// DataPresuntaF and DataPresuntaI are nullable, so a row may lack either date; nothing
			// here checks that the start comes before the end.
			get 
			{ 
				return this._DataPresuntaF;
			} 
			set 
			{ 
				_DataPresuntaF = value;
			} 
		} 
		
		/// <summary>
		/// Data Presunta I.zio
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataPresuntaI", Storage="_DataPresuntaI")]
		public System.Nullable<System.DateTime> DataPresuntaI 
		{ 
			get 
			{ 
				return this._DataPresuntaI;
			} 
			set 
			{ 
				_DataPresuntaI = value;
			} 
		} 
		
		/// <summary>
		/// Esecuzione
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Esecuzione", Storage="_Esecuzione")]
		public decimal Esecuzione 
		{ 
			get 
			{ 
				return this._Esecuzione;
			} 
			set 
			{ 
				_Esecuzione = value;
			} 
		} 
		
		/// <summary>
		/// Fattore UnitàMisura
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreMks", Storage="_FattoreMks")]
		public int FattoreMks 
		{ 
			get 
			{ 
				// Stored as given; a new instance holds 0.
				return this._FattoreMks;
			} 
			set 
			{ 
				_FattoreMks = value;
			} 
		} 
		
		/// <summary>
		/// Riferimento Riga Componente Impegnato
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORig_DDL", Storage="_Id_DORig_DDL")]
		public System.Nullable<int> Id_DORig_DDL 
		{ 
			get 
			{ 
				// Nullable, so a row may carry no DORig link; when set, it is matched against
				// Id_DORig to resolve Ref_DORig_DDL.
				return this._Id_DORig_DDL;
			} 
			set 
			{ 
				_Id_DORig_DDL = value;
			} 
		} 
		
		/// <summary>
		/// Riferimento Testata Componente Impegnato
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DOTes_Ddl", Storage="_Id_DOTes_Ddl")]
		public System.Nullable<int> Id_DOTes_Ddl 
		{ 
			get 
			{ 
				// Matched against DOTes.Id_DOTes and set independently of Id_DORig_DDL; nothing
				// here checks that the line belongs to this header.
				return this._Id_DOTes_Ddl;
			} 
			set 
			{ 
				_Id_DOTes_Ddl = value;
			} 
		} 
		
		/// <summary>
		/// Chiave BackLog
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRBL", Storage="_Id_PRBL")]
		public int Id_PRBL 
		{ 
			get 
			{ 
				// Non-nullable, so a new instance refers to Id_PRBL 0 until a real backlog key is
				// assigned.
				return this._Id_PRBL;
			} 
			set 
			{ 
				_Id_PRBL = value;
			} 
		} 
		
		/// <summary>
		/// Chiave Attività OrdineLavorazione
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita")]
		public int Id_PROLAttivita 
		{ 
			get 
			{ 
				// Non-nullable like Id_PRBL; holds 0 until assigned, and Ref_PROLAttivita matches
				// it against Id_PROLAttivita.
				return this._Id_PROLAttivita;
			} 
			set 
			{ 
				_Id_PROLAttivita = value;
			} 
		} 
		
		/// <summary>
		/// Note
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePRBLAttivita", Storage="_NotePRBLAttivita")]
		public string NotePRBLAttivita 
		{ 
			get 
			{ 
				if((this._NotePRBLAttivita != null)) 
				{ 
					return this._NotePRBLAttivita.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Null or "" stores null; "  " trims to "" and is stored as an empty string.
				if (string.IsNullOrEmpty(value)) _NotePRBLAttivita = null; else _NotePRBLAttivita = value.TrimEnd(); 
			} 
		} 
		
		/// <summary>
		/// Priorità
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Priorita", Storage="_Priorita")]
		public short Priorita 
		{ 
			get 
			{ 
				// A short limits Priorita to -32768 through 32767. Storing a larger int needs a
				// cast, which wraps in an unchecked context: (short)40000 gives -25536.
				return this._Priorita;
			} 
			set 
			{ 
				_Priorita = value;
			} 
		} 
		
		/// <summary>
		/// Quantità
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita")]
		public decimal Quantita 
		{ 
			get 
			{ 
				// Quantita and Quantita_Fatt are independent decimals; setting one does not adjust
				// the other.
				return this._Quantita;
			} 
			set 
			{ 
				_Quantita = value;
			} 
		} 
		
		/// <summary>
		/// Quantità Fatturata
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita_Fatt", Storage="_Quantita_Fatt")]
		public decimal Quantita_Fatt 
		{ 
			get 
			{ 
				return this._Quantita_Fatt;
			} 
			set 
			{ 
				_Quantita_Fatt = value;
			} 
		} 
		
		/// <summary>
		/// Sequenza
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza 
		{ 
			get 
			{ 
				// Stored as given, with no check for order or uniqueness within the backlog.
				return this._Sequenza;
			} 
			set 
			{ 
				_Sequenza = value;
			} 
		} 
		
		/// <summary>
		/// Articolo
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR 
		{ 
			get 
			{ 
				return _Ref_AR.Entity;
			} 
			set 
			{ 
				// Assigning an AR here does not rewrite Cd_AR; the code column is set on its own.
				_Ref_AR.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Righe Documento di Origine
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_DoRig_DDL", Storage="_Ref_DORig_DDL", ThisKey="Id_DORig_DDL", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig_DDL 
		{ 
			get 
			{ 
				return _Ref_DORig_DDL.Entity;
			} 
			set 
			{ 
				_Ref_DORig_DDL.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Documenti - Tabella Testate
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_DoTes_DDL", Storage="_Ref_DOTes_Ddl", ThisKey="Id_DOTes_Ddl", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes_Ddl 
		{ 
			get 
			{ 
				return _Ref_DOTes_Ddl.Entity;
			} 
			set 
			{ 
				_Ref_DOTes_Ddl.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Magazzini
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG 
		{ 
			get 
			{ 
				return _Ref_MG.Entity;
			} 
			set 
			{ 
				_Ref_MG.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Ubicazioni del Magazzino
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione 
		{ 
			// Matches two columns at once, so both Cd_MGUbicazione and Cd_MG must equal a
			// MGUbicazione row's pair; if either is null there is no location to resolve.
			get 
			{ 
				return _Ref_MgUbicazione.Entity;
			} 
			set 
			{ 
				_Ref_MgUbicazione.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Produazione Tabella Backlog
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_PrBL", Storage="_Ref_PRBL", ThisKey="Id_PRBL", OtherKey="Id_PRBL", IsForeignKey=true)]
		public PRBL Ref_PRBL 
		{ 
			// Resolved through Id_PRBL; assigning a PRBL here leaves Id_PRBL unchanged.
			get 
			{ 
				return _Ref_PRBL.Entity;
			} 
			set 
			{ 
				_Ref_PRBL.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Produzione - tabella AttivitàOrdineLavorazione
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_PrOLAttivita", Storage="_Ref_PROLAttivita", ThisKey="Id_PROLAttivita", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
		public PROLAttivita Ref_PROLAttivita 
		{ 
			get 
			{ 
				return _Ref_PROLAttivita.Entity;
			} 
			set 
			{ 
				_Ref_PROLAttivita.Entity = value;
			} 
		} 
		/// <summary>
		/// Each EntityRef starts at its default and holds no entity until LINQ to SQL loads it or
		/// the matching Ref_ setter assigns one.
		/// </summary>
		private global::System.Data.Linq.EntityRef<AR> _Ref_AR = default(global::System.Data.Linq.EntityRef<AR>); 
		private global::System.Data.Linq.EntityRef<DORig> _Ref_DORig_DDL = default(global::System.Data.Linq.EntityRef<DORig>); 
		private global::System.Data.Linq.EntityRef<DOTes> _Ref_DOTes_Ddl = default(global::System.Data.Linq.EntityRef<DOTes>); 
		private global::System.Data.Linq.EntityRef<MG> _Ref_MG = default(global::System.Data.Linq.EntityRef<MG>); 
		private global::System.Data.Linq.EntityRef<MGUbicazione> _Ref_MgUbicazione = default(global::System.Data.Linq.EntityRef<MGUbicazione>); 
		private global::System.Data.Linq.EntityRef<PRBL> _Ref_PRBL = default(global::System.Data.Linq.EntityRef<PRBL>); 
		private global::System.Data.Linq.EntityRef<PROLAttivita> _Ref_PROLAttivita = default(global::System.Data.Linq.EntityRef<PROLAttivita>); 
		/// <summary>
		/// Leaves every field at its default: nullable ids and dates null, numbers 0, Bloccata
		/// false, and strings null, which the getters return as "".
		/// </summary>
		public PRBLAttivita() 
		{ 
		} 
		
		/// <summary>
		/// Static and shared by every instance; names the one key column returned by PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			              "Id_PRBLAttivita" };
	}
}
