using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	using System.Data.Linq.Mapping;
	using System.Data.Common;
	using System.Collections;
	using System.Data.Linq;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Tornenix.Linq.Dynamic;

	/// <summary>
	/// The mapping attributes bind the class to dbo.DO with Cd_DO as its only key column; the
	/// DebuggerDisplay text reads both the key and _ChangeTracker.ChangeAction, and the constructor
	/// always creates that tracker, so a new instance shows both in the debugger.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DO")]
	[Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.DO", IsView=false, PrimaryKeys="Cd_DO")]
	[DebuggerDisplay("DO [{Cd_DO}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public class DO : INotifyPropertyChanging, INotifyPropertyChanged, IEntity<DO>, IChangeTracker<DO>
	{
		/// <summary>
		/// Written to JSON under the name "$ChangeTracker", so the ChangeAction it holds travels
		/// with the entity; AttachToContext reads that ChangeAction to decide whether the child
		/// collections are attached too, and each instance gets its own tracker from the
		/// constructor.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<DO> _ChangeTracker { get; set; }

		/// <summary>
		/// Cache for the value that Context returns; it stays null until Context is first read.
		/// </summary>
		private DC context;
		public DC Context
		{
			// The ?? keeps the first non-null result of GetDataContext for all later reads; if
			// that call gives null, the lookup is simply repeated on the next read.
			get { return context ?? (context = this.GetDataContext<DO, DC>()); }
		}

		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name is passed for every
		/// PropertyChanging event, so no object is allocated per change and listeners learn only
		/// that the entity is about to change, not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Key object for DO: it holds the single Cd_DO value, exposes the key's column list, and
		/// turns itself into a dynamic-LINQ filter string; the FindByPK overloads that take a DO.PK
		/// or an object array go through it.
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// Column names of the key in key order; the same static list is returned on every read
			/// and is also what PKList1 and PKList2 hand out, so every caller shares one instance
			/// and should treat it as read-only.
			/// </summary>
			public static List<string> Columns
			{
				get { return columns; }
			}

			/// <summary>
			/// Public field written by both constructors and read by ToDLinqWhere, ToString and the
			/// FindByPK overloads that take a DO.PK.
			/// </summary>
			public string Cd_DO;

			static List<string> columns = new List<string>()
			{
				"Cd_DO"
			};

			public PK(string Cd_DO)
			{
				this.Cd_DO = Cd_DO;
			}

			/// <summary>
			/// Builds the key from a positional array such as the one PK2 returns: element 0 must
			/// be a string or null. An empty array throws IndexOutOfRangeException, a non-string
			/// element throws InvalidCastException, and any elements after the first are ignored.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_DO = (string)pk[0];
			}

			/// <summary>
			/// Produces a where string for the dynamic-LINQ Where. The key part is "Cd_DO = "
			/// followed by the literal text ToDLinq makes from the code; when extraFilter holds
			/// more than whitespace, both parts are combined with the "({0}) &amp;&amp; ({1})"
			/// pattern, so an || inside the extra filter cannot widen the key match. A null, empty
			/// or blank extraFilter returns the key part alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string ret = "Cd_DO = " + Cd_DO.ToDLinq();

				return !ExtMth_String.IsNullOrWhiteSpace(extraFilter) ? ExtMth_String.Merge("({0}) && ({1})", ret, extraFilter) : ret;
			}

			/// <summary>
			/// Returns the bare code; Cd_DO must be non-null here, because calling ToString on a
			/// null field throws NullReferenceException.
			/// </summary>
			public override string ToString()
			{
				return Cd_DO.ToString();
			}
		}



		/// <summary>
		/// Backing fields, one per mapped column, named after the column with a leading underscore;
		/// the Column attributes name them in Storage, so a renamed field breaks the mapping, and
		/// Clone and the serialization hooks write these fields directly, without setters or change
		/// events.
		/// </summary>
		private string _Cd_DO;

		private bool _AggiornaUltimoCosto;

		private bool _AggiornaUltimoCosto_AM;

		private byte _ARLottoAuto;

		private string _ArrotondamentoC;

		private decimal _ArrotondamentoN;

		private bool _BloccaContabilizzati;

		private bool _CAEnabled;

		private bool _CAGenerate;

		private string _Cd_CGCausale;

		private string _Cd_CN;

		private string _Cd_DOAspBene;

		private string _Cd_DOPorto;

		private string _Cd_DOSped;

		private string _Cd_DOTrasporto;

		private string _Cd_DOVettore_1;

		private string _Cd_DOVettore_2;

		private string _Cd_LS_1;

		private string _Cd_LS_2;

		private string _Cd_LS_C;

		private string _Cd_MGCausale;

		private string _Cd_RRConfig;

		private bool _CGDefinitivo;

		private string _CliFor;

		/// <summary>
		/// Nullable to match the database-computed column; the Contabile getter never reads this
		/// field and derives its value from Cd_CGCausale instead.
		/// </summary>
		private bool? _Contabile;

		private string _Descrizione;

		private string _DescrizioneBreve;

		private bool _Esecutivo;

		private bool _ExportToAdw;

		private bool _ImportiIvati;

		private bool _IvaPerRiga;

		private bool _Modificabile;

		private bool _MtrEnabled;

		private string _MtrFormat;

		private string _MtrInputMask;

		private string _NoteDO;

		private bool _PkLstEnabled;

		private string _PkLstFormat;

		private string _PkLstInputMask;

		private byte _PkLstMode;

		private bool _Prelevabile;

		private bool _PromozioniADataConsegna;

		private string _Provvigione;

		private string _ProvvigioneRiga_1;

		private string _ProvvigioneRiga_2;

		private bool _RR_Enabled;

		private string _Sconto;

		private string _ScontoCassa;

		private string _ScontoRiga;

		private short _SegnoFatturato;

		private short _SegnoFido;

		private short _SegnoSCPrevista;

		private string _TipoDocumento;

		private bool _UIAbilitaTipoPC;

		private bool _UIChkDisponibile;

		private bool _UIChkDisponibileImmediato;

		private bool _UIChkFido;

		private bool _UIChkFidoBlk;

		private bool _UIChkFidoBlkE;

		private bool _UIChkFidoBO;

		private bool _UIChkFidoFin;

		private bool _UIChkFidoOC;

		private bool _UIChkFidoVis;

		private bool _UIChkGiacenza;

		private bool _UIMGMovEdit;

		private bool _UIPropDataConsegna;

		private bool _UIPropDataOra;

		private string _UIRigaRifExp;

		private bool _UIRigaRifGenera;

		private bool _UIRigaRifPreleva;

		/// <summary>
		/// Holds the row-version bytes; it starts null on a new instance and is filled from the
		/// database because the Ts column is marked AutoSync Always.
		/// </summary>
		private Binary _Ts;

		/// <summary>
		/// Child collections, one per foreign key in another table that points back at this row's
		/// Cd_DO; the constructor builds each with attach and detach callbacks that keep the
		/// child's back-reference in step with membership.
		/// </summary>
		private EntitySet<DODOPrel> _Set_DODOPrel;

		private EntitySet<DODOPrel> _Set_DODOPrel_Prelevabile;

		private EntitySet<DORig> _Set_DORig;

		private EntitySet<DOSpesa> _Set_DOSpesa;

		private EntitySet<DOTes> _Set_DOTes;

		private EntitySet<OperatoreDO> _Set_OperatoreDO;

		/// <summary>
		/// Parent references, one per foreign-key column of this row; they stay at their default
		/// until loaded or assigned, which is what HasLoadedOrAssignedValue reports when the code
		/// setters decide whether a direct change is still allowed.
		/// </summary>
		private EntityRef<CGCausale> _Ref_CGCausale;
		private EntityRef<CN> _Ref_CN;
		private EntityRef<DOAspBene> _Ref_DOAspBene;
		private EntityRef<DOPorto> _Ref_DOPorto;
		private EntityRef<DOSped> _Ref_DOSped;
		private EntityRef<DOTrasporto> _Ref_DOTrasporto;
		private EntityRef<DOVettore> _Ref_DOVettore_1;
		private EntityRef<DOVettore> _Ref_DOVettore_2;
		private EntityRef<LS> _Ref_LS_1;
		private EntityRef<LS> _Ref_LS_2;
		private EntityRef<LS> _Ref_LS_C;
		private EntityRef<MGCausale> _Ref_MGCausale;
		private EntityRef<RRConfig> _Ref_RRConfig;
		/// <summary>
		/// Parent references for the CliFor and TipoDocumento columns; the two properties just
		/// below expose them without the key synchronization that the other Ref_ properties
		/// perform.
		/// </summary>
		private EntityRef<DOTipoCF> _Ref_DOTipoCF = new EntityRef<DOTipoCF>();
		private EntityRef<DOTipoDocumento> _Ref_DOTipoDocumento = new EntityRef<DOTipoDocumento>();



		/// <summary>
		/// Assigning Ref_DOTipoCF only stores the entity: it neither copies the parent's CliFor
		/// into this row nor raises any change event, and the CliFor setter does not consult this
		/// reference, so the column value still has to be changed through CliFor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_DOTipoCF", Name="FK_DO_DOTipoCF", ThisKey="CliFor", OtherKey="CliFor", IsForeignKey=true), DebuggerNonUserCode]
		[TableExAttribute]
		public DOTipoCF Ref_DOTipoCF
		{
			get
			{
				return this._Ref_DOTipoCF.Entity;
			}
			set
			{
				this._Ref_DOTipoCF.Entity = value;
			}
		}
		/// <summary>
		/// Same bare storage as Ref_DOTipoCF: assigning it leaves TipoDocumento untouched and
		/// raises no events, so the stored letter still changes only through the TipoDocumento
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_DOTipoDocumento", Name="FK_DO_DOTipoDocumento", ThisKey="TipoDocumento", OtherKey="TipoDocumento", IsForeignKey=true), DebuggerNonUserCode]
		[TableExAttribute]
		public DOTipoDocumento Ref_DOTipoDocumento
		{
			get
			{
				return this._Ref_DOTipoDocumento.Entity;
			}
			set
			{
				this._Ref_DOTipoDocumento.Entity = value;
			}
		}



		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called by every column setter before the backing field changes, by the synchronizing
		/// Ref_ setters and by each child attach or detach, always with the shared empty-name args;
		/// virtual so a derived class can hook in.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The event is read once into a local, so a handler removed between the null test and
			// the call cannot leave a null delegate to invoke.
			var handler = PropertyChanging;
			if (handler != null) handler(this, emptyChangingEventArgs);
		}



		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called after the backing field has changed, with the property's name; unlike
		/// SendPropertyChanging a new args object is built each time because the name differs per
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Gives the columns their starting values; wherever a column attribute carries a
		/// DefaultTS, the value set here matches it, e.g. CliFor "C", TipoDocumento "G", PkLstMode
		/// 1, and Esecutivo, Modificabile, Prelevabile and UIRigaRifPreleva true. Fields are
		/// written directly, so construction raises no change events.
		/// </summary>
		public DO()
		{
			// Each instance gets its own tracker; Clone relies on this constructor too, so a clone
			// never shares tracking state with its source.
			_ChangeTracker = new ChangeTracker<DO>();
			// Cd_DO starts empty, which CK_DO_Cd_DO rejects, so a caller has to set a code before
			// ValidateChecks_All can pass.
			_Cd_DO = string.Empty;
			_AggiornaUltimoCosto = false;
			_AggiornaUltimoCosto_AM = false;
			_ARLottoAuto = 0;
			_ArrotondamentoC = "C";
			_ArrotondamentoN = 0M;
			_BloccaContabilizzati = false;
			_CAEnabled = false;
			_CAGenerate = false;
			// Cd_CN is a non-null key column and starts as an empty string, while the nullable
			// foreign-key codes such as Cd_CGCausale are left null, which those columns use to
			// mean no parent row.
			_Cd_CN = string.Empty;
			_CGDefinitivo = false;
			_CliFor = "C";
			_Descrizione = string.Empty;
			_DescrizioneBreve = string.Empty;
			_Esecutivo = true;
			_ExportToAdw = false;
			_ImportiIvati = false;
			_IvaPerRiga = false;
			_Modificabile = true;
			_MtrEnabled = false;
			_MtrFormat = string.Empty;
			_MtrInputMask = string.Empty;
			_PkLstEnabled = false;
			_PkLstFormat = string.Empty;
			_PkLstInputMask = string.Empty;
			_PkLstMode = 1;
			_Prelevabile = true;
			_PromozioniADataConsegna = false;
			_Provvigione = string.Empty;
			_ProvvigioneRiga_1 = string.Empty;
			_ProvvigioneRiga_2 = string.Empty;
			_RR_Enabled = false;
			_Sconto = string.Empty;
			_ScontoCassa = string.Empty;
			_ScontoRiga = string.Empty;
			_SegnoFatturato = 0;
			_SegnoFido = 0;
			_SegnoSCPrevista = 0;
			_TipoDocumento = "G";
			_UIAbilitaTipoPC = false;
			_UIChkDisponibile = false;
			_UIChkDisponibileImmediato = false;
			_UIChkFido = false;
			_UIChkFidoBlk = false;
			_UIChkFidoBlkE = false;
			_UIChkFidoBO = false;
			_UIChkFidoFin = false;
			_UIChkFidoOC = false;
			_UIChkFidoVis = false;
			_UIChkGiacenza = false;
			_UIMGMovEdit = false;
			_UIPropDataConsegna = false;
			_UIPropDataOra = false;
			_UIRigaRifGenera = false;
			_UIRigaRifPreleva = true;
			// Default references are unloaded, so HasLoadedOrAssignedValue is false and the
			// matching code properties can be set directly until the corresponding Ref_ property
			// is assigned or loaded.
			_Ref_CGCausale = default(EntityRef<CGCausale>);
			_Ref_CN = default(EntityRef<CN>);
			_Ref_DOAspBene = default(EntityRef<DOAspBene>);
			_Ref_DOPorto = default(EntityRef<DOPorto>);
			_Ref_DOSped = default(EntityRef<DOSped>);
			_Ref_DOTrasporto = default(EntityRef<DOTrasporto>);
			_Ref_DOVettore_1 = default(EntityRef<DOVettore>);
			_Ref_DOVettore_2 = default(EntityRef<DOVettore>);
			_Ref_LS_1 = default(EntityRef<LS>);
			_Ref_LS_2 = default(EntityRef<LS>);
			_Ref_LS_C = default(EntityRef<LS>);
			_Ref_MGCausale = default(EntityRef<MGCausale>);
			_Ref_RRConfig = default(EntityRef<RRConfig>);
			// The callbacks are bound here, so adding a child to, say, Set_DORig at once sets that
			// child's Ref_DO to this instance, and removing it sets Ref_DO back to null.
			_Set_DODOPrel = new EntitySet<DODOPrel>(attach_DODOPrel, detach_DODOPrel);
			// Set_DODOPrel_Prelevabile also holds DODOPrel rows but through the Cd_DO_Prelevabile
			// key, so its callbacks set Ref_DO_Prelevabile rather than Ref_DO.
			_Set_DODOPrel_Prelevabile = new EntitySet<DODOPrel>(attach_DODOPrel_Prelevabile, detach_DODOPrel_Prelevabile);
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
			_Set_DOSpesa = new EntitySet<DOSpesa>(attach_DOSpesa, detach_DOSpesa);
			_Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
			_Set_OperatoreDO = new EntitySet<OperatoreDO>(attach_OperatoreDO, detach_OperatoreDO);
		}

		/// <summary>
		/// Runs just before JSON writing and rewrites this instance's own fields, not a copy. Null
		/// foreign-key codes and notes become empty strings, and text columns are trimmed at the
		/// end. A null Contabile becomes false and a null Ts becomes a placeholder of the column's
		/// 8-byte length. OnJsonSerialized puts null back in the codes and notes afterwards, as the
		/// deserializing hook does.
		/// </summary>
		[OnSerializing()]
		public void OnJsonSerializing(StreamingContext context)
		{
			// The twelve nullable foreign-key codes are covered; Cd_CN is not among them, and a
			// code that already held an empty string before writing is indistinguishable
			// afterwards from one that was null.
			_Cd_CGCausale = _Cd_CGCausale ?? string.Empty;
			_Cd_DOAspBene = _Cd_DOAspBene ?? string.Empty;
			_Cd_DOPorto = _Cd_DOPorto ?? string.Empty;
			_Cd_DOSped = _Cd_DOSped ?? string.Empty;
			_Cd_DOTrasporto = _Cd_DOTrasporto ?? string.Empty;
			_Cd_DOVettore_1 = _Cd_DOVettore_1 ?? string.Empty;
			_Cd_DOVettore_2 = _Cd_DOVettore_2 ?? string.Empty;
			_Cd_LS_1 = _Cd_LS_1 ?? string.Empty;
			_Cd_LS_2 = _Cd_LS_2 ?? string.Empty;
			_Cd_LS_C = _Cd_LS_C ?? string.Empty;
			_Cd_MGCausale = _Cd_MGCausale ?? string.Empty;
			_Cd_RRConfig = _Cd_RRConfig ?? string.Empty;
			// Only the field is set; the getter ignores it and recomputes from Cd_CGCausale, so
			// the written false only keeps the JSON value non-null.
			_Contabile = _Contabile ?? false;
			// Only the varchar and text columns are trimmed; char columns such as Cd_DO, CliFor,
			// TipoDocumento, MtrFormat and PkLstFormat are written exactly as they stand.
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_DescrizioneBreve = _DescrizioneBreve.NullSafeTrimEnd() ?? string.Empty;
			_MtrInputMask = _MtrInputMask.NullSafeTrimEnd() ?? string.Empty;
			_NoteDO = _NoteDO.NullSafeTrimEnd() ?? string.Empty;
			_PkLstInputMask = _PkLstInputMask.NullSafeTrimEnd() ?? string.Empty;
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_ProvvigioneRiga_1 = _ProvvigioneRiga_1.NullSafeTrimEnd() ?? string.Empty;
			_ProvvigioneRiga_2 = _ProvvigioneRiga_2.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
			_ScontoCassa = _ScontoCassa.NullSafeTrimEnd() ?? string.Empty;
			_ScontoRiga = _ScontoRiga.NullSafeTrimEnd() ?? string.Empty;
			_UIRigaRifExp = _UIRigaRifExp.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? (Binary) new byte[8];
		}

		/// <summary>
		/// After writing, the post-read clean-up is run on this same instance, so codes and notes
		/// return to null; the placeholder Ts and the false Contabile set before writing are not
		/// reverted and stay on the object.
		/// </summary>
		[OnSerialized()]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		/// <summary>
		/// Empty hook: nothing is reset before the reader fills the fields.
		/// </summary>
		[OnDeserializing()]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Reapplies to the fields the trailing-blank trimming that the text setters perform, then
		/// restores null for empty optional codes and notes.
		/// </summary>
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Runs before the empty-to-null step below, so a note that was all blanks trims to
			// empty first and then becomes null.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_DescrizioneBreve = _DescrizioneBreve.NullSafeTrimEnd();
			_MtrInputMask = _MtrInputMask.NullSafeTrimEnd();
			_NoteDO = _NoteDO.NullSafeTrimEnd();
			_PkLstInputMask = _PkLstInputMask.NullSafeTrimEnd();
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_ProvvigioneRiga_1 = _ProvvigioneRiga_1.NullSafeTrimEnd();
			_ProvvigioneRiga_2 = _ProvvigioneRiga_2.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
			_ScontoCassa = _ScontoCassa.NullSafeTrimEnd();
			_ScontoRiga = _ScontoRiga.NullSafeTrimEnd();
			_UIRigaRifExp = _UIRigaRifExp.NullSafeTrimEnd();

			// An empty code becomes null again, restoring the meaning "no parent" that
			// OnJsonSerializing encoded as an empty string; Cd_CN is left alone because its column
			// is not nullable.
			if (_Cd_CGCausale == string.Empty) _Cd_CGCausale = null;
			if (_Cd_DOAspBene == string.Empty) _Cd_DOAspBene = null;
			if (_Cd_DOPorto == string.Empty) _Cd_DOPorto = null;
			if (_Cd_DOSped == string.Empty) _Cd_DOSped = null;
			if (_Cd_DOTrasporto == string.Empty) _Cd_DOTrasporto = null;
			if (_Cd_DOVettore_1 == string.Empty) _Cd_DOVettore_1 = null;
			if (_Cd_DOVettore_2 == string.Empty) _Cd_DOVettore_2 = null;
			if (_Cd_LS_1 == string.Empty) _Cd_LS_1 = null;
			if (_Cd_LS_2 == string.Empty) _Cd_LS_2 = null;
			if (_Cd_LS_C == string.Empty) _Cd_LS_C = null;
			if (_Cd_MGCausale == string.Empty) _Cd_MGCausale = null;
			if (_Cd_RRConfig == string.Empty) _Cd_RRConfig = null;
			// NoteDO and UIRigaRifExp are the two nullable text columns and get the same
			// empty-to-null treatment as the codes.
			if (_NoteDO == string.Empty) _NoteDO = null;
			if (_UIRigaRifExp == string.Empty) _UIRigaRifExp = null;
		}

		#region PKLists (Identity)

		/// <summary>
		/// PKList1 and PKList2 give the same key column list statically and per instance; PK0, PK1
		/// and PK2 give the current key as an object, as a typed DO.PK and as a positional array.
		/// </summary>
		[DebuggerNonUserCode]
		public static List<string> PKList1
		{
			get { return DO.PK.Columns; }
		}

		[DebuggerNonUserCode]
		public List<string> PKList2
		{
			get { return DO.PK.Columns; }
		}

		/// <summary>
		/// Each read builds a new key from the current Cd_DO, so a key taken earlier keeps the old
		/// code if Cd_DO changes later.
		/// </summary>
		[DebuggerNonUserCode]
		public object PK0
		{
			get { return new DO.PK(Cd_DO); }
		}

		[DebuggerNonUserCode]
		public DO.PK PK1
		{
			get { return new DO.PK(Cd_DO); }
		}

		/// <summary>
		/// The array order follows PK.Columns, which is what PK(object[]) and the object[] FindByPK
		/// overloads expect; a code "ABC" gives { "ABC" }.
		/// </summary>
		[DebuggerNonUserCode]
		public object[] PK2
		{
			get
			{
				return new object[] { Cd_DO };
			}
		}

		#endregion

		#region FindByPK

		/// <summary>
		/// Shared starting point for every lookup: a not-yet-run query on dc's DO rows filtered on
		/// the code; the argument is compared as given, without trimming.
		/// </summary>
		[DebuggerNonUserCode]
		static IQueryable<DO> findByPK(DC dc, string Cd_DO)
		{
			return dc.DO.Where(e => e.Cd_DO == Cd_DO);
		}

		/// <summary>
		/// Runs the key query, narrowed by extraWhere when given, and returns the first match, or
		/// null when no row has that code or the extra filter excludes it.
		/// </summary>
		[DebuggerNonUserCode]
		public static DO FindByPK(DC dc, string Cd_DO, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_DO);
			// Only null skips the filter; any other string is handed to the dynamic-LINQ Where and
			// parsed at run time against DO members, e.g. "Prelevabile && !Modificabile".
			if (extraWhere != null) query = query.Where(extraWhere);
			// Because Cd_DO is the whole primary key, at most one row can match, so FirstOrDefault
			// picks either that row or null.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unpacks the typed key and defers to the string overload; pk must be non-null.
		/// </summary>
		[DebuggerNonUserCode]
		public static DO FindByPK(DC dc, DO.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_DO, extraWhere);
		}

		/// <summary>
		/// Goes through PK(object[]), so the array must hold the code as a string, or null, at
		/// index 0.
		/// </summary>
		[DebuggerNonUserCode]
		public static DO FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new DO.PK(pk), extraWhere);
		}

		/// <summary>
		/// Returns the whole DO when projection is null, otherwise an object of a run-time type
		/// holding only the projected members, and null when no row matches.
		/// </summary>
		[DebuggerNonUserCode]
		public static object FindByPK(DC dc, string projection, string Cd_DO, string extraWhere = null)
		{
			// Kept as a non-generic IQueryable because the dynamic Select below changes the
			// element type to one that only exists at run time.
			IQueryable miniModel = findByPK(dc, Cd_DO);

			// extraWhere is applied before the projection. It filters DO rows, so it may name
			// any DO member, with or without a projection.
			if (extraWhere != null) miniModel = DynamicQueryable.Where(miniModel, extraWhere);
			// The projection is a comma-separated member list wrapped in a dynamic constructor:
			// "Cd_DO, Descrizione" becomes "new(Cd_DO, Descrizione)", giving rows with just those
			// two properties.
			if (projection != null) miniModel = (DynamicQueryable.Select(miniModel, "new(" + projection + ")"));

			// Enumerating through IEnumerable<object> runs the query and lists the whole result,
			// which is one row at most for a key lookup.
			var rows = ((IEnumerable<object>)miniModel).ToList();

			// An empty list means nothing matched the code and filter, and null is returned
			// instead of throwing.
			return rows.Count == 0 ? null : rows[0];
		}

		[DebuggerNonUserCode]
		public static object FindByPK(DC dc, string projection, DO.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_DO, extraWhere);
		}

		[DebuggerNonUserCode]
		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new DO.PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the projecting FindByPK, but instead of
		/// materializing objects it takes the command from dc.GetCommand and executes it, returning
		/// the reader; the caller owns that reader and must close or dispose it.
		/// </summary>
		[DebuggerNonUserCode]
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_DO, string extraWhere = null)
		{
			IQueryable miniModel = findByPK(dc, Cd_DO);

			if (extraWhere != null) miniModel = DynamicQueryable.Where(miniModel, extraWhere);
			if (projection != null) miniModel = (DynamicQueryable.Select(miniModel, "new(" + projection + ")"));

			// The reader comes back unread: no row is consumed here and nothing in this method
			// closes it.
			return dc.GetCommand(miniModel).ExecuteReader();
		}

		[DebuggerNonUserCode]
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, DO.PK pk, string extraWhere = null)
		{
			// Unpacks the typed key and reuses the string overload; pk must be non-null.
			return FindByPK1(dc, projection, pk.Cd_DO, extraWhere);
		}

		/// <summary>
		/// Array form of FindByPK1: the array becomes a DO.PK, so index 0 must hold the code as a
		/// string, then the typed overload runs.
		/// </summary>
		[DebuggerNonUserCode]
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new DO.PK(pks), extraWhere);
		}
		#endregion

		#region AttachToContext

		/// <summary>
		/// Hands this entity to dc before saving. The entity itself is always attached; its six
		/// child collections are attached as well only when this entity is marked for insert, so a
		/// new DO and the children added to it can be saved together.
		/// </summary>
		[DebuggerNonUserCode]
		public void AttachToContext(DC dc)
		{
#region Guard

			// Stops before touching dc when deferred loading is on; the exception message states
			// that saving needs a context with DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

#endregion

			// This entity is attached first, before any of its children.
			dc.AttachEntity(this);

			// For Update, Delete or no change, the method ends after attaching this entity;
			// children changed in those cases have to be attached by their own AttachToContext
			// calls.
			if (_ChangeTracker.ChangeAction != ChangeAction.Insert) return;
			// Each child attaches itself to the same dc; which further rows a child brings along
			// depends on that child's own AttachToContext.
			Set_DODOPrel.ForEach(e => e.AttachToContext(dc));
			Set_DODOPrel_Prelevabile.ForEach(e => e.AttachToContext(dc));
			Set_DORig.ForEach(e => e.AttachToContext(dc));
			Set_DOSpesa.ForEach(e => e.AttachToContext(dc));
			Set_DOTes.ForEach(e => e.AttachToContext(dc));
			Set_OperatoreDO.ForEach(e => e.AttachToContext(dc));
		}
		#endregion

		#region Clone

		/// <summary>
		/// new object with the same data
		/// </summary>
		[DebuggerNonUserCode]
		public DO Clone()
		{
			// Builds a new DO through the constructor and then copies every column field across,
			// including the Cd_DO key and Ts; the copy therefore gets its own fresh change tracker
			// and empty child sets, its parent references are unloaded, and because fields are set
			// directly no change events are raised.
			return new DO()
			{
				_Cd_DO = _Cd_DO
				,_AggiornaUltimoCosto = _AggiornaUltimoCosto
				,_AggiornaUltimoCosto_AM = _AggiornaUltimoCosto_AM
				,_ARLottoAuto = _ARLottoAuto
				,_ArrotondamentoC = _ArrotondamentoC
				,_ArrotondamentoN = _ArrotondamentoN
				,_BloccaContabilizzati = _BloccaContabilizzati
				,_CAEnabled = _CAEnabled
				,_CAGenerate = _CAGenerate
				,_Cd_CGCausale = _Cd_CGCausale
				,_Cd_CN = _Cd_CN
				,_Cd_DOAspBene = _Cd_DOAspBene
				,_Cd_DOPorto = _Cd_DOPorto
				,_Cd_DOSped = _Cd_DOSped
				,_Cd_DOTrasporto = _Cd_DOTrasporto
				,_Cd_DOVettore_1 = _Cd_DOVettore_1
				,_Cd_DOVettore_2 = _Cd_DOVettore_2
				,_Cd_LS_1 = _Cd_LS_1
				,_Cd_LS_2 = _Cd_LS_2
				,_Cd_LS_C = _Cd_LS_C
				,_Cd_MGCausale = _Cd_MGCausale
				,_Cd_RRConfig = _Cd_RRConfig
				,_CGDefinitivo = _CGDefinitivo
				,_CliFor = _CliFor
				,_Contabile = _Contabile
				,_Descrizione = _Descrizione
				,_DescrizioneBreve = _DescrizioneBreve
				,_Esecutivo = _Esecutivo
				,_ExportToAdw = _ExportToAdw
				,_ImportiIvati = _ImportiIvati
				,_IvaPerRiga = _IvaPerRiga
				,_Modificabile = _Modificabile
				,_MtrEnabled = _MtrEnabled
				,_MtrFormat = _MtrFormat
				,_MtrInputMask = _MtrInputMask
				,_NoteDO = _NoteDO
				,_PkLstEnabled = _PkLstEnabled
				,_PkLstFormat = _PkLstFormat
				,_PkLstInputMask = _PkLstInputMask
				,_PkLstMode = _PkLstMode
				,_Prelevabile = _Prelevabile
				,_PromozioniADataConsegna = _PromozioniADataConsegna
				,_Provvigione = _Provvigione
				,_ProvvigioneRiga_1 = _ProvvigioneRiga_1
				,_ProvvigioneRiga_2 = _ProvvigioneRiga_2
				,_RR_Enabled = _RR_Enabled
				,_Sconto = _Sconto
				,_ScontoCassa = _ScontoCassa
				,_ScontoRiga = _ScontoRiga
				,_SegnoFatturato = _SegnoFatturato
				,_SegnoFido = _SegnoFido
				,_SegnoSCPrevista = _SegnoSCPrevista
				,_TipoDocumento = _TipoDocumento
				,_UIAbilitaTipoPC = _UIAbilitaTipoPC
				,_UIChkDisponibile = _UIChkDisponibile
				,_UIChkDisponibileImmediato = _UIChkDisponibileImmediato
				,_UIChkFido = _UIChkFido
				,_UIChkFidoBlk = _UIChkFidoBlk
				,_UIChkFidoBlkE = _UIChkFidoBlkE
				,_UIChkFidoBO = _UIChkFidoBO
				,_UIChkFidoFin = _UIChkFidoFin
				,_UIChkFidoOC = _UIChkFidoOC
				,_UIChkFidoVis = _UIChkFidoVis
				,_UIChkGiacenza = _UIChkGiacenza
				,_UIMGMovEdit = _UIMGMovEdit
				,_UIPropDataConsegna = _UIPropDataConsegna
				,_UIPropDataOra = _UIPropDataOra
				,_UIRigaRifExp = _UIRigaRifExp
				,_UIRigaRifGenera = _UIRigaRifGenera
				,_UIRigaRifPreleva = _UIRigaRifPreleva
				,_Ts = _Ts
			};
		}

		#endregion

		#region ToString

		[DebuggerNonUserCode]
		public override string ToString()
		{
			// Reads the field, not the property, so a null code prints "DO(Cd_DO: )", while a code
			// "ABC" prints "DO(Cd_DO: ABC)".
			return String.Format("DO(Cd_DO: {0})", _Cd_DO);
		}
		#endregion

		//----------------------------------------------------------
		#region [ Columns ]L

		#region Cd_DO

		[ColumnExAttribute(Length=3, CheckName="CK_DO_Cd_DO", CheckExpr="([Cd_DO]<>'')")]
		[Column(Storage="_Cd_DO", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DO
		{
			// Returns an empty string for a null field, so callers never get null from the key.
			get
			{
				return _Cd_DO ?? string.Empty;
			}
			set
			{
				// Null is stored as an empty string, but trailing blanks are kept, unlike the
				// varchar setters; CK_DO_Cd_DO later rejects a code that is empty or all blanks.
				value = value ?? string.Empty;
				// Every setter in this class compares first and does nothing on an equal value, so
				// assigning the current value raises neither event and leaves change tracking
				// untouched.
				if ((_Cd_DO != value))
				{
					this.SendPropertyChanging();
					_Cd_DO = value;
					this.SendPropertyChanged("Cd_DO");
				}
			}
		}
		#endregion

		#region AggiornaUltimoCosto

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_AggiornaUltimoCosto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool AggiornaUltimoCosto
		{
			get
			{
				return _AggiornaUltimoCosto;
			}
			set
			{
				if ((_AggiornaUltimoCosto != value))
				{
					this.SendPropertyChanging();
					_AggiornaUltimoCosto = value;
					this.SendPropertyChanged("AggiornaUltimoCosto");
				}
			}
		}
		#endregion

		#region AggiornaUltimoCosto_AM

		[ColumnExAttribute(Description="Aggiorna l'ultimo costo/prezzo per Dranotra Mobile Sales", DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_AggiornaUltimoCosto_AM", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool AggiornaUltimoCosto_AM
		{
			get
			{
				return _AggiornaUltimoCosto_AM;
			}
			set
			{
				if ((_AggiornaUltimoCosto_AM != value))
				{
					this.SendPropertyChanging();
					_AggiornaUltimoCosto_AM = value;
					this.SendPropertyChanged("AggiornaUltimoCosto_AM");
				}
			}
		}
		#endregion

		#region ARLottoAuto

		/// <summary>
		/// Stored as a byte, so negatives cannot occur; CK_DO_ARLottoAuto narrows it to 0 through
		/// 3, while the setter accepts any byte.
		/// </summary>
		[ColumnExAttribute(CheckName="CK_DO_ARLottoAuto", CheckExpr="([ARLottoAuto]=(3) OR [ARLottoAuto]=(2) OR [ARLottoAuto]=(1) OR [ARLottoAuto]=(0))", DefaultTS="0", Length=1, Precision=3)]
		[Column(Storage="_ARLottoAuto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public byte ARLottoAuto
		{
			get
			{
				return _ARLottoAuto;
			}
			set
			{
				if ((_ARLottoAuto != value))
				{
					this.SendPropertyChanging();
					_ARLottoAuto = value;
					this.SendPropertyChanged("ARLottoAuto");
				}
			}
		}
		#endregion

		#region ArrotondamentoC

		[ColumnExAttribute(CheckName="CK_DO_ArrotondamentoC", CheckExpr="([ArrotondamentoC]='D' OR [ArrotondamentoC]='E' OR [ArrotondamentoC]='C')", DefaultTS="\"C\"", Length=1)]
		[Column(Storage="_ArrotondamentoC", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string ArrotondamentoC
		{
			get
			{
				return _ArrotondamentoC ?? "C";
			}
			set
			{
				// Null maps to "C", the same value the constructor and DefaultTS use, so reading
				// never yields null; any other letter passes the setter and is only judged by
				// CK_DO_ArrotondamentoC, which takes D, E or C.
				value = value ?? "C";
				if ((_ArrotondamentoC != value))
				{
					this.SendPropertyChanging();
					_ArrotondamentoC = value;
					this.SendPropertyChanged("ArrotondamentoC");
				}
			}
		}
		#endregion

		#region ArrotondamentoN

		/// <summary>
		/// numeric(5,2) can hold up to 999.99, but CK_DO_ArrotondamentoN allows only 0 to 100
		/// inclusive: 100.00 passes and 100.01 fails; the setter accepts any decimal.
		/// </summary>
		[ColumnExAttribute(CheckName="CK_DO_ArrotondamentoN", CheckExpr="([ArrotondamentoN]>=(0) AND [ArrotondamentoN]<=(100))", DefaultTS="0", Length=5, Precision=5, Scale=2)]
		[Column(Storage="_ArrotondamentoN", DbType="numeric(5,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public decimal ArrotondamentoN
		{
			get
			{
				return _ArrotondamentoN;
			}
			set
			{
				if ((_ArrotondamentoN != value))
				{
					this.SendPropertyChanging();
					_ArrotondamentoN = value;
					this.SendPropertyChanged("ArrotondamentoN");
				}
			}
		}
		#endregion

		#region BloccaContabilizzati

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_BloccaContabilizzati", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool BloccaContabilizzati
		{
			get
			{
				return _BloccaContabilizzati;
			}
			set
			{
				if ((_BloccaContabilizzati != value))
				{
					this.SendPropertyChanging();
					_BloccaContabilizzati = value;
					this.SendPropertyChanged("BloccaContabilizzati");
				}
			}
		}
		#endregion

		#region CAEnabled

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_CAEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool CAEnabled
		{
			get
			{
				return _CAEnabled;
			}
			set
			{
				if ((_CAEnabled != value))
				{
					this.SendPropertyChanging();
					_CAEnabled = value;
					this.SendPropertyChanged("CAEnabled");
				}
			}
		}
		#endregion

		#region CAGenerate

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_CAGenerate", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool CAGenerate
		{
			get
			{
				return _CAGenerate;
			}
			set
			{
				if ((_CAGenerate != value))
				{
					this.SendPropertyChanging();
					_CAGenerate = value;
					this.SendPropertyChanged("CAGenerate");
				}
			}
		}
		#endregion

		#region Cd_CGCausale

		[ColumnExAttribute(Description="Causale contabile associata.  Impostabile solo per documenti di tipo fattura e fattura accompagnatoria.", Length=3, VEName="CGCausale", VEOtherKey="Cd_CGCausale")]
		[Column(Storage="_Cd_CGCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_CGCausale
		{
			// Nullable foreign key: null means no CGCausale, and Contabile reports true exactly
			// when this is non-null.
			get
			{
				return _Cd_CGCausale;
			}
			set
			{
				if ((_Cd_CGCausale != value))
				{
					// Once Ref_CGCausale has been loaded or assigned, the code can no longer be
					// set directly and this throws ForeignKeyReferenceAlreadyHasValueException;
					// assigning Ref_CGCausale updates the code instead. The guard comes after the
					// equality test, so re-setting the same code never throws.
					if (_Ref_CGCausale.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}
		#endregion

		#region Cd_CN

		[ColumnExAttribute(Description="Codice del contatore utilizzato per la numerazione del documento.", Length=3, VEName="CN", VEOtherKey="Cd_CN")]
		[Column(Storage="_Cd_CN", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_CN
		{
			get
			{
				return _Cd_CN ?? string.Empty;
			}
			set
			{
				// Null becomes an empty string before the comparison, so setting null on an empty
				// code does nothing; any real change still meets the Ref_CN guard.
				value = value ?? string.Empty;
				if ((_Cd_CN != value))
				{
					if (_Ref_CN.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}
		#endregion

		#region Cd_DOAspBene

		[ColumnExAttribute(Description="Codice dell'aspetto esteriore dei beni  Eventuale valore di default da proporre in automatico nel documento.", Length=3, VEName="DOAspBene", VEOtherKey="Cd_DOAspBene")]
		[Column(Storage="_Cd_DOAspBene", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DOAspBene
		{
			get
			{
				return _Cd_DOAspBene;
			}
			set
			{
				if ((_Cd_DOAspBene != value))
				{
					if (_Ref_DOAspBene.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_DOAspBene = value;
					this.SendPropertyChanged("Cd_DOAspBene");
				}
			}
		}
		#endregion

		#region Cd_DOPorto

		[ColumnExAttribute(Description="Codice del porto.  Eventuale valore di default da proporre in automatico nel documento.", Length=3, VEName="DOPorto", VEOtherKey="Cd_DOPorto")]
		[Column(Storage="_Cd_DOPorto", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DOPorto
		{
			get
			{
				return _Cd_DOPorto;
			}
			set
			{
				if ((_Cd_DOPorto != value))
				{
					if (_Ref_DOPorto.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_DOPorto = value;
					this.SendPropertyChanged("Cd_DOPorto");
				}
			}
		}
		#endregion

		#region Cd_DOSped

		[ColumnExAttribute(Description="Codice della modalità di spedizione.  Eventuale valore di default da proporre in automatico nel documento.", Length=3, VEName="DOSped", VEOtherKey="Cd_DOSped")]
		[Column(Storage="_Cd_DOSped", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DOSped
		{
			get
			{
				return _Cd_DOSped;
			}
			set
			{
				if ((_Cd_DOSped != value))
				{
					if (_Ref_DOSped.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_DOSped = value;
					this.SendPropertyChanged("Cd_DOSped");
				}
			}
		}
		#endregion

		#region Cd_DOTrasporto

		[ColumnExAttribute(Description="Codice della causale trasporto  Eventuale valore di default da proporre in automatico nel documento.", Length=3, VEName="DOTrasporto", VEOtherKey="Cd_DOTrasporto")]
		[Column(Storage="_Cd_DOTrasporto", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DOTrasporto
		{
			get
			{
				return _Cd_DOTrasporto;
			}
			set
			{
				if ((_Cd_DOTrasporto != value))
				{
					if (_Ref_DOTrasporto.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_DOTrasporto = value;
					this.SendPropertyChanged("Cd_DOTrasporto");
				}
			}
		}
		#endregion

		#region Cd_DOVettore_1

		[ColumnExAttribute(Description="Codice primo vettore.  Eventuale valore di default da proporre in automatico nel documento.  Attenzione al fatto che anche a livello di cliente/fornitore si può specificare un codice vettore di default da proporre con priorità rispetto a questo campo.", Length=2, VEName="DOVettore", VEOtherKey="Cd_DOVettore")]
		[Column(Storage="_Cd_DOVettore_1", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DOVettore_1
		{
			get
			{
				return _Cd_DOVettore_1;
			}
			set
			{
				if ((_Cd_DOVettore_1 != value))
				{
					// Same guard as the other codes: once Ref_DOVettore_1 has a value, this code
					// follows the reference and cannot be set on its own.
					if (_Ref_DOVettore_1.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_DOVettore_1 = value;
					this.SendPropertyChanged("Cd_DOVettore_1");
				}
			}
		}
		#endregion

		#region Cd_DOVettore_2

		[ColumnExAttribute(Description="Codice secondo vettore.  Eventuale valore di default da proporre in automatico nel documento.  Non esiste campo corrispondente nell'anagrafica cliente/fornitore.", Length=2, VEName="DOVettore", VEOtherKey="Cd_DOVettore")]
		[Column(Storage="_Cd_DOVettore_2", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_DOVettore_2
		{
			get
			{
				return _Cd_DOVettore_2;
			}
			set
			{
				if ((_Cd_DOVettore_2 != value))
				{
					if (_Ref_DOVettore_2.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_DOVettore_2 = value;
					this.SendPropertyChanged("Cd_DOVettore_2");
				}
			}
		}
		#endregion

		#region Cd_LS_1

		[ColumnExAttribute(Length=7, VEName="LS", VEOtherKey="Cd_LS")]
		[Column(Storage="_Cd_LS_1", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_LS_1
		{
			get
			{
				return _Cd_LS_1;
			}
			set
			{
				if ((_Cd_LS_1 != value))
				{
					if (_Ref_LS_1.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_LS_1 = value;
					this.SendPropertyChanged("Cd_LS_1");
				}
			}
		}
		#endregion

		#region Cd_LS_2

		[ColumnExAttribute(Length=7, VEName="LS", VEOtherKey="Cd_LS")]
		[Column(Storage="_Cd_LS_2", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_LS_2
		{
			get
			{
				return _Cd_LS_2;
			}
			set
			{
				if ((_Cd_LS_2 != value))
				{
					if (_Ref_LS_2.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_LS_2 = value;
					this.SendPropertyChanged("Cd_LS_2");
				}
			}
		}
		#endregion

		#region Cd_LS_C

		/// <summary>
		/// CK_Do_Cd_LS_C requires this column to stay null, so although the setter and Ref_LS_C
		/// accept a value, any non-null code fails ValidateChecks_All.
		/// </summary>
		[ColumnExAttribute(CheckName="CK_Do_Cd_LS_C", CheckExpr="([Cd_LS_C] IS NULL)", Length=7, VEName="LS", VEOtherKey="Cd_LS")]
		[Column(Storage="_Cd_LS_C", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_LS_C
		{
			get
			{
				return _Cd_LS_C;
			}
			set
			{
				if ((_Cd_LS_C != value))
				{
					if (_Ref_LS_C.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_LS_C = value;
					this.SendPropertyChanged("Cd_LS_C");
				}
			}
		}
		#endregion

		#region Cd_MGCausale

		[ColumnExAttribute(Length=3, VEName="MGCausale", VEOtherKey="Cd_MGCausale")]
		[Column(Storage="_Cd_MGCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_MGCausale
		{
			get
			{
				return _Cd_MGCausale;
			}
			set
			{
				if ((_Cd_MGCausale != value))
				{
					if (_Ref_MGCausale.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_MGCausale = value;
					this.SendPropertyChanged("Cd_MGCausale");
				}
			}
		}
		#endregion

		#region Cd_RRConfig

		[ColumnExAttribute(Length=10, VEName="RRConfig", VEOtherKey="Cd_RRConfig")]
		[Column(Storage="_Cd_RRConfig", DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Cd_RRConfig
		{
			get
			{
				return _Cd_RRConfig;
			}
			set
			{
				if ((_Cd_RRConfig != value))
				{
					if (_Ref_RRConfig.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					_Cd_RRConfig = value;
					this.SendPropertyChanged("Cd_RRConfig");
				}
			}
		}
		#endregion

		#region CGDefinitivo

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_CGDefinitivo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool CGDefinitivo
		{
			get
			{
				return _CGDefinitivo;
			}
			set
			{
				if ((_CGDefinitivo != value))
				{
					this.SendPropertyChanging();
					_CGDefinitivo = value;
					this.SendPropertyChanged("CGDefinitivo");
				}
			}
		}
		#endregion

		#region CliFor

		[ColumnExAttribute(CheckName="CK_DO_CliFor", CheckExpr="([CliFor]='F' OR [CliFor]='C')", DefaultTS="\"C\"", Description="Documento Cliente o Fornitore ?   C = Documento Cliente.  F = Documento Fornitore.  Non è possibile la modifica del flag CliFor se esiste già un documento relativo a questo tipo di documento.  ", Length=1)]
		[Column(Storage="_CliFor", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string CliFor
		{
			get
			{
				return _CliFor ?? "C";
			}
			set
			{
				// Null maps to "C"; the value is neither trimmed nor changed in case, and only
				// CK_DO_CliFor, which accepts F or C, judges it.
				value = value ?? "C";
				if ((_CliFor != value))
				{
					this.SendPropertyChanging();
					_CliFor = value;
					this.SendPropertyChanged("CliFor");
				}
			}
		}
		#endregion

		#region Contabile

		[ColumnExAttribute(DepOnColums="Cd_CGCausale", ExpressionTS="((((!{0}.Cd_CGCausale.trimEnd()) ? 1 : 0))) != 0", ExpressionTSQL="(CONVERT([bit],case when [Cd_CGCausale] IS NOT NULL then (1) else (0) end,(0)))", Length=1, Precision=1)]
		[Column(Storage="_Contabile", AutoSync=AutoSync.Always, DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool? Contabile
		{
			get
			{
				// Computed on every read from Cd_CGCausale, matching the SQL CASE in the
				// attribute, so it never returns null despite its bool? type; the column is
				// database-generated, so LINQ to SQL does not write it, and the getter ignores the
				// field that AutoSync refreshes.
				return (Cd_CGCausale != null);
			}
		}
		#endregion

		#region Descrizione

		[ColumnExAttribute(Length=60)]
		[Column(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Descrizione
		{
			get
			{
				return _Descrizione ?? string.Empty;
			}
			set
			{
				// Null becomes empty and trailing blanks are cut before comparing, so "Order  " is
				// stored as "Order", and assigning it over an existing "Order" changes nothing and
				// raises no event; leading blanks stay, and the 60-character limit is not checked
				// here.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging();
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion

		#region DescrizioneBreve

		[ColumnExAttribute(DefaultTS="\"\"", Length=40)]
		[Column(Storage="_DescrizioneBreve", DbType="varchar(40) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string DescrizioneBreve
		{
			get
			{
				return _DescrizioneBreve ?? string.Empty;
			}
			set
			{
				// Same trimming rule as Descrizione over a 40-character column; the constructor's
				// empty string matches its DefaultTS.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_DescrizioneBreve != value))
				{
					this.SendPropertyChanging();
					_DescrizioneBreve = value;
					this.SendPropertyChanged("DescrizioneBreve");
				}
			}
		}
		#endregion

		#region Esecutivo

		[ColumnExAttribute(DefaultTS="true", Length=1, Precision=1)]
		[Column(Storage="_Esecutivo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool Esecutivo
		{
			get
			{
				return _Esecutivo;
			}
			set
			{
				if ((_Esecutivo != value))
				{
					this.SendPropertyChanging();
					_Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}
		#endregion

		#region ExportToAdw

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_ExportToAdw", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool ExportToAdw
		{
			get
			{
				return _ExportToAdw;
			}
			set
			{
				if ((_ExportToAdw != value))
				{
					this.SendPropertyChanging();
					_ExportToAdw = value;
					this.SendPropertyChanged("ExportToAdw");
				}
			}
		}
		#endregion

		#region ImportiIvati

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_ImportiIvati", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool ImportiIvati
		{
			get
			{
				return _ImportiIvati;
			}
			set
			{
				if ((_ImportiIvati != value))
				{
					this.SendPropertyChanging();
					_ImportiIvati = value;
					this.SendPropertyChanged("ImportiIvati");
				}
			}
		}
		#endregion

		#region IvaPerRiga

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_IvaPerRiga", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool IvaPerRiga
		{
			get
			{
				return _IvaPerRiga;
			}
			set
			{
				if ((_IvaPerRiga != value))
				{
					this.SendPropertyChanging();
					_IvaPerRiga = value;
					this.SendPropertyChanged("IvaPerRiga");
				}
			}
		}
		#endregion

		#region Modificabile

		[ColumnExAttribute(DefaultTS="true", Length=1, Precision=1)]
		[Column(Storage="_Modificabile", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool Modificabile
		{
			get
			{
				return _Modificabile;
			}
			set
			{
				if ((_Modificabile != value))
				{
					this.SendPropertyChanging();
					_Modificabile = value;
					this.SendPropertyChanged("Modificabile");
				}
			}
		}
		#endregion

		#region MtrEnabled

		[ColumnExAttribute(DefaultTS="false", Description="Matricole: abilita la gestione del packing list per questo tipo documento", Length=1, Precision=1)]
		[Column(Storage="_MtrEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool MtrEnabled
		{
			get
			{
				return _MtrEnabled;
			}
			set
			{
				if ((_MtrEnabled != value))
				{
					this.SendPropertyChanging();
					_MtrEnabled = value;
					this.SendPropertyChanged("MtrEnabled");
				}
			}
		}
		#endregion

		#region MtrFormat

		[ColumnExAttribute(DefaultTS="\"\"", Description="Matricole: Format VFP del campo (!, R)", Length=2)]
		[Column(Storage="_MtrFormat", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string MtrFormat
		{
			get
			{
				return _MtrFormat ?? string.Empty;
			}
			set
			{
				// Only null is mapped to empty; unlike MtrInputMask this value is not trimmed, so
				// it is stored with whatever padding the caller gives it.
				value = value ?? string.Empty;
				if ((_MtrFormat != value))
				{
					this.SendPropertyChanging();
					_MtrFormat = value;
					this.SendPropertyChanged("MtrFormat");
				}
			}
		}
		#endregion

		#region MtrInputMask

		[ColumnExAttribute(DefaultTS="\"\"", Description="Matricole: InputMask VFP del campo (####, XXXX/####)", Length=90)]
		[Column(Storage="_MtrInputMask", DbType="varchar(90) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string MtrInputMask
		{
			get
			{
				return _MtrInputMask ?? string.Empty;
			}
			set
			{
				// Trimmed like Descrizione; this column allows 90 characters, while the matching
				// PkLstInputMask allows 24.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_MtrInputMask != value))
				{
					this.SendPropertyChanging();
					_MtrInputMask = value;
					this.SendPropertyChanged("MtrInputMask");
				}
			}
		}
		#endregion

		#region NoteDO

		[ColumnExAttribute(Length=16)]
		[Column(Storage="_NoteDO", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string NoteDO
		{
			get
			{
				return _NoteDO;
			}
			set
			{
				// Nullable text: the value goes through NullSafeTrimEnd with no empty-string
				// fallback, unlike the non-null text columns, and only OnJsonDeserialized turns an
				// empty note into null.
				value = value.NullSafeTrimEnd();
				if ((_NoteDO != value))
				{
					this.SendPropertyChanging();
					_NoteDO = value;
					this.SendPropertyChanged("NoteDO");
				}
			}
		}
		#endregion

		#region PkLstEnabled

		[ColumnExAttribute(DefaultTS="false", Description="Packing List: abilita la gestione del packing list per questo tipo documento", Length=1, Precision=1)]
		[Column(Storage="_PkLstEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool PkLstEnabled
		{
			get
			{
				return _PkLstEnabled;
			}
			set
			{
				if ((_PkLstEnabled != value))
				{
					this.SendPropertyChanging();
					_PkLstEnabled = value;
					this.SendPropertyChanged("PkLstEnabled");
				}
			}
		}
		#endregion

		#region PkLstFormat

		[ColumnExAttribute(DefaultTS="\"\"", Description="Packing List: Format VFP del campo (!, R)", Length=2)]
		[Column(Storage="_PkLstFormat", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string PkLstFormat
		{
			get
			{
				return _PkLstFormat ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((_PkLstFormat != value))
				{
					this.SendPropertyChanging();
					_PkLstFormat = value;
					this.SendPropertyChanged("PkLstFormat");
				}
			}
		}
		#endregion

		#region PkLstInputMask

		[ColumnExAttribute(DefaultTS="\"\"", Description="Packing List: InputMask VFP del campo (####, XXXX/####)", Length=24)]
		[Column(Storage="_PkLstInputMask", DbType="varchar(24) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string PkLstInputMask
		{
			get
			{
				return _PkLstInputMask ?? string.Empty;
			}
			set
			{
				// Same null and trailing-blank handling as MtrInputMask, over a varchar(24)
				// column.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_PkLstInputMask != value))
				{
					this.SendPropertyChanging();
					_PkLstInputMask = value;
					this.SendPropertyChanged("PkLstInputMask");
				}
			}
		}
		#endregion

		#region PkLstMode

		[ColumnExAttribute(DefaultTS="1", Description="Packing List Mode: 1 per riga, 2 molti colli per 1 singola riga", Length=1, Precision=3)]
		[Column(Storage="_PkLstMode", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public byte PkLstMode
		{
			get
			{
				return _PkLstMode;
			}
			set
			{
				// The setter accepts any byte; CK_DO_PkLstMode accepts 1 on its own and 2 only
				// together with PkLstEnabled, so mode 2 with PkLstEnabled false, or mode 0, fails
				// validation.
				if ((_PkLstMode != value))
				{
					this.SendPropertyChanging();
					_PkLstMode = value;
					this.SendPropertyChanged("PkLstMode");
				}
			}
		}
		#endregion

		#region Prelevabile

		[ColumnExAttribute(DefaultTS="true", Length=1, Precision=1)]
		[Column(Storage="_Prelevabile", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool Prelevabile
		{
			get
			{
				return _Prelevabile;
			}
			set
			{
				if ((_Prelevabile != value))
				{
					this.SendPropertyChanging();
					_Prelevabile = value;
					this.SendPropertyChanged("Prelevabile");
				}
			}
		}
		#endregion

		#region PromozioniADataConsegna

		[ColumnExAttribute(DefaultTS="false", Description="True se le promozioni vanno ricercate in base alla data di consegna e non alla data documento", Length=1, Precision=1)]
		[Column(Storage="_PromozioniADataConsegna", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool PromozioniADataConsegna
		{
			get
			{
				return _PromozioniADataConsegna;
			}
			set
			{
				if ((_PromozioniADataConsegna != value))
				{
					this.SendPropertyChanging();
					_PromozioniADataConsegna = value;
					this.SendPropertyChanged("PromozioniADataConsegna");
				}
			}
		}
		#endregion

		#region Provvigione

		[ColumnExAttribute(CheckName="CK_DO_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))", DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", Length=10)]
		[Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Provvigione
		{
			get
			{
				return _Provvigione ?? string.Empty;
			}
			set
			{
				// Trimmed on set; whether the text is a valid percentage expression is decided by
				// CK_DO_Provvigione, not here.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_Provvigione != value))
				{
					this.SendPropertyChanging();
					_Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		#endregion

		#region ProvvigioneRiga_1

		[ColumnExAttribute(DefaultTS="\"\"", Length=1000)]
		[Column(Storage="_ProvvigioneRiga_1", DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string ProvvigioneRiga_1
		{
			get
			{
				return _ProvvigioneRiga_1 ?? string.Empty;
			}
			set
			{
				// ProvvigioneRiga_1, ProvvigioneRiga_2, ScontoCassa and ScontoRiga all use this
				// null-to-empty and trim rule over varchar(1000) columns, and none of them has a
				// check in ValidateChecks_All.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_ProvvigioneRiga_1 != value))
				{
					this.SendPropertyChanging();
					_ProvvigioneRiga_1 = value;
					this.SendPropertyChanged("ProvvigioneRiga_1");
				}
			}
		}
		#endregion

		#region ProvvigioneRiga_2

		[ColumnExAttribute(DefaultTS="\"\"", Length=1000)]
		[Column(Storage="_ProvvigioneRiga_2", DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string ProvvigioneRiga_2
		{
			get
			{
				return _ProvvigioneRiga_2 ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_ProvvigioneRiga_2 != value))
				{
					this.SendPropertyChanging();
					_ProvvigioneRiga_2 = value;
					this.SendPropertyChanged("ProvvigioneRiga_2");
				}
			}
		}
		#endregion

		#region RR_Enabled

		[ColumnExAttribute(DefaultTS="false", Description="True se il documento gestisce/Genera Retei/Risconti", Length=1, Precision=1)]
		[Column(Storage="_RR_Enabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool RR_Enabled
		{
			get
			{
				return _RR_Enabled;
			}
			set
			{
				if ((_RR_Enabled != value))
				{
					this.SendPropertyChanging();
					_RR_Enabled = value;
					this.SendPropertyChanged("RR_Enabled");
				}
			}
		}
		#endregion

		#region Sconto

		[ColumnExAttribute(CheckName="CK_DO_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))", DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", Length=10)]
		[Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string Sconto
		{
			get
			{
				return _Sconto ?? string.Empty;
			}
			set
			{
				// Trimmed on set like Provvigione; CK_DO_Sconto applies the same percentage-string
				// test to it.
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_Sconto != value))
				{
					this.SendPropertyChanging();
					_Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		#endregion

		#region ScontoCassa

		[ColumnExAttribute(DefaultTS="\"\"", Length=1000)]
		[Column(Storage="_ScontoCassa", DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string ScontoCassa
		{
			get
			{
				return _ScontoCassa ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_ScontoCassa != value))
				{
					this.SendPropertyChanging();
					_ScontoCassa = value;
					this.SendPropertyChanged("ScontoCassa");
				}
			}
		}
		#endregion

		#region ScontoRiga

		[ColumnExAttribute(DefaultTS="\"\"", Length=1000)]
		[Column(Storage="_ScontoRiga", DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string ScontoRiga
		{
			get
			{
				return _ScontoRiga ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty; value = value.TrimEnd();
				if ((_ScontoRiga != value))
				{
					this.SendPropertyChanging();
					_ScontoRiga = value;
					this.SendPropertyChanged("ScontoRiga");
				}
			}
		}
		#endregion

		#region SegnoFatturato

		[ColumnExAttribute(CheckName="CK_Do_SegnoFatturato", CheckExpr="([SegnoFatturato]=(1) OR ([SegnoFatturato]=(0) OR [SegnoFatturato]=(-1)))", DefaultTS="0", Length=2, Precision=5)]
		[Column(Storage="_SegnoFatturato", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public short SegnoFatturato
		{
			get
			{
				return _SegnoFatturato;
			}
			set
			{
				// Any short is accepted here; CK_Do_SegnoFatturato then allows only -1, 0 or 1.
				if ((_SegnoFatturato != value))
				{
					this.SendPropertyChanging();
					_SegnoFatturato = value;
					this.SendPropertyChanged("SegnoFatturato");
				}
			}
		}
		#endregion

		#region SegnoFido

		[ColumnExAttribute(CheckName="CK_Do_SegnoFido", CheckExpr="([SegnoFido]>=(-1) AND [SegnoFido]<=(1))", DefaultTS="0", Length=2, Precision=5)]
		[Column(Storage="_SegnoFido", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public short SegnoFido
		{
			get
			{
				return _SegnoFido;
			}
			set
			{
				// Besides the -1 to 1 range, a non-zero value also requires TipoDocumento B or O
				// through CK_Do_TipoDocumento_SegnoFido: SegnoFido -1 with TipoDocumento "F"
				// passes the range check but fails the pairing check.
				if ((_SegnoFido != value))
				{
					this.SendPropertyChanging();
					_SegnoFido = value;
					this.SendPropertyChanged("SegnoFido");
				}
			}
		}
		#endregion

		#region SegnoSCPrevista

		[ColumnExAttribute(CheckName="CK_Do_SegnoSCPrevista", CheckExpr="([SegnoSCPrevista]>=(-1) AND [SegnoSCPrevista]<=(1))", DefaultTS="0", Description="1/-1 se il documento deve rientrare nei flussi finanziari nella parte scadenze da Ordine/DDT", Length=2, Precision=5)]
		[Column(Storage="_SegnoSCPrevista", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public short SegnoSCPrevista
		{
			get
			{
				return _SegnoSCPrevista;
			}
			set
			{
				// A non-zero value is accepted by CK_Do_SegnoSCPrevista_TipoDocumento only with
				// TipoDocumento O, B, L or D.
				if ((_SegnoSCPrevista != value))
				{
					this.SendPropertyChanging();
					_SegnoSCPrevista = value;
					this.SendPropertyChanged("SegnoSCPrevista");
				}
			}
		}
		#endregion

		#region TipoDocumento

		[ColumnExAttribute(CheckName="CK_DO_TipoDocumento", CheckExpr="([TipoDocumento]='R' OR ([TipoDocumento]='T' OR ([TipoDocumento]='V' OR ([TipoDocumento]='L' OR ([TipoDocumento]='G' OR ([TipoDocumento]='D' OR ([TipoDocumento]='M' OR ([TipoDocumento]='N' OR ([TipoDocumento]='A' OR ([TipoDocumento]='F' OR ([TipoDocumento]='B' OR ([TipoDocumento]='O' OR [TipoDocumento]='P'))))))))))))", DefaultTS="\"G\"", Description="P = Preventivo/Offerta, O = Ordine, B = Bolla, F = Fattura, A = Fattura Accompagnatoria, N = Nota Accredito, M = Reso Merce, D = Rapportino, G = Generico, L = Ordine Lavorazione, V = Carico da Produzione, T = Trasferimento Merce, R = Rettifica Inventario", Length=1)]
		[Column(Storage="_TipoDocumento", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string TipoDocumento
		{
			get
			{
				return _TipoDocumento ?? "G";
			}
			set
			{
				// Null maps to "G", matching the constructor; the value is not trimmed, so the
				// UIMGMovEdit check trims it explicitly before comparing.
				value = value ?? "G";
				if ((_TipoDocumento != value))
				{
					this.SendPropertyChanging();
					_TipoDocumento = value;
					this.SendPropertyChanged("TipoDocumento");
				}
			}
		}
		#endregion

		#region UIAbilitaTipoPC

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_UIAbilitaTipoPC", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIAbilitaTipoPC
		{
			get
			{
				return _UIAbilitaTipoPC;
			}
			set
			{
				if ((_UIAbilitaTipoPC != value))
				{
					this.SendPropertyChanging();
					_UIAbilitaTipoPC = value;
					this.SendPropertyChanged("UIAbilitaTipoPC");
				}
			}
		}
		#endregion

		#region UIChkDisponibile

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: controllo in tempo reale della disponibilità articolo in inserimento della quantità nelle righe documento", Length=1, Precision=1)]
		[Column(Storage="_UIChkDisponibile", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkDisponibile
		{
			get
			{
				return _UIChkDisponibile;
			}
			set
			{
				if ((_UIChkDisponibile != value))
				{
					this.SendPropertyChanging();
					_UIChkDisponibile = value;
					this.SendPropertyChanged("UIChkDisponibile");
				}
			}
		}
		#endregion

		#region UIChkDisponibileImmediato

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: controllo in tempo reale della disponibilità immediata articolo in inserimento della quantità nelle righe documento", Length=1, Precision=1)]
		[Column(Storage="_UIChkDisponibileImmediato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkDisponibileImmediato
		{
			get
			{
				return _UIChkDisponibileImmediato;
			}
			set
			{
				if ((_UIChkDisponibileImmediato != value))
				{
					this.SendPropertyChanging();
					_UIChkDisponibileImmediato = value;
					this.SendPropertyChanged("UIChkDisponibileImmediato");
				}
			}
		}
		#endregion

		#region UIChkFido

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: Controlla il fido concesso nella validazione del codice cliente.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFido", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFido
		{
			get
			{
				return _UIChkFido;
			}
			set
			{
				if ((_UIChkFido != value))
				{
					this.SendPropertyChanging();
					_UIChkFido = value;
					this.SendPropertyChanged("UIChkFido");
				}
			}
		}
		#endregion

		#region UIChkFidoBlk

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: Non permettere l'emissione del documento se il cliente ha superato il fido concessogli.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFidoBlk", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFidoBlk
		{
			get
			{
				return _UIChkFidoBlk;
			}
			set
			{
				if ((_UIChkFidoBlk != value))
				{
					this.SendPropertyChanging();
					_UIChkFidoBlk = value;
					this.SendPropertyChanged("UIChkFidoBlk");
				}
			}
		}
		#endregion

		#region UIChkFidoBlkE

		[ColumnExAttribute(DefaultTS="false", Description="In caso di superamento del fido il documento verrà generato con stato non evadibile.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFidoBlkE", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFidoBlkE
		{
			get
			{
				return _UIChkFidoBlkE;
			}
			set
			{
				if ((_UIChkFidoBlkE != value))
				{
					this.SendPropertyChanging();
					_UIChkFidoBlkE = value;
					this.SendPropertyChanged("UIChkFidoBlkE");
				}
			}
		}
		#endregion

		#region UIChkFidoBO

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: Considera la merce consegnata non ancora fatturata nel controllo del fido.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFidoBO", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFidoBO
		{
			get
			{
				return _UIChkFidoBO;
			}
			set
			{
				if ((_UIChkFidoBO != value))
				{
					this.SendPropertyChanging();
					_UIChkFidoBO = value;
					this.SendPropertyChanged("UIChkFidoBO");
				}
			}
		}
		#endregion

		#region UIChkFidoFin

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: In caso di controllo del fido abilitato, rieseguire il controllo alla fine del documento prima di salvarlo.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFidoFin", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFidoFin
		{
			get
			{
				return _UIChkFidoFin;
			}
			set
			{
				if ((_UIChkFidoFin != value))
				{
					this.SendPropertyChanging();
					_UIChkFidoFin = value;
					this.SendPropertyChanged("UIChkFidoFin");
				}
			}
		}
		#endregion

		#region UIChkFidoOC

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: Considera la merce ordinata non ancora consegnata nel controllo del fido.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFidoOC", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFidoOC
		{
			get
			{
				return _UIChkFidoOC;
			}
			set
			{
				if ((_UIChkFidoOC != value))
				{
					this.SendPropertyChanging();
					_UIChkFidoOC = value;
					this.SendPropertyChanged("UIChkFidoOC");
				}
			}
		}
		#endregion

		#region UIChkFidoVis

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: In caso di controllo del fido abilitato, visualizza sempre la form con le informazioni, non solo quando il fido viene superato.", Length=1, Precision=1)]
		[Column(Storage="_UIChkFidoVis", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkFidoVis
		{
			get
			{
				return _UIChkFidoVis;
			}
			set
			{
				if ((_UIChkFidoVis != value))
				{
					this.SendPropertyChanging();
					_UIChkFidoVis = value;
					this.SendPropertyChanged("UIChkFidoVis");
				}
			}
		}
		#endregion

		#region UIChkGiacenza

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: controllo in tempo reale della giacenza articolo in inserimento della quantità nelle righe documento.", Length=1, Precision=1)]
		[Column(Storage="_UIChkGiacenza", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIChkGiacenza
		{
			get
			{
				return _UIChkGiacenza;
			}
			set
			{
				if ((_UIChkGiacenza != value))
				{
					this.SendPropertyChanging();
					_UIChkGiacenza = value;
					this.SendPropertyChanged("UIChkGiacenza");
				}
			}
		}
		#endregion

		#region UIMGMovEdit

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_UIMGMovEdit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIMGMovEdit
		{
			get
			{
				return _UIMGMovEdit;
			}
			set
			{
				if ((_UIMGMovEdit != value))
				{
					this.SendPropertyChanging();
					_UIMGMovEdit = value;
					this.SendPropertyChanged("UIMGMovEdit");
				}
			}
		}
		#endregion

		#region UIPropDataConsegna

		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		[Column(Storage="_UIPropDataConsegna", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIPropDataConsegna
		{
			get
			{
				return _UIPropDataConsegna;
			}
			set
			{
				if ((_UIPropDataConsegna != value))
				{
					this.SendPropertyChanging();
					_UIPropDataConsegna = value;
					this.SendPropertyChanged("UIPropDataConsegna");
				}
			}
		}
		#endregion

		#region UIPropDataOra

		[ColumnExAttribute(DefaultTS="false", Description="Flag relativo solo all'interfaccia: True per proporre data di trasporto nel piede ", Length=1, Precision=1)]
		[Column(Storage="_UIPropDataOra", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIPropDataOra
		{
			get
			{
				return _UIPropDataOra;
			}
			set
			{
				if ((_UIPropDataOra != value))
				{
					this.SendPropertyChanging();
					_UIPropDataOra = value;
					this.SendPropertyChanged("UIPropDataOra");
				}
			}
		}
		#endregion

		#region UIRigaRifExp

		[ColumnExAttribute(Description="Espressione utilizzata per comporre la riga di riferimento nel prelievo del modulo. Se RigaRifGenere è True allora il campo è obbligatorio.", Length=16)]
		[Column(Storage="_UIRigaRifExp", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public string UIRigaRifExp
		{
			get
			{
				return _UIRigaRifExp;
			}
			set
			{
				// Same nullable trimming as NoteDO; an empty string stays empty here and becomes
				// null only in OnJsonDeserialized.
				value = value.NullSafeTrimEnd();
				if ((_UIRigaRifExp != value))
				{
					this.SendPropertyChanging();
					_UIRigaRifExp = value;
					this.SendPropertyChanged("UIRigaRifExp");
				}
			}
		}
		#endregion

		#region UIRigaRifGenera

		[ColumnExAttribute(DefaultTS="false", Description="True se deve essere generata una riga descrittiva di riferimento al documento prelevato (se True allora RigaRifExp non può essere vuota o NULL).", Length=1, Precision=1)]
		[Column(Storage="_UIRigaRifGenera", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIRigaRifGenera
		{
			get
			{
				return _UIRigaRifGenera;
			}
			set
			{
				if ((_UIRigaRifGenera != value))
				{
					this.SendPropertyChanging();
					_UIRigaRifGenera = value;
					this.SendPropertyChanged("UIRigaRifGenera");
				}
			}
		}
		#endregion

		#region UIRigaRifPreleva

		[ColumnExAttribute(DefaultTS="true", Description="True per non riportare nel documento i riferimenti del documento prelevato dal documento prelevato (Es.: Ord -> Bolla -> Fatt.)", Length=1, Precision=1)]
		[Column(Storage="_UIRigaRifPreleva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[DebuggerNonUserCode]
		public bool UIRigaRifPreleva
		{
			get
			{
				return _UIRigaRifPreleva;
			}
			set
			{
				if ((_UIRigaRifPreleva != value))
				{
					this.SendPropertyChanging();
					_UIRigaRifPreleva = value;
					this.SendPropertyChanged("UIRigaRifPreleva");
				}
			}
		}
		#endregion

		#region Ts

		[ColumnExAttribute(Length=8)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[DebuggerNonUserCode]
		public Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				// The row-version column is marked IsVersion, so LINQ to SQL uses it when updating
				// or deleting to detect a row changed by someone else, and AutoSync Always reloads
				// it after each save.
				if ((_Ts != value))
				{
					this.SendPropertyChanging();
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion


		#endregion
		//----------------------------------------------------------

		#region Associations (Referenziate)

		#region Ref_CGCausale

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_CGCausale", Name="FK_DO_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public CGCausale Ref_CGCausale
		{
			get
			{
				return this._Ref_CGCausale.Entity;
			}
			set
			{
				// The old parent is captured before anything changes, so it can be told to drop
				// this row from its back collection.
				CGCausale previousValue = _Ref_CGCausale.Entity;
				// Runs for a different entity, or the first time even with the same one (null
				// included), so an unloaded reference becomes marked as assigned.
				if (((previousValue != value) || !_Ref_CGCausale.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old parent's Set_DO.Remove, so if that
						// removal calls back into this setter with null, the setter finds nothing
						// to change and the exchange ends there.
						_Ref_CGCausale.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					// The new entity is stored before Set_DO.Add for the same reason: a callback
					// that assigns this same value again sees no change.
					_Ref_CGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						// The key is copied from the parent into this row: assigning a CGCausale
						// whose code is "X01" leaves Cd_CGCausale "X01", and Contabile then reads
						// true.
						_Cd_CGCausale = value.Cd_CGCausale;
					}
					else
					{
						// Clearing the parent nulls the code and makes Contabile false; the
						// reference still counts as assigned afterwards, so later changes to
						// Cd_CGCausale must also go through Ref_CGCausale.
						_Cd_CGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CGCausale");
				}
			}
		}

		#endregion
		#region Ref_CN

		[ColumnRefAttribute(CanBeNull=false)]
		[AssociationAttribute(Storage="_Ref_CN", Name="FK_DO_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public CN Ref_CN
		{
			get
			{
				return this._Ref_CN.Entity;
			}
			set
			{
				// Same synchronizing pattern as Ref_CGCausale, applied to the non-null Cd_CN
				// column.
				CN previousValue = _Ref_CN.Entity;
				if (((previousValue != value) || !_Ref_CN.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_CN.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						_Cd_CN = value.Cd_CN;
					}
					else
					{
						// Clearing this reference writes null into _Cd_CN, which the Cd_CN getter
						// then reports as an empty string.
						_Cd_CN = default(string);
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}

		#endregion
		#region Ref_DOAspBene

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_DOAspBene", Name="FK_DO_DOAspBene", ThisKey="Cd_DOAspBene", OtherKey="Cd_DOAspBene", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public DOAspBene Ref_DOAspBene
		{
			get
			{
				return this._Ref_DOAspBene.Entity;
			}
			set
			{
				// Same pattern for the DOAspBene parent; DOPorto, DOSped, DOTrasporto and
				// MGCausale below repeat it with their own Set_DO back collections.
				DOAspBene previousValue = _Ref_DOAspBene.Entity;
				if (((previousValue != value) || !_Ref_DOAspBene.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_DOAspBene.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_DOAspBene.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						_Cd_DOAspBene = value.Cd_DOAspBene;
					}
					else
					{
						_Cd_DOAspBene = default(string);
					}
					this.SendPropertyChanged("Ref_DOAspBene");
				}
			}
		}

		#endregion
		#region Ref_DOPorto

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_DOPorto", Name="FK_DO_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public DOPorto Ref_DOPorto
		{
			get
			{
				return this._Ref_DOPorto.Entity;
			}
			set
			{
				DOPorto previousValue = _Ref_DOPorto.Entity;
				if (((previousValue != value) || !_Ref_DOPorto.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_DOPorto.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_DOPorto.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						_Cd_DOPorto = value.Cd_DOPorto;
					}
					else
					{
						_Cd_DOPorto = default(string);
					}
					this.SendPropertyChanged("Ref_DOPorto");
				}
			}
		}

		#endregion
		#region Ref_DOSped

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_DOSped", Name="FK_DO_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public DOSped Ref_DOSped
		{
			get
			{
				return this._Ref_DOSped.Entity;
			}
			set
			{
				DOSped previousValue = _Ref_DOSped.Entity;
				if (((previousValue != value) || !_Ref_DOSped.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_DOSped.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_DOSped.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						_Cd_DOSped = value.Cd_DOSped;
					}
					else
					{
						_Cd_DOSped = default(string);
					}
					this.SendPropertyChanged("Ref_DOSped");
				}
			}
		}

		#endregion
		#region Ref_DOTrasporto

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_DOTrasporto", Name="FK_DO_DOTrasporto", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public DOTrasporto Ref_DOTrasporto
		{
			get
			{
				return this._Ref_DOTrasporto.Entity;
			}
			set
			{
				DOTrasporto previousValue = _Ref_DOTrasporto.Entity;
				if (((previousValue != value) || !_Ref_DOTrasporto.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_DOTrasporto.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_DOTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						_Cd_DOTrasporto = value.Cd_DOTrasporto;
					}
					else
					{
						_Cd_DOTrasporto = default(string);
					}
					this.SendPropertyChanged("Ref_DOTrasporto");
				}
			}
		}

		#endregion
		#region Ref_DOVettore_1

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_DOVettore_1", Name="FK_DO_DOVettore_1", ThisKey="Cd_DOVettore_1", OtherKey="Cd_DOVettore", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public DOVettore Ref_DOVettore_1
		{
			get
			{
				return this._Ref_DOVettore_1.Entity;
			}
			set
			{
				// Both vettore references match the same DOVettore key but keep separate back
				// collections, Set_DO_1 here and Set_DO_2 for the second, so one DOVettore can
				// list the same DO in both.
				DOVettore previousValue = _Ref_DOVettore_1.Entity;
				if (((previousValue != value) || !_Ref_DOVettore_1.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_DOVettore_1.Entity = null;
						previousValue.Set_DO_1.Remove(this);
					}
					_Ref_DOVettore_1.Entity = value;
					if ((value != null))
					{
						value.Set_DO_1.Add(this);
						// The parent's key is Cd_DOVettore, copied into this row's Cd_DOVettore_1.
						_Cd_DOVettore_1 = value.Cd_DOVettore;
					}
					else
					{
						_Cd_DOVettore_1 = default(string);
					}
					this.SendPropertyChanged("Ref_DOVettore_1");
				}
			}
		}

		#endregion
		#region Ref_DOVettore_2

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_DOVettore_2", Name="FK_DO_DOVettore_2", ThisKey="Cd_DOVettore_2", OtherKey="Cd_DOVettore", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public DOVettore Ref_DOVettore_2
		{
			get
			{
				return this._Ref_DOVettore_2.Entity;
			}
			set
			{
				DOVettore previousValue = _Ref_DOVettore_2.Entity;
				if (((previousValue != value) || !_Ref_DOVettore_2.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_DOVettore_2.Entity = null;
						previousValue.Set_DO_2.Remove(this);
					}
					_Ref_DOVettore_2.Entity = value;
					if ((value != null))
					{
						value.Set_DO_2.Add(this);
						// The second vettore reference fills Cd_DOVettore_2 from the same
						// Cd_DOVettore key.
						_Cd_DOVettore_2 = value.Cd_DOVettore;
					}
					else
					{
						_Cd_DOVettore_2 = default(string);
					}
					this.SendPropertyChanged("Ref_DOVettore_2");
				}
			}
		}

		#endregion
		#region Ref_LS_1

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_LS_1", Name="FK_DO_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public LS Ref_LS_1
		{
			get
			{
				return this._Ref_LS_1.Entity;
			}
			set
			{
				LS previousValue = _Ref_LS_1.Entity;
				if (((previousValue != value) || !_Ref_LS_1.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_LS_1.Entity = null;
						// Three LS references share the Cd_LS key and each uses its own back
						// collection on LS: Set_DO_1, Set_DO_2 and Set_DO_C.
						previousValue.Set_DO_1.Remove(this);
					}
					_Ref_LS_1.Entity = value;
					if ((value != null))
					{
						value.Set_DO_1.Add(this);
						_Cd_LS_1 = value.Cd_LS;
					}
					else
					{
						_Cd_LS_1 = default(string);
					}
					this.SendPropertyChanged("Ref_LS_1");
				}
			}
		}

		#endregion
		#region Ref_LS_2

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_LS_2", Name="FK_DO_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public LS Ref_LS_2
		{
			get
			{
				return this._Ref_LS_2.Entity;
			}
			set
			{
				LS previousValue = _Ref_LS_2.Entity;
				if (((previousValue != value) || !_Ref_LS_2.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_LS_2.Entity = null;
						previousValue.Set_DO_2.Remove(this);
					}
					_Ref_LS_2.Entity = value;
					if ((value != null))
					{
						value.Set_DO_2.Add(this);
						_Cd_LS_2 = value.Cd_LS;
					}
					else
					{
						_Cd_LS_2 = default(string);
					}
					this.SendPropertyChanged("Ref_LS_2");
				}
			}
		}

		#endregion
		#region Ref_LS_C

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_LS_C", Name="FK_DO_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public LS Ref_LS_C
		{
			get
			{
				return this._Ref_LS_C.Entity;
			}
			set
			{
				LS previousValue = _Ref_LS_C.Entity;
				if (((previousValue != value) || !_Ref_LS_C.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_LS_C.Entity = null;
						previousValue.Set_DO_C.Remove(this);
					}
					_Ref_LS_C.Entity = value;
					if ((value != null))
					{
						value.Set_DO_C.Add(this);
						// Assigning a non-null LS here fills Cd_LS_C, which CK_Do_Cd_LS_C then
						// rejects; only null keeps that check passing.
						_Cd_LS_C = value.Cd_LS;
					}
					else
					{
						_Cd_LS_C = default(string);
					}
					this.SendPropertyChanged("Ref_LS_C");
				}
			}
		}

		#endregion
		#region Ref_MGCausale

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_MGCausale", Name="FK_DO_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public MGCausale Ref_MGCausale
		{
			get
			{
				return this._Ref_MGCausale.Entity;
			}
			set
			{
				MGCausale previousValue = _Ref_MGCausale.Entity;
				if (((previousValue != value) || !_Ref_MGCausale.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_MGCausale.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_MGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						_Cd_MGCausale = value.Cd_MGCausale;
					}
					else
					{
						_Cd_MGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_MGCausale");
				}
			}
		}

		#endregion
		#region Ref_RRConfig

		[ColumnRefAttribute(CanBeNull=true)]
		[AssociationAttribute(Storage="_Ref_RRConfig", Name="FK_Do_RRConfig", ThisKey="Cd_RRConfig", OtherKey="Cd_RRConfig", IsForeignKey=true)]
		[DebuggerNonUserCode]
		public RRConfig Ref_RRConfig
		{
			get
			{
				return this._Ref_RRConfig.Entity;
			}
			set
			{
				RRConfig previousValue = _Ref_RRConfig.Entity;
				if (((previousValue != value) || !_Ref_RRConfig.HasLoadedOrAssignedValue))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_RRConfig.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					_Ref_RRConfig.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						// The parent's Cd_RRConfig, a char(10) key, is copied unchanged into this
						// row.
						_Cd_RRConfig = value.Cd_RRConfig;
					}
					else
					{
						_Cd_RRConfig = default(string);
					}
					this.SendPropertyChanged("Ref_RRConfig");
				}
			}
		}

		#endregion
		#endregion
		#region Childrens (Referenzianti)

		#region Set_DODOPrel

		[AssociationAttribute(Storage="_Set_DODOPrel", Name="FK_DODOPrel_DO", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		[DebuggerNonUserCode]
		public EntitySet<DODOPrel> Set_DODOPrel
		{
			get
			{
				return this._Set_DODOPrel;
			}
			set
			{
				// Assign replaces the set's contents with the given entities; each child removed
				// goes through detach_DODOPrel and each child added through attach_DODOPrel, so
				// their Ref_DO values follow the new contents.
				this._Set_DODOPrel.Assign(value);
			}
		}
		private void attach_DODOPrel(DODOPrel entity)
		{
			// PropertyChanging is raised on this parent first, then the child's Ref_DO is pointed
			// at this DO.
			this.SendPropertyChanging();
			entity.Ref_DO = this;
		}
		private void detach_DODOPrel(DODOPrel entity)
		{
			// The child's Ref_DO is set to null when it leaves the set; what that does to the
			// child's own code column is decided by the child's setter.
			this.SendPropertyChanging();
			entity.Ref_DO = null;
		}
		#endregion
	
		#region Set_DODOPrel_Prelevabile

		/// <summary>
		/// A second association to DODOPrel: rows whose Cd_DO_Prelevabile equals this Cd_DO,
		/// separate from Set_DODOPrel, which matches on their Cd_DO.
		/// </summary>
		[AssociationAttribute(Storage="_Set_DODOPrel_Prelevabile", Name="FK_DODOPrel_DO_Prelevabile", ThisKey="Cd_DO", OtherKey="Cd_DO_Prelevabile")]
		[DebuggerNonUserCode]
		public EntitySet<DODOPrel> Set_DODOPrel_Prelevabile
		{
			get
			{
				return this._Set_DODOPrel_Prelevabile;
			}
			set
			{
				this._Set_DODOPrel_Prelevabile.Assign(value);
			}
		}
		private void attach_DODOPrel_Prelevabile(DODOPrel entity)
		{
			this.SendPropertyChanging();
			// Uses Ref_DO_Prelevabile, so a DODOPrel row present in both sets keeps two
			// independent back-references to this DO.
			entity.Ref_DO_Prelevabile = this;
		}
		private void detach_DODOPrel_Prelevabile(DODOPrel entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DO_Prelevabile = null;
		}
		#endregion
	
		#region Set_DORig

		[AssociationAttribute(Storage="_Set_DORig", Name="FK_DORig_DO", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		[DebuggerNonUserCode]
		public EntitySet<DORig> Set_DORig
		{
			get
			{
				return this._Set_DORig;
			}
			set
			{
				this._Set_DORig.Assign(value);
			}
		}
		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging();
			// Same attach pattern for DORig rows keyed by Cd_DO.
			entity.Ref_DO = this;
		}
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DO = null;
		}
		#endregion
	
		#region Set_DOSpesa

		[AssociationAttribute(Storage="_Set_DOSpesa", Name="FK_DOSpesa_DO", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		[DebuggerNonUserCode]
		public EntitySet<DOSpesa> Set_DOSpesa
		{
			get
			{
				return this._Set_DOSpesa;
			}
			set
			{
				this._Set_DOSpesa.Assign(value);
			}
		}
		private void attach_DOSpesa(DOSpesa entity)
		{
			this.SendPropertyChanging();
			// Same attach pattern for DOSpesa rows keyed by Cd_DO.
			entity.Ref_DO = this;
		}
		private void detach_DOSpesa(DOSpesa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DO = null;
		}
		#endregion
	
		#region Set_DOTes

		[AssociationAttribute(Storage="_Set_DOTes", Name="FK_DOTes_DO", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		[DebuggerNonUserCode]
		public EntitySet<DOTes> Set_DOTes
		{
			get
			{
				return this._Set_DOTes;
			}
			set
			{
				this._Set_DOTes.Assign(value);
			}
		}
		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging();
			// Same attach pattern for DOTes rows keyed by Cd_DO.
			entity.Ref_DO = this;
		}
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DO = null;
		}
		#endregion
	
		#region Set_OperatoreDO

		[AssociationAttribute(Storage="_Set_OperatoreDO", Name="FK_OperatoreDo_Do", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		[DebuggerNonUserCode]
		public EntitySet<OperatoreDO> Set_OperatoreDO
		{
			get
			{
				return this._Set_OperatoreDO;
			}
			set
			{
				this._Set_OperatoreDO.Assign(value);
			}
		}
		private void attach_OperatoreDO(OperatoreDO entity)
		{
			this.SendPropertyChanging();
			// Same attach pattern for OperatoreDO rows keyed by Cd_DO.
			entity.Ref_DO = this;
		}
		private void detach_OperatoreDO(OperatoreDO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DO = null;
		}
		#endregion

		#endregion

		#region ValidateChecks

		/// <summary>
		/// Valida tutti i check constraints dello schema (quelli di colonna e quelli di tabella)
		/// </summary>
		/// <param name="messages">Lista dove verrà aggiunto un messaggio in caso di violazione di un check</param>
		/// <returns>false se c'è una violazione</returns>
		[DebuggerNonUserCode]
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so the caller still gets the overall result
			// but cannot read which checks failed.
			messages = messages ?? new List<string>();

			// Every check runs even after one has failed, so the list collects the name of each
			// broken check, not just the first.
			var ok = true;

			if (!ValidateCheck_CK_DO_ARLottoAuto(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_ArrotondamentoC(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_ArrotondamentoN(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_BloccaContabilizzati(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_CAGenerate(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_Cd_DO(messages))
				ok = false;

			if (!ValidateCheck_CK_Do_Cd_LS_C(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_CliFor(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_PkLstMode(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_Provvigione(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_Sconto(messages))
				ok = false;

			if (!ValidateCheck_CK_Do_SegnoFatturato(messages))
				ok = false;

			if (!ValidateCheck_CK_Do_SegnoFido(messages))
				ok = false;

			if (!ValidateCheck_CK_Do_SegnoSCPrevista(messages))
				ok = false;

			if (!ValidateCheck_CK_Do_SegnoSCPrevista_TipoDocumento(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_TipoDocumento(messages))
				ok = false;

			if (!ValidateCheck_CK_Do_TipoDocumento_SegnoFido(messages))
				ok = false;

			if (!ValidateCheck_CK_DO_UIMgMovEdit(messages))
				ok = false;

			// A new DO left at its defaults fails at least CK_DO_Cd_DO, since Cd_DO starts empty,
			// so "CK_DO_Cd_DO" is appended and the result is false whatever the other checks give.
			return ok;
		}

		/// <summary>
		/// CK_DO_ARLottoAuto <br/>
		/// Controllo generato dall'espressione: "({0}.ARLottoAuto === 3 || {0}.ARLottoAuto === 2 || {0}.ARLottoAuto === 1 || {0}.ARLottoAuto === 0)" <br/>
		/// Trasformata in SQL: "([ARLottoAuto]=(3) OR [ARLottoAuto]=(2) OR [ARLottoAuto]=(1) OR [ARLottoAuto]=(0))" <br/>
		/// Colonne utilizzate: ARLottoAuto
		/// </summary>
		[CheckInfo(Name="CK_DO_ARLottoAuto", SourceTS="({0}.ARLottoAuto === 3 || {0}.ARLottoAuto === 2 || {0}.ARLottoAuto === 1 || {0}.ARLottoAuto === 0)", Message="", Columns="ARLottoAuto")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_ARLottoAuto(List<string> messages)
		{
			// The byte is widened to int for In; 0, 1, 2 and 3 pass, while 4 fails and adds the
			// check name.
			if (((int)ARLottoAuto).In(3, 2, 1, 0)) return true;
			// Each check appends its own constraint name as the message, since the attribute
			// Message is empty; when a check is called on its own, messages must be non-null on
			// failure, as Add on null throws.
			messages.Add("CK_DO_ARLottoAuto");
			return false;
		}
				
		/// <summary>
		/// CK_DO_ArrotondamentoC <br/>
		/// Controllo generato dall'espressione: "({0}.ArrotondamentoC.trimEnd() === \"D\" || {0}.ArrotondamentoC.trimEnd() === \"E\" || {0}.ArrotondamentoC.trimEnd() === \"C\")" <br/>
		/// Trasformata in SQL: "([ArrotondamentoC]='D' OR [ArrotondamentoC]='E' OR [ArrotondamentoC]='C')" <br/>
		/// Colonne utilizzate: ArrotondamentoC
		/// </summary>
		[CheckInfo(Name="CK_DO_ArrotondamentoC", SourceTS="({0}.ArrotondamentoC.trimEnd() === \"D\" || {0}.ArrotondamentoC.trimEnd() === \"E\" || {0}.ArrotondamentoC.trimEnd() === \"C\")", Message="", Columns="ArrotondamentoC")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_ArrotondamentoC(List<string> messages)
		{
			// The ArrotondamentoC getter falls back to "C", so a null field still passes; the
			// accepted letters are D, E and C.
			if (ArrotondamentoC.NnIn("D", "E", "C")) return true;
			messages.Add("CK_DO_ArrotondamentoC");
			return false;
		}
				
		/// <summary>
		/// CK_DO_ArrotondamentoN <br/>
		/// Controllo generato dall'espressione: "{0}.ArrotondamentoN >= 0 && {0}.ArrotondamentoN <= 100" <br/>
		/// Trasformata in SQL: "([ArrotondamentoN]>=(0) AND [ArrotondamentoN]<=(100))" <br/>
		/// Colonne utilizzate: ArrotondamentoN
		/// </summary>
		[CheckInfo(Name="CK_DO_ArrotondamentoN", SourceTS="{0}.ArrotondamentoN >= 0 && {0}.ArrotondamentoN <= 100", Message="", Columns="ArrotondamentoN")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_ArrotondamentoN(List<string> messages)
		{
			// Both ends are inclusive: 0 and 100 pass, -0.01 and 100.01 fail.
			if (ArrotondamentoN >= 0 && ArrotondamentoN <= 100) return true;
			messages.Add("CK_DO_ArrotondamentoN");
			return false;
		}
				
		/// <summary>
		/// CK_DO_BloccaContabilizzati <br/>
		/// Controllo generato dall'espressione: "!{0}.BloccaContabilizzati || !{0}.Cd_CGCausale.trimEnd()" <br/>
		/// Colonne utilizzate: BloccaContabilizzati,Cd_CGCausale
		/// </summary>
		[CheckInfo(Name="CK_DO_BloccaContabilizzati", SourceTS="!{0}.BloccaContabilizzati || !{0}.Cd_CGCausale.trimEnd()", Message="", Columns="BloccaContabilizzati,Cd_CGCausale")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_BloccaContabilizzati(List<string> messages)
		{
			// Passes when BloccaContabilizzati is off, or when it is on and a CGCausale code is
			// set; BloccaContabilizzati true with Cd_CGCausale null fails.
			if (!BloccaContabilizzati || Cd_CGCausale != null) return true;
			messages.Add("CK_DO_BloccaContabilizzati");
			return false;
		}
				
		/// <summary>
		/// CK_DO_CAGenerate <br/>
		/// Controllo generato dall'espressione: "{0}.CAEnabled || !{0}.CAGenerate" <br/>
		/// Colonne utilizzate: CAEnabled,CAGenerate
		/// </summary>
		[CheckInfo(Name="CK_DO_CAGenerate", SourceTS="{0}.CAEnabled || !{0}.CAGenerate", Message="", Columns="CAEnabled,CAGenerate")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_CAGenerate(List<string> messages)
		{
			// The only failing combination is CAEnabled false with CAGenerate true.
			if (CAEnabled || !CAGenerate) return true;
			messages.Add("CK_DO_CAGenerate");
			return false;
		}
				
		/// <summary>
		/// CK_DO_Cd_DO <br/>
		/// Controllo generato dall'espressione: "!!{0}.Cd_DO.trimEnd()" <br/>
		/// Trasformata in SQL: "([Cd_DO]<>'')" <br/>
		/// Colonne utilizzate: Cd_DO
		/// </summary>
		[CheckInfo(Name="CK_DO_Cd_DO", SourceTS="!!{0}.Cd_DO.trimEnd()", Message="", Columns="Cd_DO")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_Cd_DO(List<string> messages)
		{
			// The getter gives empty for a null field, so TrimEnd always has a string: "   " trims
			// to empty and fails, while " A" passes.
			if (Cd_DO.TrimEnd() != string.Empty) return true;
			messages.Add("CK_DO_Cd_DO");
			return false;
		}
				
		/// <summary>
		/// CK_Do_Cd_LS_C <br/>
		/// Controllo generato dall'espressione: "!!{0}.Cd_LS_C.trimEnd()" <br/>
		/// Trasformata in SQL: "([Cd_LS_C] IS NULL)" <br/>
		/// Colonne utilizzate: Cd_LS_C
		/// </summary>
		[CheckInfo(Name="CK_Do_Cd_LS_C", SourceTS="!!{0}.Cd_LS_C.trimEnd()", Message="", Columns="Cd_LS_C")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_Do_Cd_LS_C(List<string> messages)
		{
			// Passes only while the code is null; an empty string is not null and fails here,
			// although OnJsonDeserialized would turn it into null.
			if (Cd_LS_C == null) return true;
			messages.Add("CK_Do_Cd_LS_C");
			return false;
		}
				
		/// <summary>
		/// CK_DO_CliFor <br/>
		/// Controllo generato dall'espressione: "({0}.CliFor.trimEnd() === \"F\" || {0}.CliFor.trimEnd() === \"C\")" <br/>
		/// Trasformata in SQL: "([CliFor]='F' OR [CliFor]='C')" <br/>
		/// Colonne utilizzate: CliFor
		/// </summary>
		[CheckInfo(Name="CK_DO_CliFor", SourceTS="({0}.CliFor.trimEnd() === \"F\" || {0}.CliFor.trimEnd() === \"C\")", Message="", Columns="CliFor")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_CliFor(List<string> messages)
		{
			// The CliFor getter falls back to "C", so a null field passes.
			if (CliFor.NnIn("F", "C")) return true;
			messages.Add("CK_DO_CliFor");
			return false;
		}
				
		/// <summary>
		/// CK_DO_PkLstMode <br/>
		/// Controllo generato dall'espressione: "{0}.PkLstMode === 1 || {0}.PkLstMode === 2 && {0}.PkLstEnabled" <br/>
		/// Colonne utilizzate: PkLstEnabled,PkLstMode
		/// </summary>
		[CheckInfo(Name="CK_DO_PkLstMode", SourceTS="{0}.PkLstMode === 1 || {0}.PkLstMode === 2 && {0}.PkLstEnabled", Message="", Columns="PkLstEnabled,PkLstMode")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_PkLstMode(List<string> messages)
		{
			// && binds tighter than ||, so the test reads PkLstMode == 1 || (PkLstMode == 2 &&
			// PkLstEnabled).
			if (PkLstMode == 1 || PkLstMode == 2 && PkLstEnabled) return true;
			messages.Add("CK_DO_PkLstMode");
			return false;
		}
				
		/// <summary>
		/// CK_DO_Provvigione <br/>
		/// Controllo generato dall'espressione: "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())" <br/>
		/// Trasformata in SQL: "([dbo].[afn_PercStrValid]([Provvigione])=(1))" <br/>
		/// Colonne utilizzate: Provvigione
		/// </summary>
		[CheckInfo(Name="CK_DO_Provvigione", SourceTS="SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message="", Columns="Provvigione")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_Provvigione(List<string> messages)
		{
			// Mirrors the afn_PercStrValid(...) = 1 constraint on Provvigione from the attribute;
			// the column description gives "10", "10+4" and "10+4-2" as the intended forms.
			if (Provvigione.PercStrValid().EQ(true).IsNotFalse()) return true;
			messages.Add("CK_DO_Provvigione");
			return false;
		}
				
		/// <summary>
		/// CK_DO_Sconto <br/>
		/// Controllo generato dall'espressione: "SqlFunctions.percStrValid({0}.Sconto.trimEnd())" <br/>
		/// Trasformata in SQL: "([dbo].[afn_PercStrValid]([Sconto])=(1))" <br/>
		/// Colonne utilizzate: Sconto
		/// </summary>
		[CheckInfo(Name="CK_DO_Sconto", SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message="", Columns="Sconto")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_Sconto(List<string> messages)
		{
			// Same percentage-string test as CK_DO_Provvigione, applied to the trimmed Sconto
			// value.
			if (Sconto.PercStrValid().EQ(true).IsNotFalse()) return true;
			messages.Add("CK_DO_Sconto");
			return false;
		}
				
		/// <summary>
		/// CK_Do_SegnoFatturato <br/>
		/// Controllo generato dall'espressione: "({0}.SegnoFatturato === 1 || {0}.SegnoFatturato === 0 || {0}.SegnoFatturato === -1)" <br/>
		/// Trasformata in SQL: "([SegnoFatturato]=(1) OR ([SegnoFatturato]=(0) OR [SegnoFatturato]=(-1)))" <br/>
		/// Colonne utilizzate: SegnoFatturato
		/// </summary>
		[CheckInfo(Name="CK_Do_SegnoFatturato", SourceTS="({0}.SegnoFatturato === 1 || {0}.SegnoFatturato === 0 || {0}.SegnoFatturato === -1)", Message="", Columns="SegnoFatturato")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_Do_SegnoFatturato(List<string> messages)
		{
			// The short is widened to int for In; -1, 0 and 1 pass, and 2 or -2 fail.
			if (((int)SegnoFatturato).In(1, 0, -1)) return true;
			messages.Add("CK_Do_SegnoFatturato");
			return false;
		}
				
		/// <summary>
		/// CK_Do_SegnoFido <br/>
		/// Controllo generato dall'espressione: "{0}.SegnoFido >= -1 && {0}.SegnoFido <= 1" <br/>
		/// Trasformata in SQL: "([SegnoFido]>=(-1) AND [SegnoFido]<=(1))" <br/>
		/// Colonne utilizzate: SegnoFido
		/// </summary>
		[CheckInfo(Name="CK_Do_SegnoFido", SourceTS="{0}.SegnoFido >= -1 && {0}.SegnoFido <= 1", Message="", Columns="SegnoFido")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_Do_SegnoFido(List<string> messages)
		{
			// Range form of the same -1 to 1 rule as SegnoFatturato; a value of 2 fails here.
			if (SegnoFido >= -1 && SegnoFido <= 1) return true;
			messages.Add("CK_Do_SegnoFido");
			return false;
		}
				
		/// <summary>
		/// CK_Do_SegnoSCPrevista <br/>
		/// Controllo generato dall'espressione: "{0}.SegnoSCPrevista >= -1 && {0}.SegnoSCPrevista <= 1" <br/>
		/// Trasformata in SQL: "([SegnoSCPrevista]>=(-1) AND [SegnoSCPrevista]<=(1))" <br/>
		/// Colonne utilizzate: SegnoSCPrevista
		/// </summary>
		[CheckInfo(Name="CK_Do_SegnoSCPrevista", SourceTS="{0}.SegnoSCPrevista >= -1 && {0}.SegnoSCPrevista <= 1", Message="", Columns="SegnoSCPrevista")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_Do_SegnoSCPrevista(List<string> messages)
		{
			// Same -1 to 1 range for SegnoSCPrevista; which document types may use a non-zero
			// value is checked separately below.
			if (SegnoSCPrevista >= -1 && SegnoSCPrevista <= 1) return true;
			messages.Add("CK_Do_SegnoSCPrevista");
			return false;
		}
				
		/// <summary>
		/// CK_Do_SegnoSCPrevista_TipoDocumento <br/>
		/// Controllo generato dall'espressione: "!{0}.SegnoSCPrevista || ({0}.TipoDocumento.trimEnd() === \"O\" || {0}.TipoDocumento.trimEnd() === \"B\" || {0}.TipoDocumento.trimEnd() === \"L\" || {0}.TipoDocumento.trimEnd() === \"D\")" <br/>
		/// Colonne utilizzate: SegnoSCPrevista,TipoDocumento
		/// </summary>
		[CheckInfo(Name="CK_Do_SegnoSCPrevista_TipoDocumento", SourceTS="!{0}.SegnoSCPrevista || ({0}.TipoDocumento.trimEnd() === \"O\" || {0}.TipoDocumento.trimEnd() === \"B\" || {0}.TipoDocumento.trimEnd() === \"L\" || {0}.TipoDocumento.trimEnd() === \"D\")", Message="", Columns="SegnoSCPrevista,TipoDocumento")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_Do_SegnoSCPrevista_TipoDocumento(List<string> messages)
		{
			// Zero always passes; a non-zero sign needs TipoDocumento O, B, L or D, so
			// SegnoSCPrevista 1 with "F" fails while 1 with "O" passes.
			if (SegnoSCPrevista == 0 || TipoDocumento.NnIn("O", "B", "L", "D")) return true;
			messages.Add("CK_Do_SegnoSCPrevista_TipoDocumento");
			return false;
		}
				
		/// <summary>
		/// CK_DO_TipoDocumento <br/>
		/// Controllo generato dall'espressione: "({0}.TipoDocumento.trimEnd() === \"R\" || {0}.TipoDocumento.trimEnd() === \"T\" || {0}.TipoDocumento.trimEnd() === \"V\" || {0}.TipoDocumento.trimEnd() === \"L\" || {0}.TipoDocumento.trimEnd() === \"G\" || {0}.TipoDocumento.trimEnd() === \"D\" || {0}.TipoDocumento.trimEnd() === \"M\" || {0}.TipoDocumento.trimEnd() === \"N\" || {0}.TipoDocumento.trimEnd() === \"A\" || {0}.TipoDocumento.trimEnd() === \"F\" || {0}.TipoDocumento.trimEnd() === \"B\" || {0}.TipoDocumento.trimEnd() === \"O\" || {0}.TipoDocumento.trimEnd() === \"P\")" <br/>
		/// Trasformata in SQL: "([TipoDocumento]='R' OR ([TipoDocumento]='T' OR ([TipoDocumento]='V' OR ([TipoDocumento]='L' OR ([TipoDocumento]='G' OR ([TipoDocumento]='D' OR ([TipoDocumento]='M' OR ([TipoDocumento]='N' OR ([TipoDocumento]='A' OR ([TipoDocumento]='F' OR ([TipoDocumento]='B' OR ([TipoDocumento]='O' OR [TipoDocumento]='P'))))))))))))" <br/>
		/// Colonne utilizzate: TipoDocumento
		/// </summary>
		[CheckInfo(Name="CK_DO_TipoDocumento", SourceTS="({0}.TipoDocumento.trimEnd() === \"R\" || {0}.TipoDocumento.trimEnd() === \"T\" || {0}.TipoDocumento.trimEnd() === \"V\" || {0}.TipoDocumento.trimEnd() === \"L\" || {0}.TipoDocumento.trimEnd() === \"G\" || {0}.TipoDocumento.trimEnd() === \"D\" || {0}.TipoDocumento.trimEnd() === \"M\" || {0}.TipoDocumento.trimEnd() === \"N\" || {0}.TipoDocumento.trimEnd() === \"A\" || {0}.TipoDocumento.trimEnd() === \"F\" || {0}.TipoDocumento.trimEnd() === \"B\" || {0}.TipoDocumento.trimEnd() === \"O\" || {0}.TipoDocumento.trimEnd() === \"P\")", Message="", Columns="TipoDocumento")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_TipoDocumento(List<string> messages)
		{
			// All thirteen letters listed in the TipoDocumento description are accepted, and the
			// default "G" is one of them.
			if (TipoDocumento.NnIn("R", "T", "V", "L", "G", "D", "M", "N", "A", "F", "B", "O", "P")) return true;
			messages.Add("CK_DO_TipoDocumento");
			return false;
		}
				
		/// <summary>
		/// CK_Do_TipoDocumento_SegnoFido <br/>
		/// Controllo generato dall'espressione: "!{0}.SegnoFido || ({0}.TipoDocumento.trimEnd() === \"B\" || {0}.TipoDocumento.trimEnd() === \"O\")" <br/>
		/// Colonne utilizzate: SegnoFido,TipoDocumento
		/// </summary>
		[CheckInfo(Name="CK_Do_TipoDocumento_SegnoFido", SourceTS="!{0}.SegnoFido || ({0}.TipoDocumento.trimEnd() === \"B\" || {0}.TipoDocumento.trimEnd() === \"O\")", Message="", Columns="SegnoFido,TipoDocumento")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_Do_TipoDocumento_SegnoFido(List<string> messages)
		{
			// Zero always passes; a non-zero SegnoFido needs TipoDocumento B or O.
			if (SegnoFido == 0 || TipoDocumento.NnIn("B", "O")) return true;
			messages.Add("CK_Do_TipoDocumento_SegnoFido");
			return false;
		}
				
		/// <summary>
		/// CK_DO_UIMgMovEdit <br/>
		/// Controllo generato dall'espressione: "!{0}.UIMGMovEdit || {0}.TipoDocumento.trimEnd() === \"V\"" <br/>
		/// Colonne utilizzate: TipoDocumento,UIMGMovEdit
		/// </summary>
		[CheckInfo(Name="CK_DO_UIMgMovEdit", SourceTS="!{0}.UIMGMovEdit || {0}.TipoDocumento.trimEnd() === \"V\"", Message="", Columns="TipoDocumento,UIMGMovEdit")]
		[DebuggerNonUserCode]
		public bool ValidateCheck_CK_DO_UIMgMovEdit(List<string> messages)
		{
			// TipoDocumento is trimmed before the comparison, so "V" and "V " both pass; with
			// UIMGMovEdit true any other letter, such as "F", fails.
			if (!UIMGMovEdit || TipoDocumento.TrimEnd() == "V".TrimEnd()) return true;
			messages.Add("CK_DO_UIMgMovEdit");
			return false;
		}
		#endregion
	}
}
#pragma warning restore 1591
