/*
 * Maps one detail row of the dbo.CGMovR table for LINQ to SQL. Each column lives in a private
 * field behind a property whose setter raises PropertyChanging and PropertyChanged only when the
 * value really differs, and key setters refuse a new code once the matching Ref_ association has
 * been loaded or assigned. Ref_ setters keep the parent, the parent's collection and the key field
 * in step, while EntitySet callbacks point child rows back at this one. Static FindByPK overloads
 * look a row up by Id_CGMovR with optional Dynamic LINQ filters and projections. JSON hooks swap
 * nulls for placeholders around writing, and ValidateCheck methods repeat the table's CHECK rules
 * in memory.
 */
namespace Tornenix.Sme.QDM.ADB {
		using Tornenix.Sme.Core.Extensions;
		using Tornenix.Sme.Core.DataModels;
		using Newtonsoft.Json;
		using System;
		using System.Collections.Generic;
		using System.Data.Linq;
		using System.Data.Linq.Mapping;
		using System.Diagnostics;
		using System.ComponentModel;
		using System.Runtime.Serialization;
		using System.Xml.Linq;
		using System.Linq;
		using System.Linq.Expressions;
		using Tornenix.Linq.Dynamic;
		using System.Data.Common;
	
	/// <summary>
	///  
	/// Righe dettaglio del movimento di PN
	/// </summary>
	[Table(Name="dbo.CGMovR")]
	[TableEx(Description="dbo.CGMovR", IsView=false, PrimaryKeys="Id_CGMovR")]
	[DebuggerDisplay("CGMovR [{Id_CGMovR}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	public class CGMovR : IEntity<CGMovR>, INotifyPropertyChanging, INotifyPropertyChanged {
	
		/// <summary>
		/// Key object for one row: it holds the single identity column and can be rebuilt from a
		/// typed value or from the object array that PK2 produces. Columns is one static list, so
		/// every PK, PKList1 and PKList2 hand out the same instance, and a change made to it
		/// through any of them is seen by all.
		/// </summary>
		public class PK: IPK {
			public Int32 Id_CGMovR;
			private static List<string> columns=new List<string>(){"Id_CGMovR"};
			public static List<string> Columns {get{return columns;}}
			public PK(Int32 Id_CGMovR) {
				this.Id_CGMovR=Id_CGMovR;
				}
			/// <summary>
			/// Unboxes the first element straight to Int32, so index 0 must hold a boxed int: a
			/// boxed long or short throws InvalidCastException, an empty array throws
			/// IndexOutOfRangeException and a null array throws NullReferenceException. Extra
			/// elements are ignored. The one-element array from PK2 always meets this rule.
			/// </summary>
			public PK(object[] pk) {
				Id_CGMovR=(Int32)pk[0];
				}
			/// <summary>
			/// Builds a Dynamic LINQ filter for this key. With no extra filter, or one
			/// IsNullOrWhiteSpace rejects, only the key test comes back; otherwise the template
			/// wraps each part in parentheses and joins them with &amp;&amp;, so an extra filter
			/// such as "Riga &gt; 0 || Cespite" is bound as a whole and cannot widen the match past
			/// this one key.
			/// </summary>
			public String ToDLinqWhere(string extraFilter=null) {
				string mainFilter="Id_CGMovR = " + Id_CGMovR.ToDLinq();
				if(extraFilter.IsNullOrWhiteSpace()) return mainFilter;
				return "({0}) && ({1})".Merge(mainFilter, extraFilter);
				}
			/// <summary>
			/// Returns only the bare number, e.g. "42" for key 42, while the entity's own ToString
			/// adds the class and column name around it.
			/// </summary>
			public override String ToString() {
				return Id_CGMovR.ToString();
				}
			}
		
		/// <summary>
		/// The Column attributes below name these fields as Storage, so LINQ to SQL reads and
		/// writes them directly when it loads rows or syncs generated values, without running the
		/// property setters and without raising change events. The EditorBrowsable attribute only
		/// hides them from the editor; it does not restrict access.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int32 _Id_CGMovR;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<short> _AnnoPlafond;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _CADurata;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _Cambio;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int16 _CAPartenza;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_Aliquota;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CACda;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CAFormula;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CAVda;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CF;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGCausale;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGConto;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGEsercizio_R;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGEsercizio_S;

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGLiq;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGOver3000C;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CGRegistro;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CS;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_CSCausale;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_SottoCommessa;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Cd_VL;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _Cespite;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<byte> _ContoMerceSpesa;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _ControPartita;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<bool> _ControPartitaIsCF;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _CS_Ven_Def;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _CS_Ven_Val;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _DareAvere;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _DataCompIva;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _DaVentilare;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _Decimali;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _DestinatoRivendita;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _DtReg;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _DtSaldo;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _EsclusoSpesometro;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private XElement _ExtraInfo;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int32 _Id_CGMovT;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<int> _Id_SC;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImponibileE;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImponibileIndE;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImponibileIndv;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImponibileV;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImportoE;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImportoIndE;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImportoIndV;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImportoPartitaV;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImportoV;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImpostaE;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Decimal _ImpostaV;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _IvaSospesa;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _Leasing;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<byte> _MesePlafond;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Note_CGMovR;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _OroArgento;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Os_Causale;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<short> _PartAnno;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _PartNum;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<decimal> _PercInd;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<decimal> _PercIva;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<decimal> _PercVen;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _Provvisorio;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _Reserved_1;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int16 _Riga;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _Ritenuta;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _RR_Cd_CGConto;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _RR_DataFine;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _RR_DataInizio;

/// <summary>
/// Storage for the sign columns: LINQ to SQL fills _SegnoAvere, _SegnoCF, _SegnoDare,
/// _SegnoDareAvere and _SegnoTipoMovimento from the database, but the matching getters compute
/// their results from DareAvere, Cd_CF or TipoMovimento on each read and never read these fields.
/// </summary>
[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _SegnoAvere;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int16 _SegnoCF;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _SegnoDare;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int16 _SegnoDareAvere;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<short> _SegnoMovimento;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int16 _SegnoTipoMovimento;

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _TipoBeneServizio;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _TipoCausale;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _TipoContab;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private String _TipoMovimento;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _TipoQuad;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Byte _TipoRiga;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _UserFlag1;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Boolean _UserFlag2;
		
		/// <summary>
		/// Row version used by LINQ to SQL when it updates or deletes; it stays null on a new row
		/// until the insert reads the generated value back.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// One EntityRef per foreign key. Entity returns the parent row, loading it on first access
		/// when the context allows deferred loading, and HasLoadedOrAssignedValue turns true once
		/// it has been loaded or set, which is exactly the state that makes the matching key setter
		/// throw.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota;
		
		private EntityRef<CACda> _Ref_CACda;
		
		private EntityRef<CAFormula> _Ref_CAFormula;
		
		private EntityRef<CAVda> _Ref_CAVda;
		
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<CGCausale> _Ref_CGCausale;
		
		private EntityRef<CGConto> _Ref_CGConto;

		/// <summary>
		/// A second reference to CGConto, keyed by RR_Cd_CGConto instead of Cd_CGConto; it uses its
		/// own collection on the parent side, so the two account links never mix.
		/// </summary>
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
		
		/// <summary>
		/// Two references to CGEsercizio, one through Cd_CGEsercizio_R and one through
		/// Cd_CGEsercizio_S, each matched by its own collection on the parent (Set_CGMovR_R and
		/// Set_CGMovR_S).
		/// </summary>
		private EntityRef<CGEsercizio> _Ref_CGEsercizio_R;
		
		private EntityRef<CGEsercizio> _Ref_CGEsercizio_S;
		
		private EntityRef<CGLiq> _Ref_CGLiq;
		
		private EntityRef<CGMovT> _Ref_CGMovT;
		
		private EntityRef<CGOver3000C> _Ref_CGOver3000C;
		
		private EntityRef<CGRegistro> _Ref_CGRegistro;
		
		private EntityRef<CS> _Ref_CS;
		
		private EntityRef<CSCausale> _Ref_CSCausale;
		
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		
		private EntityRef<SC> _Ref_SC;
		
		private EntityRef<VL> _Ref_VL;

/// <summary>
/// Collections of child rows that point at this one by Id_CGMovR. Each is built in the constructor
/// with attach and detach callbacks, so adding or removing a child also sets or clears that child's
/// reference back to this row.
/// </summary>
private EntitySet<CATes> _Set_CATes;
		
		private EntitySet<CGLiqRighe> _Set_CGLiqRighe;
		
		private EntitySet<CGOver3000R> _Set_CGOver3000R;
		
		private EntitySet<CSMov> _Set_CSMov;
		
		private EntitySet<CSMovimento> _Set_CSMovimento;
		
		private EntitySet<RAMovR> _Set_RAMovR;
		
		/// <summary>
		/// RRRig links to this row through two different key columns, Id_CGMovR_RR and
		/// Id_CGMovR_St, so it has two collections here; the same RRRig can appear in both.
		/// </summary>
		private EntitySet<RRRig> _Set_RRRig_RR;
		
		private EntitySet<RRRig> _Set_RRRig_St;
		
		private EntitySet<RRTes> _Set_RRTes;

		/// <summary>
		/// Per-instance tracking, serialized under the $ChangeTracker name. AttachToContext reads
		/// its ChangeAction to decide whether children are attached too. The constructor creates a
		/// fresh tracker, so Clone, which goes through the constructor, never shares the source's
		/// tracker.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CGMovR> _ChangeTracker
        {
            get;
            set;
        }

		/// <summary>
		/// Created on the first read through GetDataContext and cached in this field; every later
		/// read returns the same object. Nothing in this class resets it, and Clone leaves the
		/// copy's field null so the copy looks up its own.
		/// </summary>
		private DC context;
        public DC Context
        {
            get
            {
                if (context == null)
                    this.context = this.GetDataContext<CGMovR, DC>();
                return this.context;
            }
        }

		#region Notify Property Changing and Changed
		
 		/// <summary>
 		/// One shared instance with an empty property name is passed on every PropertyChanging, so
 		/// listeners learn that a change is coming but not which column; LINQ to SQL uses this
 		/// event to take a copy of the original values before the first edit.
 		/// </summary>
 		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every column setter calls this before writing its field and SendPropertyChanged after
		/// it, so a PropertyChanging listener still sees the old value. The attach and detach
		/// callbacks call only this one, since the change they cause happens on the child.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if(PropertyChanging!=null) PropertyChanging(this, emptyChangingEventArgs);
		}
		
		/// <summary>
		/// Raised with the property name after the field has been written. Ref_ setters pass their
		/// own name, such as "Ref_CF", not the key column they also change, so a listener on Cd_CF
		/// is not told when Ref_CF rewrites it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion

		#region Constructor
		/// <summary>
		/// Sets the same values the DefaultTS attributes give, e.g. Cambio 1, CADurata 1 and
		/// Decimali 2, so a new row already meets the Cambio check (1 &gt; 0). Fields not listed
		/// keep the language default: TipoRiga starts at 0, and strings such as DareAvere, Cd_CF
		/// and Cd_CGConto start at null.
		/// </summary>
		public CGMovR()
		{
			_ChangeTracker = new ChangeTracker<CGMovR>();

			_CADurata = 1;
			_Cambio = 1m;
			_CAPartenza = 0;
			_Cespite = false;
			_CS_Ven_Def = false;
			_CS_Ven_Val = 0m;
			_DaVentilare = false;
			_Decimali = 2;
			_DestinatoRivendita = false;
			_EsclusoSpesometro = false;
			_ImponibileE = 0m;
			_ImponibileIndE = 0m;
			_ImponibileIndv = 0m;
			_ImponibileV = 0m;
			_ImportoE = 0m;
			_ImportoIndE = 0m;
			_ImportoIndV = 0m;
			_ImportoPartitaV = 0m;
			_ImportoV = 0m;
			_ImpostaE = 0m;
			_ImpostaV = 0m;
			_IvaSospesa = false;
			_Leasing = false;
			_OroArgento = false;
			// The nullable percentages start at 0 rather than null. After the row has been written
			// to or read from JSON, a 0 here becomes null, because OnJsonDeserialized treats 0 as
			// the null placeholder.
			_PercInd = 0m;
			_PercIva = 0m;
			_PercVen = 0m;
			_Provvisorio = false;
			// Ten '0' characters, matching the column's DefaultTS. OnJsonDeserialized nulls this
			// field only when it is empty, so this default survives serialization unchanged.
			_Reserved_1 = "0000000000";
			_Riga = 0;
			_Ritenuta = false;
			_TipoBeneServizio = string.Empty;
			_TipoCausale = string.Empty;
			_TipoContab = 0;
			_TipoQuad = 0;
			_UserFlag1 = false;
			_UserFlag2 = false;

			// A default EntityRef has no loaded or assigned value, so the key setters (Cd_Aliquota
			// and the rest) work freely until the matching Ref_ property is assigned or is loaded
			// by a read with deferred loading on.
			_Ref_Aliquota = default(EntityRef<Aliquota>);
			_Ref_CACda = default(EntityRef<CACda>);
			_Ref_CAFormula = default(EntityRef<CAFormula>);
			_Ref_CAVda = default(EntityRef<CAVda>);
			_Ref_CF = default(EntityRef<CF>);
			_Ref_CGCausale = default(EntityRef<CGCausale>);
			_Ref_CGConto = default(EntityRef<CGConto>);
			_Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
			_Ref_CGEsercizio_R = default(EntityRef<CGEsercizio>);
			_Ref_CGEsercizio_S = default(EntityRef<CGEsercizio>);
			_Ref_CGLiq = default(EntityRef<CGLiq>);
			_Ref_CGMovT = default(EntityRef<CGMovT>);
			_Ref_CGOver3000C = default(EntityRef<CGOver3000C>);
			_Ref_CGRegistro = default(EntityRef<CGRegistro>);
			_Ref_CS = default(EntityRef<CS>);
			_Ref_CSCausale = default(EntityRef<CSCausale>);
			_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			_Ref_SC = default(EntityRef<SC>);
			_Ref_VL = default(EntityRef<VL>);

			// EntitySet calls the first callback when a child is added, including through Assign,
			// and the second when one is removed; each receives that child and points its
			// reference at this row or clears it.
			_Set_CATes = new EntitySet<CATes>(new Action<CATes>(this.attach_CATes), new Action<CATes>(this.detach_CATes));
			_Set_CGLiqRighe = new EntitySet<CGLiqRighe>(new Action<CGLiqRighe>(this.attach_CGLiqRighe), new Action<CGLiqRighe>(this.detach_CGLiqRighe));
			_Set_CGOver3000R = new EntitySet<CGOver3000R>(new Action<CGOver3000R>(this.attach_CGOver3000R), new Action<CGOver3000R>(this.detach_CGOver3000R));
			_Set_CSMov = new EntitySet<CSMov>(new Action<CSMov>(this.attach_CSMov), new Action<CSMov>(this.detach_CSMov));
			_Set_CSMovimento = new EntitySet<CSMovimento>(new Action<CSMovimento>(this.attach_CSMovimento), new Action<CSMovimento>(this.detach_CSMovimento));
			_Set_RAMovR = new EntitySet<RAMovR>(new Action<RAMovR>(this.attach_RAMovR), new Action<RAMovR>(this.detach_RAMovR));
			_Set_RRRig_RR = new EntitySet<RRRig>(new Action<RRRig>(this.attach_RRRig_RR), new Action<RRRig>(this.detach_RRRig_RR));
			_Set_RRRig_St = new EntitySet<RRRig>(new Action<RRRig>(this.attach_RRRig_St), new Action<RRRig>(this.detach_RRRig_St));
			_Set_RRTes = new EntitySet<RRTes>(new Action<RRTes>(this.attach_RRTes), new Action<RRTes>(this.detach_RRTes));
		}

		#endregion

		#region "JSON Support"
		
		#region "OnJsonSerializing"
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{

			// Json.NET calls this before writing. Each nullable column gets a placeholder (0, "",
			// the default date or an empty version) so the JSON holds no nulls, but for
			// ControPartitaIsCF, whose null (empty or "Diversi") no bool placeholder could carry.
			// The fields of this instance are overwritten; OnJsonSerialized turns the placeholders
			// back into null.
			_AnnoPlafond = _AnnoPlafond ?? default(short);
			_Cd_Aliquota = _Cd_Aliquota ?? string.Empty;
			// Fields whose setters trim are run through NullSafeTrimEnd here as well before the
			// empty-string fallback; the other strings are only defaulted, so their padding is
			// written as it stands.
			_Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CAVda = _Cd_CAVda ?? string.Empty;
			_Cd_CF = _Cd_CF ?? string.Empty;
			_Cd_CGCausale = _Cd_CGCausale ?? string.Empty;
			_Cd_CGConto = _Cd_CGConto ?? string.Empty;
			_Cd_CGEsercizio_R = _Cd_CGEsercizio_R ?? string.Empty;
			_Cd_CGEsercizio_S = _Cd_CGEsercizio_S ?? string.Empty;
			_Cd_CGLiq = _Cd_CGLiq ?? string.Empty;
			_Cd_CGOver3000C = _Cd_CGOver3000C.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CGRegistro = _Cd_CGRegistro ?? string.Empty;
			_Cd_CS = _Cd_CS.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CSCausale = _Cd_CSCausale ?? string.Empty;
			_Cd_SottoCommessa = _Cd_SottoCommessa.NullSafeTrimEnd() ?? string.Empty;
			_Cd_VL = _Cd_VL ?? string.Empty;
			_ContoMerceSpesa = _ContoMerceSpesa ?? default(byte);
			_ControPartita = _ControPartita.NullSafeTrimEnd() ?? string.Empty;
			_DareAvere = _DareAvere ?? string.Empty;
			// Dates use default(DateTime) as the placeholder; OnJsonDeserialized compares against
			// exactly the same value to put null back.
			_DataCompIva = _DataCompIva ?? default(DateTime);
			_DtReg = _DtReg ?? default(DateTime);
			_DtSaldo = _DtSaldo ?? default(DateTime);
			_Id_SC = _Id_SC ?? default(int);
			_MesePlafond = _MesePlafond ?? default(byte);
			_Note_CGMovR = _Note_CGMovR.NullSafeTrimEnd() ?? string.Empty;
			_Os_Causale = _Os_Causale.NullSafeTrimEnd() ?? string.Empty;
			_PartAnno = _PartAnno ?? default(short);
			_PartNum = _PartNum.NullSafeTrimEnd() ?? string.Empty;
			_PercInd = _PercInd ?? default(decimal);
			_PercIva = _PercIva ?? default(decimal);
			_PercVen = _PercVen ?? default(decimal);
			_Reserved_1 = _Reserved_1.NullSafeTrimEnd() ?? string.Empty;
			_RR_Cd_CGConto = _RR_Cd_CGConto ?? string.Empty;
			_RR_DataFine = _RR_DataFine ?? default(DateTime);
			_RR_DataInizio = _RR_DataInizio ?? default(DateTime);
			_SegnoMovimento = _SegnoMovimento ?? default(short);
			_TipoMovimento = _TipoMovimento ?? string.Empty;
			// Eight zero bytes, the width of the timestamp column given by ColumnEx(Length=8).
			_Ts = _Ts ?? new Binary(new byte[8]);
		}
		#endregion

		#region "OnJsonSerialized"
		/// <summary>
		/// Calls the deserialized hook right after writing, so the placeholders set by
		/// OnJsonSerializing are turned back into nulls on this same instance. Values that were
		/// really 0 or empty before writing also come back as null: an AnnoPlafond of 0 reads as
		/// null afterwards.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}
		#endregion
		
		#region "OnJsonDeserializing"
		/// <summary>
		/// Nothing needs preparing before Json.NET fills the fields; all clean-up happens after
		/// reading.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		#endregion
		
		#region "OnJsonDeserialized"
		/// <summary>
		/// Runs after JSON is read and, through OnJsonSerialized, after it is written. It first
		/// trims the same string fields the setters trim, then maps every placeholder to null: 0
		/// for numbers, an empty string for strings and default(DateTime) for dates.
		/// ControPartitaIsCF, ExtraInfo, Ts and the non-nullable columns are left as they are.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Tolgo i trailing space perchè altrimenti i controlli client falliscono
			_Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
			_Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd();
			_Cd_CGOver3000C = _Cd_CGOver3000C.NullSafeTrimEnd();
			_Cd_CS = _Cd_CS.NullSafeTrimEnd();
			_Cd_SottoCommessa = _Cd_SottoCommessa.NullSafeTrimEnd();
			_ControPartita = _ControPartita.NullSafeTrimEnd();
			_Note_CGMovR = _Note_CGMovR.NullSafeTrimEnd();
			_Os_Causale = _Os_Causale.NullSafeTrimEnd();
			_PartNum = _PartNum.NullSafeTrimEnd();
			_Reserved_1 = _Reserved_1.NullSafeTrimEnd();
			
			// Worked case: JSON holding AnnoPlafond 0 and Cd_CF "" leaves both null here, so the
			// key Cd_CF reaches the database as NULL rather than as an empty code.
			if(_AnnoPlafond == 0) _AnnoPlafond = null;
            // (x ?? "") == "" is true both for null and for "", so either form ends as null.
            // Cd_Aliquota is not in the trimmed group, so "   " is not empty by this test and
            // stays as it is.
            if((_Cd_Aliquota ?? string.Empty) == string.Empty) _Cd_Aliquota = null;
            if((_Cd_CACda ?? string.Empty) == string.Empty) _Cd_CACda = null;
            if((_Cd_CAFormula ?? string.Empty) == string.Empty) _Cd_CAFormula = null;
            if((_Cd_CAVda ?? string.Empty) == string.Empty) _Cd_CAVda = null;
            if((_Cd_CF ?? string.Empty) == string.Empty) _Cd_CF = null;
            if((_Cd_CGCausale ?? string.Empty) == string.Empty) _Cd_CGCausale = null;
            if((_Cd_CGConto ?? string.Empty) == string.Empty) _Cd_CGConto = null;
            if((_Cd_CGEsercizio_R ?? string.Empty) == string.Empty) _Cd_CGEsercizio_R = null;
            if((_Cd_CGEsercizio_S ?? string.Empty) == string.Empty) _Cd_CGEsercizio_S = null;
            if((_Cd_CGLiq ?? string.Empty) == string.Empty) _Cd_CGLiq = null;
            if((_Cd_CGOver3000C ?? string.Empty) == string.Empty) _Cd_CGOver3000C = null;
            if((_Cd_CGRegistro ?? string.Empty) == string.Empty) _Cd_CGRegistro = null;
            if((_Cd_CS ?? string.Empty) == string.Empty) _Cd_CS = null;
            if((_Cd_CSCausale ?? string.Empty) == string.Empty) _Cd_CSCausale = null;
            if((_Cd_SottoCommessa ?? string.Empty) == string.Empty) _Cd_SottoCommessa = null;
            if((_Cd_VL ?? string.Empty) == string.Empty) _Cd_VL = null;
            if(_ContoMerceSpesa == 0) _ContoMerceSpesa = null;
            if((_ControPartita ?? string.Empty) == string.Empty) _ControPartita = null;
            if((_DareAvere ?? string.Empty) == string.Empty) _DareAvere = null;
            if(_Id_SC == 0) _Id_SC = null;
            if(_MesePlafond == 0) _MesePlafond = null;
            if((_Note_CGMovR ?? string.Empty) == string.Empty) _Note_CGMovR = null;
            if((_Os_Causale ?? string.Empty) == string.Empty) _Os_Causale = null;
            if(_PartAnno == 0) _PartAnno = null;
            if((_PartNum ?? string.Empty) == string.Empty) _PartNum = null;
            // Decimal equality ignores scale, so 0, 0.0 and 0.00 all equal 0.0m and turn into
            // null.
            if(_PercInd == 0.0m) _PercInd = null;
            if(_PercIva == 0.0m) _PercIva = null;
            if(_PercVen == 0.0m) _PercVen = null;
            if((_Reserved_1 ?? string.Empty) == string.Empty) _Reserved_1 = null;
            if((_RR_Cd_CGConto ?? string.Empty) == string.Empty) _RR_Cd_CGConto = null;
            if(_SegnoMovimento == 0) _SegnoMovimento = null;
            if((_TipoMovimento ?? string.Empty) == string.Empty) _TipoMovimento = null;
			// DateTime equality compares ticks, so only the exact placeholder DateTime.MinValue
			// turns into null; any real date stays.
			if (_DataCompIva == default(DateTime)) _DataCompIva = null;
			if (_DtReg == default(DateTime)) _DtReg = null;
			if (_DtSaldo == default(DateTime)) _DtSaldo = null;
			if (_RR_DataFine == default(DateTime)) _RR_DataFine = null;
			if (_RR_DataInizio == default(DateTime)) _RR_DataInizio = null;
		}
		#endregion
		#endregion

		#region Foreign Keys
		
		/// <summary>
		/// Both list properties return PK.Columns itself, not a copy: the static one serves code
		/// that has only the type, the instance one serves code that holds an entity.
		/// </summary>
		public static List<string> PKList1 
		{
			get
			{
				return PK.Columns;
			}
		}
		
		public List<string> PKList2 
		{
			get
			{
				return PK.Columns;
			}
		}
		
		/// <summary>
		/// Each of these builds a fresh key from the current Id_CGMovR, so a key taken before an
		/// insert keeps the old value (0 on a new row) after AutoSync fills in the generated id.
		/// PK0 boxes the key, PK1 keeps its type, and PK2 gives the one-element array that
		/// PK(object[]) and the object[] FindByPK overloads accept.
		/// </summary>
		public Object PK0 
		{
			get
			{
				return new PK(Id_CGMovR);
			}
		}
		
		public PK PK1 
		{
			get
			{
				return new PK(Id_CGMovR);
			}
		}
		
		public Object[] PK2 
		{
			get
			{
				return new Object[]{Id_CGMovR};
			}
		}
		#endregion

		

		#region findByPK
		/// <summary>
		/// Base query for every lookup: a filter on the identity column that has not run yet, so
		/// callers can add Where and Select before it reaches the database.
		/// </summary>
		static IQueryable<CGMovR> findByPK(DC dc, Int32 Id_CGMovR)
		{
			return dc.CGMovR.Where(e => e.Id_CGMovR == Id_CGMovR);
		}
		
		/// <summary>
		/// extraWhere is a Dynamic LINQ predicate on CGMovR members added after the key filter;
		/// null skips it, while an empty string is passed on as it is. FirstOrDefault returns null
		/// both when no row has the id and when the row exists but fails extraWhere.
		/// </summary>
		public static CGMovR FindByPK(DC dc, Int32 Id_CGMovR, string extraWhere=null)
		{
			var query = findByPK(dc, Id_CGMovR);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		/// <summary>
		/// Unwraps the key object; a null pk throws NullReferenceException before any query is
		/// built.
		/// </summary>
		public static CGMovR FindByPK(DC dc, PK pk, string extraWhere=null)
		{
			return FindByPK(dc, pk.Id_CGMovR, extraWhere);
		}
		
		/// <summary>
		/// Goes through PK(object[]), so that constructor's rules on the array's length and element
		/// type apply here too.
		/// </summary>
		public static CGMovR FindByPK(DC dc, Object[] pk, string extraWhere=null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		
		/// <summary>
		/// The projection is a Dynamic LINQ member list wrapped in new(...), and null keeps the
		/// whole entity. extraWhere is applied before the Select, so it can use any entity member:
		/// with projection "Riga, ImportoE", "ImportoE &gt; 0" works and so does a filter on Cd_CF.
		/// The result is null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_CGMovR, string extraWhere=null)
		{
			IQueryable iq = findByPK(dc, Id_CGMovR);
			if(extraWhere != null) iq = iq.Where(extraWhere, null);
			if(projection != null) iq = iq.Select("new(" + projection + ")", null);
			// ToList runs the query; because Id_CGMovR is the primary key the list holds at most
			// one element, which is returned, or null when the list is empty.
			var list = ((IEnumerable<object>)iq).ToList();
			if(list.Count == 0) return null;
			return list[0];
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
		{
			return FindByPK(dc, projection, pk.Id_CGMovR, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Builds the same filter and projection as the object overload, but translates the query
		/// with GetCommand and runs it as a raw reader instead of materializing objects.
		/// ExecuteReader needs dc's connection to be open already, and the caller owns the returned
		/// reader and must close it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, Int32 Id_CGMovR, string extraWhere=null)
		{
			IQueryable iq = findByPK(dc, Id_CGMovR);
			if(extraWhere != null) iq = iq.Where(extraWhere, null);
			if(projection != null) iq = iq.Select("new(" + projection + ")", null);
			return dc.GetCommand(iq).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
		{
			return FindByPK1(dc, projection, pk.Id_CGMovR, extraWhere);
		}
		
		/// <summary>
		/// Takes the key as an object array and converts it with PK(object[]), so the same array
		/// rules apply; it then runs through the PK overload of FindByPK1.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere=null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		
		/// <summary>
		/// Throws a plain Exception, before anything is attached, when dc has deferred loading
		/// enabled. After AttachEntity, child rows are attached too, but only when the tracker
		/// marks this row as Insert; for any other ChangeAction the caller must attach the children
		/// itself.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// ChangeAction comes from this row's own tracker, not from the context, and each
			// child's AttachToContext receives the same dc.
			if(_ChangeTracker.ChangeAction == ChangeAction.Insert) {
				// Passo il contesto anche alle entità correlate perchè potrebbero 
				// arivare sia dai metodi Set che dal test delle annidate
				Set_CATes.ForEach(e => e.AttachToContext(dc));
				Set_CGLiqRighe.ForEach(e => e.AttachToContext(dc));
				Set_CGOver3000R.ForEach(e => e.AttachToContext(dc));
				Set_CSMov.ForEach(e => e.AttachToContext(dc));
				Set_CSMovimento.ForEach(e => e.AttachToContext(dc));
				Set_RAMovR.ForEach(e => e.AttachToContext(dc));
				Set_RRRig_RR.ForEach(e => e.AttachToContext(dc));
				Set_RRRig_St.ForEach(e => e.AttachToContext(dc));
				Set_RRTes.ForEach(e => e.AttachToContext(dc));			
				}
			}
		
		
		/// <summary>
		/// Creazione di un nuovo oggetto come copia del presente
		/// </summary>
		public CGMovR Clone()
		{
			// Goes through the constructor, so the copy starts with a new ChangeTracker, empty
			// child collections and unassigned references. The object initializer then writes
			// every column field directly, Id_CGMovR and Ts included, without raising change
			// events. Reference values such as ExtraInfo and Ts are shared with the source, not
			// duplicated, so editing the XElement changes both rows.
			return new CGMovR {
				_Id_CGMovR=_Id_CGMovR,
				_AnnoPlafond=_AnnoPlafond,
				_CADurata=_CADurata,
				_Cambio=_Cambio,
				_CAPartenza=_CAPartenza,
				_Cd_Aliquota=_Cd_Aliquota,
				_Cd_CACda=_Cd_CACda,
				_Cd_CAFormula=_Cd_CAFormula,
				_Cd_CAVda=_Cd_CAVda,
				_Cd_CF=_Cd_CF,
				_Cd_CGCausale=_Cd_CGCausale,
				_Cd_CGConto=_Cd_CGConto,
				_Cd_CGEsercizio_R=_Cd_CGEsercizio_R,
				_Cd_CGEsercizio_S=_Cd_CGEsercizio_S,
				_Cd_CGLiq=_Cd_CGLiq,
				_Cd_CGOver3000C=_Cd_CGOver3000C,
				_Cd_CGRegistro=_Cd_CGRegistro,
				_Cd_CS=_Cd_CS,
				_Cd_CSCausale=_Cd_CSCausale,
				_Cd_SottoCommessa=_Cd_SottoCommessa,
				_Cd_VL=_Cd_VL,
				_Cespite=_Cespite,
				_ContoMerceSpesa=_ContoMerceSpesa,
				_ControPartita=_ControPartita,
				_ControPartitaIsCF=_ControPartitaIsCF,
				_CS_Ven_Def=_CS_Ven_Def,
				_CS_Ven_Val=_CS_Ven_Val,
				_DareAvere=_DareAvere,
				_DataCompIva=_DataCompIva,
				_DaVentilare=_DaVentilare,
				_Decimali=_Decimali,
				_DestinatoRivendita=_DestinatoRivendita,
				_DtReg=_DtReg,
				_DtSaldo=_DtSaldo,
				_EsclusoSpesometro=_EsclusoSpesometro,
				_ExtraInfo=_ExtraInfo,
				_Id_CGMovT=_Id_CGMovT,
				_Id_SC=_Id_SC,
				_ImponibileE=_ImponibileE,
				_ImponibileIndE=_ImponibileIndE,
				_ImponibileIndv=_ImponibileIndv,
				_ImponibileV=_ImponibileV,
				_ImportoE=_ImportoE,
				_ImportoIndE=_ImportoIndE,
				_ImportoIndV=_ImportoIndV,
				_ImportoPartitaV=_ImportoPartitaV,
				_ImportoV=_ImportoV,
				_ImpostaE=_ImpostaE,
				_ImpostaV=_ImpostaV,
				_IvaSospesa=_IvaSospesa,
				_Leasing=_Leasing,
				_MesePlafond=_MesePlafond,
				_Note_CGMovR=_Note_CGMovR,
				_OroArgento=_OroArgento,
				_Os_Causale=_Os_Causale,
				_PartAnno=_PartAnno,
				_PartNum=_PartNum,
				_PercInd=_PercInd,
				_PercIva=_PercIva,
				_PercVen=_PercVen,
				_Provvisorio=_Provvisorio,
				_Reserved_1=_Reserved_1,
				_Riga=_Riga,
				_Ritenuta=_Ritenuta,
				_RR_Cd_CGConto=_RR_Cd_CGConto,
				_RR_DataFine=_RR_DataFine,
				_RR_DataInizio=_RR_DataInizio,
				_SegnoAvere=_SegnoAvere,
				_SegnoCF=_SegnoCF,
				_SegnoDare=_SegnoDare,
				_SegnoDareAvere=_SegnoDareAvere,
				_SegnoMovimento=_SegnoMovimento,
				_SegnoTipoMovimento=_SegnoTipoMovimento,
				_TipoBeneServizio=_TipoBeneServizio,
				_TipoCausale=_TipoCausale,
				_TipoContab=_TipoContab,
				_TipoMovimento=_TipoMovimento,
				_TipoQuad=_TipoQuad,
				_TipoRiga=_TipoRiga,
				_UserFlag1=_UserFlag1,
				_UserFlag2=_UserFlag2,
				_Ts=_Ts
				};
			}

		
		/// <summary>
		/// Shows only the key, e.g. "CGMovR(Id_CGMovR: 42)"; a new row shows 0 until the insert
		/// syncs the generated id.
		/// </summary>
		public override String ToString()
		{
			return String.Format("CGMovR(Id_CGMovR: {0})", _Id_CGMovR);
		}

		#region Columns

		/// <summary>
		/// Identity key generated by the database (IsDbGenerated): a value set here on a new row is
		/// not inserted, and AutoSync.OnInsert copies the generated number back after the insert.
		/// The setter raises events only when the number differs.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, Description="ID univoco che identifica le righe di prima nota.")]
		[Column(Storage="_Id_CGMovR", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32 Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				if((this._Id_CGMovR != value))
				{
					this.SendPropertyChanging();
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}
		
		/// <summary>
		/// Nullable columns compare with Nullable.Equals, so null to null is no change while null
		/// to 0 is one. The description ties this to TipoRiga 2 rows, but the setter takes any
		/// value on any row.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, Description="Anno per il plafond soltanto per righe di tipo 2")]
		[Column(Storage="_AnnoPlafond", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<short> AnnoPlafond
		{
			get
			{
				return this._AnnoPlafond;
			}
			set
			{
				if(!Nullable.Equals(this._AnnoPlafond,value))
				{
					this.SendPropertyChanging();
					this._AnnoPlafond = value;
					this.SendPropertyChanged("AnnoPlafond");
				}
			}
		}
		
		/// <summary>
		/// For TipoRiga 1 the CADurata check accepts 0 to 60; on other row types any byte passes
		/// it.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS="1")]
		[Column(Storage="_CADurata", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte CADurata
		{
			get
			{
				return this._CADurata;
			}
			set
			{
				if((this._CADurata != value))
				{
					this.SendPropertyChanging();
					this._CADurata = value;
					this.SendPropertyChanged("CADurata");
				}
			}
		}
		
		/// <summary>
		/// Database-generated with AutoSync.Always: LINQ to SQL leaves it out of the INSERT and
		/// reads the stored value back after each insert and update, so on a new row the value set
		/// in code is replaced by the stored one. It must stay above 0 for both the in-memory check
		/// and the CheckExpr.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="1", Description="Valore del cambio riportato dalla testa.", CheckName="CK_CGMovR_Cambio", CheckExpr="([Cambio]>(0))")]
		[Column(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if((this._Cambio != value))
				{
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}
		
		[ColumnEx(Length=2, Precision=5, DefaultTS="0")]
		[Column(Storage="_CAPartenza", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int16 CAPartenza
		{
			get
			{
				return this._CAPartenza;
			}
			set
			{
				if((this._CAPartenza != value))
				{
					this.SendPropertyChanging();
					this._CAPartenza = value;
					this.SendPropertyChanged("CAPartenza");
				}
			}
		}
		
		/// <summary>
		/// Key setter pattern: once Ref_Aliquota has been loaded or assigned, setting a different
		/// code throws ForeignKeyReferenceAlreadyHasValueException, so assign Ref_Aliquota instead,
		/// which writes this field and updates both ends. Setting the same value again does nothing
		/// and does not throw.
		/// </summary>
		[ColumnEx(Length=3, Description="Codice IVA", VEName="Aliquota", VEOtherKey="Cd_Aliquota")]
		[Column(Storage="_Cd_Aliquota", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota;
			}
			set
			{
				if((this._Cd_Aliquota != value))
				{
					if(this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}
		
		/// <summary>
		/// The value passes through NullSafeTrimEnd before the comparison, so the stored code, the
		/// no-change test and the JSON hooks all use the same form, and the caller reads back the
		/// processed value rather than the one passed in.
		/// </summary>
		[ColumnEx(Length=20, VEName="CACda", VEOtherKey="Cd_CACda")]
		[Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CACda
		{
			get
			{
				return this._Cd_CACda;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Cd_CACda != value))
				{
					if(this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}
		
		[ColumnEx(Length=20, VEName="CAFormula", VEOtherKey="Cd_CAFormula")]
		[Column(Storage="_Cd_CAFormula", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CAFormula
		{
			get
			{
				return this._Cd_CAFormula;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Cd_CAFormula != value))
				{
					if(this._Ref_CAFormula.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
		[Column(Storage="_Cd_CAVda", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CAVda
		{
			get
			{
				return this._Cd_CAVda;
			}
			set
			{
				if((this._Cd_CAVda != value))
				{
					if(this._Ref_CAVda.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}
		
		/// <summary>
		/// SegnoCF is derived from the first character of this code, so changing it also changes
		/// SegnoCF without any event for SegnoCF.
		/// </summary>
		[ColumnEx(Length=7, Description="Codice Cliente/Fornitore", VEName="CF", VEOtherKey="Cd_CF")]
		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if((this._Cd_CF != value))
				{
					if(this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		/// <summary>
		/// Database-generated and synced like Cambio, yet it still carries the key guard, so it
		/// throws once Ref_CGCausale has been loaded or assigned.
		/// </summary>
		[ColumnEx(Length=3, Description="Codice causale contabile (replicato dalla testa)")]
		[Column(Storage="_Cd_CGCausale", DbType="char(3) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public String Cd_CGCausale
		{
			get
			{
				return this._Cd_CGCausale;
			}
			set
			{
				if((this._Cd_CGCausale != value))
				{
					if(this._Ref_CGCausale.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}
		
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto;
			}
			set
			{
				if((this._Cd_CGConto != value))
				{
					if(this._Ref_CGConto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		
		[ColumnEx(Length=4, Description="Codice esercizio relativo alla data DataSaldo.")]
		[Column(Storage="_Cd_CGEsercizio_R", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public String Cd_CGEsercizio_R
		{
			get
			{
				return this._Cd_CGEsercizio_R;
			}
			set
			{
				if((this._Cd_CGEsercizio_R != value))
				{
					if(this._Ref_CGEsercizio_R.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGEsercizio_R = value;
					this.SendPropertyChanged("Cd_CGEsercizio_R");
				}
			}
		}
		
		/// <summary>
		/// Generated and synced after each save like Cd_CGEsercizio_R; the two have separate Ref_
		/// properties and separate parent collections.
		/// </summary>
		[ColumnEx(Length=4, Description="(Vedi descrizione dello stesso campo in CGMovT)")]
		[Column(Storage="_Cd_CGEsercizio_S", DbType="char(4) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public String Cd_CGEsercizio_S
		{
			get
			{
				return this._Cd_CGEsercizio_S;
			}
			set
			{
				if((this._Cd_CGEsercizio_S != value))
				{
					if(this._Ref_CGEsercizio_S.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGEsercizio_S = value;
					this.SendPropertyChanged("Cd_CGEsercizio_S");
				}
			}
		}
		
		[ColumnEx(Length=3, VEName="CGLiq", VEOtherKey="Cd_CGLiq")]
		[Column(Storage="_Cd_CGLiq", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CGLiq
		{
			get
			{
				return this._Cd_CGLiq;
			}
			set
			{
				if((this._Cd_CGLiq != value))
				{
					if(this._Ref_CGLiq.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGLiq = value;
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}
		
		[ColumnEx(Length=20, VEName="CGOver3000C", VEOtherKey="Cd_CGOver3000C")]
		[Column(Storage="_Cd_CGOver3000C", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CGOver3000C
		{
			get
			{
				return this._Cd_CGOver3000C;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Cd_CGOver3000C != value))
				{
					if(this._Ref_CGOver3000C.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGOver3000C = value;
					this.SendPropertyChanged("Cd_CGOver3000C");
				}
			}
		}
		
		[ColumnEx(Length=2, Description="Codice registro iva (solo per le righe di tipo 2)")]
		[Column(Storage="_Cd_CGRegistro", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public String Cd_CGRegistro
		{
			get
			{
				return this._Cd_CGRegistro;
			}
			set
			{
				if((this._Cd_CGRegistro != value))
				{
					if(this._Ref_CGRegistro.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGRegistro = value;
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}
		
		[ColumnEx(Length=20, Description="Codice dell'eventuale cespite Associato", VEName="CS", VEOtherKey="Cd_CS")]
		[Column(Storage="_Cd_CS", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CS
		{
			get
			{
				return this._Cd_CS;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Cd_CS != value))
				{
					if(this._Ref_CS.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CS = value;
					this.SendPropertyChanged("Cd_CS");
				}
			}
		}
		
		[ColumnEx(Length=3, Description="Codice Causale x Cespiti", VEName="CSCausale", VEOtherKey="Cd_CSCausale")]
		[Column(Storage="_Cd_CSCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CSCausale
		{
			get
			{
				return this._Cd_CSCausale;
			}
			set
			{
				if((this._Cd_CSCausale != value))
				{
					if(this._Ref_CSCausale.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CSCausale = value;
					this.SendPropertyChanged("Cd_CSCausale");
				}
			}
		}
		
		/// <summary>
		/// The association maps this column to Cd_DOSottoCommessa on the parent, a different name
		/// from this one. The CheckExpr compares the value with its upper-case form under a
		/// case-sensitive collation, so "ab1" is refused by the database and "AB1" accepted; the
		/// setter does not change case.
		/// </summary>
		[ColumnEx(Length=20, VEName="DOSottoCommessa", VEOtherKey="Cd_DOSottoCommessa", CheckName="CK_CGMovR_Cd_SottoCommessa", CheckExpr="([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)")]
		[Column(Storage="_Cd_SottoCommessa", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_SottoCommessa
		{
			get
			{
				return this._Cd_SottoCommessa;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Cd_SottoCommessa != value))
				{
					if(this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_SottoCommessa = value;
					this.SendPropertyChanged("Cd_SottoCommessa");
				}
			}
		}
		
		/// <summary>
		/// Generated and synced after save; Ref_VL is the matching association and its setter
		/// writes this field directly.
		/// </summary>
		[ColumnEx(Length=3)]
		[Column(Storage="_Cd_VL", DbType="char(3) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public String Cd_VL
		{
			get
			{
				return this._Cd_VL;
			}
			set
			{
				if((this._Cd_VL != value))
				{
					if(this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Cespite", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean Cespite
		{
			get
			{
				return this._Cespite;
			}
			set
			{
				if((this._Cespite != value))
				{
					this.SendPropertyChanging();
					this._Cespite = value;
					this.SendPropertyChanged("Cespite");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=3)]
		[Column(Storage="_ContoMerceSpesa", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<byte> ContoMerceSpesa
		{
			get
			{
				return this._ContoMerceSpesa;
			}
			set
			{
				if(!Nullable.Equals(this._ContoMerceSpesa,value))
				{
					this.SendPropertyChanging();
					this._ContoMerceSpesa = value;
					this.SendPropertyChanged("ContoMerceSpesa");
				}
			}
		}
		
		/// <summary>
		/// Passed through NullSafeTrimEnd like the keyed codes but has no association and so no
		/// guard; ControPartitaIsCF describes what kind of code this holds, and nothing in this
		/// class keeps the two in step.
		/// </summary>
		[ColumnEx(Length=12, Description="Codice contropartita")]
		[Column(Storage="_ControPartita", DbType="varchar(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String ControPartita
		{
			get
			{
				return this._ControPartita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._ControPartita != value))
				{
					this.SendPropertyChanging();
					this._ControPartita = value;
					this.SendPropertyChanged("ControPartita");
				}
			}
		}
		
		/// <summary>
		/// Three-state flag compared with Nullable.Equals, so going from null to false raises
		/// events just like false to true.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, Description="Indica se il campo contropartita contiene un Cliente/Fornitore (1), un conto generico (0) oppure se Vuoto o 'Diversi' autodescrittivo (NULL)")]
		[Column(Storage="_ControPartitaIsCF", DbType="bit Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<bool> ControPartitaIsCF
		{
			get
			{
				return this._ControPartitaIsCF;
			}
			set
			{
				if(!Nullable.Equals(this._ControPartitaIsCF,value))
				{
					this.SendPropertyChanging();
					this._ControPartitaIsCF = value;
					this.SendPropertyChanged("ControPartitaIsCF");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_CS_Ven_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean CS_Ven_Def
		{
			get
			{
				return this._CS_Ven_Def;
			}
			set
			{
				if((this._CS_Ven_Def != value))
				{
					this.SendPropertyChanging();
					this._CS_Ven_Def = value;
					this.SendPropertyChanged("CS_Ven_Def");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_CS_Ven_Val", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal CS_Ven_Val
		{
			get
			{
				return this._CS_Ven_Val;
			}
			set
			{
				if((this._CS_Ven_Val != value))
				{
					this.SendPropertyChanging();
					this._CS_Ven_Val = value;
					this.SendPropertyChanged("CS_Ven_Val");
				}
			}
		}
		
		/// <summary>
		/// SegnoAvere, SegnoDare and SegnoDareAvere are all derived from this value; changing it
		/// raises events only for DareAvere, not for them.
		/// </summary>
		[ColumnEx(Length=1, Description="D dare ; A avere", CheckName="CK_CGMovR_DareAvere", CheckExpr="([DareAvere]='D' OR [DareAvere]='A')")]
		[Column(Storage="_DareAvere", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String DareAvere
		{
			get
			{
				return this._DareAvere;
			}
			set
			{
				if((this._DareAvere != value))
				{
					this.SendPropertyChanging();
					this._DareAvere = value;
					this.SendPropertyChanged("DareAvere");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=16)]
		[Column(Storage="_DataCompIva", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<DateTime> DataCompIva
		{
			get
			{
				return this._DataCompIva;
			}
			set
			{
				if((this._DataCompIva != value))
				{
					this.SendPropertyChanging();
					this._DataCompIva = value;
					this.SendPropertyChanged("DataCompIva");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_DaVentilare", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean DaVentilare
		{
			get
			{
				return this._DaVentilare;
			}
			set
			{
				if((this._DaVentilare != value))
				{
					this.SendPropertyChanging();
					this._DaVentilare = value;
					this.SendPropertyChanged("DaVentilare");
				}
			}
		}
		
		/// <summary>
		/// Database-generated, so the constructor's 2 only lasts until the insert reads back the
		/// stored value.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS="2", Description="Numero decimali da applicare per la gestione degli importi in valuta delle righe.")]
		[Column(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if((this._Decimali != value))
				{
					this.SendPropertyChanging();
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_DestinatoRivendita", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean DestinatoRivendita
		{
			get
			{
				return this._DestinatoRivendita;
			}
			set
			{
				if((this._DestinatoRivendita != value))
				{
					this.SendPropertyChanging();
					this._DestinatoRivendita = value;
					this.SendPropertyChanged("DestinatoRivendita");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=16, Description="Data di registrazione")]
		[Column(Storage="_DtReg", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public Nullable<DateTime> DtReg
		{
			get
			{
				return this._DtReg;
			}
			set
			{
				if((this._DtReg != value))
				{
					this.SendPropertyChanging();
					this._DtReg = value;
					this.SendPropertyChanged("DtReg");
				}
			}
		}
		
		/// <summary>
		/// Generated and synced like DtReg; a null here is replaced by default(DateTime) only while
		/// JSON is written and is null again afterwards.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, Description="Data relativa al saldo contabile che verrà movimentato (sempre uguale a datareg salvo i movimenti di rettifica di bilancio che invece avranno la data dell'ultimo giorno dell'esercizio precedente).")]
		[Column(Storage="_DtSaldo", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public Nullable<DateTime> DtSaldo
		{
			get
			{
				return this._DtSaldo;
			}
			set
			{
				if((this._DtSaldo != value))
				{
					this.SendPropertyChanging();
					this._DtSaldo = value;
					this.SendPropertyChanged("DtSaldo");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_EsclusoSpesometro", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean EsclusoSpesometro
		{
			get
			{
				return this._EsclusoSpesometro;
			}
			set
			{
				if((this._EsclusoSpesometro != value))
				{
					this.SendPropertyChanging();
					this._EsclusoSpesometro = value;
					this.SendPropertyChanged("EsclusoSpesometro");
				}
			}
		}
		
		/// <summary>
		/// Excluded from JSON by JsonIgnore, which is why the serialization hooks never touch it.
		/// XElement has no == overload, so the setter compares references: editing the same element
		/// in place and assigning it again raises no events.
		/// </summary>
		[ColumnEx(Length=-1)]
		[Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[JsonIgnore()]
		public XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				if((this._ExtraInfo != value))
				{
					this.SendPropertyChanging();
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}
		
		/// <summary>
		/// Non-null key of the head row; clearing Ref_CGMovT writes 0 here rather than null, since
		/// the column is a plain int.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, Description="Riferimento alla testa del movimento contabile", VEName="CGMovT", VEOtherKey="Id_CGMovT")]
		[Column(Storage="_Id_CGMovT", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32 Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				if((this._Id_CGMovT != value))
				{
					if(this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		/// <summary>
		/// Optional key of an SC row; the TipoContab check requires it whenever TipoContab is not
		/// 0, and clearing Ref_SC writes null here.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, Description="Riferimento alla scadenza (nel caso di incassi o pagamenti)", VEName="SC", VEOtherKey="Id_SC")]
		[Column(Storage="_Id_SC", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<int> Id_SC
		{
			get
			{
				return this._Id_SC;
			}
			set
			{
				if(!Nullable.Equals(this._Id_SC,value))
				{
					if(this._Ref_SC.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SC = value;
					this.SendPropertyChanged("Id_SC");
				}
			}
		}
		
		/// <summary>
		/// Amounts come in two scales: the E columns are numeric(18,2) and the V columns
		/// numeric(18,6). The setters do not round, so fitting a value to its column's scale is
		/// left to the caller or the database.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description="Imponibile della riga in Euro (solo per righe IVA)")]
		[Column(Storage="_ImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileE
		{
			get
			{
				return this._ImponibileE;
			}
			set
			{
				if((this._ImponibileE != value))
				{
					this.SendPropertyChanging();
					this._ImponibileE = value;
					this.SendPropertyChanged("ImponibileE");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_ImponibileIndE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileIndE
		{
			get
			{
				return this._ImponibileIndE;
			}
			set
			{
				if((this._ImponibileIndE != value))
				{
					this.SendPropertyChanging();
					this._ImponibileIndE = value;
					this.SendPropertyChanged("ImponibileIndE");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_ImponibileIndv", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileIndv
		{
			get
			{
				return this._ImponibileIndv;
			}
			set
			{
				if((this._ImponibileIndv != value))
				{
					this.SendPropertyChanging();
					this._ImponibileIndv = value;
					this.SendPropertyChanged("ImponibileIndv");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description="Imponibile della riga in Valuta (solo per righe IVA)")]
		[Column(Storage="_ImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileV
		{
			get
			{
				return this._ImponibileV;
			}
			set
			{
				if((this._ImponibileV != value))
				{
					this.SendPropertyChanging();
					this._ImponibileV = value;
					this.SendPropertyChanged("ImponibileV");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description="Importo riga in Euro")]
		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if((this._ImportoE != value))
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description="Parte indetraibile dell'imposta della riga in Euro (solo per righe IVA)")]
		[Column(Storage="_ImportoIndE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImportoIndE
		{
			get
			{
				return this._ImportoIndE;
			}
			set
			{
				if((this._ImportoIndE != value))
				{
					this.SendPropertyChanging();
					this._ImportoIndE = value;
					this.SendPropertyChanged("ImportoIndE");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description="Parte indetraibile dell'imposta della riga in Valuta (solo per righe IVA)")]
		[Column(Storage="_ImportoIndV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImportoIndV
		{
			get
			{
				return this._ImportoIndV;
			}
			set
			{
				if((this._ImportoIndV != value))
				{
					this.SendPropertyChanging();
					this._ImportoIndV = value;
					this.SendPropertyChanged("ImportoIndV");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_ImportoPartitaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImportoPartitaV
		{
			get
			{
				return this._ImportoPartitaV;
			}
			set
			{
				if((this._ImportoPartitaV != value))
				{
					this.SendPropertyChanging();
					this._ImportoPartitaV = value;
					this.SendPropertyChanged("ImportoPartitaV");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description="Importo riga in valuta")]
		[Column(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				if((this._ImportoV != value))
				{
					this.SendPropertyChanging();
					this._ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_ImpostaE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImpostaE
		{
			get
			{
				return this._ImpostaE;
			}
			set
			{
				if((this._ImpostaE != value))
				{
					this.SendPropertyChanging();
					this._ImpostaE = value;
					this.SendPropertyChanged("ImpostaE");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_ImpostaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImpostaV
		{
			get
			{
				return this._ImpostaV;
			}
			set
			{
				if((this._ImpostaV != value))
				{
					this.SendPropertyChanging();
					this._ImpostaV = value;
					this.SendPropertyChanged("ImpostaV");
				}
			}
		}
		
		/// <summary>
		/// Database-generated and synced after each save, like the other columns whose description
		/// points to CGMovT.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="(Vedi descrizione dello stesso campo in CGMovT)")]
		[Column(Storage="_IvaSospesa", DbType="bit Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Boolean IvaSospesa
		{
			get
			{
				return this._IvaSospesa;
			}
			set
			{
				if((this._IvaSospesa != value))
				{
					this.SendPropertyChanging();
					this._IvaSospesa = value;
					this.SendPropertyChanged("IvaSospesa");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Leasing", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean Leasing
		{
			get
			{
				return this._Leasing;
			}
			set
			{
				if((this._Leasing != value))
				{
					this.SendPropertyChanging();
					this._Leasing = value;
					this.SendPropertyChanged("Leasing");
				}
			}
		}
		
		/// <summary>
		/// After a JSON round trip 0 and null mean the same here, since OnJsonDeserialized maps 0
		/// to null.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, Description="Mese per il plafond soltanto per righe di tipo 2")]
		[Column(Storage="_MesePlafond", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<byte> MesePlafond
		{
			get
			{
				return this._MesePlafond;
			}
			set
			{
				if(!Nullable.Equals(this._MesePlafond,value))
				{
					this.SendPropertyChanging();
					this._MesePlafond = value;
					this.SendPropertyChanged("MesePlafond");
				}
			}
		}
		
		/// <summary>
		/// Trimmed by the setter and by both JSON hooks; an empty note becomes null after
		/// serialization.
		/// </summary>
		[ColumnEx(Length=16)]
		[Column(Storage="_Note_CGMovR", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Note_CGMovR
		{
			get
			{
				return this._Note_CGMovR;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Note_CGMovR != value))
				{
					this.SendPropertyChanging();
					this._Note_CGMovR = value;
					this.SendPropertyChanged("Note_CGMovR");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_OroArgento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean OroArgento
		{
			get
			{
				return this._OroArgento;
			}
			set
			{
				if((this._OroArgento != value))
				{
					this.SendPropertyChanging();
					this._OroArgento = value;
					this.SendPropertyChanged("OroArgento");
				}
			}
		}
		
		[ColumnEx(Length=5)]
		[Column(Storage="_Os_Causale", DbType="varchar(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Os_Causale
		{
			get
			{
				return this._Os_Causale;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Os_Causale != value))
				{
					this.SendPropertyChanging();
					this._Os_Causale = value;
					this.SendPropertyChanged("Os_Causale");
				}
			}
		}
		
		/// <summary>
		/// A year of 0 turns into null after JSON, the same rule that applies to the other nullable
		/// numbers.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, Description="Anno di competenza della partita permesso soltanto per righe con codice cliente/fornitore.")]
		[Column(Storage="_PartAnno", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<short> PartAnno
		{
			get
			{
				return this._PartAnno;
			}
			set
			{
				if(!Nullable.Equals(this._PartAnno,value))
				{
					this.SendPropertyChanging();
					this._PartAnno = value;
					this.SendPropertyChanged("PartAnno");
				}
			}
		}
		
		[ColumnEx(Length=10, Description="Numero della partita permesso soltanto per righe con codice cliente/fornitore.")]
		[Column(Storage="_PartNum", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String PartNum
		{
			get
			{
				return this._PartNum;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._PartNum != value))
				{
					this.SendPropertyChanging();
					this._PartNum = value;
					this.SendPropertyChanged("PartNum");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description="% Iva indetraibile riportata dalla tabella Aliquota")]
		[Column(Storage="_PercInd", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<decimal> PercInd
		{
			get
			{
				return this._PercInd;
			}
			set
			{
				if(!Nullable.Equals(this._PercInd,value))
				{
					this.SendPropertyChanging();
					this._PercInd = value;
					this.SendPropertyChanged("PercInd");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description="% Iva riportata dalla tabella Aliquota")]
		[Column(Storage="_PercIva", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<decimal> PercIva
		{
			get
			{
				return this._PercIva;
			}
			set
			{
				if(!Nullable.Equals(this._PercIva,value))
				{
					this.SendPropertyChanging();
					this._PercIva = value;
					this.SendPropertyChanged("PercIva");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description="% di ventilazione dell'IVA")]
		[Column(Storage="_PercVen", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<decimal> PercVen
		{
			get
			{
				return this._PercVen;
			}
			set
			{
				if(!Nullable.Equals(this._PercVen,value))
				{
					this.SendPropertyChanging();
					this._PercVen = value;
					this.SendPropertyChanged("PercVen");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Provvisorio", DbType="bit Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Boolean Provvisorio
		{
			get
			{
				return this._Provvisorio;
			}
			set
			{
				if((this._Provvisorio != value))
				{
					this.SendPropertyChanging();
					this._Provvisorio = value;
					this.SendPropertyChanged("Provvisorio");
				}
			}
		}
		
		/// <summary>
		/// The setter runs the value through NullSafeTrimEnd, and the constructor sets the
		/// ten-character default.
		/// </summary>
		[ColumnEx(Length=10, DefaultTS="\"0000000000\"", Description="Utilizzato internamente dal TRG per decidere se è necessario eseguire un'operazione di Insert (I), Update (U) o Rebuild (R) sulle entità collegate.  Sequenza byte:  1 - Free Slot;  2 - Free Slot;  3 - Cespiti  ")]
		[Column(Storage="_Reserved_1", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Reserved_1
		{
			get
			{
				return this._Reserved_1;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if((this._Reserved_1 != value))
				{
					this.SendPropertyChanging();
					this._Reserved_1 = value;
					this.SendPropertyChanged("Reserved_1");
				}
			}
		}
		
		/// <summary>
		/// Int16 allows values down to -32768, and ValidateCheck_CK_CGMovR_Riga reports any value
		/// below 0; the constructor starts at 0, which passes.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, DefaultTS="0", Description="Numero progressivo della riga nel movimento", CheckName="CK_CGMovR_Riga", CheckExpr="([Riga]>=(0))")]
		[Column(Storage="_Riga", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int16 Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if((this._Riga != value))
				{
					this.SendPropertyChanging();
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Ritenuta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean Ritenuta
		{
			get
			{
				return this._Ritenuta;
			}
			set
			{
				if((this._Ritenuta != value))
				{
					this.SendPropertyChanging();
					this._Ritenuta = value;
					this.SendPropertyChanged("Ritenuta");
				}
			}
		}
		
		/// <summary>
		/// Second account key, guarded by Ref_RR_Cd_CGConto rather than Ref_CGConto, so loading one
		/// reference never blocks the other key.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_RR_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String RR_Cd_CGConto
		{
			get
			{
				return this._RR_Cd_CGConto;
			}
			set
			{
				if((this._RR_Cd_CGConto != value))
				{
					if(this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RR_Cd_CGConto = value;
					this.SendPropertyChanged("RR_Cd_CGConto");
				}
			}
		}
		
		/// <summary>
		/// RR_DataInizio and RR_DataFine are validated together by ValidateCheck_CK_CGMovR_RR_Data,
		/// where both null passes.
		/// </summary>
		[ColumnEx(Length=4, Precision=16)]
		[Column(Storage="_RR_DataFine", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<DateTime> RR_DataFine
		{
			get
			{
				return this._RR_DataFine;
			}
			set
			{
				if((this._RR_DataFine != value))
				{
					this.SendPropertyChanging();
					this._RR_DataFine = value;
					this.SendPropertyChanged("RR_DataFine");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=16)]
		[Column(Storage="_RR_DataInizio", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<DateTime> RR_DataInizio
		{
			get
			{
				return this._RR_DataInizio;
			}
			set
			{
				if((this._RR_DataInizio != value))
				{
					this.SendPropertyChanging();
					this._RR_DataInizio = value;
					this.SendPropertyChanged("RR_DataInizio");
				}
			}
		}
		
		/// <summary>
		/// Read-only in code: the getter recomputes the value from DareAvere with sf.EQ on every
		/// read and ignores _SegnoAvere, which LINQ to SQL fills from the database. ExpressionTSQL
		/// holds the database formula: 'A' gives 1, and 'D', any other value or NULL gives 0.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, ExpressionTSQL="(isnull(CONVERT([tinyint],case [DareAvere] when 'A' then (1) else (0) end,(0)),(0)))", ExpressionTS="(Byte)(((({0}.DareAvere.trimEnd() == \"A\")) ? 1 : 0))", DepOnColums="DareAvere")]
		[Column(Storage="_SegnoAvere", DbType="tinyint Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Byte SegnoAvere
		{
			get { return (sf.EQ(this.DareAvere, "A").IsTrue().IsTrue() ? (Byte)1 : (Byte)0); } 
		}
		
		/// <summary>
		/// Database formula: first character 'C' gives 1, 'F' gives -1, anything else or NULL gives
		/// 0; e.g. "C000012" gives 1 and "F000007" gives -1. The getter builds its value from
		/// sf.Left and sf.EQ on Cd_CF and does not read _SegnoCF.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, ExpressionTSQL="(isnull(CONVERT([smallint],case left([Cd_CF],(1)) when 'C' then (1) when 'F' then (-1) else (0) end,(0)),(0)))", ExpressionTS="+((((({0}.Cd_CF.trimEnd()).left(1) == \"C\")) ? 1 : (((({0}.Cd_CF.trimEnd()).left(1) == \"F\")) ? -1 : 0)))", DepOnColums="Cd_CF")]
		[Column(Storage="_SegnoCF", DbType="smallint Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Int16 SegnoCF
		{
			get { return (Int16)(sf.EQ(sf.Left(Cd_CF, 1), "C").IsTrue().IsTrue() ? (short)1 : sf.EQ(sf.Left(Cd_CF, 1), "F").IsTrue().IsTrue() ? (short)(-1) : (short)0); } 
		}
		
		/// <summary>
		/// Database formula: 'D' gives 1 and anything else 0, so for a row holding 'D' or 'A',
		/// SegnoDare + SegnoAvere is 1.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, ExpressionTSQL="(isnull(CONVERT([tinyint],case [DareAvere] when 'D' then (1) else (0) end,(0)),(0)))", ExpressionTS="(Byte)(((({0}.DareAvere.trimEnd() == \"D\")) ? 1 : 0))", DepOnColums="DareAvere")]
		[Column(Storage="_SegnoDare", DbType="tinyint Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Byte SegnoDare
		{
			get { return (sf.EQ(this.DareAvere, "D").IsTrue().IsTrue() ? (Byte)1 : (Byte)0); } 
		}
		
		/// <summary>
		/// 'D' gives 1 and everything else, 'A' and NULL included, gives -1: an ImportoE of 100
		/// times this sign is +100 on a Dare row and -100 on an Avere row.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, ExpressionTSQL="(isnull(CONVERT([smallint],case [DareAvere] when 'D' then (1) else (-1) end,(0)),(0)))", ExpressionTS="+(((({0}.DareAvere.trimEnd() == \"D\")) ? 1 : -1))", DepOnColums="DareAvere")]
		[Column(Storage="_SegnoDareAvere", DbType="smallint Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Int16 SegnoDareAvere
		{
			get { return (Int16)(sf.EQ(this.DareAvere, "D").IsTrue().IsTrue() ? (short)1 : (short)(-1)); } 
		}
		
		/// <summary>
		/// Unlike the other sign columns this one is stored, not computed here: it has a real
		/// setter and is synced from the database after save.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, Description="1 = Fatture, -1 Note di Accredito (N.B.: 1 anche per movimenti non fatture)")]
		[Column(Storage="_SegnoMovimento", DbType="smallint Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Nullable<short> SegnoMovimento
		{
			get
			{
				return this._SegnoMovimento;
			}
			set
			{
				if(!Nullable.Equals(this._SegnoMovimento,value))
				{
					this.SendPropertyChanging();
					this._SegnoMovimento = value;
					this.SendPropertyChanged("SegnoMovimento");
				}
			}
		}
		
		/// <summary>
		/// Database formula: TipoMovimento 'A' gives 1 and anything else, NULL included, gives -1;
		/// the getter derives it from TipoMovimento through sf.EQ and does not read the field.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, ExpressionTSQL="(isnull(CONVERT([smallint],case [TipoMovimento] when 'A' then (1) else (-1) end,(0)),(0)))", ExpressionTS="+(((({0}.TipoMovimento.trimEnd() == \"A\")) ? 1 : -1))", DepOnColums="TipoMovimento")]
		[Column(Storage="_SegnoTipoMovimento", DbType="smallint Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public Int16 SegnoTipoMovimento
		{
			get { return (Int16)(sf.EQ(this.TipoMovimento, "A").IsTrue().IsTrue() ? (short)1 : (short)(-1)); } 
		}
		
		/// <summary>
		/// Getter and setter both turn null into an empty string, so the property never returns
		/// null and the check sees "" instead; the column is char(1) Not Null and "" is one of its
		/// three allowed values.
		/// </summary>
		[ColumnEx(Length=1, DefaultTS="\"\"", CheckName="CK_CGMovR_TipoBeneServizio", CheckExpr="([TipoBeneServizio]='S' OR [TipoBeneServizio]='B' OR [TipoBeneServizio]='')")]
		[Column(Storage="_TipoBeneServizio", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String TipoBeneServizio
		{
			get
			{
				return this._TipoBeneServizio ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if((this._TipoBeneServizio != value))
				{
					this.SendPropertyChanging();
					this._TipoBeneServizio = value;
					this.SendPropertyChanged("TipoBeneServizio");
				}
			}
		}
		
		/// <summary>
		/// Coalesces null to "" like TipoBeneServizio, but is also database-generated, so the
		/// stored value replaces it after each save.
		/// </summary>
		[ColumnEx(Length=1, DefaultTS="\"\"", Description="Tipo della causale contabile. (Vedi descrizione dello stesso campo in CGMovT)")]
		[Column(Storage="_TipoCausale", DbType="char(1) Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public String TipoCausale
		{
			get
			{
				return this._TipoCausale ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if((this._TipoCausale != value))
				{
					this.SendPropertyChanging();
					this._TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
				}
			}
		}
		
		/// <summary>
		/// 0 is the only value that lets Id_SC stay null under the TipoContab check; any value from
		/// 1 up needs an Id_SC.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS="0", Description="Determina da quale tipo di contabilizzazione è stata creata la riga:  0 - No contabilizzazione (Id_SC NULL)  1 - A portafoglio Generico (SC.Cd_CGConto_Portafoglio)  2 - A portafoglio banca (SC.Cd_CGConto_inPortafoglio)  3 - A SBF (SC.Cd_CGConto_inSbf)  4 - Incasso/Pagamento  5 - Insoluto  6 - Ritenuta (Oneri al professionista)")]
		[Column(Storage="_TipoContab", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoContab
		{
			get
			{
				return this._TipoContab;
			}
			set
			{
				if((this._TipoContab != value))
				{
					this.SendPropertyChanging();
					this._TipoContab = value;
					this.SendPropertyChanged("TipoContab");
				}
			}
		}
		
		[ColumnEx(Length=1, Description="Tipologia del movimento ad uso interno (Vedi descrizione dello stesso campo in CGMovT)")]
		[Column(Storage="_TipoMovimento", DbType="char(1) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public String TipoMovimento
		{
			get
			{
				return this._TipoMovimento;
			}
			set
			{
				if((this._TipoMovimento != value))
				{
					this.SendPropertyChanging();
					this._TipoMovimento = value;
					this.SendPropertyChanged("TipoMovimento");
				}
			}
		}
		
		/// <summary>
		/// Two checks read this column: TipoConto allows 0 to 5 and TipoQuad 0 to 3, so 4 or 5
		/// passes the first and fails the second.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS="0", Description="Indica se è una riga normale o una riga di quadratura per importi in Euro.  0 - Normale; 1 - Quadratura per arrotondamento; 2 - Quadratura per differenza cambi; 3 - No conversione in EURO;", CheckName="CK_CGMovR_TipoQuad", CheckExpr="([TipoQuad]>=(0) AND [TipoQuad]<=(3))")]
		[Column(Storage="_TipoQuad", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoQuad
		{
			get
			{
				return this._TipoQuad;
			}
			set
			{
				if((this._TipoQuad != value))
				{
					this.SendPropertyChanging();
					this._TipoQuad = value;
					this.SendPropertyChanged("TipoQuad");
				}
			}
		}
		
		/// <summary>
		/// 0, 1 and 2 are the only values the TipoRiga_1 check accepts; the CADurata and
		/// Cd_CGOver3000C checks also read it.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, Description="Tipo della riga: 0 = riga cliente/fornitore nei movimenti iva  1 = riga normale (dare/avere)  2 = riga IVA", CheckName="CK_CGMovR_TipoRiga_1", CheckExpr="([TipoRiga]=(2) OR ([TipoRiga]=(1) OR [TipoRiga]=(0)))")]
		[Column(Storage="_TipoRiga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoRiga
		{
			get
			{
				return this._TipoRiga;
			}
			set
			{
				if((this._TipoRiga != value))
				{
					this.SendPropertyChanging();
					this._TipoRiga = value;
					this.SendPropertyChanged("TipoRiga");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_UserFlag1", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean UserFlag1
		{
			get
			{
				return this._UserFlag1;
			}
			set
			{
				if((this._UserFlag1 != value))
				{
					this.SendPropertyChanging();
					this._UserFlag1 = value;
					this.SendPropertyChanged("UserFlag1");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_UserFlag2", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean UserFlag2
		{
			get
			{
				return this._UserFlag2;
			}
			set
			{
				if((this._UserFlag2 != value))
				{
					this.SendPropertyChanging();
					this._UserFlag2 = value;
					this.SendPropertyChanged("UserFlag2");
				}
			}
		}
		
		/// <summary>
		/// Version column: with IsVersion set, LINQ to SQL checks this value when it updates or
		/// deletes the row to detect concurrent changes, and AutoSync.Always reads the new value
		/// back after each save.
		/// </summary>
		[ColumnEx(Length=8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		
		#region Associations

		/// <summary>
		/// Keeps both ends consistent: it raises PropertyChanging, takes this row out of the old
		/// parent's Set_CGMovR, stores the new parent, adds this row to its Set_CGMovR and copies
		/// the parent's Cd_Aliquota into the key field; null clears the key. The field is written
		/// directly, so the key setter's guard is bypassed and no Cd_Aliquota event is raised.
		/// </summary>
		[Association(Name="FK_CGMovR_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				// The second test makes even a first assignment of null run the body, which marks
				// the reference as assigned; from then on the Cd_Aliquota setter throws on any
				// different value.
				if(((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection, so if that collection calls back into this setter
						// the call finds no previous value.
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Ref_Aliquota; the parent's Cd_CACda is copied as it stands, without the
		/// NullSafeTrimEnd step the Cd_CACda setter would apply.
		/// </summary>
		[Association(Name="FK_CGMovR_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				CACda previousValue = this._Ref_CACda.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		[Association(Name="FK_CGMovR_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				CAFormula previousValue = this._Ref_CAFormula.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}
		
		[Association(Name="FK_CGMovR_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				CAVda previousValue = this._Ref_CAVda.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CAVda.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the copied Cd_CF also changes SegnoCF, but only "Ref_CF" is named in
		/// PropertyChanged.
		/// </summary>
		[Association(Name="FK_CGMovR_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		[Association(Name="FK_CGMovR_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGCausale Ref_CGCausale
		{
			get
			{
				return this._Ref_CGCausale.Entity;
			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGCausale.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CGCausale.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CGCausale = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CGCausale");
				}
			}
		}
		
		[Association(Name="FK_CGMovR_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// Second link to CGConto: the parent-side collection is Set_CGMovR_RR_Cd_CGConto and the
		/// copied code goes to RR_Cd_CGConto, so neither Ref_CGConto nor Cd_CGConto is touched.
		/// </summary>
		[Association(Name="FK_CGMovR_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get
			{
				return this._Ref_RR_Cd_CGConto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_RR_Cd_CGConto.Entity;
				if(((previousValue != value) 
							|| (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_RR_Cd_CGConto.Entity = null;
						previousValue.Set_CGMovR_RR_Cd_CGConto.Remove(this);
					}
					this._Ref_RR_Cd_CGConto.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR_RR_Cd_CGConto.Add(this);
						this._RR_Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._RR_Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_RR_Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// The parent collection is Set_CGMovR_R, and the parent's Cd_CGEsercizio is copied into
		/// Cd_CGEsercizio_R.
		/// </summary>
		[Association(Name="FK_CGMovR_CGEsercizio_R", Storage="_Ref_CGEsercizio_R", ThisKey="Cd_CGEsercizio_R", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGEsercizio Ref_CGEsercizio_R
		{
			get
			{
				return this._Ref_CGEsercizio_R.Entity;
			}
			set
			{
				CGEsercizio previousValue = this._Ref_CGEsercizio_R.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGEsercizio_R.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGEsercizio_R.Entity = null;
						previousValue.Set_CGMovR_R.Remove(this);
					}
					this._Ref_CGEsercizio_R.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR_R.Add(this);
						this._Cd_CGEsercizio_R = value.Cd_CGEsercizio;
					}
					else
					{
						this._Cd_CGEsercizio_R = default(string);
					}
					this.SendPropertyChanged("Ref_CGEsercizio_R");
				}
			}
		}
		
		/// <summary>
		/// Mirror of Ref_CGEsercizio_R using Set_CGMovR_S and the Cd_CGEsercizio_S field.
		/// </summary>
		[Association(Name="FK_CGMovR_CGEsercizio_S", Storage="_Ref_CGEsercizio_S", ThisKey="Cd_CGEsercizio_S", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGEsercizio Ref_CGEsercizio_S
		{
			get
			{
				return this._Ref_CGEsercizio_S.Entity;
			}
			set
			{
				CGEsercizio previousValue = this._Ref_CGEsercizio_S.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGEsercizio_S.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGEsercizio_S.Entity = null;
						previousValue.Set_CGMovR_S.Remove(this);
					}
					this._Ref_CGEsercizio_S.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR_S.Add(this);
						this._Cd_CGEsercizio_S = value.Cd_CGEsercizio;
					}
					else
					{
						this._Cd_CGEsercizio_S = default(string);
					}
					this.SendPropertyChanged("Ref_CGEsercizio_S");
				}
			}
		}

[Association(Name="FK_CGMovR_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGLiq Ref_CGLiq
		{
			get
			{
				return this._Ref_CGLiq.Entity;
			}
			set
			{
				CGLiq previousValue = this._Ref_CGLiq.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGLiq.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGLiq.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CGLiq.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CGLiq = value.Cd_CGLiq;
					}
					else
					{
						this._Cd_CGLiq = default(string);
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}
		
		/// <summary>
		/// Clearing this reference writes 0 to Id_CGMovT because the key is a plain int; ColumnRef
		/// marks this link as not nullable.
		/// </summary>
		[Association(Name="FK_CGMovR_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						this._Id_CGMovT = default(int);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
		
		[Association(Name="FK_CGMovR_CGOver3000C", Storage="_Ref_CGOver3000C", ThisKey="Cd_CGOver3000C", OtherKey="Cd_CGOver3000C", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGOver3000C Ref_CGOver3000C
		{
			get
			{
				return this._Ref_CGOver3000C.Entity;
			}
			set
			{
				CGOver3000C previousValue = this._Ref_CGOver3000C.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGOver3000C.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGOver3000C.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CGOver3000C.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CGOver3000C = value.Cd_CGOver3000C;
					}
					else
					{
						this._Cd_CGOver3000C = default(string);
					}
					this.SendPropertyChanged("Ref_CGOver3000C");
				}
			}
		}
		
		[Association(Name="FK_CGMovR_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGRegistro Ref_CGRegistro
		{
			get
			{
				return this._Ref_CGRegistro.Entity;
			}
			set
			{
				CGRegistro previousValue = this._Ref_CGRegistro.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CGRegistro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CGRegistro.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CGRegistro.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
					{
						this._Cd_CGRegistro = default(string);
					}
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}
		
		[Association(Name="FK_CGMovR_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CS Ref_CS
		{
			get
			{
				return this._Ref_CS.Entity;
			}
			set
			{
				CS previousValue = this._Ref_CS.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CS.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CS.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CS = value.Cd_CS;
					}
					else
					{
						this._Cd_CS = default(string);
					}
					this.SendPropertyChanged("Ref_CS");
				}
			}
		}

		[Association(Name="FK_CGMovR_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CSCausale Ref_CSCausale
		{
			get
			{
				return this._Ref_CSCausale.Entity;
			}
			set
			{
				CSCausale previousValue = this._Ref_CSCausale.Entity;
				if(((previousValue != value) 
							|| (this._Ref_CSCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_CSCausale.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_CSCausale.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_CSCausale = value.Cd_CSCausale;
					}
					else
					{
						this._Cd_CSCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CSCausale");
				}
			}
		}
		
		/// <summary>
		/// Copies the parent's Cd_DOSottoCommessa into Cd_SottoCommessa, so the value bypasses the
		/// setter's NullSafeTrimEnd step.
		/// </summary>
		[Association(Name="FK_CGMovR_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if(((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_SottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						this._Cd_SottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

/// <summary>
/// Clearing writes null to Id_SC; with TipoContab above 0 that makes the TipoContab check fail.
/// </summary>
[Association(Name="FK_CGMovR_SC", Storage="_Ref_SC", ThisKey="Id_SC", OtherKey="Id_SC", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public SC Ref_SC
		{
			get
			{
				return this._Ref_SC.Entity;
			}
			set
			{
				SC previousValue = this._Ref_SC.Entity;
				if(((previousValue != value) 
							|| (this._Ref_SC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_SC.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_SC.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Id_SC = value.Id_SC;
					}
					else
					{
						this._Id_SC = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_SC");
				}
			}
		}
		
		[Association(Name="FK_CGMovR_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if(((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if((value != null))
					{
						value.Set_CGMovR.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

/// <summary>
/// The setter calls Assign, which replaces the collection's contents with the given sequence,
/// running detach on children that leave and attach on those that arrive, instead of swapping the
/// collection object.
/// </summary>
[Association(Name="FK_CATes_CGMovR", Storage="_Set_CATes", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<CATes> Set_CATes
		{
			get
			{
				return this._Set_CATes;
			}
			set
			{
				this._Set_CATes.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this row, then points the child's Ref_CGMovR at this row.
		/// </summary>
		private void attach_CATes(CATes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		/// <summary>
		/// Sets the child's Ref_CGMovR to null when it leaves the collection; what that does to the
		/// child's key is decided by the child's own setter.
		/// </summary>
		private void detach_CATes(CATes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}

[Association(Name="FK_CGLiqRighe_CGMovR", Storage="_Set_CGLiqRighe", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<CGLiqRighe> Set_CGLiqRighe
		{
			get
			{
				return this._Set_CGLiqRighe;
			}
			set
			{
				this._Set_CGLiqRighe.Assign(value);
			}
		}
		
		private void attach_CGLiqRighe(CGLiqRighe entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		private void detach_CGLiqRighe(CGLiqRighe entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}

[Association(Name="FK_CGOver3000R_CGMovR", Storage="_Set_CGOver3000R", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<CGOver3000R> Set_CGOver3000R
		{
			get
			{
				return this._Set_CGOver3000R;
			}
			set
			{
				this._Set_CGOver3000R.Assign(value);
			}
		}
		
		private void attach_CGOver3000R(CGOver3000R entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		private void detach_CGOver3000R(CGOver3000R entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}

[Association(Name="FK_CSMov_CGMovR", Storage="_Set_CSMov", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<CSMov> Set_CSMov
		{
			get
			{
				return this._Set_CSMov;
			}
			set
			{
				this._Set_CSMov.Assign(value);
			}
		}
		
		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}
		
		[Association(Name="FK_CSMovimento_CGMovR", Storage="_Set_CSMovimento", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get
			{
				return this._Set_CSMovimento;
			}
			set
			{
				this._Set_CSMovimento.Assign(value);
			}
		}
		
		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}

		[Association(Name="FK_RAMovR_CGMovR", Storage="_Set_RAMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<RAMovR> Set_RAMovR
		{
			get
			{
				return this._Set_RAMovR;
			}
			set
			{
				this._Set_RAMovR.Assign(value);
			}
		}
		
		private void attach_RAMovR(RAMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		private void detach_RAMovR(RAMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}

/// <summary>
/// RR side of the two RRRig links: joined on RRRig.Id_CGMovR_RR and kept through Ref_CGMovR_RR.
/// </summary>
[Association(Name="FK_RRRig_CGMovR_RR", Storage="_Set_RRRig_RR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR_RR")]
		public EntitySet<RRRig> Set_RRRig_RR
		{
			get
			{
				return this._Set_RRRig_RR;
			}
			set
			{
				this._Set_RRRig_RR.Assign(value);
			}
		}
		
		private void attach_RRRig_RR(RRRig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR_RR = this;
		}

		private void detach_RRRig_RR(RRRig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR_RR = null;
		}
		
		/// <summary>
		/// St side: joined on Id_CGMovR_St through Ref_CGMovR_St; adding one RRRig to both
		/// collections links it twice, once through each key.
		/// </summary>
		[Association(Name="FK_RRRig_CGMovR_ST", Storage="_Set_RRRig_St", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR_St")]
		public EntitySet<RRRig> Set_RRRig_St
		{
			get
			{
				return this._Set_RRRig_St;
			}
			set
			{
				this._Set_RRRig_St.Assign(value);
			}
		}
		
		private void attach_RRRig_St(RRRig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR_St = this;
		}

		private void detach_RRRig_St(RRRig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR_St = null;
		}

[Association(Name="FK_RRTes_CGMovR", Storage="_Set_RRTes", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR")]
		public EntitySet<RRTes> Set_RRTes
		{
			get
			{
				return this._Set_RRTes;
			}
			set
			{
				this._Set_RRTes.Assign(value);
			}
		}
		
		private void attach_RRTes(RRTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = this;
		}

		private void detach_RRTes(RRTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovR = null;
		}
		#endregion

		

		#region CHECKs
		/// <summary>
		/// Runs every check with no short-circuit, so messages collects the name of each failing
		/// check, not only the first. With a null argument the names go into a local list the
		/// caller never sees, and only the bool comes back.
		/// </summary>
		public Boolean ValidateChecks_All(List<String> messages=null)
		{
			if(messages==null) messages=new List<string>();
			var isValid=true;
			if(!ValidateCheck_CK_CGMovR_CADurata(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_CAFormula_CACda(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_Cambio(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_CD_CGOver3000C(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_Cd_SottoCommessa(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_DareAvere(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_Riga(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_RR_Data(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_TipoBeneServizio(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_TipoContab(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_TipoConto(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_TipoQuad(messages)) isValid=false;
			if(!ValidateCheck_CK_CGMovR_TipoRiga_1(messages)) isValid=false;
			return isValid;
			}
		
		[CheckInfo(Name="CK_CGMovR_CADurata", SourceTS="{0}.TipoRiga !== 1 || {0}.CADurata >= 0 && {0}.CADurata <= 60", Message="", Columns="CADurata,TipoRiga")]
		public Boolean ValidateCheck_CK_CGMovR_CADurata(List<String> messages)
		{
			// && binds tighter than ||, so this reads TipoRiga != 1 || (0 <= CADurata <= 60).
			// CADurata is a byte, so the lower bound always holds: only values above 60 on a
			// TipoRiga 1 row fail, e.g. 61.
			if(TipoRiga != 1 || CADurata >= 0 && CADurata <= 60) return true;
			messages.Add("CK_CGMovR_CADurata");
			return false;
			}
		
		/// <summary>
		/// Passes when at least one of Cd_CAFormula and Cd_CACda is null and fails only when both
		/// are set, e.g. a formula together with a code. The test is against null only, so an empty
		/// string counts as set.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_CAFormula_CACda", SourceTS="!!{0}.Cd_CAFormula.trimEnd() || !!{0}.Cd_CACda.trimEnd()", Message="", Columns="Cd_CACda,Cd_CAFormula")]
		public Boolean ValidateCheck_CK_CGMovR_CAFormula_CACda(List<String> messages)
		{
			if(Cd_CAFormula == null || Cd_CACda == null) return true;
			messages.Add("CK_CGMovR_CAFormula_CACda");
			return false;
			}
		
		/// <summary>
		/// Fails for 0 or a negative Cambio; the constructor's 1 passes.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_Cambio", SourceTS="{0}.Cambio > 0", Message="", Columns="Cambio")]
		public Boolean ValidateCheck_CK_CGMovR_Cambio(List<String> messages)
		{
			if(Cambio > 0) return true;
			messages.Add("CK_CGMovR_Cambio");
			return false;
			}
		
		/// <summary>
		/// Passes when Cd_CGOver3000C is null or TipoRiga is 2, so any code on a row of type 0 or 1
		/// fails; an empty string is not null here.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_CD_CGOver3000C", SourceTS="!!{0}.Cd_CGOver3000C.trimEnd() || {0}.TipoRiga === 2", Message="", Columns="Cd_CGOver3000C,TipoRiga")]
		public Boolean ValidateCheck_CK_CGMovR_CD_CGOver3000C(List<String> messages)
		{
			if(Cd_CGOver3000C == null || TipoRiga == 2) return true;
			messages.Add("CK_CGMovR_CD_CGOver3000C");
			return false;
			}
		
		/// <summary>
		/// The result rests on sf.NIsUpper and IsNotFalse; the database side of the same rule is
		/// the CheckExpr on the Cd_SottoCommessa column.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_Cd_SottoCommessa", SourceTS="{0}.Cd_SottoCommessa.trimEnd().isUpperCase()", Message="", Columns="Cd_SottoCommessa")]
		public Boolean ValidateCheck_CK_CGMovR_Cd_SottoCommessa(List<String> messages)
		{
			if(sf.NIsUpper(Cd_SottoCommessa).IsNotFalse()) return true;
			messages.Add("CK_CGMovR_Cd_SottoCommessa");
			return false;
			}

		/// <summary>
		/// Compares DareAvere with "D" and "A" through sf.NIn; in the database a NULL DareAvere
		/// satisfies the column CHECK, since SQL lets a CHECK pass when the comparison is unknown.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_DareAvere", SourceTS="({0}.DareAvere.trimEnd() === \"D\" || {0}.DareAvere.trimEnd() === \"A\")", Message="", Columns="DareAvere")]
		public Boolean ValidateCheck_CK_CGMovR_DareAvere(List<String> messages)
		{
			if(sf.NIn(DareAvere, new string[]{"D", "A"}).IsNotFalse()) return true;
			messages.Add("CK_CGMovR_DareAvere");
			return false;
			}
		
		/// <summary>
		/// Riga is Int16, so any negative value fails, e.g. -1.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_Riga", SourceTS="{0}.Riga >= 0", Message="", Columns="Riga")]
		public Boolean ValidateCheck_CK_CGMovR_Riga(List<String> messages)
		{
			if(Riga >= 0) return true;
			messages.Add("CK_CGMovR_Riga");
			return false;
			}
		
		/// <summary>
		/// Passes outright when both dates are null; otherwise the outcome is sf.OR over that test
		/// and sf.AND of "both set" with sf.LE(RR_DataInizio, RR_DataFine), judged by IsNotFalse.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_RR_Data", SourceTS="!!{0}.RR_DataInizio && !!{0}.RR_DataFine || !{0}.RR_DataInizio && !{0}.RR_DataFine && {0}.RR_DataInizio <= {0}.RR_DataFine", Message="", Columns="RR_DataFine,RR_DataInizio")]
		public Boolean ValidateCheck_CK_CGMovR_RR_Data(List<String> messages)
		{
			if(sf.OR(RR_DataInizio==null && RR_DataFine==null, sf.AND(RR_DataInizio!=null && RR_DataFine!=null, sf.LE<DateTime>(RR_DataInizio, RR_DataFine))).IsNotFalse()) return true;
			messages.Add("CK_CGMovR_RR_Data");
			return false;
			}
		
		/// <summary>
		/// TipoBeneServizio never returns null, so only the three listed strings decide the result;
		/// "X" fails.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_TipoBeneServizio", SourceTS="({0}.TipoBeneServizio.trimEnd() === \"S\" || {0}.TipoBeneServizio.trimEnd() === \"B\" || {0}.TipoBeneServizio.trimEnd() === \"\")", Message="", Columns="TipoBeneServizio")]
		public Boolean ValidateCheck_CK_CGMovR_TipoBeneServizio(List<String> messages)
		{
			if(sf.NnIn(TipoBeneServizio, new string[]{"S", "B", string.Empty})) return true;
			messages.Add("CK_CGMovR_TipoBeneServizio");
			return false;
			}
		
		/// <summary>
		/// Fails only for a non-zero TipoContab with no Id_SC, e.g. 4 with null; 0 passes whatever
		/// Id_SC holds.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_TipoContab", SourceTS="!(!!{0}.TipoContab && !!{0}.Id_SC)", Message="", Columns="Id_SC,TipoContab")]
		public Boolean ValidateCheck_CK_CGMovR_TipoContab(List<String> messages)
		{
			if(TipoContab == 0 || Id_SC != null) return true;
			messages.Add("CK_CGMovR_TipoContab");
			return false;
			}
		
		/// <summary>
		/// Allows TipoQuad up to 5, while the next check allows only up to 3, so a row must pass
		/// the stricter one to be valid overall.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_TipoConto", SourceTS="{0}.TipoQuad >= 0 && {0}.TipoQuad <= 5", Message="", Columns="TipoQuad")]
		public Boolean ValidateCheck_CK_CGMovR_TipoConto(List<String> messages)
		{
			if(TipoQuad >= 0 && TipoQuad <= 5) return true;
			messages.Add("CK_CGMovR_TipoConto");
			return false;
			}
		
		/// <summary>
		/// Byte cannot be negative, so only values 4 to 255 fail here.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_TipoQuad", SourceTS="{0}.TipoQuad >= 0 && {0}.TipoQuad <= 3", Message="", Columns="TipoQuad")]
		public Boolean ValidateCheck_CK_CGMovR_TipoQuad(List<String> messages)
		{
			if(TipoQuad >= 0 && TipoQuad <= 3) return true;
			messages.Add("CK_CGMovR_TipoQuad");
			return false;
			}
		
		/// <summary>
		/// The byte is widened to int for sf.In; 3 and above fail, 0 to 2 pass.
		/// </summary>
		[CheckInfo(Name="CK_CGMovR_TipoRiga_1", SourceTS="({0}.TipoRiga === 2 || {0}.TipoRiga === 1 || {0}.TipoRiga === 0)", Message="", Columns="TipoRiga")]
		public Boolean ValidateCheck_CK_CGMovR_TipoRiga_1(List<String> messages)
		{
			if(sf.In<int>((int)TipoRiga, new int[]{2, 1, 0})) return true;
			messages.Add("CK_CGMovR_TipoRiga_1");
			return false;
			}
		#endregion
		}
	}
