/*
 * Maps one row of the RAMovT table through LINQ to SQL attributes: a database-generated key,
 * dates, decimal amounts and percentages, flags, and code columns that link the row to CF,
 * TipoReddito, Tributo, Simulazione and an optional CGMovT row. No value is computed here; the
 * class only stores what the context loads or a caller sets. The code and text properties fall
 * into three groups. Cd_CF passes through untouched. The other Cd_ codes turn empty into null on
 * write and null into empty on read. The note and the document number also trim trailing
 * whitespace. RAMovR rows refer back to this one by Id_RAMovT.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="RAMovT")]
	public class RAMovT
	{
		
		/// <summary>
		/// Zero on a new object until the database assigns it on insert.
		/// </summary>
		private int _Id_RAMovT;
		
		/// <summary>
		/// Held exactly as given; unlike the other codes, an empty string is not turned into null.
		/// </summary>
		private string _Cd_CF;
		
		private string _Cd_Simulazione;
		
		private string _Cd_TipoReddito;
		
		private string _Cd_Tributo;
		
		/// <summary>
		/// These nullable dates may be absent; only DataRegistrazione must always hold a value.
		/// </summary>
		private System.Nullable<System.DateTime> _DataCompetenza;
		
		private System.Nullable<System.DateTime> _DataDocumento;
		
		/// <summary>
		/// Not nullable, so an object that never has this set carries DateTime.MinValue.
		/// </summary>
		private System.DateTime _DataRegistrazione;
		
		private System.Nullable<System.DateTime> _DataVersamento_Enasarco;
		
		/// <summary>
		/// The decimal amounts and percentages are plain stored values; nothing in this class keeps
		/// totals and percentages consistent with each other.
		/// </summary>
		private decimal _Delta_Previdenza;
		
		private bool _Exported_770;
		
		/// <summary>
		/// Nullable, so a row need not be tied to a CGMovT row.
		/// </summary>
		private System.Nullable<int> _Id_CGMovT;
		
		private decimal _Imponibile_Enasarco;
		
		private decimal _Imponibile_Irpef;
		
		private decimal _Imponibile_Rit;
		
		private decimal _Importo_En_Agente;
		
		private decimal _Importo_En_Delta;
		
		private decimal _Importo_En_Ditta;
		
		private string _Note_RAMovT;
		
		private string _NumeroDocumento;
		
		private decimal _Perc_Enasarco_Agente;
		
		private decimal _Perc_Enasarco_Ditta;
		
		private decimal _Perc_Imponibile;
		
		private decimal _Perc_Previdenza;
		
		private decimal _Perc_Ritenuta;
		
		/// <summary>
		/// Nullable, and null on a new object; its value comes from the database, as the
		/// IsDbGenerated column below shows.
		/// </summary>
		private System.Nullable<bool> _Provvisorio;
		
		private bool _ProvvisorioDaDocumento;
		
		private bool _Stampato;
		
		private decimal _Tot_Compenso;
		
		private decimal _Tot_Documento;
		
		private decimal _Tot_Imposta;
		
		private decimal _Tot_Previdenza;
		
		private decimal _Tot_Rimborso;
		
		private decimal _Tot_Ritenuta;
		
		/// <summary>
		/// There is one EntityRef for each association below; the column named in each ThisKey
		/// decides which row it points to.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<CGMovT> _Ref_CGMovT;
		
		private EntityRef<TipoReddito> _Ref_TipoReddito;
		
		private EntityRef<Tributo> _Ref_Tributo;
		
		private EntityRef<Simulazione> _Ref_Simulazione;
		public RAMovT()
		{
			// Default EntityRefs carry no entity, so every Ref_ property returns null on an object
			// built here until the context or a caller fills it.
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_TipoReddito = default(EntityRef<TipoReddito>);
			this._Ref_Tributo = default(EntityRef<Tributo>);
			this._Ref_Simulazione = default(EntityRef<Simulazione>);
		}
		/// <summary>
		/// Key column names shared by all instances; there is a single entry here.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { ("Id_RAMovT") };
		/// <summary>
		/// Returns a fresh one-element array on each call, holding the current Id_RAMovT in the
		/// order of PrimaryKey0.
		/// </summary>
		public System.Object[] PrimaryKey2 {
			get { 
				System.Object[] key = new System.Object[1];
				key[0] = this.Id_RAMovT;
				return key;
			}
		}
		
		/// <summary>
		/// The database creates this key on insert and LINQ to SQL reads it back into _Id_RAMovT,
		/// so a new object's 0 is not the final value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_RAMovT", Storage="_Id_RAMovT", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_RAMovT
		{
			get
			{
				return this._Id_RAMovT;
			}
			set
			{
				this._Id_RAMovT = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				this._Cd_CF = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Simulazione", Storage="_Cd_Simulazione")]
		public string Cd_Simulazione
		{
			get
			{
				// A null field, whether loaded or set, reads as an empty string, so callers never
				// get null.
				if ((this._Cd_Simulazione != null))
				{
					return this._Cd_Simulazione;
				}
				return string.Empty;
			}
			set
			{
				// Empty input becomes null, so the foreign key column holds NULL rather than an
				// empty code; whitespace is kept, so " " is stored as it is.
				this._Cd_Simulazione = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Same null/empty rule as Cd_Simulazione, which leaves the TipoReddito link empty when no
		/// code is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_TipoReddito", Storage="_Cd_TipoReddito")]
		public string Cd_TipoReddito
		{
			get
			{
				if ((this._Cd_TipoReddito != null))
				{
					return this._Cd_TipoReddito;
				}
				return string.Empty;
			}
			set
			{
				this._Cd_TipoReddito = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Same null/empty rule as Cd_Simulazione, applied to the Tributo code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Tributo", Storage="_Cd_Tributo")]
		public string Cd_Tributo
		{
			get
			{
				if ((this._Cd_Tributo != null))
				{
					return this._Cd_Tributo;
				}
				return string.Empty;
			}
			set
			{
				this._Cd_Tributo = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataCompetenza", Storage="_DataCompetenza")]
		public System.Nullable<System.DateTime> DataCompetenza
		{
			get
			{
				return this._DataCompetenza;
			}
			set
			{
				this._DataCompetenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDocumento", Storage="_DataDocumento")]
		public System.Nullable<System.DateTime> DataDocumento
		{
			get
			{
				return this._DataDocumento;
			}
			set
			{
				this._DataDocumento = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataRegistrazione", Storage="_DataRegistrazione")]
		public System.DateTime DataRegistrazione
		{
			get
			{
				return this._DataRegistrazione;
			}
			set
			{
				this._DataRegistrazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataVersamento_Enasarco", Storage="_DataVersamento_Enasarco")]
		public System.Nullable<System.DateTime> DataVersamento_Enasarco
		{
			get
			{
				return this._DataVersamento_Enasarco;
			}
			set
			{
				this._DataVersamento_Enasarco = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Delta_Previdenza", Storage="_Delta_Previdenza")]
		public decimal Delta_Previdenza
		{
			get
			{
				return this._Delta_Previdenza;
			}
			set
			{
				this._Delta_Previdenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Exported_770", Storage="_Exported_770")]
		public bool Exported_770
		{
			get
			{
				return this._Exported_770;
			}
			set
			{
				this._Exported_770 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovT", Storage="_Id_CGMovT")]
		public System.Nullable<int> Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				this._Id_CGMovT = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imponibile_Enasarco", Storage="_Imponibile_Enasarco")]
		public decimal Imponibile_Enasarco
		{
			get
			{
				return this._Imponibile_Enasarco;
			}
			set
			{
				this._Imponibile_Enasarco = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imponibile_Irpef", Storage="_Imponibile_Irpef")]
		public decimal Imponibile_Irpef
		{
			get
			{
				return this._Imponibile_Irpef;
			}
			set
			{
				this._Imponibile_Irpef = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imponibile_Rit", Storage="_Imponibile_Rit")]
		public decimal Imponibile_Rit
		{
			get
			{
				return this._Imponibile_Rit;
			}
			set
			{
				this._Imponibile_Rit = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_En_Agente", Storage="_Importo_En_Agente")]
		public decimal Importo_En_Agente
		{
			get
			{
				return this._Importo_En_Agente;
			}
			set
			{
				this._Importo_En_Agente = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_En_Delta", Storage="_Importo_En_Delta")]
		public decimal Importo_En_Delta
		{
			get
			{
				return this._Importo_En_Delta;
			}
			set
			{
				this._Importo_En_Delta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_En_Ditta", Storage="_Importo_En_Ditta")]
		public decimal Importo_En_Ditta
		{
			get
			{
				return this._Importo_En_Ditta;
			}
			set
			{
				this._Importo_En_Ditta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_RAMovT", Storage="_Note_RAMovT")]
		public string Note_RAMovT
		{
			get
			{
				// Trims again on read because LINQ to SQL writes loaded values straight into
				// _Note_RAMovT through Storage, skipping the setter.
				if ((this._Note_RAMovT != null))
				{
					return this._Note_RAMovT.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// Null or empty is stored as null; otherwise trailing whitespace goes, so "nota  "
				// becomes "nota" and "  " becomes an empty string rather than null.
				this._Note_RAMovT = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Same trimming and null handling as Note_RAMovT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroDocumento", Storage="_NumeroDocumento")]
		public string NumeroDocumento
		{
			get
			{
				if ((this._NumeroDocumento != null))
				{
					return this._NumeroDocumento.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				this._NumeroDocumento = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Enasarco_Agente", Storage="_Perc_Enasarco_Agente")]
		public decimal Perc_Enasarco_Agente
		{
			get
			{
				return this._Perc_Enasarco_Agente;
			}
			set
			{
				this._Perc_Enasarco_Agente = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Enasarco_Ditta", Storage="_Perc_Enasarco_Ditta")]
		public decimal Perc_Enasarco_Ditta
		{
			get
			{
				return this._Perc_Enasarco_Ditta;
			}
			set
			{
				this._Perc_Enasarco_Ditta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Imponibile", Storage="_Perc_Imponibile")]
		public decimal Perc_Imponibile
		{
			get
			{
				return this._Perc_Imponibile;
			}
			set
			{
				this._Perc_Imponibile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Previdenza", Storage="_Perc_Previdenza")]
		public decimal Perc_Previdenza
		{
			get
			{
				return this._Perc_Previdenza;
			}
			set
			{
				this._Perc_Previdenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Ritenuta", Storage="_Perc_Ritenuta")]
		public decimal Perc_Ritenuta
		{
			get
			{
				return this._Perc_Ritenuta;
			}
			set
			{
				this._Perc_Ritenuta = value;
			}
		}
		
		/// <summary>
		/// IsDbGenerated on a non-key column: the value comes from the database on insert and is
		/// read back after submit, and the nullable type lets the object show no value before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvisorio", Storage="_Provvisorio", IsDbGenerated=true)]
		public System.Nullable<bool> Provvisorio
		{
			get
			{
				return this._Provvisorio;
			}
			set
			{
				this._Provvisorio = value;
			}
		}
		
		/// <summary>
		/// A plain non-nullable flag, false unless set or loaded; it is separate from the
		/// database-supplied Provvisorio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProvvisorioDaDocumento", Storage="_ProvvisorioDaDocumento")]
		public bool ProvvisorioDaDocumento
		{
			get
			{
				return this._ProvvisorioDaDocumento;
			}
			set
			{
				this._ProvvisorioDaDocumento = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Stampato", Storage="_Stampato")]
		public bool Stampato
		{
			get
			{
				return this._Stampato;
			}
			set
			{
				this._Stampato = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tot_Compenso", Storage="_Tot_Compenso")]
		public decimal Tot_Compenso
		{
			get
			{
				return this._Tot_Compenso;
			}
			set
			{
				this._Tot_Compenso = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tot_Documento", Storage="_Tot_Documento")]
		public decimal Tot_Documento
		{
			get
			{
				return this._Tot_Documento;
			}
			set
			{
				this._Tot_Documento = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tot_Imposta", Storage="_Tot_Imposta")]
		public decimal Tot_Imposta
		{
			get
			{
				return this._Tot_Imposta;
			}
			set
			{
				this._Tot_Imposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tot_Previdenza", Storage="_Tot_Previdenza")]
		public decimal Tot_Previdenza
		{
			get
			{
				return this._Tot_Previdenza;
			}
			set
			{
				this._Tot_Previdenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tot_Rimborso", Storage="_Tot_Rimborso")]
		public decimal Tot_Rimborso
		{
			get
			{
				return this._Tot_Rimborso;
			}
			set
			{
				this._Tot_Rimborso = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tot_Ritenuta", Storage="_Tot_Ritenuta")]
		public decimal Tot_Ritenuta
		{
			get
			{
				return this._Tot_Ritenuta;
			}
			set
			{
				this._Tot_Ritenuta = value;
			}
		}
		
		/// <summary>
		/// Joins on Cd_CF; that property does no normalizing, so an empty Cd_CF looks up an empty
		/// code instead of meaning no link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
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
		
		/// <summary>
		/// Id_CGMovT is nullable, so a null key leaves this reference null; the setter changes only
		/// the held entity, not _Id_CGMovT.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				this._Ref_CGMovT.Entity = value;
			}
		}
		
		/// <summary>
		/// Joins Cd_TipoReddito to TipoReddito.Cd_TipoReddito; like the other Ref_ setters,
		/// assigning here leaves the code field unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_TipoReddito", Storage="_Ref_TipoReddito", ThisKey="Cd_TipoReddito", OtherKey="Cd_TipoReddito", IsForeignKey=true)]
		public TipoReddito Ref_TipoReddito
		{
			get
			{
				return this._Ref_TipoReddito.Entity;
			}
			set
			{
				this._Ref_TipoReddito.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
		public Tributo Ref_Tributo
		{
			get
			{
				return this._Ref_Tributo.Entity;
			}
			set
			{
				this._Ref_Tributo.Entity = value;
			}
		}
		
		/// <summary>
		/// Links to Simulazione through Cd_Simulazione, which its setter stores as null when empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				this._Ref_Simulazione.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
