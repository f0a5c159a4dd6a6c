/*
 * Maps rows of the dbo.Operatore table to an Operatore entity. Its column properties normalize
 * their input and raise PropertyChanging before and PropertyChanged after each actual change. The
 * nested PK type and the FindByPK overloads turn a key into a query on the dc argument, optionally
 * narrowed by a dynamic LINQ where-string and reshaped by a "new(...)" projection. Serialization
 * hooks swap nulls in nullable columns for empty string, 0 or DateTime.MinValue while JSON is
 * written, and turn those values back into null afterwards and after reading. Parent references
 * and child sets keep foreign-key fields and the other side's collections in step, AttachToContext
 * walks the child sets for inserts, and the ValidateCheck methods evaluate the table's check
 * constraints in memory and collect the names of the checks that fail.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Xml.Linq;


namespace Tornenix.Sme.QDM.ADB {
  /// <summary>
  /// The class is both the mapped entity and the carrier of its own change state: the two
  /// notification events report edits, and _ChangeTracker holds the pending action that
  /// AttachToContext reads and DebuggerDisplay shows.
  /// </summary>
  [Table(Name = "dbo.Operatore")]
  [TableExAttribute(PrimaryKeys = "Id_Operatore", Description = "dbo.Operatore", IsView = false)]
  [Serializable]
  [DebuggerDisplay("Operatore [{Id_Operatore}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  public class Operatore: IEntity<Operatore>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Operatore> {

    #region Custom Members
    #endregion
    #region Entity
    #region Per ORM

    /// <summary>
    /// Serialized under the name "$ChangeTracker" so the pending change action travels with the
    /// JSON; the constructor always creates one, and AttachToContext uses its ChangeAction to
    /// decide whether to attach the children.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<Operatore> _ChangeTracker {  get; set; }
    #endregion

    #region DataContext & PropertyChanging/Changed
    /// <summary>
    /// Cache for the Context property, empty until Context is first read.
    /// </summary>
    private DC context;
    /// <summary>
    /// Lazy: the first read calls GetDataContext and stores the result; if that call returns null,
    /// the next read calls it again because ?? sees null once more.
    /// </summary>
    public DC Context { get { return context ?? (context = this.GetDataContext<Operatore, DC>()); } } 

    /// <summary>
    /// One shared instance with an empty property name is passed to every PropertyChanging call, so
    /// listeners learn that something is about to change but not which property; PropertyChanged,
    /// by contrast, carries the name.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    public event PropertyChangingEventHandler PropertyChanging;
    /// <summary>
    /// Called by every setter and by the attach and detach callbacks before any field changes, so a
    /// listener can still read the old values.
    /// </summary>
    protected virtual void SendPropertyChanging() {
			if (this.PropertyChanging != null) {
        this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called after the field has been written; setters skip both this and SendPropertyChanging
		/// when the new value equals the current one.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

    #region Campi
    /// <summary>
    /// Backing fields are hidden from IntelliSense; the Column attributes name them as Storage, so
    /// the mapping reads and writes them directly, without the setters' trimming and events.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Id_Operatore;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_Operatore;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _AccessPR;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _AccessVB;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_Agente;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_CF;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Descrizione;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int? _Id_Filiale;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Image;
    /// <summary>
    /// _ImageLen, like _IsTerminale, _Uk_Column and _WebRoleDesc, is filled through its Storage
    /// mapping, but the matching getter computes its value from other columns instead of reading
    /// the field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int? _ImageLen;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _IsTerminale;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _IsTerminaleLogistica;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _IsTerminaleRileva;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private short _Language_Id;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private DateTime? _LastAccessDate;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private byte _LastRightLevel;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Note_Operatore;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private byte _NumeroOperatore;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Password;
    /// <summary>
    /// The Settings property over this field is marked JsonIgnore, so the XML is not written to
    /// JSON.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private XElement _Settings;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Uk_Column;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _WebApp_Logistica;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _WebApp_Rileva;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _WebApp_Sfa_B2B;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _WebApp_Sfa_BI;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _WebEnabled;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private byte _WebRole;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _WebRoleDesc;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _WindowsAccount;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _WinEnabled;
    /// <summary>
    /// Row version: the column is IsVersion, so it serves as the concurrency token, and
    /// AutoSync.Always reads it back after every insert and update.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Ts;

    /// <summary>
    /// Parent references for the three nullable foreign keys Cd_Agente, Cd_CF and Id_Filiale; each
    /// Ref_ setter keeps the reference, the key field and the parent's Set_Operatore in step.
    /// </summary>
    private EntityRef<Agente> _Ref_Agente;
    private EntityRef<CF> _Ref_CF;
    private EntityRef<Filiale> _Ref_Filiale;
    /// <summary>
    /// Child collections: the first four join on Id_Operatore and the last three on Cd_Operatore,
    /// as their Association attributes state.
    /// </summary>
    private EntitySet<OperatoreAgente> _Set_OperatoreAgente;
    private EntitySet<OperatoreCF> _Set_OperatoreCF;
    private EntitySet<OperatoreDO> _Set_OperatoreDO;
    private EntitySet<OperatoreRuolo> _Set_OperatoreRuolo;
    private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
    private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
    private EntitySet<VBSconT> _Set_VBSconT;
    #endregion

    #region Inizializzazioni e repliche da ORM/Database
    /// <summary>
    /// Starting values match the DefaultTS values on the Column attributes, such as AccessPR and
    /// WinEnabled true, Language_Id 1040 and WebRole 32, so a new instance passes the Language_Id
    /// and WebRole checks; Cd_Operatore starts empty and Id_Operatore at 0, and both fail their
    /// checks until set.
    /// </summary>
    public Operatore() {
      // Every instance starts with its own tracker; Clone gets a new one from here too, because
      // its object initializer runs after this constructor.
      this._ChangeTracker = new ChangeTracker<Operatore>();
      this._Cd_Operatore = string.Empty;
      this._AccessPR = true;
      this._AccessVB = true;
      this._Descrizione = string.Empty;
      // Not-null columns get non-null values here, so the getters' ?? fallbacks matter only if a
      // field later becomes null without going through its setter.
      this._Image = new byte[0];
      this._IsTerminaleLogistica = false;
      this._IsTerminaleRileva = false;
      this._Language_Id = 1040;
      this._LastRightLevel = 0;
      this._NumeroOperatore = 0;
      this._Password = string.Empty;
      // A fresh <Settings/> root is parsed for each instance, so two instances share one XElement
      // only when Clone copies the reference.
      this._Settings = XElement.Parse("<Settings/>");
      this._Uk_Column = string.Empty;
      this._WebApp_Logistica = false;
      this._WebApp_Rileva = false;
      this._WebApp_Sfa_B2B = false;
      this._WebApp_Sfa_BI = false;
      this._WebEnabled = false;
      // WebRole 32 makes WebRoleDesc return "Titolare" and, with Cd_CF and Cd_Agente both null,
      // satisfies CK_Operatore_WebRole_Cd_CF_Cd_Agente through its WebRole > 2 branch.
      this._WebRole = 32;
      this._WebRoleDesc = string.Empty;
      this._WindowsAccount = string.Empty;
      this._WinEnabled = true;
      // Ts starts as eight bytes; because the column is database-generated with AutoSync.Always,
      // the value the database assigns on insert replaces it.
      this._Ts = new byte[8];
      // Empty references report HasLoadedOrAssignedValue false, so Cd_Agente, Cd_CF and Id_Filiale
      // can still be set directly until a Ref_ property is assigned.
      this._Ref_Agente = default(EntityRef<Agente>);
      this._Ref_CF = default(EntityRef<CF>);
      this._Ref_Filiale = default(EntityRef<Filiale>);
      // Each set receives this entity's attach and detach callbacks, which run when an item is
      // added or removed and point the child's Ref_Operatore at this instance or at null.
      this._Set_OperatoreAgente = new EntitySet<OperatoreAgente>(this.attach_OperatoreAgente, this.detach_OperatoreAgente);
      this._Set_OperatoreCF = new EntitySet<OperatoreCF>(this.attach_OperatoreCF, this.detach_OperatoreCF);
      this._Set_OperatoreDO = new EntitySet<OperatoreDO>(this.attach_OperatoreDO, this.detach_OperatoreDO);
      this._Set_OperatoreRuolo = new EntitySet<OperatoreRuolo>(this.attach_OperatoreRuolo, this.detach_OperatoreRuolo);
      this._Set_PRRLAttivita = new EntitySet<PRRLAttivita>(this.attach_PRRLAttivita, this.detach_PRRLAttivita);
      this._Set_PRVRAttivita = new EntitySet<PRVRAttivita>(this.attach_PRVRAttivita, this.detach_PRVRAttivita);
      this._Set_VBSconT = new EntitySet<VBSconT>(this.attach_VBSconT, this.detach_VBSconT);
    }

    /// <summary>
    /// Json.NET calls methods marked with these System.Runtime.Serialization callback attributes,
    /// so this runs just before the object is written.
    /// </summary>
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context) {
      // These assignments change the live instance, not a copy, and OnJsonSerialized turns them
      // back into null. Nullable columns go out as empty string, 0 or DateTime.MinValue
      // instead of null.
      this._Cd_Operatore = _Cd_Operatore.NullSafeTrimEnd() ?? string.Empty;
      // Cd_Agente and Cd_CF are only null-replaced, not passed through NullSafeTrimEnd, so any
      // trailing spaces in them are kept.
      this._Cd_Agente = _Cd_Agente ?? string.Empty;
      this._Cd_CF = _Cd_CF ?? string.Empty;
      this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
      // Example: Id_Filiale null is written as 0 and LastAccessDate null as DateTime.MinValue;
      // OnJsonDeserialized maps both back to null.
      this._Id_Filiale = _Id_Filiale ?? 0;
      this._ImageLen = _ImageLen ?? 0;
      this._LastAccessDate = _LastAccessDate ?? DateTime.MinValue;
      this._Note_Operatore = _Note_Operatore.NullSafeTrimEnd() ?? string.Empty;
      this._Password = _Password.NullSafeTrimEnd() ?? string.Empty;
      this._Uk_Column = _Uk_Column.NullSafeTrimEnd() ?? string.Empty;
      this._WebRoleDesc = _WebRoleDesc.NullSafeTrimEnd() ?? string.Empty;
      this._WindowsAccount = _WindowsAccount.NullSafeTrimEnd() ?? string.Empty;
    }

    /// <summary>
    /// Runs after the JSON has been written and undoes the substitutions made in OnJsonSerializing
    /// on this same instance.
    /// </summary>
    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context) {
      // Reusing the read-side rule means 0 and null are not told apart: an Id_Filiale of 0 or an
      // empty Note_Operatore present before serializing also ends up null afterwards.
      this.OnJsonDeserialized(context);
    }

    /// <summary>
    /// Nothing is prepared before reading; all normalization happens in OnJsonDeserialized once the
    /// fields are filled.
    /// </summary>
    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context) {

    }

    /// <summary>
    /// Runs after Json.NET has filled the instance, and again from OnJsonSerialized after writing.
    /// </summary>
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context) {
      // These writes go to the fields, not the setters, so no PropertyChanging or PropertyChanged
      // events are raised.
      this._Cd_Operatore = _Cd_Operatore.NullSafeTrimEnd();
      this._Descrizione = _Descrizione.NullSafeTrimEnd();
      this._Note_Operatore = _Note_Operatore.NullSafeTrimEnd();
      this._Password = _Password.NullSafeTrimEnd();
      this._Uk_Column = _Uk_Column.NullSafeTrimEnd();
      this._WebRoleDesc = _WebRoleDesc.NullSafeTrimEnd();
      this._WindowsAccount = _WindowsAccount.NullSafeTrimEnd();
      // Only the exact values OnJsonSerializing produces become null: an empty Cd_Agente turns
      // into null, while a Cd_Agente made of spaces stays as it is because it is not trimmed here.
      if (this._Cd_Agente == string.Empty) this._Cd_Agente = null;
      if (this._Cd_CF == string.Empty) this._Cd_CF = null;
      if (this._Id_Filiale == 0) this._Id_Filiale = null;
      if (this._ImageLen == 0) this._ImageLen = null;
      if (this._Note_Operatore == string.Empty) this._Note_Operatore = null;
      // DateTime.MinValue is read as no date, so a LastAccessDate that really equals
      // DateTime.MinValue comes back as null.
      if (this._LastAccessDate == DateTime.MinValue) this._LastAccessDate = null;
    }
        
    #endregion
    #endregion

    #region Chiavi primarie (PK)
    /// <summary>Definizione delle chiavi primarie (Primary Key)</summary>
    public class PK: IPK {
      /// <summary>
      /// Shared by every PK and by PKList1 and PKList2, which hand out this same list object, so
      /// adding to it changes the key list for every caller.
      /// </summary>
      static List<string> columns = new List<string> { "Id_Operatore" };

      public static List<string> Columns { get { return columns; } }

      /// <summary>
      /// Public and writable, so a PK can be changed after construction; PK0 and PK1 build a new PK
      /// on each read.
      /// </summary>
      public int Id_Operatore;

      /// <summary>
      /// No range check here, although CK_Operatore_Id_Operatore requires a value above 0.
      /// </summary>
      public PK(int Id_Operatore) {
        this.Id_Operatore = Id_Operatore;
      }

      /// <summary>
      /// Takes the key from the first element and ignores any others; an empty array throws
      /// IndexOutOfRangeException, and the unboxing cast accepts only a boxed int, so a boxed long
      /// or short throws InvalidCastException.
      /// </summary>
      public PK(object[] pk) {
        this.Id_Operatore = (int)pk[0];
      }

      /// <summary>
      /// Builds a dynamic LINQ filter text for this key. When IsNullOrWhiteSpace reports true for
      /// extraFilter, only the key condition is returned; otherwise both parts go into the template
      /// "({0}) &amp;&amp; ({1})" via Merge, and the parentheses keep an extra filter that contains
      /// || from binding across the key condition.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null) {
        var w = "Id_Operatore = " + this.Id_Operatore.ToDLinq();
        if (extraFilter.IsNullOrWhiteSpace()) return w;
        return "({0}) && ({1})".Merge(w, extraFilter);
      }
      
      /// <summary>
      /// Prints just the number, e.g. "12" for key 12.
      /// </summary>
      public override string ToString() {
        return this.Id_Operatore.ToString();
      }
    }

    /// <summary>Elenco dei campi chiave. </summary>
    /// <remarks>Non dovrebbero essere più di uno... ma non si sa mai.</remarks> 
    public static List<string> PKList1 { get { return PK.Columns; } }

    /// <summary>Elenco dei campi chiave.</summary>
    /// <remarks>Da usare come linq/lamda expression, perché Column.Id_Operatore non è accessibile.</remarks> 
    public List<string> PKList2 { get { return PK.Columns; } }

    /// <summary>Ritorna la chiave espressa come istanza di <see cref="PK"/></summary>
    public object PK0 { get { return new PK(this.Id_Operatore); } }

    /// <summary>Ritorna la chiave espressa come istanza di <see cref="PK"/></summary>
    public PK PK1 { get { return new PK(this.Id_Operatore); } }

    /// <summary>Ritorna la chiave come array</summary>
    public object[] PK2 { get { return new object[] { this.Id_Operatore }; } }

    /// <summary>Cerca l'istanza tramite la sua chiave primaria</summary>
    private static IQueryable<Operatore> findByPK(DC dc, int Id_Operatore) {
      // Builds the query without running it; callers add Where, Select, FirstOrDefault or
      // GetCommand on top, and the primary key limits the result to at most one row.
      return dc.Operatore.Where(e => e.Id_Operatore == Id_Operatore);
    }

    /// <summary>Cerca l'istanza tramite la sua chiave primaria</summary>
    public static Operatore FindByPK(DC dc, int Id_Operatore, string extraWhere = null) {
      // Returns null both when no row has the key and when extraWhere rules the row out, and the
      // caller cannot tell these two cases apart.
      var e = findByPK(dc, Id_Operatore);
      // Only null skips the extra filter; unlike PK.ToDLinqWhere, an empty or whitespace string is
      // still handed to the dynamic Where.
      if (extraWhere != null) e = e.Where(extraWhere);
      return e.FirstOrDefault();
    }

    /// <summary>Cerca l'istanza tramite la sua chiave primaria</summary>
    public static Operatore FindByPK(DC dc, PK pk, string extraWhere = null) {
      // The PK and object[] overloads unwrap to the int overload, so every entity lookup runs
      // through findByPK.
      return FindByPK(dc, pk.Id_Operatore, extraWhere);
    }

    /// <summary>Cerca l'istanza tramite la sua chiave primaria</summary>
    public static Operatore FindByPK(DC dc, object[] pk, string extraWhere = null) {
      // new PK(pk) throws before any query is built when the array is empty or its first element
      // is not a boxed int.
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    /// <summary>Esegue una query in proiezione, restituendo un oggetto "anonymous" e non un'instanza di tipo <see cref="Operatore"/>.</summary>
    /// <param name="dc"></param>
    /// <param name="projection">Proiezione. Solo le fields/properties elencate saranno presenti nell'oggetto restituito.</param>
    /// <param name="extraWhere">Eventuale ulteriore condizione di selezione da applicare ai dati.</param>
    /// <seealso cref="FindByPK1(DC,string,int,string)"/>
    public static object FindByPK(DC dc, string projection, int Id_Operatore, string extraWhere = null) {
      // Where runs before Select, so extraWhere is evaluated against Operatore, not the projected
      // "new(...)" object. It can name any Operatore member, listed in the projection or not.
      IQueryable e = findByPK(dc, Id_Operatore);
      // The untyped IQueryable lets the Select below replace the element type with the class built
      // from the projection text.
      if (extraWhere != null) e = e.Where(extraWhere);
      // With projection null no Select is added and the Operatore entity itself is returned, typed
      // as object; with projection "Cd_Operatore, WebEnabled" the result has just those two
      // members.
      if (projection != null) e = e.Select("new(" + projection + ")");
      // The query runs here; with the key filter the list holds zero or one element, and an empty
      // list makes the method return null.
      var le = ((IEnumerable<object>)e).ToList();
      if (le.Count > 0) return le[0];
      return null;
    }

    /// <summary>Esegue una query in proiezione, restituendo un oggetto "anonymous" e non un'instanza di tipo <see cref="Operatore"/>.</summary>
    /// <param name="dc"></param>
    /// <param name="projection">Proiezione. Solo le fields/properties elencate saranno presenti nell'oggetto restituito.</param>
    /// <param name="extraWhere">Eventuale ulteriore condizione di selezione da applicare ai dati.</param>
    /// <seealso cref="FindByPK1(DC,string,int,string)"/>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      // Delegates to the int overload; a null pk throws NullReferenceException when its key is
      // read.
      return FindByPK(dc, projection, pk.Id_Operatore, extraWhere);
    }

    /// <summary>Esegue una query in proiezione, restituendo un oggetto "anonymous" e non un'instanza di tipo <see cref="Operatore"/>.</summary>
    /// <param name="dc"></param>
    /// <param name="projection">Proiezione. Solo le fields/properties elencate saranno presenti nell'oggetto restituito.</param>
    /// <param name="extraWhere">Eventuale ulteriore condizione di selezione da applicare ai dati.</param>
    /// <seealso cref="FindByPK1(DC,string,int,string)"/>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
      // Builds a PK from the array, so the PK(object[]) rules for empty or wrongly typed arrays
      // apply here.
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>Esegue una query in proiezione, restituendo il <see cref="System.Data.Common.DbDataReader"/> che permetterà l'accesso ai dati.</summary>
    /// <param name="dc"></param>
    /// <param name="projection">Proiezione. Solo le fields/properties elencate saranno presenti nel dataReader.</param>
    /// <param name="extraWhere">Eventuale ulteriore condizione di selezione da applicare ai dati.</param>
    /// <seealso cref="FindByPK1(DC,string,int,string)"/>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_Operatore, string extraWhere = null) {
      // Same query construction as the projecting FindByPK, but the query is never enumerated; its
      // SQL command is taken instead.
      IQueryable e = findByPK(dc, Id_Operatore);
      if (extraWhere != null) e = e.Where(extraWhere);
      if (projection != null) e = e.Select("new(" + projection + ")");
      // GetCommand turns the composed query into a command without executing it, so both the extra
      // filter and the projection must be translatable to SQL at this point.
      var cmd = dc.GetCommand(e);
      // The caller receives the open reader and must dispose of it; rows are read straight from
      // the command rather than turned into objects.
      return cmd.ExecuteReader();
    }

    /// <summary>Esegue una query in proiezione, restituendo il <see cref="System.Data.Common.DbDataReader"/> che permetterà l'accesso ai dati.</summary>
    /// <param name="dc"></param>
    /// <param name="projection">Proiezione. Solo le fields/properties elencate saranno presenti nel dataReader.</param>
    /// <param name="extraWhere">Eventuale ulteriore condizione di selezione da applicare ai dati.</param>
    /// <seealso cref="FindByPK1(DC,string,int,string)"/>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      // Delegates to the int overload; a null pk throws NullReferenceException when its key is
      // read.
      return FindByPK1(dc, projection, pk.Id_Operatore, extraWhere);
    }

    /// <summary>Esegue una query in proiezione, restituendo il <see cref="System.Data.Common.DbDataReader"/> che permetterà l'accesso ai dati.</summary>
    /// <param name="dc"></param>
    /// <param name="projection">Proiezione. Solo le fields/properties elencate saranno presenti nel dataReader.</param>
    /// <param name="extraWhere">Eventuale ulteriore condizione di selezione da applicare ai dati.</param>
    /// <seealso cref="FindByPK1(DC,string,int,string)"/>
    public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
      // The object[] variant carries the name FindByPK1a and goes through the PK overload and then
      // the int overload.
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }

    #endregion

    #region Contesto e copia
    /// <summary>
    /// Attaches this entity to dc and, for a pending insert, every child in the seven sets; the
    /// guard runs first, so nothing is attached when the check fails.
    /// </summary>
    public void AttachToContext(DC dc) {
      // The check comes before AttachEntity, so a rejected dc is left untouched and the exception
      // carries the message shown.
      if (dc.DeferredLoadingEnabled) {
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      }
      dc.AttachEntity<Operatore>(this);
      // Children are walked only when this entity is a pending insert; for any other ChangeAction
      // the seven sets are not touched here.
      if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
        // Each child's own AttachToContext is called, so the walk goes as deep as the children's
        // code takes it.
        this.Set_OperatoreAgente.ForEach(e => e.AttachToContext(dc));
        this.Set_OperatoreCF.ForEach(e => e.AttachToContext(dc));
        this.Set_OperatoreDO.ForEach(e => e.AttachToContext(dc));
        this.Set_OperatoreRuolo.ForEach(e => e.AttachToContext(dc));
        this.Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
        this.Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
        this.Set_VBSconT.ForEach(e => e.AttachToContext(dc));
      }
    }

    /// <summary>
    /// Shallow copy of the column fields only: references, child sets and _ChangeTracker are not
    /// copied, so the clone has a new tracker and the empty sets from the constructor. _Image, _Ts
    /// and _Settings refer to the same objects, so editing the Settings XElement of one instance
    /// also changes the other.
    /// </summary>
    public Operatore Clone() {
      // Fields are assigned directly in an object initializer, which runs after the constructor,
      // so no change events fire and the setters' trimming is skipped.
      return new Operatore {
        _Id_Operatore = this._Id_Operatore,
        _Cd_Operatore = this._Cd_Operatore,
        _AccessPR = this._AccessPR,
        _AccessVB = this._AccessVB,
        _Cd_Agente = this._Cd_Agente,
        _Cd_CF = this._Cd_CF,
        _Descrizione = this._Descrizione,
        _Id_Filiale = this._Id_Filiale,
        _Image = this._Image,
        _ImageLen = this._ImageLen,
        _IsTerminale = this._IsTerminale,
        _IsTerminaleLogistica = this._IsTerminaleLogistica,
        _IsTerminaleRileva = this._IsTerminaleRileva,
        _Language_Id = this._Language_Id,
        _LastAccessDate = this._LastAccessDate,
        _LastRightLevel = this._LastRightLevel,
        _Note_Operatore = this._Note_Operatore,
        _NumeroOperatore = this._NumeroOperatore,
        _Password = this._Password,
        _Settings = this._Settings,
        _Uk_Column = this._Uk_Column,
        _WebApp_Logistica = this._WebApp_Logistica,
        _WebApp_Rileva = this._WebApp_Rileva,
        _WebApp_Sfa_B2B = this._WebApp_Sfa_B2B,
        _WebApp_Sfa_BI = this._WebApp_Sfa_BI,
        _WebEnabled = this._WebEnabled,
        _WebRole = this._WebRole,
        _WebRoleDesc = this._WebRoleDesc,
        _WindowsAccount = this._WindowsAccount,
        _WinEnabled = this._WinEnabled,
        _Ts = this._Ts
      };
    }
    #endregion

    #region Colonne
    /// <summary>
    /// IsDbGenerated with AutoSync.OnInsert: the database assigns the identity and the value is
    /// read back after insert, so a new instance keeps 0 until then, which
    /// CK_Operatore_Id_Operatore rejects.
    /// </summary>
    [Column(Storage = "_Id_Operatore", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
    [ColumnExAttribute(Length = 4, Precision = 10, CheckName = "CK_Operatore_Id_Operatore", CheckExpr = "([Id_Operatore]>(0))")]
    public int Id_Operatore {
      get {
        return this._Id_Operatore;
      }
      set {
        // This equality guard, repeated in every setter, means assigning the current value raises
        // neither event.
        if (this._Id_Operatore != value) {
          this.SendPropertyChanging();
          this._Id_Operatore = value;
          this.SendPropertyChanged("Id_Operatore");
        }
      }
    }

    /// <summary>
    /// The CheckExpr forbids a backslash in Cd_Operatore; ValidateCheck_CK_Operatore_Cd_Operatore1
    /// repeats it in memory.
    /// </summary>
    [Column(Storage = "_Cd_Operatore", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 20, CheckName = "CK_Operatore_Cd_Operatore1", CheckExpr = "(charindex('\\',[Cd_Operatore])=(0))")]
    public string Cd_Operatore {
      get {
        return this._Cd_Operatore ?? string.Empty;
      }
      // null becomes "" and trailing spaces are removed before comparing, so setting "OP1  " when
      // the value is already "OP1" changes nothing and raises no events.
      set {
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if (this._Cd_Operatore != value) {
          this.SendPropertyChanging();
          this._Cd_Operatore = value;
          this.SendPropertyChanged("Cd_Operatore");
        }
      }
    }

    [Column(Storage = "_AccessPR", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "true")]
    public bool AccessPR {
      get {
        return this._AccessPR;
      }
      set {
        if (this._AccessPR != value) {
          this.SendPropertyChanging();
          this._AccessPR = value;
          this.SendPropertyChanged("AccessPR");
        }
      }
    }

    [Column(Storage = "_AccessVB", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "true")]
    public bool AccessVB {
      get {
        return this._AccessVB;
      }
      set {
        if (this._AccessVB != value) {
          this.SendPropertyChanging();
          this._AccessVB = value;
          this.SendPropertyChanged("AccessVB");
        }
      }
    }

    /// <summary>
    /// Nullable char(3) key of the Agente parent; unlike Cd_Operatore, the setter neither trims nor
    /// replaces null.
    /// </summary>
    [Column(Storage = "_Cd_Agente", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 3, VEName = "Agente", VEOtherKey = "Cd_Agente")]
    public string Cd_Agente {
      get {
        return this._Cd_Agente;
      }
      set {
        if (this._Cd_Agente != value) {
          // Once Ref_Agente has been loaded or assigned, the key can change only through
          // Ref_Agente; setting a different value here throws
          // ForeignKeyReferenceAlreadyHasValueException before any event is raised.
          if (this._Ref_Agente.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Cd_Agente = value;
          this.SendPropertyChanged("Cd_Agente");
        }
      }
    }

    [Column(Storage = "_Cd_CF", DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 7, VEName = "CF", VEOtherKey = "Cd_CF")]
    public string Cd_CF {
      get {
        return this._Cd_CF;
      }
      set {
        if (this._Cd_CF != value) {
          // Same rule as Cd_Agente: after Ref_CF is loaded or assigned, the key must change
          // through Ref_CF.
          if (this._Ref_CF.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Cd_CF = value;
          this.SendPropertyChanged("Cd_CF");
        }
      }
    }

    [Column(Storage = "_Descrizione", DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 80, DefaultTS = "\"\"")]
    public string Descrizione {
      get {
        return this._Descrizione ?? string.Empty;
      }
      set {
        // Same normalization as Cd_Operatore: null becomes "" and trailing spaces are dropped
        // before the comparison.
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if (this._Descrizione != value) {
          this.SendPropertyChanging();
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    [Column(Storage = "_Id_Filiale", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 4, Precision = 10, VEName = "Filiale", VEOtherKey = "Id_Filiale")]
    public int? Id_Filiale {
      get {
        return this._Id_Filiale;
      }
      set {
        if (this._Id_Filiale != value) {
          // Direct assignment is allowed only while Ref_Filiale holds no loaded or assigned
          // entity.
          if (this._Ref_Filiale.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Id_Filiale = value;
          this.SendPropertyChanged("Id_Filiale");
        }
      }
    }

    /// <summary>
    /// Not-null varbinary(max): null is coerced to an empty array both here and in the setter, so
    /// Image never reads as null.
    /// </summary>
    [Column(Storage = "_Image", DbType = "varbinary(max) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = -1, DefaultTS = "[]")]
    public Binary Image {
      get {
        return this._Image ?? new byte[0];
      }
      set {
        value = value ?? new byte[0];
        // Binary compares by content, so assigning a new array with the same bytes raises no
        // events.
        if (this._Image != value) {
          this.SendPropertyChanging();
          this._Image = value;
          this.SendPropertyChanged("Image");
        }
      }
    }

    /// <summary>
    /// Computed column with no setter: the database fills it from Image (AutoSync.Always), and the
    /// getter derives it from Image in memory instead of reading _ImageLen.
    /// </summary>
    [Column(Storage = "_ImageLen", DbType = "int Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
    [ColumnExAttribute(Length = 4, Precision = 10, ExpressionTSQL = "(CONVERT([int],len([Image]),(0)))", ExpressionTS = "+({0}.Image.length)", DepOnColums = "Image")]
    public int? ImageLen {
      get {
        return sf.Len(this.Image).Value;
      }
    }

    /// <summary>
    /// Computed in the database as a copy of IsTerminaleRileva, and the getter returns
    /// IsTerminaleRileva as well, so the two always read alike; change IsTerminaleRileva to change
    /// this.
    /// </summary>
    [Column(Storage = "_IsTerminale", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
    [ColumnExAttribute(Length = 1, Precision = 1, ExpressionTSQL = "([IsTerminaleRileva])", ExpressionTS = "{0}.IsTerminaleRileva", DepOnColums = "IsTerminaleRileva")]
    public bool IsTerminale {
      get {
        return this.IsTerminaleRileva;
      }
    }

    [Column(Storage = "_IsTerminaleLogistica", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
    public bool IsTerminaleLogistica {
      get {
        return this._IsTerminaleLogistica;
      }
      set {
        if (this._IsTerminaleLogistica != value) {
          this.SendPropertyChanging();
          this._IsTerminaleLogistica = value;
          this.SendPropertyChanged("IsTerminaleLogistica");
        }
      }
    }

    [Column(Storage = "_IsTerminaleRileva", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false", Description = "attivo se l'operatore rappresenta un terminale")]
    public bool IsTerminaleRileva {
      get {
        return this._IsTerminaleRileva;
      }
      set {
        if (this._IsTerminaleRileva != value) {
          this.SendPropertyChanging();
          this._IsTerminaleRileva = value;
          this.SendPropertyChanged("IsTerminaleRileva");
        }
      }
    }

    /// <summary>
    /// The allowed values are the eleven in CheckExpr; the constructor default 1040 is one of them,
    /// and ValidateCheck_CK_Operatore_Language_Id tests the same list.
    /// </summary>
    [Column(Storage = "_Language_Id", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 2, Precision = 5, DefaultTS = "1040", CheckName = "CK_Operatore_Language_Id", CheckExpr = "([Language_Id]=(3082) OR [Language_Id]=(2070) OR [Language_Id]=(2068) OR [Language_Id]=(1053) OR [Language_Id]=(1043) OR [Language_Id]=(1040) OR [Language_Id]=(1036) OR [Language_Id]=(1035) OR [Language_Id]=(1033) OR [Language_Id]=(1031) OR [Language_Id]=(1030))")]
    public short Language_Id {
      get {
        return this._Language_Id;
      }
      set {
        if (this._Language_Id != value) {
          this.SendPropertyChanging();
          this._Language_Id = value;
          this.SendPropertyChanged("Language_Id");
        }
      }
    }

    /// <summary>
    /// smalldatetime column; OnJsonSerializing writes null as DateTime.MinValue, and
    /// OnJsonDeserialized reads that value back as null.
    /// </summary>
    [Column(Storage = "_LastAccessDate", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 4, Precision = 16)]
    public DateTime? LastAccessDate {
      get {
        return this._LastAccessDate;
      }
      set {
        if (this._LastAccessDate != value) {
          this.SendPropertyChanging();
          this._LastAccessDate = value;
          this.SendPropertyChanged("LastAccessDate");
        }
      }
    }

    /// <summary>
    /// tinyint limited by its check to 0 through 5; the default 0 passes.
    /// </summary>
    [Column(Storage = "_LastRightLevel", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "0", CheckName = "CK_Operatore_LastRightLevel", CheckExpr = "([LastRightLevel]=(5) OR [LastRightLevel]=(4) OR [LastRightLevel]=(3) OR [LastRightLevel]=(2) OR [LastRightLevel]=(1) OR [LastRightLevel]=(0))")]
    public byte LastRightLevel {
      get {
        return this._LastRightLevel;
      }
      set {
        if (this._LastRightLevel != value) {
          this.SendPropertyChanging();
          this._LastRightLevel = value;
          this.SendPropertyChanged("LastRightLevel");
        }
      }
    }

    /// <summary>
    /// Nullable text column: unlike the not-null string columns, the setter does not replace null
    /// with "".
    /// </summary>
    [Column(Storage = "_Note_Operatore", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 16)]
    public string Note_Operatore {
      get {
        return this._Note_Operatore;
      }
      set {
        // The incoming value goes through NullSafeTrimEnd before the comparison, so both the
        // stored value and whether events fire follow that result.
        value = value.NullSafeTrimEnd();
        if (this._Note_Operatore != value) {
          this.SendPropertyChanging();
          this._Note_Operatore = value;
          this.SendPropertyChanged("Note_Operatore");
        }
      }
    }

    /// <summary>
    /// A byte can't be negative, so the check's &gt;= 0 part always holds, and only values from 100
    /// to 255 fail it.
    /// </summary>
    [Column(Storage = "_NumeroOperatore", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "0", CheckName = "CK_Operatore_NumeroOperatore", CheckExpr = "([NumeroOperatore]>=(0) AND [NumeroOperatore]<(100))")]
    public byte NumeroOperatore {
      get {
        return this._NumeroOperatore;
      }
      set {
        if (this._NumeroOperatore != value) {
          this.SendPropertyChanging();
          this._NumeroOperatore = value;
          this.SendPropertyChanged("NumeroOperatore");
        }
      }
    }

    /// <summary>
    /// Same normalization as Cd_Operatore: null becomes "" and trailing spaces are removed before
    /// comparing.
    /// </summary>
    [Column(Storage = "_Password", DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 80, DefaultTS = "\"\"")]
    public string Password {
      get {
        return this._Password ?? string.Empty;
      }
      set {
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if (this._Password != value) {
          this.SendPropertyChanging();
          this._Password = value;
          this.SendPropertyChanged("Password");
        }
      }
    }

    /// <summary>
    /// JsonIgnore keeps the XML out of JSON, so an instance read back from JSON keeps the
    /// &lt;Settings/&gt; that its parameterless constructor set.
    /// </summary>
    [Column(Storage = "_Settings", DbType = "xml Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = -1, DefaultTS = "\"<Settings/>\"")]
    [JsonIgnore]
    public XElement Settings {
      get {
        // When the field is null, a new element is parsed on each read and not stored, so changes
        // made to that returned element are lost unless it is assigned back.
        return this._Settings ?? XElement.Parse("<Settings/>");
      }
      set {
        value = value ?? XElement.Parse("<Settings/>");
        // XElement has no value equality, so != compares references: assigning a different element
        // with identical XML still raises both events.
        if (this._Settings != value) {
          this.SendPropertyChanging();
          this._Settings = value;
          this.SendPropertyChanged("Settings");
        }
      }
    }

    /// <summary>
    /// Computed column, in the database and in the getter alike: WindowsAccount when it is
    /// non-blank, otherwise Cd_Operatore; the getter never reads _Uk_Column.
    /// </summary>
    [Column(Storage = "_Uk_Column", DbType = "varchar(240) Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
    [ColumnExAttribute(Length = 240, ExpressionTSQL = "(isnull(case when [WindowsAccount]<>'' then [WindowsAccount] else [Cd_Operatore] end,''))", ExpressionTS = "((!!{0}.WindowsAccount.trimEnd()) ? {0}.WindowsAccount.trimEnd() : {0}.Cd_Operatore.trimEnd())", DepOnColums = "Cd_Operatore,WindowsAccount")]
    public string Uk_Column {
      get {
        // Example: WindowsAccount "DOM\op1" gives "DOM\op1"; WindowsAccount "" with Cd_Operatore
        // "OP1" gives "OP1". Both getters already turn null into "", so TrimEnd cannot meet null
        // here.
        return (this.WindowsAccount.TrimEnd() != string.Empty).IsTrue() ? this.WindowsAccount : this.Cd_Operatore;
      }
    }

    [Column(Storage = "_WebApp_Logistica", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
    public bool WebApp_Logistica {
      get {
        return this._WebApp_Logistica;
      }
      set {
        if (this._WebApp_Logistica != value) {
          this.SendPropertyChanging();
          this._WebApp_Logistica = value;
          this.SendPropertyChanged("WebApp_Logistica");
        }
      }
    }

    [Column(Storage = "_WebApp_Rileva", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
    public bool WebApp_Rileva {
      get {
        return this._WebApp_Rileva;
      }
      set {
        if (this._WebApp_Rileva != value) {
          this.SendPropertyChanging();
          this._WebApp_Rileva = value;
          this.SendPropertyChanged("WebApp_Rileva");
        }
      }
    }

    [Column(Storage = "_WebApp_Sfa_B2B", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
    public bool WebApp_Sfa_B2B {
      get {
        return this._WebApp_Sfa_B2B;
      }
      set {
        if (this._WebApp_Sfa_B2B != value) {
          this.SendPropertyChanging();
          this._WebApp_Sfa_B2B = value;
          this.SendPropertyChanged("WebApp_Sfa_B2B");
        }
      }
    }

    [Column(Storage = "_WebApp_Sfa_BI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
    public bool WebApp_Sfa_BI {
      get {
        return this._WebApp_Sfa_BI;
      }
      set {
        if (this._WebApp_Sfa_BI != value) {
          this.SendPropertyChanging();
          this._WebApp_Sfa_BI = value;
          this.SendPropertyChanged("WebApp_Sfa_BI");
        }
      }
    }

    [Column(Storage = "_WebEnabled", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
    public bool WebEnabled {
      get {
        return this._WebEnabled;
      }
      set {
        if (this._WebEnabled != value) {
          this.SendPropertyChanging();
          this._WebEnabled = value;
          this.SendPropertyChanged("WebEnabled");
        }
      }
    }

    /// <summary>
    /// Only the single-bit values 1, 2, 4, 8, 16 and 32 pass the check, and WebRoleDesc gives each
    /// of them a label.
    /// </summary>
    [Column(Storage = "_WebRole", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "32", CheckName = "CK_Operatore_WebRole", CheckExpr = "([WebRole]=(32) OR [WebRole]=(16) OR [WebRole]=(8) OR [WebRole]=(4) OR [WebRole]=(2) OR [WebRole]=(1))")]
    public byte WebRole {
      get {
        return this._WebRole;
      }
      set {
        if (this._WebRole != value) {
          this.SendPropertyChanging();
          this._WebRole = value;
          this.SendPropertyChanged("WebRole");
        }
      }
    }

    /// <summary>
    /// Computed in the database from WebRole with the same mapping as the getter below; the getter
    /// ignores _WebRoleDesc.
    /// </summary>
    [Column(Storage = "_WebRoleDesc", DbType = "varchar(16) Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
    [ColumnExAttribute(Length = 16, ExpressionTSQL = "(case [WebRole] when (1) then 'Cliente' when (2) then 'Agente' when (4) then 'Capo Area' when (8) then 'Area Manager' when (16) then 'Ufficio Acquisti' when (32) then 'Titolare' else '?????' end)", ExpressionTS = "((({0}.WebRole == 1)) ? \"Cliente\" : ((({0}.WebRole == 2)) ? \"Agente\" : ((({0}.WebRole == 4)) ? \"Capo Area\" : ((({0}.WebRole == 8)) ? \"Area Manager\" : ((({0}.WebRole == 16)) ? \"Ufficio Acquisti\" : ((({0}.WebRole == 32)) ? \"Titolare\" : \"?????\"))))))", DepOnColums = "WebRole")]
    public string WebRoleDesc {
      get {
        // Example: WebRole 4 gives "Capo Area", while a value outside the six allowed ones, such
        // as 3, falls through to "?????".
        return (this.WebRole == 1).IsTrue() ? "Cliente"
          : (this.WebRole == 2).IsTrue() ? "Agente"
          : (this.WebRole == 4).IsTrue() ? "Capo Area"
          : (this.WebRole == 8).IsTrue() ? "Area Manager"
          : (this.WebRole == 16).IsTrue() ? "Ufficio Acquisti"
          : (this.WebRole == 32).IsTrue() ? "Titolare"
          : "?????";
      }
    }

    /// <summary>
    /// The CheckExpr accepts either an empty value or one that contains a backslash;
    /// ValidateCheck_CK_Operatore_WindowsAccount mirrors it.
    /// </summary>
    [Column(Storage = "_WindowsAccount", DbType = "varchar(240) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 240, DefaultTS = "\"\"", CheckName = "CK_Operatore_WindowsAccount", CheckExpr = "(patindex('%\\%',[WindowsAccount])<>(0) OR [WindowsAccount]='')")]
    public string WindowsAccount {
      get {
        return this._WindowsAccount ?? string.Empty;
      }
      set {
        // null becomes "" and trailing spaces are dropped before comparing, which lets Uk_Column
        // treat an unset account as empty.
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if (this._WindowsAccount != value) {
          this.SendPropertyChanging();
          this._WindowsAccount = value;
          this.SendPropertyChanged("WindowsAccount");
        }
      }
    }

    [Column(Storage = "_WinEnabled", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "true")]
    public bool WinEnabled {
      get {
        return this._WinEnabled;
      }
      set {
        if (this._WinEnabled != value) {
          this.SendPropertyChanging();
          this._WinEnabled = value;
          this.SendPropertyChanged("WinEnabled");
        }
      }
    }

    [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    [ColumnExAttribute(Length = 8)]
    public Binary Ts {
      get {
        return this._Ts ?? new byte[8];
      }
      set {
        // null is coerced to eight bytes, the length given in ColumnExAttribute, so Ts never reads
        // as null.
        value = value ?? new byte[8];
        if (this._Ts != value) {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
    #endregion


    /// <summary>
    /// Parent reference for Cd_Agente; once a parent is loaded or assigned, this setter is the only
    /// way to change the key.
    /// </summary>
    [Association(Name = "FK_Operatore_Agente", Storage = "_Ref_Agente", OtherKey = "Cd_Agente", ThisKey = "Cd_Agente", IsForeignKey = true)]
    [ColumnRefAttribute(CanBeNull = true)]
    public Agente Ref_Agente {
      get {
        return this._Ref_Agente.Entity;
      }
      set {
        // Runs when the entity differs or when nothing has been loaded or assigned yet; so a first
        // assignment of null still proceeds, marks the reference as assigned and sets Cd_Agente to
        // null.
        if (this._Ref_Agente.Entity != value || !this._Ref_Agente.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging();
          var oldRef = this._Ref_Agente.Entity;
          if (oldRef != null) {
            // The reference is cleared before Remove, so if Remove calls back into this setter
            // with null, the guard finds the entity already null and assigned and stops there.
            this._Ref_Agente.Entity = null;
            oldRef.Set_Operatore.Remove(this);
          }
          this._Ref_Agente.Entity = value;
          if (value != null) {
            // Adds this operator to the new parent's collection and copies the parent's key
            // straight into _Cd_Agente, bypassing the Cd_Agente setter, which would throw now that
            // the reference is assigned.
            value.Set_Operatore.Add(this);
            this._Cd_Agente = value.Cd_Agente;
          }
          else {
            // Clearing the reference also clears the key, leaving the operator with no Agente.
            this._Cd_Agente = null;
          }
          this.SendPropertyChanged("Ref_Agente");
        }
      }
    }

    /// <summary>
    /// Same protocol as Ref_Agente, applied to the CF parent and the Cd_CF key.
    /// </summary>
    [Association(Name = "FK_Operatore_CF", Storage = "_Ref_CF", OtherKey = "Cd_CF", ThisKey = "Cd_CF", IsForeignKey = true)]
    [ColumnRefAttribute(CanBeNull = true)]
    public CF Ref_CF {
      get {
        return this._Ref_CF.Entity;
      }
      set {
        if (this._Ref_CF.Entity != value || !this._Ref_CF.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging();
          var oldRef = this._Ref_CF.Entity;
          if (oldRef != null) {
            this._Ref_CF.Entity = null;
            oldRef.Set_Operatore.Remove(this);
          }
          this._Ref_CF.Entity = value;
          if (value != null) {
            value.Set_Operatore.Add(this);
            this._Cd_CF = value.Cd_CF;
          }
          else {
            this._Cd_CF = null;
          }
          this.SendPropertyChanged("Ref_CF");
        }
      }
    }

    /// <summary>
    /// Same protocol as Ref_Agente for the Filiale parent; assigning null clears Id_Filiale.
    /// </summary>
    [Association(Name = "FK_Operatore_Filiale", Storage = "_Ref_Filiale", OtherKey = "Id_Filiale", ThisKey = "Id_Filiale", IsForeignKey = true)]
    [ColumnRefAttribute(CanBeNull = true)]
    public Filiale Ref_Filiale {
      get {
        return this._Ref_Filiale.Entity;
      }
      set {
        if (this._Ref_Filiale.Entity != value || !this._Ref_Filiale.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging();
          var oldRef = this._Ref_Filiale.Entity;
          if (oldRef != null) {
            this._Ref_Filiale.Entity = null;
            oldRef.Set_Operatore.Remove(this);
          }
          this._Ref_Filiale.Entity = value;
          if (value != null) {
            value.Set_Operatore.Add(this);
            this._Id_Filiale = value.Id_Filiale;
          }
          else {
            this._Id_Filiale = null;
          }
          this.SendPropertyChanged("Ref_Filiale");
        }
      }
    }

    /// <summary>
    /// Joined on Id_Operatore; assigning the property replaces the contents through Assign, so the
    /// set built in the constructor, with its callbacks, stays in place.
    /// </summary>
    [Association(Name = "FK_OperatoreAgente_Operatore", Storage = "_Set_OperatoreAgente", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore")]
    public EntitySet<OperatoreAgente> Set_OperatoreAgente {
      get {
        return this._Set_OperatoreAgente;
      }
      set {
        this._Set_OperatoreAgente.Assign(value);
      }
    }

    /// <summary>
    /// Runs when an item is added to Set_OperatoreAgente: raises PropertyChanging on this operator
    /// and points the child's Ref_Operatore at this instance.
    /// </summary>
    private void attach_OperatoreAgente(OperatoreAgente entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    /// <summary>
    /// Runs when an item is removed; the child's Ref_Operatore becomes null.
    /// </summary>
    private void detach_OperatoreAgente(OperatoreAgente entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    [Association(Name = "FK_OperatoreCF_Operatore", Storage = "_Set_OperatoreCF", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore")]
    public EntitySet<OperatoreCF> Set_OperatoreCF {
      get {
        return this._Set_OperatoreCF;
      }
      set {
        this._Set_OperatoreCF.Assign(value);
      }
    }

    private void attach_OperatoreCF(OperatoreCF entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    private void detach_OperatoreCF(OperatoreCF entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    [Association(Name = "FK_OperatoreDo_Operatore", Storage = "_Set_OperatoreDO", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore")]
    public EntitySet<OperatoreDO> Set_OperatoreDO {
      get {
        return this._Set_OperatoreDO;
      }
      set {
        this._Set_OperatoreDO.Assign(value);
      }
    }

    private void attach_OperatoreDO(OperatoreDO entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    private void detach_OperatoreDO(OperatoreDO entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    [Association(Name = "FK_OperatoreRuolo_Operatore", Storage = "_Set_OperatoreRuolo", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore")]
    public EntitySet<OperatoreRuolo> Set_OperatoreRuolo {
      get {
        return this._Set_OperatoreRuolo;
      }
      set {
        this._Set_OperatoreRuolo.Assign(value);
      }
    }

    private void attach_OperatoreRuolo(OperatoreRuolo entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    private void detach_OperatoreRuolo(OperatoreRuolo entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    /// <summary>
    /// Joined on Cd_Operatore rather than Id_Operatore, so these children are linked by the
    /// operator's code value.
    /// </summary>
    [Association(Name = "FK_PRRLAttivita_Operatore", Storage = "_Set_PRRLAttivita", ThisKey = "Cd_Operatore", OtherKey = "Cd_Operatore")]
    public EntitySet<PRRLAttivita> Set_PRRLAttivita {
      get {
        return this._Set_PRRLAttivita;
      }
      set {
        this._Set_PRRLAttivita.Assign(value);
      }
    }

    private void attach_PRRLAttivita(PRRLAttivita entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    private void detach_PRRLAttivita(PRRLAttivita entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    [Association(Name = "FK_PrVRAttivita_Operatore", Storage = "_Set_PRVRAttivita", ThisKey = "Cd_Operatore", OtherKey = "Cd_Operatore")]
    public EntitySet<PRVRAttivita> Set_PRVRAttivita {
      get {
        return this._Set_PRVRAttivita;
      }
      set {
        this._Set_PRVRAttivita.Assign(value);
      }
    }

    private void attach_PRVRAttivita(PRVRAttivita entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    private void detach_PRVRAttivita(PRVRAttivita entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    [Association(Name = "FK_VBSconT_Operatore", Storage = "_Set_VBSconT", ThisKey = "Cd_Operatore", OtherKey = "Cd_Operatore")]
    public EntitySet<VBSconT> Set_VBSconT {
      get {
        return this._Set_VBSconT;
      }
      set {
        this._Set_VBSconT.Assign(value);
      }
    }

    private void attach_VBSconT(VBSconT entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = this;
    }

    private void detach_VBSconT(VBSconT entity) {
      this.SendPropertyChanging();
      entity.Ref_Operatore = null;
    }

    #region Diagnostica
    /// <summary>Visualizzazione dell'istanza</summary>
    /// <returns>Visualizzazione dell'istanza</returns>
    public override string ToString() {
      // Shows only the key, e.g. "Operatore(Id_Operatore: 7)"; an instance not yet saved shows 0.
      return string.Format("Operatore(Id_Operatore: {0})", this._Id_Operatore);
    }
    #endregion

    /// <summary>
    /// Runs all ten checks in a fixed order without stopping at the first failure, so messages
    /// collects the name of every failed check; the result is true only when none failed.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null) {
      // With no list passed in, a local one is used and the failure names are discarded, so only
      // the bool reaches the caller.
      if (messages == null) messages = new List<string>();
      bool res = true;   

      if (!ValidateCheck_CK_Operatore_Cd_CF_Cd_Agente(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_Cd_Operatore(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_Cd_Operatore1(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_Id_Operatore(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_Language_Id(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_LastRightLevel(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_NumeroOperatore(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_WebRole(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_WebRole_Cd_CF_Cd_Agente(messages)) res = false;
      if (!ValidateCheck_CK_Operatore_WindowsAccount(messages)) res = false;
      
      return res;     
    }

    /// <summary>
    /// Passes when at most one of Cd_Agente and Cd_CF is non-null or when WebApp_Logistica is true;
    /// it fails only when both keys are set and WebApp_Logistica is false. Example: Cd_Agente
    /// "A01", Cd_CF "C000001" and WebApp_Logistica false add "CK_Operatore_Cd_CF_Cd_Agente".
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_Cd_CF_Cd_Agente", Columns = "Cd_Agente,Cd_CF,WebApp_Logistica", Message = "", SourceTS = "!!{0}.Cd_Agente.trimEnd() && !!{0}.Cd_CF.trimEnd() || !{0}.Cd_Agente.trimEnd() && !!{0}.Cd_CF.trimEnd() || !{0}.Cd_CF.trimEnd() && !!{0}.Cd_Agente.trimEnd() || {0}.WebApp_Logistica")]
    public bool ValidateCheck_CK_Operatore_Cd_CF_Cd_Agente(List<string> messages) {
      // !!{0}.Cd_Agente.trimEnd() && !!{0}.Cd_CF.trimEnd() || !{0}.Cd_Agente.trimEnd() && !!{0}.Cd_CF.trimEnd() || !{0}.Cd_CF.trimEnd() && !!{0}.Cd_Agente.trimEnd() || {0}.WebApp_Logistica
      if ((Cd_Agente == null && Cd_CF == null) || (Cd_Agente != null && Cd_CF == null) || (Cd_CF != null && Cd_Agente == null) || WebApp_Logistica) return true;

      // Each failed check adds its constraint name rather than a readable text; the CheckInfo
      // Message is empty.
      messages.Add("CK_Operatore_Cd_CF_Cd_Agente");
      return false;
    }

    /// <summary>
    /// Passes when Cd_Operatore is non-blank; the getter turns null into "", so a new instance
    /// fails until a code is set.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_Cd_Operatore", Columns = "Cd_Operatore", Message = "", SourceTS = "!!{0}.Cd_Operatore.trimEnd()")]
    public bool ValidateCheck_CK_Operatore_Cd_Operatore(List<string> messages) {
      // !!{0}.Cd_Operatore.trimEnd()
      if (Cd_Operatore.TrimEnd() != string.Empty) return true;

      messages.Add("CK_Operatore_Cd_Operatore");
      return false;
    }

    /// <summary>
    /// Tracks the Cd_Operatore CheckExpr, which rejects a code containing a backslash; the
    /// Cd_Operatore getter never returns null, so a string is always passed in.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_Cd_Operatore1", Columns = "Cd_Operatore", Message = "", SourceTS = "!SqlFunctions.charIndex(\"\\\\\", {0}.Cd_Operatore.trimEnd())")]
    public bool ValidateCheck_CK_Operatore_Cd_Operatore1(List<string> messages) {
      // !SqlFunctions.charIndex("\\", {0}.Cd_Operatore.trimEnd())
      if (sf.EQ(sf.CharIndex("\\", Cd_Operatore, 1), 0).IsNotFalse()) return true;

      messages.Add("CK_Operatore_Cd_Operatore1");
      return false;
    }

    /// <summary>
    /// Fails for a new instance whose identity has not been assigned yet, since Id_Operatore is
    /// then 0, so ValidateChecks_All run before insert reports CK_Operatore_Id_Operatore.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_Id_Operatore", Columns = "Id_Operatore", Message = "", SourceTS = "{0}.Id_Operatore > 0")]
    public bool ValidateCheck_CK_Operatore_Id_Operatore(List<string> messages) {
      // {0}.Id_Operatore > 0
      if (Id_Operatore > 0) return true;

      messages.Add("CK_Operatore_Id_Operatore");
      return false;
    }

    /// <summary>
    /// The values listed are the same eleven as in the column's CheckExpr, and 1040, the
    /// constructor default, is among them.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_Language_Id", Columns = "Language_Id", Message = "", SourceTS = "({0}.Language_Id === 3082 || {0}.Language_Id === 2070 || {0}.Language_Id === 2068 || {0}.Language_Id === 1053 || {0}.Language_Id === 1043 || {0}.Language_Id === 1040 || {0}.Language_Id === 1036 || {0}.Language_Id === 1035 || {0}.Language_Id === 1033 || {0}.Language_Id === 1031 || {0}.Language_Id === 1030)")]
    public bool ValidateCheck_CK_Operatore_Language_Id(List<string> messages) {
      // ({0}.Language_Id === 3082 || {0}.Language_Id === 2070 || {0}.Language_Id === 2068 || {0}.Language_Id === 1053 || {0}.Language_Id === 1043 || {0}.Language_Id === 1040 || {0}.Language_Id === 1036 || {0}.Language_Id === 1035 || {0}.Language_Id === 1033 || {0}.Language_Id === 1031 || {0}.Language_Id === 1030)
      if (sf.In<int>(Language_Id, 3082, 2070, 2068, 1053, 1043, 1040, 1036, 1035, 1033, 1031, 1030)) return true;

      messages.Add("CK_Operatore_Language_Id");
      return false;
    }

    /// <summary>
    /// Accepts 0 through 5; the default 0 passes.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_LastRightLevel", Columns = "LastRightLevel", Message = "", SourceTS = "({0}.LastRightLevel === 5 || {0}.LastRightLevel === 4 || {0}.LastRightLevel === 3 || {0}.LastRightLevel === 2 || {0}.LastRightLevel === 1 || {0}.LastRightLevel === 0)")]
    public bool ValidateCheck_CK_Operatore_LastRightLevel(List<string> messages) {
      // ({0}.LastRightLevel === 5 || {0}.LastRightLevel === 4 || {0}.LastRightLevel === 3 || {0}.LastRightLevel === 2 || {0}.LastRightLevel === 1 || {0}.LastRightLevel === 0)
      if (sf.In<int>(LastRightLevel, 5, 4, 3, 2, 1, 0)) return true;

      messages.Add("CK_Operatore_LastRightLevel");
      return false;
    }

    /// <summary>
    /// Since NumeroOperatore is a byte, the first comparison is always true; only a value of 100 or
    /// more, e.g. 150, fails.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_NumeroOperatore", Columns = "NumeroOperatore", Message = "", SourceTS = "{0}.NumeroOperatore >= 0 && {0}.NumeroOperatore < 100")]
    public bool ValidateCheck_CK_Operatore_NumeroOperatore(List<string> messages) {
      // {0}.NumeroOperatore >= 0 && {0}.NumeroOperatore < 100
      if (NumeroOperatore >= 0 && NumeroOperatore < 100) return true;

      messages.Add("CK_Operatore_NumeroOperatore");
      return false;
    }

    /// <summary>
    /// Accepts exactly the six role values that WebRoleDesc names; a combination such as 3 fails
    /// even though it is made of allowed bits.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_WebRole", Columns = "WebRole", Message = "", SourceTS = "({0}.WebRole === 32 || {0}.WebRole === 16 || {0}.WebRole === 8 || {0}.WebRole === 4 || {0}.WebRole === 2 || {0}.WebRole === 1)")]
    public bool ValidateCheck_CK_Operatore_WebRole(List<string> messages) {
      // ({0}.WebRole === 32 || {0}.WebRole === 16 || {0}.WebRole === 8 || {0}.WebRole === 4 || {0}.WebRole === 2 || {0}.WebRole === 1)
      if (sf.In<int>(WebRole, 32, 16, 8, 4, 2, 1)) return true;

      messages.Add("CK_Operatore_WebRole");
      return false;
    }

    /// <summary>
    /// Passes when WebRole 1 has a Cd_CF, WebRole 2 has a Cd_Agente, or WebRole above 2 has no
    /// Cd_CF and either no Cd_Agente or WebApp_Logistica true. Example: WebRole 1 with Cd_CF null
    /// fails even with WebApp_Logistica true, because only the WebRole &gt; 2 branch looks at that
    /// flag; the default WebRole 32 with both keys null passes.
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_WebRole_Cd_CF_Cd_Agente", Columns = "Cd_Agente,Cd_CF,WebApp_Logistica,WebRole", Message = "", SourceTS = "{0}.WebRole === 1 && !{0}.Cd_CF.trimEnd() || {0}.WebRole === 2 && !{0}.Cd_Agente.trimEnd() || {0}.WebRole > 2 && !!{0}.Cd_CF.trimEnd() && !!{0}.Cd_Agente.trimEnd() || {0}.WebApp_Logistica")]
    public bool ValidateCheck_CK_Operatore_WebRole_Cd_CF_Cd_Agente(List<string> messages) {
      // {0}.WebRole === 1 && !{0}.Cd_CF.trimEnd() || {0}.WebRole === 2 && !{0}.Cd_Agente.trimEnd() || {0}.WebRole > 2 && !!{0}.Cd_CF.trimEnd() && !!{0}.Cd_Agente.trimEnd() || {0}.WebApp_Logistica
      if ((WebRole == 1 && Cd_CF != null) || (WebRole == 2 && Cd_Agente != null) || (WebRole > 2 && Cd_CF == null && (Cd_Agente == null || WebApp_Logistica))) return true;

      messages.Add("CK_Operatore_WebRole_Cd_CF_Cd_Agente");
      return false;
    }

    /// <summary>
    /// Tracks the WindowsAccount CheckExpr: an empty account or one containing a backslash is
    /// accepted, and the TrimEnd comparison relies on the getter having already turned null into
    /// "".
    /// </summary>
    [CheckInfo(Name = "CK_Operatore_WindowsAccount", Columns = "WindowsAccount", Message = "", SourceTS = "!!SqlFunctions.patIndex(\"%\\\\%\", {0}.WindowsAccount.trimEnd()) || !{0}.WindowsAccount.trimEnd()")]
    public bool ValidateCheck_CK_Operatore_WindowsAccount(List<string> messages) {
      // !!SqlFunctions.patIndex("%\\%", {0}.WindowsAccount.trimEnd()) || !{0}.WindowsAccount.trimEnd()
      if (sf.OR(sf.NE(sf.PatIndex("%\\%", WindowsAccount), 0), WindowsAccount.TrimEnd() == string.Empty).IsNotFalse()) return true;

      messages.Add("CK_Operatore_WindowsAccount");
      return false;
    }

  }
}
