// Entity of dbo.Operatore, with the members that the other entities and DC use.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>Operatore (utente dell'applicazione): identificato da Id_Operatore, con il codice di accesso Cd_Operatore.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("Operatore [{Id_Operatore}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Operatore")]
	[DbTable(Name = "dbo.Operatore", PrimaryKeys = "Id_Operatore")]
	public class Operatore : DbmEntity, ISqlIdentity {

		/// <summary>
		/// This is the identity key. The Column attribute on Id_Operatore below marks it
		/// DB-generated, and SqlIdentityProperty exposes it too.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_Operatore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Operatore;
		/// <summary>
		/// _Cd_Agente, _Cd_CF and _Id_Filiale are foreign-key fields. Each is paired with an
		/// EntityRef further down, and their setters refuse changes once that reference holds a
		/// value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Agente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _Id_Filiale;
		/// <summary>
		/// _Id_OperatoreGruppo is a nullable int with no EntityRef beside it, so its setter has no
		/// foreign-key guard.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _Id_OperatoreGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _WebRole;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Email;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _WindowsAccount;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Gruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _WinEnabled;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _WebEnabled;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _AccessGP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _DranotraWebAccess;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _LastRightLevel;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _LastAccessDate;
		/// <summary>
		/// _Image holds varbinary data as a LINQ to SQL Binary. _ImageLen is a separate nullable
		/// column, and no code here keeps the two in step.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Image;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _ImageLen;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _RoleDesc;
		/// <summary>
		/// EntityRef&lt;T&gt; is a struct. Until a value is loaded or assigned,
		/// HasLoadedOrAssignedValue is false, and the key setters rely on that.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Agente> _Ref_Agente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Filiale> _Ref_Filiale;
		/// <summary>
		/// There are eighteen EntitySet fields from here down, each created with its own attach and
		/// detach handlers in the constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OrsAgente2> _Set_OrsAgente2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OrsCF2> _Set_OrsCF2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<FactoringProject> _Set_FactoringProject_Consenso_Id_Operatore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPModelloAttivita> _Set_GPModelloAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPModelloAttivitaRoot> _Set_GPModelloAttivitaRoot;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreAgente> _Set_OperatoreAgente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreCF> _Set_OperatoreCF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreDO> _Set_OperatoreDO;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreGPArea> _Set_OperatoreGPArea;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreMG> _Set_OperatoreMG;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OrsDO2> _Set_OrsDO2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<VBSconT> _Set_VBSconT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;
		/// <summary>
		/// A second set of GPIstanzaAttivita, separate from _Set_GPIstanzaAttivita. It matches on
		/// Id_OperatoreIns rather than Id_Operatore.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivitaIns;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreRuolo> _Set_OperatoreRuolo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<OperatoreWidget> _Set_OperatoreWidget;

		public Operatore() {
			// The tracker comes first because the Cd_Operatore setter on the next line already
			// raises change notifications.
			ChangeTracker = new ChangeTracker();
			// Going through the property rather than the field runs AdjustValue and the change
			// notifications for the initial value.
			Cd_Operatore = null;
			// Each EntitySet gets the add and remove delegates that keep the child's
			// back-reference aligned. Without them, adding a child would not set its key.
			_Set_OrsAgente2 = new EntitySet<OrsAgente2>(attach_Set_OrsAgente2, detach_Set_OrsAgente2);
			_Set_OrsCF2 = new EntitySet<OrsCF2>(attach_Set_OrsCF2, detach_Set_OrsCF2);
			_Set_FactoringProject_Consenso_Id_Operatore = new EntitySet<FactoringProject>(attach_Set_FactoringProject_Consenso_Id_Operatore, detach_Set_FactoringProject_Consenso_Id_Operatore);
			_Set_GPModelloAttivita = new EntitySet<GPModelloAttivita>(attach_Set_GPModelloAttivita, detach_Set_GPModelloAttivita);
			_Set_GPModelloAttivitaRoot = new EntitySet<GPModelloAttivitaRoot>(attach_Set_GPModelloAttivitaRoot, detach_Set_GPModelloAttivitaRoot);
			_Set_OperatoreAgente = new EntitySet<OperatoreAgente>(attach_Set_OperatoreAgente, detach_Set_OperatoreAgente);
			_Set_OperatoreCF = new EntitySet<OperatoreCF>(attach_Set_OperatoreCF, detach_Set_OperatoreCF);
			_Set_OperatoreDO = new EntitySet<OperatoreDO>(attach_Set_OperatoreDO, detach_Set_OperatoreDO);
			_Set_OperatoreGPArea = new EntitySet<OperatoreGPArea>(attach_Set_OperatoreGPArea, detach_Set_OperatoreGPArea);
			_Set_OperatoreMG = new EntitySet<OperatoreMG>(attach_Set_OperatoreMG, detach_Set_OperatoreMG);
			_Set_OrsDO2 = new EntitySet<OrsDO2>(attach_Set_OrsDO2, detach_Set_OrsDO2);
			_Set_PRRLAttivita = new EntitySet<PRRLAttivita>(attach_Set_PRRLAttivita, detach_Set_PRRLAttivita);
			_Set_PRVRAttivita = new EntitySet<PRVRAttivita>(attach_Set_PRVRAttivita, detach_Set_PRVRAttivita);
			_Set_VBSconT = new EntitySet<VBSconT>(attach_Set_VBSconT, detach_Set_VBSconT);
			_Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(attach_Set_GPIstanzaAttivita, detach_Set_GPIstanzaAttivita);
			_Set_GPIstanzaAttivitaIns = new EntitySet<GPIstanzaAttivita>(attach_Set_GPIstanzaAttivitaIns, detach_Set_GPIstanzaAttivitaIns);
			_Set_OperatoreRuolo = new EntitySet<OperatoreRuolo>(attach_Set_OperatoreRuolo, detach_Set_OperatoreRuolo);
			_Set_OperatoreWidget = new EntitySet<OperatoreWidget>(attach_Set_OperatoreWidget, detach_Set_OperatoreWidget);
		}

		[JsonIgnore]
		public override IPK IPK => new PK(Id_Operatore);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_Operatore };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_Operatore.ToSqlLiteral() };

		/// <summary>
		/// pks[0] goes through Convert.ToInt32. For example, {"42"} gives e =&gt; e.Id_Operatore ==
		/// 42, and a value above int.MaxValue throws OverflowException.
		/// </summary>
		public static Expression<Func<Operatore, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>
		/// Reads and writes go through Id_Operatore, so writing here raises the same change
		/// notifications as setting the key directly.
		/// </summary>
		public int SqlIdentityProperty { get => Id_Operatore; set => Id_Operatore = value; }

		/// <summary>Attaches the entity to the context for saving; with attachChildren, also the loaded children of each set.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// The check runs before anything is attached, so a context with deferred loading
			// enabled leaves nothing half attached. With deferred loading off, the loops below
			// touch only children already in memory and trigger no queries.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// This entity is attached before any of its children.
			base.AttachToContext(dc);
			// Children are skipped when attachChildren is false or when this entity is pending
			// insert. Relations to Agente, CF and Filiale are never walked here.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
				// Each child is attached with a one-argument call. There are eighteen loops, one
				// per EntitySet, in declaration order.
				foreach (var e in Set_OrsAgente2) e.AttachToContext(dc);
				foreach (var e in Set_OrsCF2) e.AttachToContext(dc);
				foreach (var e in Set_FactoringProject_Consenso_Id_Operatore) e.AttachToContext(dc);
				foreach (var e in Set_GPModelloAttivita) e.AttachToContext(dc);
				foreach (var e in Set_GPModelloAttivitaRoot) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreAgente) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreCF) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreDO) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreGPArea) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreMG) e.AttachToContext(dc);
				foreach (var e in Set_OrsDO2) e.AttachToContext(dc);
				foreach (var e in Set_PRRLAttivita) e.AttachToContext(dc);
				foreach (var e in Set_PRVRAttivita) e.AttachToContext(dc);
				foreach (var e in Set_VBSconT) e.AttachToContext(dc);
				foreach (var e in Set_GPIstanzaAttivita) e.AttachToContext(dc);
				// The GPIstanzaAttivitaIns loop walks the set matched on Id_OperatoreIns,
				// separately from the one above it.
				foreach (var e in Set_GPIstanzaAttivitaIns) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreRuolo) e.AttachToContext(dc);
				foreach (var e in Set_OperatoreWidget) e.AttachToContext(dc);
			}
		}

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public Operatore Clone(Dictionary<string, object> changes = null) {
			// The constructor gives the clone empty EntityRefs and EntitySets. Its Cd_Agente,
			// Cd_CF and Id_Filiale setters therefore will not throw later.
			var to = new Operatore();
			// The key is copied as well, so without an "Id_Operatore" entry in changes the clone
			// has the same primary key as the source.
			to._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", _Id_Operatore);
			to._Cd_Operatore = changes.GetValueOrDefault("Cd_Operatore", _Cd_Operatore);
			to._Cd_Agente = changes.GetValueOrDefault("Cd_Agente", _Cd_Agente);
			to._Cd_CF = changes.GetValueOrDefault("Cd_CF", _Cd_CF);
			to._Id_Filiale = changes.GetValueOrDefault("Id_Filiale", _Id_Filiale);
			to._Id_OperatoreGruppo = changes.GetValueOrDefault("Id_OperatoreGruppo", _Id_OperatoreGruppo);
			to._WebRole = changes.GetValueOrDefault("WebRole", _WebRole);
			to._Nome = changes.GetValueOrDefault("Nome", _Nome);
			to._Cognome = changes.GetValueOrDefault("Cognome", _Cognome);
			to._Descrizione = changes.GetValueOrDefault("Descrizione", _Descrizione);
			to._Email = changes.GetValueOrDefault("Email", _Email);
			to._WindowsAccount = changes.GetValueOrDefault("WindowsAccount", _WindowsAccount);
			to._Gruppo = changes.GetValueOrDefault("Gruppo", _Gruppo);
			to._WinEnabled = changes.GetValueOrDefault("WinEnabled", _WinEnabled);
			to._WebEnabled = changes.GetValueOrDefault("WebEnabled", _WebEnabled);
			to._AccessGP = changes.GetValueOrDefault("AccessGP", _AccessGP);
			to._DranotraWebAccess = changes.GetValueOrDefault("DranotraWebAccess", _DranotraWebAccess);
			to._LastRightLevel = changes.GetValueOrDefault("LastRightLevel", _LastRightLevel);
			to._LastAccessDate = changes.GetValueOrDefault("LastAccessDate", _LastAccessDate);
			// The Binary reference is copied, not its bytes, so source and clone share the same
			// object.
			to._Image = changes.GetValueOrDefault("Image", _Image);
			to._ImageLen = changes.GetValueOrDefault("ImageLen", _ImageLen);
			// All twenty-two column fields are copied. No reference or collection is copied.
			to._RoleDesc = changes.GetValueOrDefault("RoleDesc", _RoleDesc);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, LINQ to SQL lets the database assign the
		/// identity and writes it back into _Id_Operatore after the INSERT.
		/// </summary>
		[Column(Storage="_Id_Operatore", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_Operatore {
			get { return _Id_Operatore; }
			set { if (_Id_Operatore != value) { SendPropertyChanging("Id_Operatore", _Id_Operatore, value); _Id_Operatore = value; SendPropertyChanged("Id_Operatore"); } }
		}

		[Column(Storage="_Cd_Operatore", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Operatore {
			get { return AdjustValue(_Cd_Operatore, false); }
			// The value is adjusted before the comparison. Because Set_PRRLAttivita,
			// Set_PRVRAttivita and Set_VBSconT match on Cd_Operatore, changing it also changes
			// which of those rows belong to this operator.
			set { value = AdjustValue(value, false); if (_Cd_Operatore != value) { SendPropertyChanging("Cd_Operatore", _Cd_Operatore, value); _Cd_Operatore = value; SendPropertyChanged("Cd_Operatore"); } }
		}

		[Column(Storage="_Cd_Agente", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Agente {
			get { return AdjustValue(_Cd_Agente, true, 3); }
			// After the adjustment to length 3, a real change throws
			// ForeignKeyReferenceAlreadyHasValueException once Ref_Agente has been loaded or
			// assigned. At that point the key can only change by assigning Ref_Agente.
			set { value = AdjustValue(value, true, 3); if (_Cd_Agente != value) { if (_Ref_Agente.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_Agente", _Cd_Agente, value); _Cd_Agente = value; SendPropertyChanged("Cd_Agente"); } }
		}

		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF {
			get { return AdjustValue(_Cd_CF, true, 7); }
			// This follows the same rule as Cd_Agente but with length 7: once Ref_CF holds a
			// value, only Ref_CF can move this key.
			set { value = AdjustValue(value, true, 7); if (_Cd_CF != value) { if (_Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_CF", _Cd_CF, value); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
		}

		[Column(Storage="_Id_Filiale", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_Filiale {
			get { return _Id_Filiale; }
			// The lifted != treats null and null as equal, so assigning null over null does
			// nothing. Any other change throws once Ref_Filiale is set.
			set { if (_Id_Filiale != value) { if (_Ref_Filiale.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_Filiale", _Id_Filiale, value); _Id_Filiale = value; SendPropertyChanged("Id_Filiale"); } }
		}

		[Column(Storage="_Id_OperatoreGruppo", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_OperatoreGruppo {
			get { return _Id_OperatoreGruppo; }
			// No reference backs this key, so any value is written without the foreign-key guard.
			set { if (_Id_OperatoreGruppo != value) { SendPropertyChanging("Id_OperatoreGruppo", _Id_OperatoreGruppo, value); _Id_OperatoreGruppo = value; SendPropertyChanged("Id_OperatoreGruppo"); } }
		}

		/// <summary>
		/// The property is named WebRole, but Name="Role" maps it to the database column Role.
		/// </summary>
		[Column(Name="Role", Storage="_WebRole", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte WebRole {
			get { return _WebRole; }
			set { if (_WebRole != value) { SendPropertyChanging("WebRole", _WebRole, value); _WebRole = value; SendPropertyChanged("WebRole"); } }
		}

		[Column(Storage="_Nome", DbType="varchar(50) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Nome {
			get { return AdjustValue(_Nome, true); }
			// Passing true to AdjustValue marks the column as nullable. This matches
			// CanBeNull=true and the Null DbType.
			set { value = AdjustValue(value, true); if (_Nome != value) { SendPropertyChanging("Nome", _Nome, value); _Nome = value; SendPropertyChanged("Nome"); } }
		}

		[Column(Storage="_Cognome", DbType="varchar(50) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cognome {
			get { return AdjustValue(_Cognome, true); }
			set { value = AdjustValue(value, true); if (_Cognome != value) { SendPropertyChanging("Cognome", _Cognome, value); _Cognome = value; SendPropertyChanged("Cognome"); } }
		}

		[Column(Storage="_Descrizione", DbType="varchar(161) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return AdjustValue(_Descrizione, true); }
			set { value = AdjustValue(value, true); if (_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
		}

		[Column(Storage="_Email", DbType="varchar(255) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Email {
			get { return AdjustValue(_Email, true); }
			set { value = AdjustValue(value, true); if (_Email != value) { SendPropertyChanging("Email", _Email, value); _Email = value; SendPropertyChanged("Email"); } }
		}

		[Column(Storage="_WindowsAccount", DbType="varchar(240) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string WindowsAccount {
			get { return AdjustValue(_WindowsAccount, false); }
			// The column is Not Null, so AdjustValue is called with false, the same as
			// Cd_Operatore.
			set { value = AdjustValue(value, false); if (_WindowsAccount != value) { SendPropertyChanging("WindowsAccount", _WindowsAccount, value); _WindowsAccount = value; SendPropertyChanged("WindowsAccount"); } }
		}

		[Column(Storage="_Gruppo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Gruppo {
			get { return _Gruppo; }
			set { if (_Gruppo != value) { SendPropertyChanging("Gruppo", _Gruppo, value); _Gruppo = value; SendPropertyChanged("Gruppo"); } }
		}

		[Column(Storage="_WinEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool WinEnabled {
			get { return _WinEnabled; }
			set { if (_WinEnabled != value) { SendPropertyChanging("WinEnabled", _WinEnabled, value); _WinEnabled = value; SendPropertyChanged("WinEnabled"); } }
		}

		[Column(Storage="_WebEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool WebEnabled {
			get { return _WebEnabled; }
			set { if (_WebEnabled != value) { SendPropertyChanging("WebEnabled", _WebEnabled, value); _WebEnabled = value; SendPropertyChanged("WebEnabled"); } }
		}

		[Column(Storage="_AccessGP", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool AccessGP {
			get { return _AccessGP; }
			set { if (_AccessGP != value) { SendPropertyChanging("AccessGP", _AccessGP, value); _AccessGP = value; SendPropertyChanged("AccessGP"); } }
		}

		[Column(Storage="_DranotraWebAccess", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte DranotraWebAccess {
			get { return _DranotraWebAccess; }
			set { if (_DranotraWebAccess != value) { SendPropertyChanging("DranotraWebAccess", _DranotraWebAccess, value); _DranotraWebAccess = value; SendPropertyChanged("DranotraWebAccess"); } }
		}

		[Column(Storage="_LastRightLevel", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte LastRightLevel {
			get { return _LastRightLevel; }
			set { if (_LastRightLevel != value) { SendPropertyChanging("LastRightLevel", _LastRightLevel, value); _LastRightLevel = value; SendPropertyChanged("LastRightLevel"); } }
		}

		/// <summary>
		/// smalldatetime keeps only whole minutes, between 1900-01-01 and 2079-06-06, so a DateTime
		/// outside that range fails when saved.
		/// </summary>
		[Column(Storage="_LastAccessDate", DbType="smalldatetime Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? LastAccessDate {
			get { return _LastAccessDate; }
			set { if (_LastAccessDate != value) { SendPropertyChanging("LastAccessDate", _LastAccessDate, value); _LastAccessDate = value; SendPropertyChanged("LastAccessDate"); } }
		}

		[Column(Storage="_Image", DbType="varbinary(MAX) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public Binary Image {
			get { return _Image; }
			set { if (_Image != value) { SendPropertyChanging("Image", _Image, value); _Image = value; SendPropertyChanged("Image"); } }
		}

		[Column(Storage="_ImageLen", DbType="int Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int? ImageLen {
			get { return _ImageLen; }
			set { if (_ImageLen != value) { SendPropertyChanging("ImageLen", _ImageLen, value); _ImageLen = value; SendPropertyChanged("ImageLen"); } }
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database supplies this value and LINQ to
		/// SQL reads it back after every insert and update, replacing anything set locally.
		/// UpdateCheck.Never keeps it out of concurrency checks.
		/// </summary>
		[Column(Storage="_RoleDesc", DbType="varchar(16) Not Null", CanBeNull=false, IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string RoleDesc {
			get { return AdjustValue(_RoleDesc, false); }
			set { value = AdjustValue(value, false); if (_RoleDesc != value) { SendPropertyChanging("RoleDesc", _RoleDesc, value); _RoleDesc = value; SendPropertyChanged("RoleDesc"); } }
		}

		[Association(Name="FK_Operatore_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
		[JsonIgnore]
		public Agente Ref_Agente {
			get { return _Ref_Agente.Entity; }
			set {
				Agente previousValue = _Ref_Agente.Entity;
				// The second condition lets a first assignment through even when it matches the
				// current value, such as null onto an unloaded reference, so the reference becomes
				// recorded as assigned.
				if (previousValue != value || !_Ref_Agente.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_Agente");
					// The entity is cleared before Remove. If the removal sets Ref_Agente back to
					// null, that nested call finds previousValue null with a recorded value, and
					// it returns without doing anything.
					if (previousValue != null) { _Ref_Agente.Entity = null; previousValue.Set_Operatore.Remove(this); }
					_Ref_Agente.Entity = value;
					// The key goes straight into _Cd_Agente instead of through the Cd_Agente
					// setter. That setter would throw here, because the EntityRef now holds a
					// value.
					if (value != null) { value.Set_Operatore.Add(this); _Cd_Agente = value.Cd_Agente; }
					else { _Cd_Agente = default(string); }
					SendPropertyChanged("Ref_Agente");
				}
			}
		}

		[Association(Name="FK_Operatore_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[JsonIgnore]
		public CF Ref_CF {
			get { return _Ref_CF.Entity; }
			set {
				CF previousValue = _Ref_CF.Entity;
				if (previousValue != value || !_Ref_CF.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_CF");
					if (previousValue != null) { _Ref_CF.Entity = null; previousValue.Set_Operatore.Remove(this); }
					_Ref_CF.Entity = value;
					// For example, assigning a CF with Cd_CF "C000001" leaves _Cd_CF as "C000001",
					// and assigning null clears it to null.
					if (value != null) { value.Set_Operatore.Add(this); _Cd_CF = value.Cd_CF; }
					else { _Cd_CF = default(string); }
					SendPropertyChanged("Ref_CF");
				}
			}
		}

		[Association(Name="FK_Operatore_Filiale", Storage="_Ref_Filiale", ThisKey="Id_Filiale", OtherKey="Id_Filiale", IsForeignKey=true)]
		[JsonIgnore]
		public Filiale Ref_Filiale {
			get { return _Ref_Filiale.Entity; }
			set {
				Filiale previousValue = _Ref_Filiale.Entity;
				if (previousValue != value || !_Ref_Filiale.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_Filiale");
					if (previousValue != null) { _Ref_Filiale.Entity = null; previousValue.Set_Operatore.Remove(this); }
					_Ref_Filiale.Entity = value;
					// The nullable key follows the Filiale. Assigning null resets _Id_Filiale to
					// null, not to 0.
					if (value != null) { value.Set_Operatore.Add(this); _Id_Filiale = value.Id_Filiale; }
					else { _Id_Filiale = default(int?); }
					SendPropertyChanged("Ref_Filiale");
				}
			}
		}

		/// <summary>
		/// This is the parent side, matched on Id_Operatore: a new Operatore with identity 0
		/// matches nothing until the insert returns its real key.
		/// </summary>
		[Association(Name="FK_orsAgente2_Operatore", Storage="_Set_OrsAgente2", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OrsAgente2> Set_OrsAgente2 {
			get { return _Set_OrsAgente2; }
			// Assign replaces the set's contents rather than the instance, so the handlers wired
			// in the constructor keep firing.
			set { _Set_OrsAgente2.Assign(value); }
		}

		/// <summary>
		/// This is invoked by the EntitySet on Add. It raises Changing under the child's property
		/// name, then points the child's Ref_Operatore here.
		/// </summary>
		private void attach_Set_OrsAgente2(OrsAgente2 entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OrsAgente2(OrsAgente2 entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_orsCF2_Operatore", Storage="_Set_OrsCF2", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OrsCF2> Set_OrsCF2 {
			get { return _Set_OrsCF2; }
			set { _Set_OrsCF2.Assign(value); }
		}

		private void attach_Set_OrsCF2(OrsCF2 entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OrsCF2(OrsCF2 entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>
		/// FactoringProject rows refer to this operator through their Consenso_Id_Operatore column.
		/// Their back-reference is therefore Ref_Consenso_Id_Operatore, not Ref_Operatore.
		/// </summary>
		[Association(Name="FK_FactoringProject_Consenso_Id_Operatore", Storage="_Set_FactoringProject_Consenso_Id_Operatore", ThisKey="Id_Operatore", OtherKey="Consenso_Id_Operatore")]
		[JsonIgnore]
		public EntitySet<FactoringProject> Set_FactoringProject_Consenso_Id_Operatore {
			get { return _Set_FactoringProject_Consenso_Id_Operatore; }
			set { _Set_FactoringProject_Consenso_Id_Operatore.Assign(value); }
		}

		/// <summary>
		/// This sets the child's Ref_Consenso_Id_Operatore. Any other Ref_Operatore the
		/// FactoringProject may have is left alone.
		/// </summary>
		private void attach_Set_FactoringProject_Consenso_Id_Operatore(FactoringProject entity) { SendPropertyChanging("Ref_Consenso_Id_Operatore"); entity.Ref_Consenso_Id_Operatore = this; }

		private void detach_Set_FactoringProject_Consenso_Id_Operatore(FactoringProject entity) { SendPropertyChanging("Ref_Consenso_Id_Operatore"); entity.Ref_Consenso_Id_Operatore = null; }

		[Association(Name="FK_GPModelloAttivita_Operatore", Storage="_Set_GPModelloAttivita", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<GPModelloAttivita> Set_GPModelloAttivita {
			get { return _Set_GPModelloAttivita; }
			set { _Set_GPModelloAttivita.Assign(value); }
		}

		private void attach_Set_GPModelloAttivita(GPModelloAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_GPModelloAttivita(GPModelloAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_GPModelloAttivitaRoot_Operatore", Storage="_Set_GPModelloAttivitaRoot", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<GPModelloAttivitaRoot> Set_GPModelloAttivitaRoot {
			get { return _Set_GPModelloAttivitaRoot; }
			set { _Set_GPModelloAttivitaRoot.Assign(value); }
		}

		private void attach_Set_GPModelloAttivitaRoot(GPModelloAttivitaRoot entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_GPModelloAttivitaRoot(GPModelloAttivitaRoot entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_OperatoreAgente_Operatore", Storage="_Set_OperatoreAgente", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreAgente> Set_OperatoreAgente {
			get { return _Set_OperatoreAgente; }
			set { _Set_OperatoreAgente.Assign(value); }
		}

		private void attach_Set_OperatoreAgente(OperatoreAgente entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreAgente(OperatoreAgente entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_OperatoreCF_Operatore", Storage="_Set_OperatoreCF", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreCF> Set_OperatoreCF {
			get { return _Set_OperatoreCF; }
			set { _Set_OperatoreCF.Assign(value); }
		}

		private void attach_Set_OperatoreCF(OperatoreCF entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreCF(OperatoreCF entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_OperatoreDo_Operatore", Storage="_Set_OperatoreDO", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreDO> Set_OperatoreDO {
			get { return _Set_OperatoreDO; }
			set { _Set_OperatoreDO.Assign(value); }
		}

		private void attach_Set_OperatoreDO(OperatoreDO entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreDO(OperatoreDO entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_OperatoreGPArea_Operatore", Storage="_Set_OperatoreGPArea", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreGPArea> Set_OperatoreGPArea {
			get { return _Set_OperatoreGPArea; }
			set { _Set_OperatoreGPArea.Assign(value); }
		}

		private void attach_Set_OperatoreGPArea(OperatoreGPArea entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreGPArea(OperatoreGPArea entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_OperatoreMG_Operatore", Storage="_Set_OperatoreMG", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreMG> Set_OperatoreMG {
			get { return _Set_OperatoreMG; }
			set { _Set_OperatoreMG.Assign(value); }
		}

		private void attach_Set_OperatoreMG(OperatoreMG entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreMG(OperatoreMG entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_orsDO2_Operatore", Storage="_Set_OrsDO2", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OrsDO2> Set_OrsDO2 {
			get { return _Set_OrsDO2; }
			set { _Set_OrsDO2.Assign(value); }
		}

		private void attach_Set_OrsDO2(OrsDO2 entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OrsDO2(OrsDO2 entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>
		/// This set matches on Cd_Operatore, the string code, not on the identity. Renaming the
		/// operator changes which PRRLAttivita rows it matches.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_Operatore", Storage="_Set_PRRLAttivita", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore")]
		[JsonIgnore]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita {
			get { return _Set_PRRLAttivita; }
			set { _Set_PRRLAttivita.Assign(value); }
		}

		private void attach_Set_PRRLAttivita(PRRLAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_PRRLAttivita(PRRLAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>
		/// PRVRAttivita rows are likewise matched on Cd_Operatore.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_Operatore", Storage="_Set_PRVRAttivita", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore")]
		[JsonIgnore]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita {
			get { return _Set_PRVRAttivita; }
			set { _Set_PRVRAttivita.Assign(value); }
		}

		private void attach_Set_PRVRAttivita(PRVRAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_PRVRAttivita(PRVRAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>
		/// VBSconT rows are also matched on Cd_Operatore. These three sets are the only ones here
		/// that match on the code.
		/// </summary>
		[Association(Name="FK_VBSconT_Operatore", Storage="_Set_VBSconT", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore")]
		[JsonIgnore]
		public EntitySet<VBSconT> Set_VBSconT {
			get { return _Set_VBSconT; }
			set { _Set_VBSconT.Assign(value); }
		}

		private void attach_Set_VBSconT(VBSconT entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_VBSconT(VBSconT entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		[Association(Name="FK_GPIstanzaAttivita_Operatore", Storage="_Set_GPIstanzaAttivita", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita {
			get { return _Set_GPIstanzaAttivita; }
			set { _Set_GPIstanzaAttivita.Assign(value); }
		}

		private void attach_Set_GPIstanzaAttivita(GPIstanzaAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_GPIstanzaAttivita(GPIstanzaAttivita entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>
		/// The same child type as Set_GPIstanzaAttivita, but matched on Id_OperatoreIns. A
		/// GPIstanzaAttivita can belong to both sets through different columns.
		/// </summary>
		[Association(Name="FK_GPIstanzaAttivita_OperatoreIns", Storage="_Set_GPIstanzaAttivitaIns", ThisKey="Id_Operatore", OtherKey="Id_OperatoreIns")]
		[JsonIgnore]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivitaIns {
			get { return _Set_GPIstanzaAttivitaIns; }
			set { _Set_GPIstanzaAttivitaIns.Assign(value); }
		}

		/// <summary>
		/// This sets the child's Ref_OperatoreIns, which is separate from the Ref_Operatore that
		/// attach_Set_GPIstanzaAttivita sets.
		/// </summary>
		private void attach_Set_GPIstanzaAttivitaIns(GPIstanzaAttivita entity) { SendPropertyChanging("Ref_OperatoreIns"); entity.Ref_OperatoreIns = this; }

		private void detach_Set_GPIstanzaAttivitaIns(GPIstanzaAttivita entity) { SendPropertyChanging("Ref_OperatoreIns"); entity.Ref_OperatoreIns = null; }

		[Association(Name="FK_OperatoreRuolo_Operatore", Storage="_Set_OperatoreRuolo", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreRuolo> Set_OperatoreRuolo {
			get { return _Set_OperatoreRuolo; }
			set { _Set_OperatoreRuolo.Assign(value); }
		}

		private void attach_Set_OperatoreRuolo(OperatoreRuolo entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreRuolo(OperatoreRuolo entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>
		/// OperatoreWidget rows are matched on Id_Operatore. This is the last association in the
		/// class.
		/// </summary>
		[Association(Name="FK_OperatoreWidget_Operatore", Storage="_Set_OperatoreWidget", ThisKey="Id_Operatore", OtherKey="Id_Operatore")]
		[JsonIgnore]
		public EntitySet<OperatoreWidget> Set_OperatoreWidget {
			get { return _Set_OperatoreWidget; }
			set { _Set_OperatoreWidget.Assign(value); }
		}

		/// <summary>
		/// On Add, this points the widget's Ref_Operatore at this operator, and detach clears it to
		/// null.
		/// </summary>
		private void attach_Set_OperatoreWidget(OperatoreWidget entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = this; }

		private void detach_Set_OperatoreWidget(OperatoreWidget entity) { SendPropertyChanging("Ref_Operatore"); entity.Ref_Operatore = null; }

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public int Id_Operatore;

			public PK(int Id_Operatore) { this.Id_Operatore = Id_Operatore; }

			/// <summary>
			/// pk[0] may be any value that Convert.ToInt32 accepts, such as a boxed long within
			/// range or a numeric string. An empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToInt32(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				// r holds only the key test. An extra filter is appended below in its own
				// parentheses with &&, so a filter containing || cannot widen the match beyond
				// this key.
				var r = $"Id_Operatore = {Id_Operatore.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK instance and reads Id_Operatore when evaluated, so later
			/// changes to the field change the filter.
			/// </summary>
			public Expression<Func<Operatore, bool>> ToWhere() => e => e.Id_Operatore == Id_Operatore;
		}
	}
}
