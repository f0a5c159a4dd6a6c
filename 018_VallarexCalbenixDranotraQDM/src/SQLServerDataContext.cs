/*
 * Maps two database tables to LINQ to SQL entity classes, one row of PRTRMateriale Ex and one row
 * of PRVRAttivita. Column attributes name a private Storage field, so LINQ to SQL reads and writes
 * those fields directly, and the trimming and null handling in the public properties applies only
 * to code that goes through the properties. Association attributes join key columns of this row to
 * columns of related entity types. The joined entities are held in EntityRef fields, which load
 * them on demand. Each class also lists its key column names in a static list and exposes the
 * matching key values as an array.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
	/// <summary>
	/// Entity for one material row of the PRTRMateriale Ex table, linked to an article, lot, unit,
	/// two warehouses with locations, and two activity rows.
	/// </summary>
	[System.Serializable]
	[System.Data.Linq.Mapping.TableAttribute(Name="PRTRMaterialeEx")]
	public class PRTRMaterialeEx
	{
		/// <summary>
		/// Backing fields named in each Column attribute's Storage. LINQ to SQL fills and saves
		/// these directly, so a stored value with trailing spaces or an empty string stays as it is
		/// until a property setter rewrites it.
		/// </summary>
		private int _Id_PRTRMateriale;
		private string _Cd_AR;
		private string _Cd_ARLotto;
		private string _Cd_ARMisura;
		private string _Cd_MG_A;
		private string _Cd_MG_P;
		private string _Cd_MGUbicazione_A;
		private string _Cd_MGUbicazione_P;
		private decimal _Consumo;
		private decimal _FattoreToUM1;
		private System.Nullable<int> _Id_PROLAttivita;
		private int _Id_PRTRAttivita;
		private string _NotePRTRMateriale;
		private int _Sequenza;
		private short _Tipo;
		private decimal _ValoreUnitario;
		private decimal _ConsumoUM1;
		private string _Ds_AR;
		private bool _SemiLavorato;

		/// <summary>
		/// Each EntityRef holds one related entity for an association below. For an instance
		/// materialized by a DataContext with deferred loading, the first read of Entity runs the
		/// lookup. For a new instance, Entity reads as null until one is assigned.
		/// </summary>
		private EntityRef<AR> _Ref_AR;
		private EntityRef<ARLotto> _Ref_ARLotto;
		private EntityRef<ARMisura> _Ref_ARMisura;
		private EntityRef<MG> _Ref_MG_A;
		private EntityRef<MG> _Ref_MG_P;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_A;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_P;
		private EntityRef<PROLAttivita> _Ref_PROLAttivita;
		private EntityRef<PRTRAttivita> _Ref_PRTRAttivita;

		/// <summary>
		/// Builds a new one-element array on each read, with the boxed key value in the same
		/// position as its column name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[1];
				d[0] = Id_PRTRMateriale;
				return d;
			}
		}

		/// <summary>
		/// Static and mutable, so this one list is shared by every instance, and a change to it is
		/// seen everywhere.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_PRTRMateriale"};
		
		/// <summary>
		/// The database assigns the key on insert. Before SubmitChanges a new instance holds 0, and
		/// afterwards LINQ to SQL writes the generated value back into _Id_PRTRMateriale.
		/// </summary>
		[Column(Name="Id_PRTRMateriale", Storage="_Id_PRTRMateriale", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRTRMateriale
		{
			get
			{
				return this._Id_PRTRMateriale;
			}
			set
			{
				this._Id_PRTRMateriale = value;
			}
		}
		
		/// <summary>
		/// Empty and null are treated as one value: setting "AB  " stores "AB", setting "" stores
		/// null, and reading a null field returns "". Because LINQ to SQL saves the field, an empty
		/// code reaches the database as NULL.
		/// </summary>
		[Column(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR == null ? string.Empty : this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[Column(Name="Cd_ARLotto", Storage="_Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get
			{
				return this._Cd_ARLotto == null ? string.Empty : this._Cd_ARLotto.TrimEnd();
			}
			set
			{
				this._Cd_ARLotto = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Unlike Cd_AR, this code is neither trimmed nor normalized, so null, "" and trailing
		/// spaces are kept exactly.
		/// </summary>
		[Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				this._Cd_ARMisura = value;
			}
		}
		
		/// <summary>
		/// Passes values through unchanged, so null can be read back here, while Cd_MGUbicazione_A,
		/// which pairs with this code in Ref_MgUbicazione_A, reads null as "".
		/// </summary>
		[Column(Name="Cd_MG_A", Storage="_Cd_MG_A")]
		public string Cd_MG_A
		{
			get
			{
				return this._Cd_MG_A;
			}
			set
			{
				this._Cd_MG_A = value;
			}
		}
		
		[Column(Name="Cd_MG_P", Storage="_Cd_MG_P")]
		public string Cd_MG_P
		{
			get
			{
				return this._Cd_MG_P;
			}
			set
			{
				this._Cd_MG_P = value;
			}
		}
		
		[Column(Name="Cd_MGUbicazione_A", Storage="_Cd_MGUbicazione_A")]
		public string Cd_MGUbicazione_A
		{
			get
			{
				return this._Cd_MGUbicazione_A == null ? string.Empty : this._Cd_MGUbicazione_A.TrimEnd();
			}
			set
			{
				this._Cd_MGUbicazione_A = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[Column(Name="Cd_MGUbicazione_P", Storage="_Cd_MGUbicazione_P")]
		public string Cd_MGUbicazione_P
		{
			get
			{
				return this._Cd_MGUbicazione_P == null ? string.Empty : this._Cd_MGUbicazione_P.TrimEnd();
			}
			set
			{
				this._Cd_MGUbicazione_P = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[Column(Name="Consumo", Storage="_Consumo")]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				this._Consumo = value;
			}
		}
		
		[Column(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				this._FattoreToUM1 = value;
			}
		}
		
		/// <summary>
		/// Nullable because the link to a PROLAttivita row is optional. When null, Ref_PROLAttivita
		/// has no row to match.
		/// </summary>
		[Column(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita")]
		public System.Nullable<int> Id_PROLAttivita
		{
			get
			{
				return this._Id_PROLAttivita;
			}
			set
			{
				this._Id_PROLAttivita = value;
			}
		}
		
		[Column(Name="Id_PRTRAttivita", Storage="_Id_PRTRAttivita")]
		public int Id_PRTRAttivita
		{
			get
			{
				return this._Id_PRTRAttivita;
			}
			set
			{
				this._Id_PRTRAttivita = value;
			}
		}
		
		[Column(Name="NotePRTRMateriale", Storage="_NotePRTRMateriale")]
		public string NotePRTRMateriale
		{
			get
			{
				return this._NotePRTRMateriale == null ? string.Empty : this._NotePRTRMateriale.TrimEnd();
			}
			set
			{
				this._NotePRTRMateriale = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[Column(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				this._Sequenza = value;
			}
		}
		
		[Column(Name="Tipo", Storage="_Tipo")]
		public short Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				this._Tipo = value;
			}
		}
		
		[Column(Name="ValoreUnitario", Storage="_ValoreUnitario")]
		public decimal ValoreUnitario
		{
			get
			{
				return this._ValoreUnitario;
			}
			set
			{
				this._ValoreUnitario = value;
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated, so LINQ to SQL leaves this column out of its INSERT and expects
		/// the database to supply it. A value set here before insert is not sent.
		/// </summary>
		[Column(Name="ConsumoUM1", Storage="_ConsumoUM1", IsDbGenerated=true)]
		public decimal ConsumoUM1
		{
			get
			{
				return this._ConsumoUM1;
			}
			set
			{
				this._ConsumoUM1 = value;
			}
		}
		
		/// <summary>
		/// A null stored value reads as an empty string, and a null assignment is kept as null.
		/// </summary>
		[Column(Name="Ds_AR", Storage="_Ds_AR", IsDbGenerated=true)]
		public string Ds_AR
		{
			get
			{
				return this._Ds_AR == null ? string.Empty : this._Ds_AR.TrimEnd();
			}
			// Unlike the Cd_ setters, an empty string is stored as "" rather than null, because
			// only null is tested.
			set
			{
				this._Ds_AR = value == null ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Also database generated, like ConsumoUM1 and Ds_AR, so a value set in code before insert
		/// is not written by the insert.
		/// </summary>
		[Column(Name="SemiLavorato", Storage="_SemiLavorato", IsDbGenerated=true)]
		public bool SemiLavorato
		{
			get
			{
				return this._SemiLavorato;
			}
			set
			{
				this._SemiLavorato = value;
			}
		}
		
		/// <summary>
		/// Joins Cd_AR to the Cd_AR column of AR. The association name contains "PrTR" even though
		/// the class maps PRTRMateriale Ex.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			// Only replaces the held entity. The _Cd_AR field is not changed here, so the key
			// columns must be set separately for the saved row to match.
			set
			{
				this._Ref_AR.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite key matched by position: Cd_AR pairs with AR's Cd_AR and Cd_ARLotto with
		/// Cd_ARLotto. Both parts must match for a lot to be found.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				this._Ref_ARLotto.Entity = value;
			}
		}
		
		[Association(Name="FK_PrTRMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				this._Ref_ARMisura.Entity = value;
			}
		}
		
		/// <summary>
		/// Both warehouse references point at MG through its Cd_MG column, one from Cd_MG_A and one
		/// from Cd_MG_P.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG_A
		{
			get
			{
				return this._Ref_MG_A.Entity;
			}
			set
			{
				this._Ref_MG_A.Entity = value;
			}
		}
		
		[Association(Name="FK_PrTRMateriale_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG_P
		{
			get
			{
				return this._Ref_MG_P.Entity;
			}
			set
			{
				this._Ref_MG_P.Entity = value;
			}
		}
		
		/// <summary>
		/// Positional pairing: Cd_MGUbicazione_A matches Cd_MGUbicazione and Cd_MG_A matches Cd_MG.
		/// A location code "U1" in warehouse "M1" therefore finds only the MGUbicazione row with
		/// those two values. Swapping the order in either list would compare the wrong columns.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MGUbicazione_A", Storage="_Ref_MgUbicazione_A", ThisKey="Cd_MGUbicazione_A,Cd_MG_A", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione_A
		{
			get
			{
				return this._Ref_MgUbicazione_A.Entity;
			}
			set
			{
				this._Ref_MgUbicazione_A.Entity = value;
			}
		}
		
		/// <summary>
		/// Same two-part match as Ref_MgUbicazione_A, using the Cd_MGUbicazione_P and Cd_MG_P
		/// columns.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MGUbicazione_P", Storage="_Ref_MgUbicazione_P", ThisKey="Cd_MGUbicazione_P,Cd_MG_P", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione_P
		{
			get
			{
				return this._Ref_MgUbicazione_P.Entity;
			}
			set
			{
				this._Ref_MgUbicazione_P.Entity = value;
			}
		}
		
		/// <summary>
		/// Uses the nullable Id_PROLAttivita as its key, so this reference is optional, while
		/// Ref_PRTRAttivita below uses a non-nullable key.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_PrOLAttivita", Storage="_Ref_PROLAttivita", ThisKey="Id_PROLAttivita", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
		public PROLAttivita Ref_PROLAttivita
		{
			get
			{
				return this._Ref_PROLAttivita.Entity;
			}
			set
			{
				this._Ref_PROLAttivita.Entity = value;
			}
		}
		
		[Association(Name="FK_PrTRMateriale_PrTRAttivita", Storage="_Ref_PRTRAttivita", ThisKey="Id_PRTRAttivita", OtherKey="Id_PRTRAttivita", IsForeignKey=true)]
		public PRTRAttivita Ref_PRTRAttivita
		{
			get
			{
				return this._Ref_PRTRAttivita.Entity;
			}
			set
			{
				this._Ref_PRTRAttivita.Entity = value;
			}
		}
	}

	/// <summary>
	/// Entity for one PRVRAttivita row, linked to an article, a warehouse location, an operator, a
	/// resource, reason codes, a PRBLAttivita row and document rows.
	/// </summary>
	[System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRVRAttivita")]
	public class PRVRAttivita
	{
		/// <summary>
		/// Storage fields read and written directly by LINQ to SQL. As in PRTRMateriale Ex,
		/// normalization happens only in the property accessors.
		/// </summary>
		private int _Id_PRVRAttivita;
		private decimal _Attrezzaggio;
		private string _Cd_AR;
		private string _Cd_MG;
		private string _Cd_MGUbicazione;
		private string _Cd_Operatore;
		private string _Cd_PRCausale;
		private string _Cd_PRCausaleFermo;
		private string _Cd_PRRisorsa;
		private decimal _CostoLavorazione;
		private System.DateTime _Data;
		private decimal _Esecuzione;
		private int _FattoreMks;
		private decimal _Fermo;
		private System.Nullable<int> _Id_DORig_DDR;
		private System.Nullable<int> _Id_DOTes_Ddr;
		private int _Id_PRBLAttivita;
		private string _NotePRVRAttivita;
		private decimal _Quantita;
		private decimal _Quantita_Fatt;
		private decimal _Quantita_Scar;
		private bool _UltimoVR;

		private EntityRef<AR> _Ref_AR;
		private EntityRef<DORig> _Ref_DORig_DDR;
		private EntityRef<DOTes> _Ref_DOTes_Ddr;
		private EntityRef<MG> _Ref_MG;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		private EntityRef<Operatore> _Ref_Operatore;
		private EntityRef<PRBLAttivita> _Ref_PRBLAttivita;
		private EntityRef<PRCausale> _Ref_PRCausale;
		private EntityRef<PRCausaleFermo> _Ref_PRCausaleFermo;
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;

		/// <summary>
		/// Same shape as in PRTRMateriale Ex: a fresh one-element array whose single value lines up
		/// with the name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] d = new object[1];
				d[0] = Id_PRVRAttivita;
				return d;
			}
		}

		public static List<string> PrimaryKey0 = new List<string>() { "Id_PRVRAttivita"};
		
		/// <summary>
		/// Generated by the database on insert and written back after SubmitChanges. New instances
		/// hold 0 until then.
		/// </summary>
		[Column(Name = "Id_PRVRAttivita", Storage="_Id_PRVRAttivita", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRVRAttivita
		{
			get
			{
				return this._Id_PRVRAttivita;
			}
			set
			{
				this._Id_PRVRAttivita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Attrezzaggio", Storage="_Attrezzaggio")]
		public decimal Attrezzaggio
		{
			get
			{
				return this._Attrezzaggio;
			}
			set
			{
				this._Attrezzaggio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR == null ? string.Empty : this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Normalizes empty to null on write and null to "" on read, but does not trim. Setting "M1
		/// " keeps the trailing space, unlike Cd_MGUbicazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG
		{
			get
			{
				return this._Cd_MG == null ? string.Empty : this._Cd_MG;
			}
			set
			{
				this._Cd_MG = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione
		{
			get
			{
				return this._Cd_MGUbicazione == null ? string.Empty : this._Cd_MGUbicazione.TrimEnd();
			}
			set
			{
				this._Cd_MGUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Both accessors call TrimEnd without a null check, so they expect a non-null value. A
		/// null field or a null assignment raises NullReferenceException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore", Storage="_Cd_Operatore")]
		public string Cd_Operatore
		{
			get
			{
				return this._Cd_Operatore.TrimEnd();
			}
			set
			{
				this._Cd_Operatore = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Same empty/null normalization as Cd_MG, with no trimming. The fermo reason below follows
		/// the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRCausale", Storage="_Cd_PRCausale")]
		public string Cd_PRCausale
		{
			get
			{
				return this._Cd_PRCausale == null ? string.Empty : this._Cd_PRCausale;
			}
			set
			{
				this._Cd_PRCausale = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRCausaleFermo", Storage="_Cd_PRCausaleFermo")]
		public string Cd_PRCausaleFermo
		{
			get
			{
				return this._Cd_PRCausaleFermo == null ? string.Empty : this._Cd_PRCausaleFermo;
			}
			set
			{
				this._Cd_PRCausaleFermo = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Like Cd_Operatore, TrimEnd is called with no null check, so both reading and writing
		/// need a non-null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa
		{
			get
			{
				return this._Cd_PRRisorsa.TrimEnd();
			}
			set
			{
				this._Cd_PRRisorsa = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CostoLavorazione", Storage="_CostoLavorazione")]
		public decimal CostoLavorazione
		{
			get
			{
				return this._CostoLavorazione;
			}
			set
			{
				this._CostoLavorazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data")]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Esecuzione", Storage="_Esecuzione")]
		public decimal Esecuzione
		{
			get
			{
				return this._Esecuzione;
			}
			set
			{
				this._Esecuzione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreMks", Storage="_FattoreMks")]
		public int FattoreMks
		{
			get
			{
				return this._FattoreMks;
			}
			set
			{
				this._FattoreMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fermo", Storage="_Fermo")]
		public decimal Fermo
		{
			get
			{
				return this._Fermo;
			}
			set
			{
				this._Fermo = value;
			}
		}
		
		/// <summary>
		/// Both document links are nullable. When a value is null, the matching Ref_DORig_DDR or
		/// Ref_DOTes_Ddr has nothing to join.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORig_DDR", Storage="_Id_DORig_DDR")]
		public System.Nullable<int> Id_DORig_DDR
		{
			get
			{
				return this._Id_DORig_DDR;
			}
			set
			{
				this._Id_DORig_DDR = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DOTes_Ddr", Storage="_Id_DOTes_Ddr")]
		public System.Nullable<int> Id_DOTes_Ddr
		{
			get
			{
				return this._Id_DOTes_Ddr;
			}
			set
			{
				this._Id_DOTes_Ddr = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRBLAttivita", Storage="_Id_PRBLAttivita")]
		public int Id_PRBLAttivita
		{
			get
			{
				return this._Id_PRBLAttivita;
			}
			set
			{
				this._Id_PRBLAttivita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePRVRAttivita", Storage="_NotePRVRAttivita")]
		public string NotePRVRAttivita
		{
			get
			{
				return this._NotePRVRAttivita == null ? string.Empty : this._NotePRVRAttivita.TrimEnd();
			}
			set
			{
				this._NotePRVRAttivita = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita")]
		public decimal Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				this._Quantita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita_Fatt", Storage="_Quantita_Fatt")]
		public decimal Quantita_Fatt
		{
			get
			{
				return this._Quantita_Fatt;
			}
			set
			{
				this._Quantita_Fatt = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita_Scar", Storage="_Quantita_Scar")]
		public decimal Quantita_Scar
		{
			get
			{
				return this._Quantita_Scar;
			}
			set
			{
				this._Quantita_Scar = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UltimoVR", Storage="_UltimoVR")]
		public bool UltimoVR
		{
			get
			{
				return this._UltimoVR;
			}
			set
			{
				this._UltimoVR = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				this._Ref_AR.Entity = value;
			}
		}
		
		/// <summary>
		/// Joins the nullable Id_DORig_DDR to the Id_DORig column of DORig.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_DoRig_DDR", Storage="_Ref_DORig_DDR", ThisKey="Id_DORig_DDR", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig_DDR
		{
			get
			{
				return this._Ref_DORig_DDR.Entity;
			}
			set
			{
				this._Ref_DORig_DDR.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_DoTes_DDR", Storage="_Ref_DOTes_Ddr", ThisKey="Id_DOTes_Ddr", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes_Ddr
		{
			get
			{
				return this._Ref_DOTes_Ddr.Entity;
			}
			set
			{
				this._Ref_DOTes_Ddr.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				this._Ref_MG.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite match by position: Cd_MGUbicazione pairs with Cd_MGUbicazione and Cd_MG with
		/// Cd_MG. Cd_MG is also the key of Ref_MG above, so one warehouse code serves both
		/// references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione
		{
			get
			{
				return this._Ref_MgUbicazione.Entity;
			}
			set
			{
				this._Ref_MgUbicazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_Operatore", Storage="_Ref_Operatore", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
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
		
		/// <summary>
		/// The key Id_PRBLAttivita is a non-nullable int, so every instance names one PRBLAttivita
		/// row. A new instance names row 0 until the key is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_BLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true)]
		public PRBLAttivita Ref_PRBLAttivita
		{
			get
			{
				return this._Ref_PRBLAttivita.Entity;
			}
			set
			{
				this._Ref_PRBLAttivita.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_PrCausale", Storage="_Ref_PRCausale", ThisKey="Cd_PRCausale", OtherKey="Cd_PRCausale", IsForeignKey=true)]
		public PRCausale Ref_PRCausale
		{
			get
			{
				return this._Ref_PRCausale.Entity;
			}
			set
			{
				this._Ref_PRCausale.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRVRAttivita_PRCausaleFermo", Storage="_Ref_PRCausaleFermo", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo", IsForeignKey=true)]
		public PRCausaleFermo Ref_PRCausaleFermo
		{
			get
			{
				return this._Ref_PRCausaleFermo.Entity;
			}
			set
			{
				this._Ref_PRCausaleFermo.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				this._Ref_PRRisorsa.Entity = value;
			}
		}
	}
}
