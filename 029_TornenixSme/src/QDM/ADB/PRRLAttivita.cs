/*
 * Maps one row of dbo.PRRLAttivita as a LINQ to SQL entity. Each column write raises
 * PropertyChanging before and PropertyChanged after, and foreign-key columns stay in step with the
 * EntityRef and EntitySet associations, including two self-references through
 * Id_PRRLAttivita_Avanza and Id_PRRLAttivita_Sibling. Json.NET hooks swap nulls for empty or zero
 * values when writing and turn them back into nulls when reading, so a row can travel as JSON with
 * its change tracker. The nested PK type and the FindByPK overloads build a key query, optionally
 * narrowed by Dynamic LINQ strings. AttachToContext and the ValidateCheck methods then let a
 * received row be checked in code and saved.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Boo = Tornenix.Sme.Core.Extensions.ExtMth_Boolean;
using DC = Tornenix.Sme.QDM.ADB.DC;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The Table and Column attributes are what LINQ to SQL reads to map this class. TableEx and
	/// ColumnEx repeat schema facts such as lengths, check expressions and related entities for the
	/// project's own tooling. DebuggerDisplay shows the key and the tracked change action when the
	/// object is inspected.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("PRRLAttivita [{Id_PRRLAttivita}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.PRRLAttivita", IsView =false, PrimaryKeys="Id_PRRLAttivita")]
	[Table(Name="dbo.PRRLAttivita")]
	public class PRRLAttivita : IEntity<PRRLAttivita>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRRLAttivita>
	{
		/// <summary>
		/// Serialized under the name "$ChangeTracker" so its state travels with the row in JSON.
		/// AttachToContext reads its ChangeAction to decide whether child rows must be attached as
		/// well. The constructor always creates a fresh one.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PRRLAttivita> _ChangeTracker { get; set; }
		/// <summary>
		/// Cache for the Context property; it stays null until Context is first read.
		/// </summary>
		DC context;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PRRLAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARLotto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Operatore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PRCausaleFermo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PRRisorsa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataOra;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _DettaglioScarti;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal? _Durata;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _DurataMks;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _FattoreMks;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PRBLAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_PRRLAttivita_Avanza;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_PRRLAttivita_Sibling;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_PRVRAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _InizioFine;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _Materiali;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NotePrRLAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Quantita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Quantita_Scar;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime? _SospesaDa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _TempoSospensioneMks;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Terminale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoRilevazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _UltimoRL;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// One EntityRef per foreign key. While any of them has a loaded or assigned value, the
		/// matching key-column setter throws ForeignKeyReferenceAlreadyHasValueException. After
		/// that point the key can only change through the Ref_ property.
		/// </summary>
		private EntityRef<ARLotto> _Ref_ARLotto;
		private EntityRef<Operatore> _Ref_Operatore;
		private EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;
		private EntityRef<PRBLAttivita> _Ref_PRBLAttivita;
		private EntityRef<PRCausaleFermo> _Ref_PRCausaleFermo;
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		private EntityRef<PRRLAttivita> _Ref_PRRLAttivita_Avanza;
		private EntityRef<PRRLAttivita> _Ref_PRRLAttivita_Sibling;
		private EntityRef<PRVRAttivita> _Ref_PRVRAttivita;
		/// <summary>
		/// Reverse sides of the two self-references: rows whose Id_PRRLAttivita_Avanza or
		/// Id_PRRLAttivita_Sibling equals this row's Id_PRRLAttivita. They are built in the
		/// constructor with attach and detach callbacks.
		/// </summary>
		private EntitySet<PRRLAttivita> _Set_PRRLAttivita_Avanza;
		private EntitySet<PRRLAttivita> _Set_PRRLAttivita_Sibling;
		public DC Context
		{
			get
			{
				// Filled on first read from GetDataContext and then reused, so later reads return
				// the same context object instead of asking again.
				return this.context ?? (this.context = this.GetDataContext<PRRLAttivita,DC>());
			}
		}			
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging event, so handlers are told that something will change but not which
		/// property.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);		
 		public event PropertyChangingEventHandler PropertyChanging;		
		/// <summary>
		/// Every setter calls this before it writes the field, so a listener sees the old value
		/// while the event runs. LINQ to SQL's change tracking depends on entities that implement
		/// INotifyPropertyChanging raising this event before each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}			
		public event PropertyChangedEventHandler PropertyChanged;		
		/// <summary>
		/// Called after the field has been written, with the property name, so bound listeners can
		/// re-read that one value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}		
		/// <summary>
		/// The initial values match the column defaults written in ColumnEx DefaultTS: DurataMks 0,
		/// FattoreMks 1, quantities 0, UltimoRL false. Not-null strings start as empty strings
		/// rather than null. DataOra takes the local time at the moment the object is built.
		/// </summary>
		public PRRLAttivita()
		{
			this._ChangeTracker = new ChangeTracker<PRRLAttivita>();
			this._Cd_PRRisorsa = string.Empty;
			this._DataOra = DateTime.Now;
			this._DurataMks = 0;
			this._FattoreMks = 1;
			this._InizioFine = string.Empty;
			this._Quantita = 0;
			this._Quantita_Scar = 0;
			this._TempoSospensioneMks = 0;
			this._Terminale = string.Empty;
			this._TipoRilevazione = string.Empty;
			this._UltimoRL = false;
			// Eight zero bytes, the width of the timestamp column. The real value is generated by
			// the database and read back into Ts.
			this._Ts = new Byte[8];
			this._Ref_ARLotto = default(EntityRef<ARLotto>);
			this._Ref_Operatore = default(EntityRef<Operatore>);
			this._Ref_OperatoriRilevazione = default(EntityRef<OperatoriRilevazione>);
			this._Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);
			this._Ref_PRCausaleFermo = default(EntityRef<PRCausaleFermo>);
			this._Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
			this._Ref_PRRLAttivita_Avanza = default(EntityRef<PRRLAttivita>);
			this._Ref_PRRLAttivita_Sibling = default(EntityRef<PRRLAttivita>);
			this._Ref_PRVRAttivita = default(EntityRef<PRVRAttivita>);
			// Adding a row to either set runs the attach callback, which points the child's Ref_
			// property back at this row. Removing a row runs detach, which clears it. That keeps
			// both sides and the child's key column in step.
			this._Set_PRRLAttivita_Avanza = new EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita_Avanza), new Action<PRRLAttivita>(this.detach_PRRLAttivita_Avanza));
			this._Set_PRRLAttivita_Sibling = new EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita_Sibling), new Action<PRRLAttivita>(this.detach_PRRLAttivita_Sibling));
		}
/// <summary>
/// Runs before Json.NET writes the object and changes this instance in place, without change
/// notifications. Trailing blanks are trimmed, and nulls become empty strings, 0 or new DateTime().
/// After serializing, the live object shows those values instead of null, all but SospesaDa, Durata
/// and the ids, which OnJsonSerialized turns back to null. Cd_PRCausaleFermo is only null-filled,
/// not trimmed.
/// </summary>
[OnSerializing]
public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context) {
    this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;
    this._Cd_ARLotto = this._Cd_ARLotto.NullSafeTrimEnd() ?? string.Empty;
    this._Cd_Operatore = this._Cd_Operatore.NullSafeTrimEnd() ?? string.Empty;
    this._Cd_PRCausaleFermo = this._Cd_PRCausaleFermo ?? string.Empty;
    this._Cd_PRRisorsa = this._Cd_PRRisorsa.NullSafeTrimEnd() ?? string.Empty;
    this._Durata = this._Durata ?? 0;
    this._Id_PRRLAttivita_Avanza = this._Id_PRRLAttivita_Avanza ?? 0;
    this._Id_PRRLAttivita_Sibling = this._Id_PRRLAttivita_Sibling ?? 0;
    this._Id_PRVRAttivita = this._Id_PRVRAttivita ?? 0;
    this._NotePrRLAttivita = this._NotePrRLAttivita.NullSafeTrimEnd() ?? string.Empty;
    // new DateTime() is DateTime.MinValue. OnJsonSerialized and OnJsonDeserialized test for
    // exactly that value to restore null.
    this._SospesaDa = this._SospesaDa ?? new DateTime();
    this._Terminale = this._Terminale.NullSafeTrimEnd() ?? string.Empty;
} // OnJsonSerializing

/// <summary>
/// Runs after the JSON has been written. It restores null only for the nullable number, id and date
/// fields, so the strings filled by OnJsonSerializing stay empty and trimmed on the live object. A
/// Durata or id that really held 0, or a SospesaDa of DateTime.MinValue, also comes back as null.
/// For example, SospesaDa null is written as MinValue and becomes null again here.
/// </summary>
[OnSerialized]
public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context) {
    if (this._SospesaDa == new DateTime()) this._SospesaDa = null;
    if (this._Durata == 0) this._Durata = null;
    if (this._Id_PRRLAttivita_Avanza == 0) this._Id_PRRLAttivita_Avanza = null;
    if (this._Id_PRRLAttivita_Sibling == 0) this._Id_PRRLAttivita_Sibling = null;
    if (this._Id_PRVRAttivita == 0) this._Id_PRVRAttivita = null;
} // OnJsonSerialized

/// <summary>
/// An empty hook; the incoming values are cleaned up afterwards in OnJsonDeserialized.
/// </summary>
[OnDeserializing]
public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context) {
} // OnJsonDeserializing

/// <summary>
/// Reverses OnJsonSerializing on the receiving side. Codes, notes and Terminale are trimmed, and
/// then empty strings, 0 and new DateTime() become null again. Cd_PRRisorsa and Terminale stay as
/// empty strings because their columns are Not Null. The fields are written directly, so no change
/// notifications are raised.
/// </summary>
[OnDeserialized]
public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) {
    this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
    this._Cd_ARLotto = this._Cd_ARLotto.NullSafeTrimEnd();
    this._Cd_Operatore = this._Cd_Operatore.NullSafeTrimEnd();
    this._Cd_PRRisorsa = this._Cd_PRRisorsa.NullSafeTrimEnd();
    this._NotePrRLAttivita = this._NotePrRLAttivita.NullSafeTrimEnd();
    this._Terminale = this._Terminale.NullSafeTrimEnd();
    if (this._Cd_AR == string.Empty) this._Cd_AR = null;
    if (this._Cd_ARLotto == string.Empty) this._Cd_ARLotto = null;
    if (this._Cd_Operatore == string.Empty) this._Cd_Operatore = null;
    // Cd_PRCausaleFermo is not trimmed first, so only an exactly empty string becomes null. A
    // padded code such as "AB " is kept as it arrived.
    if (this._Cd_PRCausaleFermo == string.Empty) this._Cd_PRCausaleFermo = null;
    if (this._Durata == 0) this._Durata = null;
    if (this._Id_PRRLAttivita_Avanza == 0) this._Id_PRRLAttivita_Avanza = null;
    if (this._Id_PRRLAttivita_Sibling == 0) this._Id_PRRLAttivita_Sibling = null;
    if (this._Id_PRVRAttivita == 0) this._Id_PRVRAttivita = null;
    if (this._NotePrRLAttivita == string.Empty) this._NotePrRLAttivita = null;
    if (this._SospesaDa == new DateTime()) this._SospesaDa = null;
} // OnJsonDeserialized

/// <summary>
/// A value holder for the single key column, Id_PRRLAttivita. It lets callers pass keys around as
/// one object and turn them into Dynamic LINQ filter text.
/// </summary>
public class PK : IPK {
    public int Id_PRRLAttivita;

    /// <summary>
    /// A single static list shared by Columns, PKList1 and PKList2. Each of them returns this same
    /// instance, so a caller that modifies it changes it for every later caller.
    /// </summary>
    static List<string> columns = new List<string>() { "Id_PRRLAttivita" };
    public static List<string> Columns { get { return columns; } }

    public PK(int Id_PRRLAttivita) {
        this.Id_PRRLAttivita = Id_PRRLAttivita;
    } // PK
    /// <summary>
    /// Unboxes pk[0] straight to int. A boxed long, a string or a null element throws
    /// InvalidCastException or NullReferenceException, and an empty array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public PK(object[] pk) {
        this.Id_PRRLAttivita = (int)pk[0];
    } // PK

    /// <summary>
    /// Builds a Dynamic LINQ condition on the key. When extraFilter holds text, the key filter and
    /// extraFilter are each wrapped in parentheses and joined with &amp;&amp;. A null, empty or
    /// blank extraFilter leaves the key filter alone.
    /// </summary>
    public string ToDLinqWhere(string extraFilter = null) {
        string filter = "Id_PRRLAttivita = " + this.Id_PRRLAttivita.ToDLinq();
        return String.IsNullOrWhiteSpace(extraFilter) ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
    } // ToDLinqWhere

    public override string ToString() {
        return this.Id_PRRLAttivita.ToString();
    } // ToString

} // PK

/// <summary>
/// The static and instance forms return the same shared column list, so code can ask for the key
/// columns with or without an instance.
/// </summary>
public static List<string> PKList1 { get { return PRRLAttivita.PK.Columns; } }
public List<string> PKList2 { get { return PRRLAttivita.PK.Columns; } }
/// <summary>
/// PK0 and PK1 build a new PK from the current Id_PRRLAttivita on every read. A key taken before an
/// insert therefore still holds the old value, such as 0, after the identity is synced.
/// </summary>
public object PK0 { get { return new PK(this.Id_PRRLAttivita); } }
public PRRLAttivita.PK PK1 { get { return new PK(this.Id_PRRLAttivita); } }
/// <summary>
/// The key as an object array in column order; it matches what the PK(object[]) constructor and the
/// object[] FindByPK overloads expect.
/// </summary>
public object[] PK2 { get { return new object[] { this.Id_PRRLAttivita }; } }
/// <summary>
/// Only composes the query; nothing runs until a caller enumerates it or calls FirstOrDefault.
/// </summary>
private static IQueryable<PRRLAttivita> findByPK(DC dc , int Id_PRRLAttivita ) {
    return dc.PRRLAttivita.Where(e => e.Id_PRRLAttivita == Id_PRRLAttivita);
} // findByPK

/// <summary>
/// extraWhere is Dynamic LINQ text added as a second Where, so it can only narrow the single-key
/// result. Because Id_PRRLAttivita is the primary key, at most one row matches. FirstOrDefault
/// returns null when the key is absent or extraWhere rejects the row.
/// </summary>
public static PRRLAttivita FindByPK(DC dc, int Id_PRRLAttivita, string extraWhere = null) {
    var query = PRRLAttivita.findByPK(dc: dc, Id_PRRLAttivita: Id_PRRLAttivita);
    if (extraWhere != null) query = query.Where(extraWhere);
    return query.FirstOrDefault();
} // FindByPK
/// <summary>
/// Unpacks the PK and forwards to the int overload, so all three forms share one query path.
/// </summary>
public static PRRLAttivita FindByPK(DC dc, PRRLAttivita.PK pk, string extraWhere = null) {
    return FindByPK(
        dc: dc, Id_PRRLAttivita: pk.Id_PRRLAttivita, extraWhere: extraWhere
    );
} // FindByPK
/// <summary>
/// Goes through the PK(object[]) constructor, so the first array element must be a boxed int.
/// </summary>
public static PRRLAttivita FindByPK(DC dc, object[] pk, string extraWhere = null) {
    return FindByPK(dc, new PRRLAttivita.PK(pk), extraWhere);
} // FindByPK
/// <summary>
/// projection is the body of a Dynamic LINQ "new(...)", for example "DataOra, Quantita". Without it
/// the entity itself is returned. extraWhere is applied before the projection, so it can name any
/// member of the entity. Returns null when nothing matches.
/// </summary>
public static Object FindByPK(DC dc , string projection, int Id_PRRLAttivita, string extraWhere = null) {
    IQueryable q = PRRLAttivita.findByPK(dc: dc, Id_PRRLAttivita: Id_PRRLAttivita);
    if (extraWhere != null) q = q.Where(extraWhere);
    if (projection != null) q = q.Select("new(" + projection + ")");
    // The cast to IEnumerable<object> is what executes the query. With a projection, the elements
    // are the dynamic classes built by Select, not PRRLAttivita. Taking res[0] instead of
    // FirstOrDefault still returns null on no match.
    var res = ((IEnumerable<object>)q).ToList();
    return res.Count == 0 ? null : res[0];
} // FindByPK
/// <summary>
/// Forwards through the int overload with the same extraWhere and projection rules.
/// </summary>
public static Object FindByPK(DC dc, string projection, PRRLAttivita.PK pk, string extraWhere = null) {
    return FindByPK(
        dc: dc, projection: projection, Id_PRRLAttivita: pk.Id_PRRLAttivita, extraWhere: extraWhere
    );
} // FindByPK
/// <summary>
/// Builds the PK from the array, which must hold one boxed int first.
/// </summary>
public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
    return FindByPK(
        dc: dc, projection: projection, pk: new PRRLAttivita.PK(pks), extraWhere: extraWhere
    );
} // FindByPK

/// <summary>
/// Builds the same query as FindByPK but skips materialization: GetCommand turns it into a command
/// and ExecuteReader returns the open reader. The caller owns and must dispose the reader. The
/// command runs on the context's connection, which ExecuteReader needs to be open.
/// </summary>
public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_PRRLAttivita, string extraWhere = null) {
    IQueryable q = PRRLAttivita.findByPK(dc: dc, Id_PRRLAttivita: Id_PRRLAttivita);
    if (extraWhere != null) q = q.Where(extraWhere);
    if (projection != null) q = q.Select("new(" + projection + ")");
    return dc.GetCommand(q).ExecuteReader();
} // FindByPK
/// <summary>
/// Unpacks the PK and forwards to the int form of FindByPK1.
/// </summary>
public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PRRLAttivita.PK pk, string extraWhere = null) {
    return FindByPK1(
        dc: dc, projection: projection, Id_PRRLAttivita: pk.Id_PRRLAttivita, extraWhere: extraWhere
    );
} // FindByPK
/// <summary>
/// Named FindByPK1a because it takes an object array for the key, which must hold one boxed int
/// first.
/// </summary>
public static System.Data.Common.DbDataReader FindByPK1a(DC dc , string projection, object[] pks, string extraWhere = null) {
    return FindByPK1(
        dc: dc, projection: projection, pk: new PRRLAttivita.PK(pks), extraWhere: extraWhere
    );
} // FindByPK

/// <summary>
/// Refuses a context with DeferredLoadingEnabled, throwing a plain Exception, before anything is
/// attached. AttachEntity then registers this row. Children in both self-reference sets are
/// attached only when this row's tracker says Insert. Each child then applies the same rule to its
/// own children, so the walk stops at any row that is not an insert.
/// </summary>
public void AttachToContext(DC dc ) {
    if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
    dc.AttachEntity(this);
    if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
        this.Set_PRRLAttivita_Avanza.ForEach(e => e.AttachToContext(dc));
        this.Set_PRRLAttivita_Sibling.ForEach(e => e.AttachToContext(dc));                    
    } // if
} // AttachToContext

/// <summary>
/// Copies every column field into a new instance with its own fresh change tracker. Associations
/// are not copied, so the clone's Ref_ properties are empty and its sets hold no rows.
/// DettaglioScarti, Materiali and Ts are reference copies, so both objects share the same XElement
/// and Binary objects.
/// </summary>
public PRRLAttivita Clone() {
    var other = new PRRLAttivita();
    other._Id_PRRLAttivita = this._Id_PRRLAttivita;
    other._Cd_AR = this._Cd_AR;
    other._Cd_ARLotto = this._Cd_ARLotto;
    other._Cd_Operatore = this._Cd_Operatore;
    other._Cd_PRCausaleFermo = this._Cd_PRCausaleFermo;
    other._Cd_PRRisorsa = this._Cd_PRRisorsa;
    other._DataOra = this._DataOra;
    other._DettaglioScarti = this._DettaglioScarti;
    other._Durata = this._Durata;
    other._DurataMks = this._DurataMks;
    other._FattoreMks = this._FattoreMks;
    other._Id_PRBLAttivita = this._Id_PRBLAttivita;
    other._Id_PRRLAttivita_Avanza = this._Id_PRRLAttivita_Avanza;
    other._Id_PRRLAttivita_Sibling = this._Id_PRRLAttivita_Sibling;
    other._Id_PRVRAttivita = this._Id_PRVRAttivita;
    other._InizioFine = this._InizioFine;
    other._Materiali = this._Materiali;
    other._NotePrRLAttivita = this._NotePrRLAttivita;
    other._Quantita = this._Quantita;
    other._Quantita_Scar = this._Quantita_Scar;
    other._SospesaDa = this._SospesaDa;
    other._TempoSospensioneMks = this._TempoSospensioneMks;
    other._Terminale = this._Terminale;
    other._TipoRilevazione = this._TipoRilevazione;
    other._UltimoRL = this._UltimoRL;
    other._Ts = this._Ts;
    return other;
} // Clone

/// <summary>
/// Shows only the key. A new, unsaved row shows Id_PRRLAttivita 0 until the insert syncs the
/// identity back.
/// </summary>
public override string ToString() {
    return "PRRLAttivita(Id_PRRLAttivita: {0})".Merge(this._Id_PRRLAttivita);
} // ToString

		/// <summary>
		/// An identity column filled by the database; AutoSync.OnInsert makes LINQ to SQL read the
		/// generated value back after an insert. Its setter follows the same pattern as the other
		/// plain columns. A write of an equal value is ignored with no events, and any other value
		/// raises PropertyChanging, stores it, then raises PropertyChanged with the property name.
		/// </summary>
		[Column(Storage="_Id_PRRLAttivita", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Length=4, Precision=10)]
		public int Id_PRRLAttivita
		{
			get
			{
				return this._Id_PRRLAttivita;
			}
			set
			{
				if ((this._Id_PRRLAttivita != value))
				{
					this.SendPropertyChanging();
					this._Id_PRRLAttivita = value;
					this.SendPropertyChanged("Id_PRRLAttivita");
				}
			}
		} // Id_PRRLAttivita

		/// <summary>
		/// Cd_AR is half of the composite key to ARLotto, with Cd_ARLotto. The incoming value is
		/// trimmed at the end before the comparison, so assigning "AB  " over "AB" changes nothing
		/// and raises no events. Once Ref_ARLotto holds a value, any real change throws, and both
		/// codes must be changed by assigning a different ARLotto.
		/// </summary>
		[Column(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", CheckName="CK_PRRLAttivita_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_AR != value))
				{
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		} // Cd_AR

		/// <summary>
		/// The second half of the ARLotto key. It has the same trimming, and the same throw once
		/// Ref_ARLotto is set, as Cd_AR.
		/// </summary>
		[Column(Storage="_Cd_ARLotto", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="ARLotto", VEThisKey="Cd_AR,Cd_ARLotto", VEOtherKey="Cd_AR,Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get
			{
				return this._Cd_ARLotto;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_ARLotto != value))
				{
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARLotto = value;
					this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		} // Cd_ARLotto

		/// <summary>
		/// One column serves two associations, Ref_Operatore and Ref_OperatoriRilevazione. Either
		/// of them being loaded or assigned blocks a direct change of the code.
		/// </summary>
		[Column(Storage="_Cd_Operatore", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="Operatore", VEOtherKey="Cd_Operatore")]
		public string Cd_Operatore
		{
			get
			{
				return this._Cd_Operatore;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_Operatore != value))
				{
					if (this._Ref_Operatore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Operatore = value;
					this.SendPropertyChanged("Cd_Operatore");
				}
			}
		} // Cd_Operatore

		/// <summary>
		/// Unlike the other code columns, this setter does not trim, so a value is compared and
		/// stored exactly as given.
		/// </summary>
		[Column(Storage="_Cd_PRCausaleFermo", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="PRCausaleFermo", VEOtherKey="Cd_PRCausaleFermo")]
		public string Cd_PRCausaleFermo
		{
			get
			{
				return this._Cd_PRCausaleFermo;
			}
			set
			{
				if ((this._Cd_PRCausaleFermo != value))
				{
					if (this._Ref_PRCausaleFermo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_PRCausaleFermo = value;
					this.SendPropertyChanged("Cd_PRCausaleFermo");
				}
			}
		} // Cd_PRCausaleFermo

		/// <summary>
		/// A not-null column. null becomes an empty string and trailing blanks are removed before
		/// the comparison, and the getter also maps a null field to an empty string. The field can
		/// still become null through Ref_PRRisorsa = null, which the getter hides.
		/// </summary>
		[Column(Storage="_Cd_PRRisorsa", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="PRRisorsa", VEOtherKey="Cd_PRRisorsa")]
		public string Cd_PRRisorsa
		{
			get
			{
				return this._Cd_PRRisorsa ?? string.Empty;
			}
			set
			{
				value = ( value )?? ( string.Empty );
				value = value.TrimEnd();
				if ((this._Cd_PRRisorsa != value))
				{
					if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_PRRisorsa = value;
					this.SendPropertyChanged("Cd_PRRisorsa");
				}
			}
		} // Cd_PRRisorsa

		/// <summary>
		/// A not-null datetime. New rows get the local time from the constructor, and no coercion
		/// is done here.
		/// </summary>
		[Column(Storage="_DataOra", DbType="datetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=8, Precision=23, Scale=3, DefaultTS="new Date()")]
		public System.DateTime DataOra
		{
			get
			{
				return this._DataOra;
			}
			set
			{
				if ((this._DataOra != value))
				{
					this.SendPropertyChanging();
					this._DataOra = value;
					this.SendPropertyChanged("DataOra");
				}
			}
		} // DataOra

		/// <summary>
		/// Left out of JSON by JsonIgnore, so it does not travel with the row and a deserialized
		/// copy has null here. XElement does not overload ==, so the setter compares references.
		/// Editing the same element in place raises no events.
		/// </summary>
		[Column(Storage="_DettaglioScarti", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		[JsonIgnore]
		public System.Xml.Linq.XElement DettaglioScarti
		{
			get
			{
				return this._DettaglioScarti;
			}
			set
			{
				if ((this._DettaglioScarti != value))
				{
					this.SendPropertyChanging();
					this._DettaglioScarti = value;
					this.SendPropertyChanged("DettaglioScarti");
				}
			}
		} // DettaglioScarti

		/// <summary>
		/// The column check allows only null or a value greater than 0, the rule
		/// ValidateCheck_CK_PrRLAttivita_Durata tests in code. The JSON hooks turn 0 into null on
		/// both sides.
		/// </summary>
		[Column(Storage="_Durata", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, CheckExpr="([Durata] IS NULL OR [Durata]>(0))", CheckName="CK_PrRLAttivita_Durata")]
		public decimal? Durata
		{
			get
			{
				return this._Durata;
			}
			set
			{
				if ((this._Durata != value))
				{
					this.SendPropertyChanging();
					this._Durata = value;
					this.SendPropertyChanged("Durata");
				}
			}
		} // Durata

		/// <summary>
		/// A not-null int defaulting to 0 in the constructor and in the column default.
		/// </summary>
		[Column(Storage="_DurataMks", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0")]
		public int DurataMks
		{
			get
			{
				return this._DurataMks;
			}
			set
			{
				if ((this._DurataMks != value))
				{
					this.SendPropertyChanging();
					this._DurataMks = value;
					this.SendPropertyChanged("DurataMks");
				}
			}
		} // DurataMks

		/// <summary>
		/// The column check accepts only 86400, 3600, 60 or 1. The constructor's 1 already
		/// satisfies it.
		/// </summary>
		[Column(Storage="_FattoreMks", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="1", CheckExpr="([FattoreMks]=(86400) OR [FattoreMks]=(3600) OR [FattoreMks]=(60) OR [FattoreMks]=(1))", CheckName="CK_PrRLAttivita_FattoreMks")]
		public int FattoreMks
		{
			get
			{
				return this._FattoreMks;
			}
			set
			{
				if ((this._FattoreMks != value))
				{
					this.SendPropertyChanging();
					this._FattoreMks = value;
					this.SendPropertyChanged("FattoreMks");
				}
			}
		} // FattoreMks

		/// <summary>
		/// A required foreign key to PRBLAttivita; a new row keeps 0 until it is set. Once
		/// Ref_PRBLAttivita is loaded or assigned, direct changes throw.
		/// </summary>
		[Column(Storage="_Id_PRBLAttivita", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="PRBLAttivita", VEOtherKey="Id_PRBLAttivita")]
		public int Id_PRBLAttivita
		{
			get
			{
				return this._Id_PRBLAttivita;
			}
			set
			{
				if ((this._Id_PRBLAttivita != value))
				{
					if (this._Ref_PRBLAttivita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRBLAttivita = value;
					this.SendPropertyChanged("Id_PRBLAttivita");
				}
			}
		} // Id_PRBLAttivita

		/// <summary>
		/// A nullable self-reference to another PRRLAttivita row. Null means no link, and the
		/// reverse side is that row's Set_PRRLAttivita_Avanza.
		/// </summary>
		[Column(Storage="_Id_PRRLAttivita_Avanza", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="PRRLAttivita", VEOtherKey="Id_PRRLAttivita")]
		public int? Id_PRRLAttivita_Avanza
		{
			get
			{
				return this._Id_PRRLAttivita_Avanza;
			}
			set
			{
				if ((this._Id_PRRLAttivita_Avanza != value))
				{
					if (this._Ref_PRRLAttivita_Avanza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRRLAttivita_Avanza = value;
					this.SendPropertyChanged("Id_PRRLAttivita_Avanza");
				}
			}
		} // Id_PRRLAttivita_Avanza

		/// <summary>
		/// The second nullable self-reference; its reverse side is the target row's
		/// Set_PRRLAttivita_Sibling.
		/// </summary>
		[Column(Storage="_Id_PRRLAttivita_Sibling", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="PRRLAttivita", VEOtherKey="Id_PRRLAttivita")]
		public int? Id_PRRLAttivita_Sibling
		{
			get
			{
				return this._Id_PRRLAttivita_Sibling;
			}
			set
			{
				if ((this._Id_PRRLAttivita_Sibling != value))
				{
					if (this._Ref_PRRLAttivita_Sibling.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRRLAttivita_Sibling = value;
					this.SendPropertyChanged("Id_PRRLAttivita_Sibling");
				}
			}
		} // Id_PRRLAttivita_Sibling

		/// <summary>
		/// An optional link to PRVRAttivita. Null means no link, and direct changes throw once
		/// Ref_PRVRAttivita holds a value.
		/// </summary>
		[Column(Storage="_Id_PRVRAttivita", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="PRVRAttivita", VEOtherKey="Id_PRVRAttivita")]
		public int? Id_PRVRAttivita
		{
			get
			{
				return this._Id_PRVRAttivita;
			}
			set
			{
				if ((this._Id_PRVRAttivita != value))
				{
					if (this._Ref_PRVRAttivita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRVRAttivita = value;
					this.SendPropertyChanged("Id_PRVRAttivita");
				}
			}
		} // Id_PRVRAttivita

		/// <summary>
		/// The column check allows "I" or "F". null is stored as an empty string and the value is
		/// not trimmed, so " F" is kept as given. The constructor's empty string does not meet the
		/// check until a value is set.
		/// </summary>
		[Column(Storage="_InizioFine", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, CheckExpr="([InizioFine]='I' OR [InizioFine]='F')", CheckName="CK_PRRLAttivita_InizioFine")]
		public string InizioFine
		{
			get
			{
				return this._InizioFine ?? string.Empty;
			}
			set
			{
				value = ( value )?? ( string.Empty );
				if ((this._InizioFine != value))
				{
					this.SendPropertyChanging();
					this._InizioFine = value;
					this.SendPropertyChanged("InizioFine");
				}
			}
		} // InizioFine

		/// <summary>
		/// Like DettaglioScarti: excluded from JSON, and compared by reference in the setter.
		/// </summary>
		[Column(Storage="_Materiali", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		[JsonIgnore]
		public System.Xml.Linq.XElement Materiali
		{
			get
			{
				return this._Materiali;
			}
			set
			{
				if ((this._Materiali != value))
				{
					this.SendPropertyChanging();
					this._Materiali = value;
					this.SendPropertyChanged("Materiali");
				}
			}
		} // Materiali

		/// <summary>
		/// A text column. Trailing blanks are trimmed, and null stays null here, unlike Terminale.
		/// </summary>
		[Column(Storage="_NotePrRLAttivita", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string NotePrRLAttivita
		{
			get
			{
				return this._NotePrRLAttivita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._NotePrRLAttivita != value))
				{
					this.SendPropertyChanging();
					this._NotePrRLAttivita = value;
					this.SendPropertyChanged("NotePrRLAttivita");
				}
			}
		} // NotePrRLAttivita

		/// <summary>
		/// numeric(18,8) in the database. A decimal with more than 8 fractional digits is held in
		/// full in memory, and the column's scale then applies when it is saved.
		/// </summary>
		[Column(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0")]
		public decimal Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				if ((this._Quantita != value))
				{
					this.SendPropertyChanging();
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		} // Quantita

		/// <summary>
		/// The scrap quantity. ValidateCheck_CK_PRRLAttivita_Regola_F and
		/// ValidateCheck_CK_PRRLAttivita_Quantita_Scar_DettaglioScarti both read it.
		/// </summary>
		[Column(Storage="_Quantita_Scar", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0")]
		public decimal Quantita_Scar
		{
			get
			{
				return this._Quantita_Scar;
			}
			set
			{
				if ((this._Quantita_Scar != value))
				{
					this.SendPropertyChanging();
					this._Quantita_Scar = value;
					this.SendPropertyChanged("Quantita_Scar");
				}
			}
		} // Quantita_Scar

		/// <summary>
		/// Nullable; OnJsonSerializing sends null as DateTime.MinValue, and both later hooks turn
		/// MinValue back into null.
		/// </summary>
		[Column(Storage="_SospesaDa", DbType="datetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=8, Precision=23, Scale=3)]
		public System.DateTime? SospesaDa
		{
			get
			{
				return this._SospesaDa;
			}
			set
			{
				if ((this._SospesaDa != value))
				{
					this.SendPropertyChanging();
					this._SospesaDa = value;
					this.SendPropertyChanged("SospesaDa");
				}
			}
		} // SospesaDa

		/// <summary>
		/// A not-null int defaulting to 0.
		/// </summary>
		[Column(Storage="_TempoSospensioneMks", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0")]
		public int TempoSospensioneMks
		{
			get
			{
				return this._TempoSospensioneMks;
			}
			set
			{
				if ((this._TempoSospensioneMks != value))
				{
					this.SendPropertyChanging();
					this._TempoSospensioneMks = value;
					this.SendPropertyChanged("TempoSospensioneMks");
				}
			}
		} // TempoSospensioneMks

		/// <summary>
		/// A not-null string. null becomes an empty string and trailing blanks are trimmed, so the
		/// field never holds null through this setter.
		/// </summary>
		[Column(Storage="_Terminale", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=50, DefaultTS="\"\"")]
		public string Terminale
		{
			get
			{
				return this._Terminale ?? string.Empty;
			}
			set
			{
				value = ( value )?? ( string.Empty );
				value = value.TrimEnd();
				if ((this._Terminale != value))
				{
					this.SendPropertyChanging();
					this._Terminale = value;
					this.SendPropertyChanged("Terminale");
				}
			}
		} // Terminale

		/// <summary>
		/// The column check allows "F", "E" or "A". null is stored as an empty string and the value
		/// is not trimmed.
		/// </summary>
		[Column(Storage="_TipoRilevazione", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, CheckExpr="([TipoRilevazione]='F' OR [TipoRilevazione]='E' OR [TipoRilevazione]='A')", CheckName="CK_PRRLAttivita_TipoRilevazione")]
		public string TipoRilevazione
		{
			get
			{
				return this._TipoRilevazione ?? string.Empty;
			}
			set
			{
				value = ( value )?? ( string.Empty );
				if ((this._TipoRilevazione != value))
				{
					this.SendPropertyChanging();
					this._TipoRilevazione = value;
					this.SendPropertyChanged("TipoRilevazione");
				}
			}
		} // TipoRilevazione

		/// <summary>
		/// A not-null bit defaulting to false.
		/// </summary>
		[Column(Storage="_UltimoRL", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool UltimoRL
		{
			get
			{
				return this._UltimoRL;
			}
			set
			{
				if ((this._UltimoRL != value))
				{
					this.SendPropertyChanging();
					this._UltimoRL = value;
					this.SendPropertyChanged("UltimoRL");
				}
			}
		} // UltimoRL

		/// <summary>
		/// A rowversion column. IsVersion makes LINQ to SQL use it for the concurrency check on
		/// update, and AutoSync.Always reads the new value back after every insert and update.
		/// Binary compares its bytes with ==, so assigning an equal array raises no events. null is
		/// replaced by eight zero bytes both in the setter and in the getter.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts ?? new byte[8];
			}
			set
			{
				value = ( value )?? ( new byte[8] );
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		} // Ts

		/// <summary>
		/// A change runs when the target differs, or when the reference has never been loaded or
		/// assigned. In that second case, assigning null still clears both key fields. The row
		/// leaves the old ARLotto's Set_PRRLAttivita before joining the new one. The two key fields
		/// are written directly, bypassing the column setters, so no events fire for Cd_AR or
		/// Cd_ARLotto and their ForeignKeyReferenceAlreadyHasValueException check is skipped.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				ARLotto previousValue = this._Ref_ARLotto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARLotto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_ARLotto.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Cd_AR = value.Cd_AR;
						_Cd_ARLotto = value.Cd_ARLotto;
					}
					else
					{
						_Cd_AR = default(string);
						_Cd_ARLotto = default(string);
					}
					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		} // Ref_ARLotto

		/// <summary>
		/// Clearing or setting this reference rewrites _Cd_Operatore, the same field that
		/// Ref_OperatoriRilevazione uses as its key. Assigning one reference changes the key the
		/// other one points at.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_Operatore", Storage="_Ref_Operatore", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Operatore.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Cd_Operatore = value.Cd_Operatore;
					}
					else
					{
						_Cd_Operatore = default(string);
					}
					this.SendPropertyChanged("Ref_Operatore");
				}
			}
		} // Ref_Operatore

		/// <summary>
		/// Mirrors Ref_Operatore on the same _Cd_Operatore field. Whichever of the two references
		/// was assigned last decides the stored code.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_Operatore", Storage="_Ref_OperatoriRilevazione", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public OperatoriRilevazione Ref_OperatoriRilevazione
		{
			get
			{
				return this._Ref_OperatoriRilevazione.Entity;
			}
			set
			{
				OperatoriRilevazione previousValue = this._Ref_OperatoriRilevazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_OperatoriRilevazione.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_OperatoriRilevazione.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Cd_Operatore = value.Cd_Operatore;
					}
					else
					{
						_Cd_Operatore = default(string);
					}
					this.SendPropertyChanged("Ref_OperatoriRilevazione");
				}
			}
		} // Ref_OperatoriRilevazione

		/// <summary>
		/// A required association. Assigning null sets _Id_PRBLAttivita to 0 rather than to a null
		/// value, because the column is not nullable.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRBLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public PRBLAttivita Ref_PRBLAttivita
		{
			get
			{
				return this._Ref_PRBLAttivita.Entity;
			}
			set
			{
				PRBLAttivita previousValue = this._Ref_PRBLAttivita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRBLAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRBLAttivita.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_PRBLAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Id_PRBLAttivita = value.Id_PRBLAttivita;
					}
					else
					{
						_Id_PRBLAttivita = default(int);
					}
					this.SendPropertyChanged("Ref_PRBLAttivita");
				}
			}
		} // Ref_PRBLAttivita

		/// <summary>
		/// Copies the causale code from the target, or writes null when cleared. The value is
		/// copied as the target holds it.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRCausaleFermo", Storage="_Ref_PRCausaleFermo", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public PRCausaleFermo Ref_PRCausaleFermo
		{
			get
			{
				return this._Ref_PRCausaleFermo.Entity;
			}
			set
			{
				PRCausaleFermo previousValue = this._Ref_PRCausaleFermo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRCausaleFermo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRCausaleFermo.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_PRCausaleFermo.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Cd_PRCausaleFermo = value.Cd_PRCausaleFermo;
					}
					else
					{
						_Cd_PRCausaleFermo = default(string);
					}
					this.SendPropertyChanged("Ref_PRCausaleFermo");
				}
			}
		} // Ref_PRCausaleFermo

		/// <summary>
		/// Assigning null writes null into _Cd_PRRisorsa. The Cd_PRRisorsa getter then returns an
		/// empty string.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRRisorsa.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_PRRisorsa.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Cd_PRRisorsa = value.Cd_PRRisorsa;
					}
					else
					{
						_Cd_PRRisorsa = default(string);
					}
					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		} // Ref_PRRisorsa

		/// <summary>
		/// The order of steps prevents endless recursion. Entity is set before
		/// value.Set_PRRLAttivita_Avanza.Add(this), which runs attach_PRRLAttivita_Avanza on the
		/// target and assigns this property again. On that second call previousValue already equals
		/// value and the reference counts as assigned, so nothing happens. Removal works the same
		/// way, because Entity is cleared before Remove. For an unsaved target, the copied
		/// Id_PRRLAttivita is 0 at this point.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRRLAttivita_Avanza", Storage="_Ref_PRRLAttivita_Avanza", ThisKey="Id_PRRLAttivita_Avanza", OtherKey="Id_PRRLAttivita", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public PRRLAttivita Ref_PRRLAttivita_Avanza
		{
			get
			{
				return this._Ref_PRRLAttivita_Avanza.Entity;
			}
			set
			{
				PRRLAttivita previousValue = this._Ref_PRRLAttivita_Avanza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRRLAttivita_Avanza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRRLAttivita_Avanza.Entity = null;
						previousValue.Set_PRRLAttivita_Avanza.Remove(this);
					}
					this._Ref_PRRLAttivita_Avanza.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita_Avanza.Add(this);
						_Id_PRRLAttivita_Avanza = value.Id_PRRLAttivita;
					}
					else
					{
						_Id_PRRLAttivita_Avanza = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_PRRLAttivita_Avanza");
				}
			}
		} // Ref_PRRLAttivita_Avanza

		/// <summary>
		/// Same steps and recursion guard as Ref_PRRLAttivita_Avanza, applied to the Sibling key
		/// and to the target's Set_PRRLAttivita_Sibling.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRRLAttivita", Storage="_Ref_PRRLAttivita_Sibling", ThisKey="Id_PRRLAttivita_Sibling", OtherKey="Id_PRRLAttivita", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public PRRLAttivita Ref_PRRLAttivita_Sibling
		{
			get
			{
				return this._Ref_PRRLAttivita_Sibling.Entity;
			}
			set
			{
				PRRLAttivita previousValue = this._Ref_PRRLAttivita_Sibling.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRRLAttivita_Sibling.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRRLAttivita_Sibling.Entity = null;
						previousValue.Set_PRRLAttivita_Sibling.Remove(this);
					}
					this._Ref_PRRLAttivita_Sibling.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita_Sibling.Add(this);
						_Id_PRRLAttivita_Sibling = value.Id_PRRLAttivita;
					}
					else
					{
						_Id_PRRLAttivita_Sibling = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_PRRLAttivita_Sibling");
				}
			}
		} // Ref_PRRLAttivita_Sibling

		/// <summary>
		/// Keeps Id_PRVRAttivita in step with the assigned PRVRAttivita and moves this row between
		/// that entity's Set_PRRLAttivita collections.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRVRAttivita", Storage="_Ref_PRVRAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public PRVRAttivita Ref_PRVRAttivita
		{
			get
			{
				return this._Ref_PRVRAttivita.Entity;
			}
			set
			{
				PRVRAttivita previousValue = this._Ref_PRVRAttivita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRVRAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRVRAttivita.Entity = null;
						previousValue.Set_PRRLAttivita.Remove(this);
					}
					this._Ref_PRVRAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_PRRLAttivita.Add(this);
						_Id_PRVRAttivita = value.Id_PRVRAttivita;
					}
					else
					{
						_Id_PRVRAttivita = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_PRVRAttivita");
				}
			}
		} // Ref_PRVRAttivita

		/// <summary>
		/// Holds the rows that name this one in their Id_PRRLAttivita_Avanza. Assign replaces the
		/// whole contents, running detach for rows that leave and attach for rows that join.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRRLAttivita_Avanza", Storage="_Set_PRRLAttivita_Avanza", ThisKey="Id_PRRLAttivita", OtherKey="Id_PRRLAttivita_Avanza")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita_Avanza
		{
			get
			{
				return this._Set_PRRLAttivita_Avanza;
			}
			set
			{
				this._Set_PRRLAttivita_Avanza.Assign(value);
			}
		} // Set_PRRLAttivita_Avanza
		
		/// <summary>
		/// Raises PropertyChanging on the parent, then points the child at this row, which also
		/// copies this row's Id_PRRLAttivita into the child's key.
		/// </summary>
		void attach_PRRLAttivita_Avanza(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRLAttivita_Avanza = this;
		} // attach_PRRLAttivita_Avanza
		
		/// <summary>
		/// Clearing the child's reference sets its Id_PRRLAttivita_Avanza to null.
		/// </summary>
		void detach_PRRLAttivita_Avanza(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRLAttivita_Avanza = null;
		} // detach_PRRLAttivita_Avanza

		/// <summary>
		/// Holds the rows whose Id_PRRLAttivita_Sibling equals this row's key, maintained through
		/// the attach and detach callbacks below.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRRLAttivita", Storage="_Set_PRRLAttivita_Sibling", ThisKey="Id_PRRLAttivita", OtherKey="Id_PRRLAttivita_Sibling")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita_Sibling
		{
			get
			{
				return this._Set_PRRLAttivita_Sibling;
			}
			set
			{
				this._Set_PRRLAttivita_Sibling.Assign(value);
			}
		} // Set_PRRLAttivita_Sibling
		
		/// <summary>
		/// Points the added child's Sibling reference at this row, which copies the key into the
		/// child.
		/// </summary>
		void attach_PRRLAttivita_Sibling(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRLAttivita_Sibling = this;
		} // attach_PRRLAttivita_Sibling
		
		/// <summary>
		/// Sets the removed child's Sibling key back to null.
		/// </summary>
		void detach_PRRLAttivita_Sibling(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRLAttivita_Sibling = null;
		} // detach_PRRLAttivita_Sibling

		#region Check Constraint Validators

		// Valida tutti i vincoli di tipo CHECK configurati.
		public bool ValidateChecks_All( List< string > messages = null ) {
			// When the caller passes null, a new list is used, and the failing names are then
			// visible only through the bool result.
			messages = messages?? ( new List< string >() );
			bool result = true;
		
			// Each check is called on its own line, not short-circuited, so every failing
			// constraint adds its name even after an earlier one has failed.
			if ( !( this.ValidateCheck_CK_PRRLAttivita_Cd_AR( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_Cd_AR_Cd_ARLotto( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PrRLAttivita_Durata( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PrRLAttivita_FattoreMks( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_InizioFine( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_Quantita_Scar_DettaglioScarti( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_Regola_F( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_Regola_Lotto( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_TipoRilevazione( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_TipoRilevazione_Cd_PRCausaleFermo( messages: messages ) ) ) result = false;
			if ( !( this.ValidateCheck_CK_PRRLAttivita_TipoRilevazione_DettaglioScarti( messages: messages ) ) ) result = false;
		
			return result;		
		} //ValidateChecks_All		
		[CheckInfo ( Message = "", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Columns = "Cd_AR", Name = "CK_PRRLAttivita_Cd_AR" )]			
		public bool ValidateCheck_CK_PRRLAttivita_Cd_AR( List<string> messages ) {
			if ( sf.NIsUpper( this.Cd_AR ).IsNotFalse() ) return true;
			messages.Add("CK_PRRLAttivita_Cd_AR");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_Cd_AR
		[CheckInfo ( Message = "", SourceTS = "!!{0}.Cd_AR.trimEnd() && !!{0}.Cd_ARLotto.trimEnd() || !{0}.Cd_AR.trimEnd() && !{0}.Cd_ARLotto.trimEnd()", Columns = "Cd_AR,Cd_ARLotto", Name = "CK_PRRLAttivita_Cd_AR_Cd_ARLotto" )]			
		public bool ValidateCheck_CK_PRRLAttivita_Cd_AR_Cd_ARLotto( List<string> messages ) {
			// Passes when both codes are null or both are non-null. An empty string counts as a
			// value here. For example, Cd_AR "X" with Cd_ARLotto null fails and adds
			// "CK_PRRLAttivita_Cd_AR_Cd_ARLotto".
			if ( this.Cd_AR == null && this.Cd_ARLotto == null || this.Cd_AR != null && this.Cd_ARLotto != null ) return true;
			messages.Add("CK_PRRLAttivita_Cd_AR_Cd_ARLotto");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_Cd_AR_Cd_ARLotto
		[CheckInfo ( Message = "", SourceTS = "!!{0}.Durata || {0}.Durata > 0", Columns = "Durata", Name = "CK_PrRLAttivita_Durata" )]			
		public bool ValidateCheck_CK_PrRLAttivita_Durata( List<string> messages ) {
			if ( (  sf.OR( !( this.Durata.HasValue ), sf.GT( this.Durata, (decimal?)( 0.0M ) ) ) ).IsNotFalse() ) return true;
			messages.Add("CK_PrRLAttivita_Durata");
			return false;
		} // ValidateCheck_CK_PrRLAttivita_Durata
		[CheckInfo ( Message = "", SourceTS = "({0}.FattoreMks === 86400 || {0}.FattoreMks === 3600 || {0}.FattoreMks === 60 || {0}.FattoreMks === 1)", Columns = "FattoreMks", Name = "CK_PrRLAttivita_FattoreMks" )]			
		public bool ValidateCheck_CK_PrRLAttivita_FattoreMks( List<string> messages ) {
			if ( sf.In( this.FattoreMks, new int[] { 86400, 3600, 60, 1 } ) ) return true;
			messages.Add("CK_PrRLAttivita_FattoreMks");
			return false;
		} // ValidateCheck_CK_PrRLAttivita_FattoreMks
		[CheckInfo ( Message = "", SourceTS = "({0}.InizioFine.trimEnd() === \"I\" || {0}.InizioFine.trimEnd() === \"F\")", Columns = "InizioFine", Name = "CK_PRRLAttivita_InizioFine" )]			
		public bool ValidateCheck_CK_PRRLAttivita_InizioFine( List<string> messages ) {
			if ( sf.NnIn( this.InizioFine, new string[] { "I", "F" } ) ) return true;
			messages.Add("CK_PRRLAttivita_InizioFine");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_InizioFine
		[CheckInfo ( Message = "", SourceTS = "!!{0}.Quantita_Scar || !!{0}.DettaglioScarti", Columns = "DettaglioScarti,Quantita_Scar", Name = "CK_PRRLAttivita_Quantita_Scar_DettaglioScarti" )]			
		public bool ValidateCheck_CK_PRRLAttivita_Quantita_Scar_DettaglioScarti( List<string> messages ) {
			// Fails only when Quantita_Scar is 0 and DettaglioScarti holds an element. A null
			// DettaglioScarti passes, and so does any non-zero Quantita_Scar.
			if ( this.Quantita_Scar != 0 || this.DettaglioScarti == null ) return true;
			messages.Add("CK_PRRLAttivita_Quantita_Scar_DettaglioScarti");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_Quantita_Scar_DettaglioScarti
		[CheckInfo ( Message = "", SourceTS = "!({0}.TipoRilevazione.trimEnd() + {0}.InizioFine.trimEnd() === \"FF\" || {0}.TipoRilevazione.trimEnd() + {0}.InizioFine.trimEnd() === \"AF\") || !{0}.Quantita && !{0}.Quantita_Scar", Columns = "InizioFine,Quantita,Quantita_Scar,TipoRilevazione", Name = "CK_PRRLAttivita_Regola_F" )]			
		public bool ValidateCheck_CK_PRRLAttivita_Regola_F( List<string> messages ) {
			// Concatenates TipoRilevazione and InizioFine and trims the end. The rule applies only
			// to "FF" and "AF", where both quantities must be 0. "AF" with Quantita 5 fails; "AF"
			// with both at 0 passes; "EF" or "FI" pass with any quantities.
			if ( ( this.TipoRilevazione + this.InizioFine ).TrimEnd() != "FF".TrimEnd() && ( this.TipoRilevazione + this.InizioFine ).TrimEnd() != "AF".TrimEnd() || this.Quantita == 0 && this.Quantita_Scar == 0 ) return true;
			messages.Add("CK_PRRLAttivita_Regola_F");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_Regola_F
		[CheckInfo ( Message = "", SourceTS = "!!{0}.Cd_AR.trimEnd() || !{0}.Cd_ARLotto.trimEnd()", Columns = "Cd_AR,Cd_ARLotto", Name = "CK_PRRLAttivita_Regola_Lotto" )]			
		public bool ValidateCheck_CK_PRRLAttivita_Regola_Lotto( List<string> messages ) {
			// Fails only when Cd_AR has a value and Cd_ARLotto is null.
			if ( this.Cd_AR == null || this.Cd_ARLotto != null ) return true;
			messages.Add("CK_PRRLAttivita_Regola_Lotto");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_Regola_Lotto
		[CheckInfo ( Message = "", SourceTS = "({0}.TipoRilevazione.trimEnd() === \"F\" || {0}.TipoRilevazione.trimEnd() === \"E\" || {0}.TipoRilevazione.trimEnd() === \"A\")", Columns = "TipoRilevazione", Name = "CK_PRRLAttivita_TipoRilevazione" )]			
		public bool ValidateCheck_CK_PRRLAttivita_TipoRilevazione( List<string> messages ) {
			if ( sf.NnIn( this.TipoRilevazione, new string[] { "F", "E", "A" } ) ) return true;
			messages.Add("CK_PRRLAttivita_TipoRilevazione");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_TipoRilevazione
		[CheckInfo ( Message = "", SourceTS = "{0}.TipoRilevazione.trimEnd() === \"F\" || !!{0}.Cd_PRCausaleFermo.trimEnd()", Columns = "Cd_PRCausaleFermo,TipoRilevazione", Name = "CK_PRRLAttivita_TipoRilevazione_Cd_PRCausaleFermo" )]			
		public bool ValidateCheck_CK_PRRLAttivita_TipoRilevazione_Cd_PRCausaleFermo( List<string> messages ) {
			// The TipoRilevazione getter never returns null, so TrimEnd is called on a string
			// here. A causale code is allowed only with type "F": type "E" with a non-null
			// Cd_PRCausaleFermo fails.
			if ( this.TipoRilevazione.TrimEnd() == "F".TrimEnd() || this.Cd_PRCausaleFermo == null ) return true;
			messages.Add("CK_PRRLAttivita_TipoRilevazione_Cd_PRCausaleFermo");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_TipoRilevazione_Cd_PRCausaleFermo
		[CheckInfo ( Message = "", SourceTS = "{0}.TipoRilevazione.trimEnd() === \"E\" && {0}.InizioFine.trimEnd() === \"F\" || !!{0}.DettaglioScarti", Columns = "DettaglioScarti,InizioFine,TipoRilevazione", Name = "CK_PRRLAttivita_TipoRilevazione_DettaglioScarti" )]			
		public bool ValidateCheck_CK_PRRLAttivita_TipoRilevazione_DettaglioScarti( List<string> messages ) {
			// DettaglioScarti may hold an element only when TipoRilevazione is "E" and InizioFine
			// is "F". For example, "E" with "I" and a non-null DettaglioScarti fails.
			if ( this.TipoRilevazione.TrimEnd() == "E".TrimEnd() && this.InizioFine.TrimEnd() == "F".TrimEnd() || this.DettaglioScarti == null ) return true;
			messages.Add("CK_PRRLAttivita_TipoRilevazione_DettaglioScarti");
			return false;
		} // ValidateCheck_CK_PRRLAttivita_TipoRilevazione_DettaglioScarti
		#endregion Check Constraint Validators

	} // PRRLAttivita

} // Tornenix.Sme.QDM.ADB
