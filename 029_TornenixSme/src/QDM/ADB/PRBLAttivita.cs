/*
 * Maps one row of the dbo.PRBLAttivita table to a LINQ to SQL entity with change notification, key
 * lookup, JSON hooks and in-code copies of the table's check constraints. Each column lives in a
 * private field behind a property whose setter raises PropertyChanging before and PropertyChanged
 * after a real change. Foreign-key columns refuse edits once their reference is loaded or
 * assigned, while the Ref_ and Set_ members keep both ends of each association in step and write
 * the key fields themselves. The static FindByPK overloads find a row by key, with an optional
 * Dynamic LINQ filter and projection, or return a raw data reader. AttachToContext hands the
 * entity to a context, together with its child sets when it is pending insert. The ValidateCheck
 * methods collect the names of failed rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using Tornenix.Linq.Dynamic;
using System.Data.Common;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// LINQ to SQL uses TableAttribute to bind the class to dbo.PRBLAttivita. TableEx records the
	/// same table for the program's own metadata: its key column is Id_PRBLAttivita and it is a
	/// table, not a view. DebuggerDisplay shows the key and the pending ChangeAction, so a debugger
	/// view reveals whether an instance will be inserted, updated or deleted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PRBLAttivita")]
	[Serializable]
	[DebuggerDisplay("PRBLAttivita [{Id_PRBLAttivita}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]	
	[TableEx(
		Description="dbo.PRBLAttivita",
		IsView=false,
		PrimaryKeys="Id_PRBLAttivita")]
	public class PRBLAttivita : IEntity<PRBLAttivita>, INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// Serialized under the name "$ChangeTracker", so the pending ChangeAction travels with the
		/// JSON. AttachToContext reads it to decide whether the child sets are attached too. The
		/// constructor gives every new or cloned instance its own tracker.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PRBLAttivita> _ChangeTracker { get; set; }
		
		private DC context;
		/// <summary>
		/// Calls GetDataContext on the first read and caches the result in the context field. A
		/// null result is not cached, so the next read asks again.
		/// </summary>
		public DC Context {
			get { return context ?? (context = this.GetDataContext<PRBLAttivita, DC>()); }
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// One shared instance with an empty property name. Every column setter and attach or
		/// detach callback raises PropertyChanging with it, so subscribers learn that the entity is
		/// about to change but not which member.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Must fire before a field is overwritten. LINQ to SQL's change tracker copies original
		/// values when an entity reports PropertyChanging, so a write that skips this call can go
		/// unnoticed at submit time.
		/// </summary>
		protected virtual void SendPropertyChanging() { 
			if (PropertyChanging != null) { 
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fires after the field holds the new value. Column setters pass the column name, for
		/// example "Attesa", and reference setters pass names such as "Ref_PRBL".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The backing fields are hidden from the editor. The constructor, the JSON callbacks,
		/// Clone and the Ref_ setters write them directly, so those writes raise no change events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PRBLAttivita;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Attesa;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Attrezzaggio;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Bloccata;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGUbicazione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Coda;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataPresuntaF;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataPresuntaI;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Esecuzione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _FattoreMks;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DORig_DDL;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DOTes_Ddl;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PRBL;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PROLAttivita;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NotePRBLAttivita;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Priorita;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Quantita;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Quantita_Fatt;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Sequenza;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Each EntityRef starts as default, holding no entity. HasLoadedOrAssignedValue stays
		/// false until the reference is loaded or assigned, and the foreign-key setters test
		/// exactly that flag.
		/// </summary>
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<DORig> _Ref_DORig_DDL;
		
		private EntityRef<DOTes> _Ref_DOTes_Ddl;
		
		private EntityRef<MG> _Ref_MG;
		
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		
		private EntityRef<PRBL> _Ref_PRBL;
		
		/// <summary>
		/// The EntitySet fields are built in the constructor and wired to the attach and detach
		/// callbacks near the end of the class. The Set_ properties replace their contents but
		/// never the set objects themselves.
		/// </summary>
		private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		
		private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
		
		private EntitySet<PRTRAttivita> _Set_PRTRAttivita;
		
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		
		/// <summary>
		/// The defaults match the DefaultTS values in the ColumnEx attributes: Quantita 1 satisfies
		/// the strict "&gt; 0" check, and FattoreMks 60 is one of the four values its check allows.
		/// </summary>
		public PRBLAttivita() {
			this._ChangeTracker = new ChangeTracker<PRBLAttivita>();
			this._Attesa = 0;
			this._Attrezzaggio = 0;
			this._Bloccata = false;
			this._Coda = 0;
			this._Esecuzione = 0;
			this._FattoreMks = 60;
			this._Priorita = 0;
			this._Quantita = 1;
			this._Quantita_Fatt = 0;
			this._Sequenza = 0;
			// Ts starts as an eight-byte value rather than null, the same value that the Ts
			// property substitutes for null.
			this._Ts = new Binary(new Byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 });
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_DORig_DDL = default(EntityRef<DORig>);
			this._Ref_DOTes_Ddl = default(EntityRef<DOTes>);
			this._Ref_MG = default(EntityRef<MG>);
			this._Ref_MgUbicazione = default(EntityRef<MGUbicazione>);
			this._Ref_PRBL = default(EntityRef<PRBL>);
			// Each set receives this entity's attach and detach methods. Adding or removing a
			// child therefore updates the child's back-reference without any extra call.
			this._Set_PRBLMateriale = new EntitySet<PRBLMateriale>(new Action<PRBLMateriale>(this.attach_PRBLMateriale), new Action<PRBLMateriale>(this.detach_PRBLMateriale));
			this._Set_PRRLAttivita = new EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita), new Action<PRRLAttivita>(this.detach_PRRLAttivita));
			this._Set_PRTRAttivita = new EntitySet<PRTRAttivita>(new Action<PRTRAttivita>(this.attach_PRTRAttivita), new Action<PRTRAttivita>(this.detach_PRTRAttivita));
			this._Set_PRVRAttivita = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita), new Action<PRVRAttivita>(this.detach_PRVRAttivita));
		}
		
		#region Json.Net Serialization
		
		/// <summary>
		/// These fields are overwritten on this instance directly, bypassing the setters and their
		/// change events. After serializing, the nulls here hold placeholders: an empty string or
		/// 0. OnJsonSerialized sets the default DateTime and the 0 ids back to null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// The ?? covers a null result from NullSafeTrimEnd, so each of these string fields is
			// serialized as a string and never as null.
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? String.Empty;
			this._Cd_MG = this._Cd_MG ?? String.Empty;
			this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd() ?? String.Empty;
			// The nullable dates and ids receive a non-null placeholder for the length of the
			// serialization.
			this._DataPresuntaF = this._DataPresuntaF ?? new DateTime();
			this._DataPresuntaI = this._DataPresuntaI ?? new DateTime();
			this._Id_DORig_DDL = this._Id_DORig_DDL ?? 0;
			this._Id_DOTes_Ddl = this._Id_DOTes_Ddl ?? 0;
			this._NotePRBLAttivita = this._NotePRBLAttivita.NullSafeTrimEnd() ?? String.Empty;
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			// Only the dates and ids are restored here; the strings keep their placeholder form
			// after serialization. The default DateTime lies outside the smalldatetime range of
			// the DataPresunta columns, so leaving it on the entity would send an unstorable date
			// at the next save.
			if (this._DataPresuntaF == new DateTime()) { this._DataPresuntaF = null; }
			if (this._DataPresuntaI == new DateTime()) { this._DataPresuntaI = null; }
			if (this._Id_DORig_DDL == 0) { this._Id_DORig_DDL = null; }
			if (this._Id_DOTes_Ddl == 0) { this._Id_DOTes_Ddl = null; }
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// Reverses the string, date and id placeholders written by OnJsonSerializing. Empty
			// codes and notes, default dates, and ids of 0, become null again, so a round trip
			// does not turn "no link" into a key value.
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
			this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd();
			this._NotePRBLAttivita = this._NotePRBLAttivita.NullSafeTrimEnd();
			if (this._Cd_AR == string.Empty) { this._Cd_AR = null; }
			// Cd_MG is compared as received, without a trim, so only an exactly empty string
			// becomes null.
			if (this._Cd_MG == string.Empty) { this._Cd_MG = null; }
			if (this._Cd_MGUbicazione == string.Empty) { this._Cd_MGUbicazione = null; }
			if (this._DataPresuntaF == new DateTime()) { this._DataPresuntaF = null; }
			if (this._DataPresuntaI == new DateTime()) { this._DataPresuntaI = null; }
			// For example, JSON that carries "Id_DORig_DDL": 0 ends up with Id_DORig_DDL null, so
			// the entity points to no row.
			if ((this._Id_DORig_DDL == 0 && this._Id_DORig_DDL.HasValue)) { this._Id_DORig_DDL = null; }
			if ((this._Id_DOTes_Ddl == 0 && this._Id_DOTes_Ddl.HasValue)) { this._Id_DOTes_Ddl = null; }
			if (this._NotePRBLAttivita == string.Empty) { this._NotePRBLAttivita = null; }
		}
		
		#endregion
		
		#region PK - TablePKInfo Interface
		
		/// <summary>
		/// Both members return the same static list from PK.Columns, holding the single name
		/// "Id_PRBLAttivita". Changing the list through either one changes it for every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		
		/// <summary>
		/// PK0, PK1 and PK2 give the same key in three shapes, each built fresh from
		/// Id_PRBLAttivita on every read. An unsaved entity reports key 0 until the database
		/// assigns the identity at insert.
		/// </summary>
		public object PK0 {
			get { return new PK(this.Id_PRBLAttivita); }
		}
		
		public PK PK1 {
			get { return new PK(this.Id_PRBLAttivita); }
		}
		
		public object[] PK2 {
			get { return new object[] { this.Id_PRBLAttivita }; }
		}
		
		#endregion PK - TablePKInfo Interface
		
		#region static Find by PK
		
		/// <summary>
		/// Only builds the query; nothing runs until a caller enumerates it. The key equality is
		/// translated to SQL.
		/// </summary>
		static IQueryable<PRBLAttivita> findByPK(DC dc, int Id_PRBLAttivita) {
			return dc.PRBLAttivita.Where(e => e.Id_PRBLAttivita == Id_PRBLAttivita);
		}
		
		/// <summary>
		/// extraWhere is a Dynamic LINQ expression added as a second Where, so the row must match
		/// the key and the filter. FirstOrDefault yields null when the id is absent or the filter
		/// rejects it. For example, FindByPK(dc, 5, "Bloccata") returns null when row 5 has
		/// Bloccata false.
		/// </summary>
		public static PRBLAttivita FindByPK(DC dc, int Id_PRBLAttivita, string extraWhere = null) {
			var query = findByPK(dc, Id_PRBLAttivita);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static PRBLAttivita FindByPK(DC dc, PK pk, string extraWhere = null) {
			// A null pk throws NullReferenceException here, before any query is built.
			return FindByPK(dc, pk.Id_PRBLAttivita, extraWhere);
		}
		
		public static PRBLAttivita FindByPK(DC dc, object[] pk, string extraWhere = null) {
			// The array goes through the PK(object[]) constructor, so it must hold a boxed int at
			// index 0.
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		
		// DynamicQueryable
		
		public static object FindByPK(DC dc, string projection, int Id_PRBLAttivita, string extraWhere = null) {
			// The projection is wrapped as a Dynamic LINQ "new(...)" and extraWhere is applied
			// before it. So extraWhere runs against the entity and can name any of its
			// members: with projection "Id_PRBLAttivita, Sequenza", extraWhere "Sequenza > 0"
			// works, as does a filter on a column the projection leaves out.
			IQueryable query = findByPK(dc, Id_PRBLAttivita);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select("new(" + projection + ")"); }
			// The cast holds because both the entity and the types that "new(...)" produces are
			// classes. With a null projection the entity itself comes back as object. ToList runs
			// the query, and because the key is unique the list holds at most one item.
			var items = ((IEnumerable<object>)query).ToList();
			if (items.Count == 0) { return null; } else { return items[0]; }
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			// Delegates with the key taken from pk, which must not be null.
			return FindByPK(dc, projection, pk.Id_PRBLAttivita, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Converts the array through PK(object[]) and delegates to the PK overload.
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		// Dynamic SQL
		
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_PRBLAttivita, string extraWhere = null) {
			// Builds the same key, filter and projection query as FindByPK, but GetCommand turns
			// it into a database command that runs directly. The reader returns raw columns: no
			// entity is built and nothing is tracked.
			IQueryable query = findByPK(dc, Id_PRBLAttivita);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select("new(" + projection + ")"); }
			// ExecuteReader on a DbCommand does not open its connection, so the connection must
			// already be open. The caller owns the returned reader and must dispose it.
			return dc.GetCommand(query).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_PRBLAttivita, extraWhere);
		}

		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Array overload of FindByPK1, converted through PK(object[]).
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		
		#region Attach to AdbContext
		
		public void AttachToContext(DC dc) {
			// The check runs before anything is attached, so a rejected call leaves dc untouched.
			// The message asks for a context with deferred loading turned off.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity<PRBLAttivita>(this);
			// Children are walked only when this entity is pending insert, so a new parent carries
			// its new children along. Each child attaches through its own AttachToContext, and
			// that may in turn walk that child's own sets. For any other ChangeAction the caller
			// must attach changed children separately.
			if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
				this.Set_PRBLMateriale.ForEach(e => e.AttachToContext(dc));
				this.Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
				this.Set_PRTRAttivita.ForEach(e => e.AttachToContext(dc));
				this.Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
			}
		}

// PK
public class PK : IPK {
	/// <summary>
	/// A public, mutable field; the PK constructors are its only writers in this class.
	/// </summary>
	public int Id_PRBLAttivita;
	
	public static List<string> Columns { get { return columns; } }
	/// <summary>
	/// A single shared list, returned by Columns and by the entity's PKList1 and PKList2.
	/// </summary>
	static List<string> columns = new List<string>() { "Id_PRBLAttivita" };

	public PK(int Id_PRBLAttivita) {
		this.Id_PRBLAttivita = Id_PRBLAttivita;
	}

	// To facilitate passing pk ad object[]
	public PK(object[] pk) {
		// Needs a non-null array with a boxed int at index 0. A boxed long or short fails the
		// unboxing with InvalidCastException, an empty array throws IndexOutOfRangeException, and
		// any elements after the first are ignored.
		this.Id_PRBLAttivita = (int)pk[0];
	}
	
	/// <summary>
	/// Returns a DLinq expression to identify the row in its PK:
	///   "Id_PRBLAttivita = 23"
	/// </summary>
	public string ToDLinqWhere(string extraFilter = null) {
		// A null, empty or whitespace-only extraFilter returns the bare key test. Otherwise the
		// key test and the filter are each parenthesized in the "({0}) && ({1})" template, so an
		// "||" inside the filter cannot loosen the key match.
		string whereExpr = "Id_PRBLAttivita = " + this.Id_PRBLAttivita.ToDLinq();
		return extraFilter.IsNullOrWhiteSpace() ? 
			whereExpr : 
			"({0}) && ({1})".Merge(whereExpr, extraFilter);
	}

	/// <summary>
	/// Returns PK compatible with "ToString(String[])" method
	/// </summary>
	public override string ToString() {
		// Returns only the digits of the key, for example "23", with no column name.
		return this.Id_PRBLAttivita.ToString();
	}
} // End PK class

		#endregion Attach to AdbContext
		
		#region Clone
		/// <summary>
		/// Copies only the column fields, Ts included. The references and child sets start empty,
		/// and the copy gets the fresh ChangeTracker from the constructor instead of this one's.
		/// Because fields are written directly, the copy raises no change events, and the original
		/// stays unchanged.
		/// </summary>
		public PRBLAttivita Clone() {
			var other = new PRBLAttivita();
			other._Id_PRBLAttivita = this._Id_PRBLAttivita;
			other._Attesa = this._Attesa;
			other._Attrezzaggio = this._Attrezzaggio;
			other._Bloccata = this._Bloccata;
			other._Cd_AR = this._Cd_AR;
			other._Cd_MG = this._Cd_MG;
			other._Cd_MGUbicazione = this._Cd_MGUbicazione;
			other._Coda = this._Coda;
			other._DataPresuntaF = this._DataPresuntaF;
			other._DataPresuntaI = this._DataPresuntaI;
			other._Esecuzione = this._Esecuzione;
			other._FattoreMks = this._FattoreMks;
			other._Id_DORig_DDL = this._Id_DORig_DDL;
			other._Id_DOTes_Ddl = this._Id_DOTes_Ddl;
			other._Id_PRBL = this._Id_PRBL;
			other._Id_PROLAttivita = this._Id_PROLAttivita;
			other._NotePRBLAttivita = this._NotePRBLAttivita;
			other._Priorita = this._Priorita;
			other._Quantita = this._Quantita;
			other._Quantita_Fatt = this._Quantita_Fatt;
			other._Sequenza = this._Sequenza;
			other._Ts = this._Ts;
			return other;
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// For example, an entity with key 23 prints "PRBLAttivita(Id_PRBLAttivita: 23)".
		/// </summary>
		public override string ToString() {
			return String.Format("PRBLAttivita(Id_PRBLAttivita: {0})", this._Id_PRBLAttivita);
		}
		#endregion

		/*
			FK_PrBLAttivita_AR                   Cd_AR      -->  AR.Cd_AR                                   
			FK_PrBLAttivita_DoRig_DDL            Id_DORig_DDL  -->  DORig.Id_DORig                             
			FK_PrBLAttivita_DoTes_DDL            Id_DOTes_Ddl  -->  DOTes.Id_DOTes                             
			FK_PrBLAttivita_MG                   Cd_MG      -->  MG.Cd_MG                                   
			FK_PrBLAttivita_MGUbicazione         Cd_MG,Cd_MGUbicazione  -->  MGUbicazione.Cd_MG,Cd_MGUbicazione    
			FK_PrBLAttivita_PrBL                 Id_PRBL    -->  PRBL.Id_PRBL                               CASCADE
		*/
		
		#region [ Columns ] 
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_PRBLAttivita", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10)]
		public int Id_PRBLAttivita {
			// The database generates this key. With AutoSync.OnInsert, LINQ to SQL reads the
			// generated value back into the entity after an insert.
			get {
				return this._Id_PRBLAttivita;
			}
			set {
				// Like every column setter, this one raises no events when the value is unchanged,
				// so redundant writes do not mark the entity as modified.
				if ((this._Id_PRBLAttivita != value)) {
					this.SendPropertyChanging();
					this._Id_PRBLAttivita = value;
					this.SendPropertyChanged("Id_PRBLAttivita");
				}
			}
		}
		
		/// <summary>
		/// numeric(18,8) stores up to ten integer digits and eight decimals. The setter accepts any
		/// decimal, including negatives: only ValidateCheck_CK_PrBLAttivita_Attesa and the database
		/// constraint enforce the "&gt;= 0" rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attesa", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0"
			, CheckName = "CK_PrBLAttivita_Attesa", CheckExpr = "([Attesa]>=(0))"
		)]
		public decimal Attesa {
			get {
				return this._Attesa;
			}
			set {
				if ((this._Attesa != value)) {
					this.SendPropertyChanging();
					this._Attesa = value;
					this.SendPropertyChanged("Attesa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attrezzaggio", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0"
			, CheckName = "CK_PrBLAttivita_Attrezzaggio", CheckExpr = "([Attrezzaggio]>=(0))"
		)]
		public decimal Attrezzaggio {
			get {
				return this._Attrezzaggio;
			}
			set {
				if ((this._Attrezzaggio != value)) {
					this.SendPropertyChanging();
					this._Attrezzaggio = value;
					this.SendPropertyChanged("Attrezzaggio");
				}
			}
		}
		
		/// <summary>
		/// A non-null bit column that defaults to false both here and in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bloccata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool Bloccata {
			get {
				return this._Bloccata;
			}
			set {
				if ((this._Bloccata != value)) {
					this.SendPropertyChanging();
					this._Bloccata = value;
					this.SendPropertyChanged("Bloccata");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, Description = "Codice Articolo di Fase"
			, VEName = "AR", VEOtherKey = "Cd_AR"
			, CheckName = "CK_PRBLAttivita_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)"
		)]
		public string Cd_AR {
			get {
				return this._Cd_AR;
			}
			set {
				// The value is trimmed before the comparison, so assigning "AB12  " when "AB12" is
				// stored counts as no change and raises no events.
				value = value.NullSafeTrimEnd();
				if ((this._Cd_AR != value)) {
					// Once Ref_AR is loaded or assigned, the code can only move through Ref_AR,
					// which writes _Cd_AR itself. Any different value here throws, including null.
					if (this._Ref_AR.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 5
			, VEName = "MG", VEOtherKey = "Cd_MG"
			, CheckName = "CK_PRBLAttivita_Cd_MG", CheckExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)"
		)]
		public string Cd_MG {
			get {
				return this._Cd_MG;
			}
			set {
				if ((this._Cd_MG != value)) {
					// Cd_MG is part of the key of both the MG reference and the composite
					// MGUbicazione reference, so either one being loaded or assigned blocks a
					// change.
					if (this._Ref_MG.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MGUbicazione", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20
			, VEName = "MGUbicazione", VEThisKey = "Cd_MG,Cd_MGUbicazione", VEOtherKey = "Cd_MG,Cd_MGUbicazione"
			, CheckName = "CK_PRBLAttivita_Cd_MGUbicazione", CheckExpr = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)"
		)]
		public string Cd_MGUbicazione {
			get {
				return this._Cd_MGUbicazione;
			}
			set {
				// Trimmed like Cd_AR. Only the composite MGUbicazione reference uses this column,
				// so only that reference is tested.
				value = value.NullSafeTrimEnd();
				if ((this._Cd_MGUbicazione != value)) {
					if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MGUbicazione = value;
					this.SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coda", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0"
			, CheckName = "CK_PrBLAttivita_Coda", CheckExpr = "([Coda]>=(0))"
		)]
		public decimal Coda {
			get {
				return this._Coda;
			}
			set {
				if ((this._Coda != value)) {
					this.SendPropertyChanging();
					this._Coda = value;
					this.SendPropertyChanged("Coda");
				}
			}
		}
		
		/// <summary>
		/// smalldatetime stores values to the minute, so seconds in an assigned value do not
		/// survive a round trip through the database. The lifted != treats null and any date as
		/// different, so clearing a date raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPresuntaF", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public System.Nullable<System.DateTime> DataPresuntaF {
			get {
				return this._DataPresuntaF;
			}
			set {
				if ((this._DataPresuntaF != value)) {
					this.SendPropertyChanging();
					this._DataPresuntaF = value;
					this.SendPropertyChanged("DataPresuntaF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPresuntaI", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public System.Nullable<System.DateTime> DataPresuntaI {
			get {
				return this._DataPresuntaI;
			}
			set {
				if ((this._DataPresuntaI != value)) {
					this.SendPropertyChanging();
					this._DataPresuntaI = value;
					this.SendPropertyChanged("DataPresuntaI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Esecuzione", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0"
			, CheckName = "CK_PrBLAttivita_Esecuzione", CheckExpr = "([Esecuzione]>=(0))"
		)]
		public decimal Esecuzione {
			get {
				return this._Esecuzione;
			}
			set {
				if ((this._Esecuzione != value)) {
					this.SendPropertyChanging();
					this._Esecuzione = value;
					this.SendPropertyChanged("Esecuzione");
				}
			}
		}
		
		/// <summary>
		/// The column description calls this a factor that converts the times to seconds. The
		/// setter stores any int, and ValidateCheck_CK_PrBLAttivita_FattoreMks enforces the four
		/// allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreMks", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, DefaultTS = "60", Description = "Fattore di conversione che riporta in secondi i vari tempi"
			, CheckName = "CK_PrBLAttivita_FattoreMks", CheckExpr = "([FattoreMks]=(86400) OR ([FattoreMks]=(3600) OR ([FattoreMks]=(60) OR [FattoreMks]=(1))))"
		)]
		public int FattoreMks {
			get {
				return this._FattoreMks;
			}
			set {
				if ((this._FattoreMks != value)) {
					this.SendPropertyChanging();
					this._FattoreMks = value;
					this.SendPropertyChanged("FattoreMks");
				}
			}
		}
		
		/// <summary>
		/// Null means the activity links to no row. As with the other foreign keys, a loaded or
		/// assigned Ref_DORig_DDL makes any change throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORig_DDL", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, Description = "Id_DoRig Documento di Lavorazione (con righe descrittive)"
			, VEName = "DORig", VEOtherKey = "Id_DORig"
		)]
		public System.Nullable<int> Id_DORig_DDL {
			get {
				return this._Id_DORig_DDL;
			}
			set {
				if ((this._Id_DORig_DDL != value)) {
					if (this._Ref_DORig_DDL.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DORig_DDL = value;
					this.SendPropertyChanged("Id_DORig_DDL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes_Ddl", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10
			, VEName = "DOTes", VEOtherKey = "Id_DOTes"
		)]
		public System.Nullable<int> Id_DOTes_Ddl {
			get {
				return this._Id_DOTes_Ddl;
			}
			set {
				if ((this._Id_DOTes_Ddl != value)) {
					if (this._Ref_DOTes_Ddl.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DOTes_Ddl = value;
					this.SendPropertyChanged("Id_DOTes_Ddl");
				}
			}
		}
		
		/// <summary>
		/// The key to the parent row cannot be null. The association that uses it cascades deletes
		/// and, through DeleteOnNull, deletes this row when Ref_PRBL is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_PRBL", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10
			, VEName = "PRBL", VEOtherKey = "Id_PRBL"
		)]
		public int Id_PRBL {
			get {
				return this._Id_PRBL;
			}
			set {
				if ((this._Id_PRBL != value)) {
					if (this._Ref_PRBL.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRBL = value;
					this.SendPropertyChanged("Id_PRBL");
				}
			}
		}
		
		/// <summary>
		/// This class maps no association on this column, so unlike the other id setters it checks
		/// no reference before writing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_PROLAttivita", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10)]
		public int Id_PROLAttivita {
			get {
				return this._Id_PROLAttivita;
			}
			set {
				if ((this._Id_PROLAttivita != value)) {
					this.SendPropertyChanging();
					this._Id_PROLAttivita = value;
					this.SendPropertyChanged("Id_PROLAttivita");
				}
			}
		}
		
		/// <summary>
		/// A text column, trimmed on write like the code columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotePRBLAttivita", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16)]
		public string NotePRBLAttivita {
			get {
				return this._NotePRBLAttivita;
			}
			set {
				value = value.NullSafeTrimEnd();
				if ((this._NotePRBLAttivita != value)) {
					this.SendPropertyChanging();
					this._NotePRBLAttivita = value;
					this.SendPropertyChanged("NotePRBLAttivita");
				}
			}
		}
		
		/// <summary>
		/// Stored as smallint, so only values in the range of short can be assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priorita", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2, Precision = 5, DefaultTS = "0")]
		public short Priorita {
			get {
				return this._Priorita;
			}
			set {
				if ((this._Priorita != value)) {
					this.SendPropertyChanging();
					this._Priorita = value;
					this.SendPropertyChanged("Priorita");
				}
			}
		}
		
		/// <summary>
		/// The only strict check in the class: 0 fails, so the constructor's default of 1 is what
		/// lets a new entity pass.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "1"
			, CheckName = "CK_PrBLAttivita_Quantita", CheckExpr = "([Quantita]>(0))"
		)]
		public decimal Quantita {
			get {
				return this._Quantita;
			}
			set {
				if ((this._Quantita != value)) {
					this.SendPropertyChanging();
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantita_Fatt", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0"
			, CheckName = "CK_PrBLAttivita_Quantita_Fatt", CheckExpr = "([Quantita_Fatt]>=(0))"
		)]
		public decimal Quantita_Fatt {
			get {
				return this._Quantita_Fatt;
			}
			set {
				if ((this._Quantita_Fatt != value)) {
					this.SendPropertyChanging();
					this._Quantita_Fatt = value;
					this.SendPropertyChanged("Quantita_Fatt");
				}
			}
		}
		
		/// <summary>
		/// The column description gives its purpose as keeping activities in order. The check
		/// rejects negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", Description = "Per mantenere l'ordinamento"
			, CheckName = "CK_PrBLAttivita_Sequenza", CheckExpr = "([Sequenza]>=(0))"
		)]
		public int Sequenza {
			get {
				return this._Sequenza;
			}
			set {
				if ((this._Sequenza != value)) {
					this.SendPropertyChanging();
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes Ts the row-version token. When a class has a version member, LINQ to SQL
		/// uses only that member to detect conflicting updates. AutoSync.Always reloads it after
		/// every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts {
			get {
				// The getter never returns null; a missing value reads as a fresh eight-byte
				// Binary.
				return this._Ts ?? new System.Data.Linq.Binary(new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 });
			}
			set {
				// Null is replaced before the comparison, so assigning null to an entity that
				// already holds the substitute value raises no events.
				value = value ?? new System.Data.Linq.Binary(new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 });
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		#endregion [ Columns ] 

		#region [ Refs ]
		
		/// <summary>
		/// Reading Entity returns whatever the EntityRef holds and may load it when the context
		/// loads lazily. The setter keeps the reference, the parent's Set_PRBLAttivita and _Cd_AR
		/// consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public AR Ref_AR {
			get {
				return this._Ref_AR.Entity;
			}
			set {
				AR previousValue = this._Ref_AR.Entity;
				// The second condition lets the very first assignment run even when it equals the
				// current value. Assigning null to a fresh entity therefore still marks the
				// reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// This side is cleared before the old parent's set is changed. If that
						// Remove leads back into this setter, previousValue is then null and the
						// old set is not touched twice.
						this._Ref_AR.Entity = null;
						previousValue.Set_PRBLAttivita.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null)) {
						value.Set_PRBLAttivita.Add(this);
						// Writes the field directly. The Cd_AR setter would throw at this point,
						// because the reference now counts as assigned.
						this._Cd_AR = value.Cd_AR;
					}
					else {
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Ref_AR for the nullable document-row link. Clearing the reference sets
		/// Id_DORig_DDL to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_DoRig_DDL", Storage="_Ref_DORig_DDL", ThisKey="Id_DORig_DDL", OtherKey="Id_DORig", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DORig Ref_DORig_DDL {
			get {
				return this._Ref_DORig_DDL.Entity;
			}
			set {
				DORig previousValue = this._Ref_DORig_DDL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORig_DDL.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DORig_DDL.Entity = null;
						previousValue.Set_PRBLAttivita_DDL.Remove(this);
					}
					this._Ref_DORig_DDL.Entity = value;
					if ((value != null)) {
						value.Set_PRBLAttivita_DDL.Add(this);
						this._Id_DORig_DDL = value.Id_DORig;
					}
					else {
						this._Id_DORig_DDL = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DORig_DDL");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the document-header link. The reverse collection on the other side is
		/// Set_PRBLAttivita_Ddl.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_DoTes_DDL", Storage="_Ref_DOTes_Ddl", ThisKey="Id_DOTes_Ddl", OtherKey="Id_DOTes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOTes Ref_DOTes_Ddl {
			get {
				return this._Ref_DOTes_Ddl.Entity;
			}
			set {
				DOTes previousValue = this._Ref_DOTes_Ddl.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes_Ddl.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DOTes_Ddl.Entity = null;
						previousValue.Set_PRBLAttivita_Ddl.Remove(this);
					}
					this._Ref_DOTes_Ddl.Entity = value;
					if ((value != null)) {
						value.Set_PRBLAttivita_Ddl.Add(this);
						this._Id_DOTes_Ddl = value.Id_DOTes;
					}
					else {
						this._Id_DOTes_Ddl = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DOTes_Ddl");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the Cd_MG link. It writes only _Cd_MG, leaving Cd_MGUbicazione as it
		/// is.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public MG Ref_MG {
			get {
				return this._Ref_MG.Entity;
			}
			set {
				MG previousValue = this._Ref_MG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_MG.Entity = null;
						previousValue.Set_PRBLAttivita.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null)) {
						value.Set_PRBLAttivita.Add(this);
						this._Cd_MG = value.Cd_MG;
					}
					else {
						this._Cd_MG = default(string);
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}
		
		/// <summary>
		/// The composite reference fills both key fields from the target, and clearing it nulls
		/// both. Cd_MG, which the MG link also uses, therefore moves with it, and assigning a null
		/// Cd_MGUbicazione together with a non-null Cd_MG still passes
		/// CK_PrBLAttivita_MG_MGUbicazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public MGUbicazione Ref_MgUbicazione {
			get {
				return this._Ref_MgUbicazione.Entity;
			}
			set {
				MGUbicazione previousValue = this._Ref_MgUbicazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_MgUbicazione.Entity = null;
						previousValue.Set_MGUbicazione.Remove(this);
					}
					this._Ref_MgUbicazione.Entity = value;
					if ((value != null)) {
						value.Set_MGUbicazione.Add(this);
						this._Cd_MG = value.Cd_MG;
						this._Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else {
						this._Cd_MG = default(string);
						this._Cd_MGUbicazione = default(string);
					}
					this.SendPropertyChanged("Ref_MgUbicazione");
				}
			}
		}
		
		/// <summary>
		/// Setting this to null clears _Id_PRBL to 0. With DeleteOnNull, LINQ to SQL schedules this
		/// row for deletion at the next submit instead of saving an orphan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_PrBL", Storage="_Ref_PRBL", ThisKey="Id_PRBL", OtherKey="Id_PRBL", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull = false)]
		public PRBL Ref_PRBL {
			get {
				return this._Ref_PRBL.Entity;
			}
			set {
				PRBL previousValue = this._Ref_PRBL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRBL.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_PRBL.Entity = null;
						previousValue.Set_PRBLAttivita.Remove(this);
					}
					this._Ref_PRBL.Entity = value;
					if ((value != null)) {
						value.Set_PRBLAttivita.Add(this);
						this._Id_PRBL = value.Id_PRBL;
					}
					else {
						this._Id_PRBL = default(int);
					}
					this.SendPropertyChanged("Ref_PRBL");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the contents and not the set object, so the attach and detach callbacks
		/// from the constructor stay in force.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_PrBLAttivita", Storage="_Set_PRBLMateriale", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale {
			get {
				return this._Set_PRBLMateriale;
			}
			set {
				this._Set_PRBLMateriale.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a material row is added to the set. It first reports this parent as changing,
		/// then points the child's back-reference here.
		/// </summary>
		private void attach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_PRBLAttivita = this;
		}
		
		/// <summary>
		/// Runs when a material row is removed, and clears the child's back-reference.
		/// </summary>
		private void detach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_PRBLAttivita = null;
		}
		
		/// <summary>
		/// Same pattern as Set_PRBLMateriale for the PRRLAttivita children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRBLAttivita", Storage="_Set_PRRLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita")]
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
			entity.Ref_PRBLAttivita = this;
		}
		
		private void detach_PRRLAttivita(PRRLAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_PRBLAttivita = null;
		}
		
		/// <summary>
		/// Same pattern for the PRTRAttivita children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRAttivita_BLAttivita", Storage="_Set_PRTRAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita")]
		public EntitySet<PRTRAttivita> Set_PRTRAttivita {
			get {
				return this._Set_PRTRAttivita;
			}
			set {
				this._Set_PRTRAttivita.Assign(value);
			}
		}
		
		private void attach_PRTRAttivita(PRTRAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_PRBLAttivita = this;
		}
		
		private void detach_PRTRAttivita(PRTRAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_PRBLAttivita = null;
		}
		
		/// <summary>
		/// Same pattern for the PRVRAttivita children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_BLAttivita", Storage="_Set_PRVRAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita")]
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
			entity.Ref_PRBLAttivita = this;
		}
		
		private void detach_PRVRAttivita(PRVRAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_PRBLAttivita = null;
		}
		
		#endregion [ Refs ]

		#region [ Checks ]
		/// <summary>
		/// Validate that all checks are satisfied. It throws no exception but returns 
		/// true if all check constraints are satisfied or false otherwise.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			// Without a caller list, the names still collect but are lost when the method returns;
			// only the bool remains.
			if (messages == null) { messages = new List<string>(); }
			bool ok = true;
			// Every check runs, with no early exit, so the list names all twelve failures rather
			// than the first one. For example, Quantita 0 together with Sequenza -1 returns false
			// and adds CK_PrBLAttivita_Quantita, then CK_PrBLAttivita_Sequenza.
			if (!ValidateCheck_CK_PrBLAttivita_Attesa(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_Attrezzaggio(messages)) { ok = false; };
			if (!ValidateCheck_CK_PRBLAttivita_Cd_AR(messages)) { ok = false; };
			if (!ValidateCheck_CK_PRBLAttivita_Cd_MG(messages)) { ok = false; };
			if (!ValidateCheck_CK_PRBLAttivita_Cd_MGUbicazione(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_Coda(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_Esecuzione(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_FattoreMks(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_MG_MGUbicazione(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_Quantita(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_Quantita_Fatt(messages)) { ok = false; };
			if (!ValidateCheck_CK_PrBLAttivita_Sequenza(messages)) { ok = false; };

			return ok;
		}

		

	          		/// <summary>
	          		/// CheckInfo ties each validator to its database constraint. SourceTS holds the
	          		/// same rule in another expression syntax, with {0} standing for the entity.
	          		/// </summary>
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Attesa",
			SourceTS = "{0}.Attesa >= 0",
			Message = "",
			Columns = "Attesa"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Attesa'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Attesa]>=(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Attesa(List<string> messages) {
			  // A failing check adds only the constraint name to messages; Message is empty, so no
			  // text accompanies it.
			  if (this.Attesa >= 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Attesa");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Attrezzaggio",
			SourceTS = "{0}.Attrezzaggio >= 0",
			Message = "",
			Columns = "Attrezzaggio"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Attrezzaggio'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Attrezzaggio]>=(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Attrezzaggio(List<string> messages) {
			  if (this.Attrezzaggio >= 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Attrezzaggio");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PRBLAttivita_Cd_AR",
			SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()",
			Message = "",
			Columns = "Cd_AR"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PRBLAttivita_Cd_AR'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)
	 	/// </summary>	

		public bool ValidateCheck_CK_PRBLAttivita_Cd_AR(List<string> messages) {
			  // Repeats in code the database rule that the code must equal its upper-case form, so
			  // a failure can be reported before the row reaches the server.
			  if (this.Cd_AR.NIsUpper().IsNotFalse())	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PRBLAttivita_Cd_AR");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PRBLAttivita_Cd_MG",
			SourceTS = "{0}.Cd_MG.trimEnd().isUpperCase()",
			Message = "",
			Columns = "Cd_MG"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PRBLAttivita_Cd_MG'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)
	 	/// </summary>	

		public bool ValidateCheck_CK_PRBLAttivita_Cd_MG(List<string> messages) {
			  if (this.Cd_MG.NIsUpper().IsNotFalse())	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PRBLAttivita_Cd_MG");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PRBLAttivita_Cd_MGUbicazione",
			SourceTS = "{0}.Cd_MGUbicazione.trimEnd().isUpperCase()",
			Message = "",
			Columns = "Cd_MGUbicazione"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PRBLAttivita_Cd_MGUbicazione'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)
	 	/// </summary>	

		public bool ValidateCheck_CK_PRBLAttivita_Cd_MGUbicazione(List<string> messages) {
			  if (this.Cd_MGUbicazione.NIsUpper().IsNotFalse())	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PRBLAttivita_Cd_MGUbicazione");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Coda",
			SourceTS = "{0}.Coda >= 0",
			Message = "",
			Columns = "Coda"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Coda'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Coda]>=(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Coda(List<string> messages) {
			  if (this.Coda >= 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Coda");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Esecuzione",
			SourceTS = "{0}.Esecuzione >= 0",
			Message = "",
			Columns = "Esecuzione"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Esecuzione'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Esecuzione]>=(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Esecuzione(List<string> messages) {
			  if (this.Esecuzione >= 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Esecuzione");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_FattoreMks",
			SourceTS = "({0}.FattoreMks === 86400 || {0}.FattoreMks === 3600 || {0}.FattoreMks === 60 || {0}.FattoreMks === 1)",
			Message = "",
			Columns = "FattoreMks"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_FattoreMks'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([FattoreMks]=(86400) OR ([FattoreMks]=(3600) OR ([FattoreMks]=(60) OR [FattoreMks]=(1))))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_FattoreMks(List<string> messages) {
			  // Any value other than these four fails, including the type default 0; the
			  // constructor's 60 passes.
			  if (this.FattoreMks.In(86400, 3600, 60, 1))	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_FattoreMks");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_MG_MGUbicazione",
			SourceTS = "!!{0}.Cd_MG.trimEnd() && !!{0}.Cd_MGUbicazione.trimEnd() || !{0}.Cd_MG.trimEnd()",
			Message = "",
			Columns = "Cd_MG,Cd_MGUbicazione"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_MG_MGUbicazione'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	[Cd_MG] IS NULL AND [Cd_MGUbicazione] IS NULL OR [Cd_MG] IS NOT NULL
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_MG_MGUbicazione(List<string> messages) {
			  // Fails in one case only: no Cd_MG but a Cd_MGUbicazione. For example, Cd_MG null
			  // with Cd_MGUbicazione "A1" fails, while Cd_MG "M1" passes whatever the second code
			  // holds.
			  if (this.Cd_MG == null && this.Cd_MGUbicazione == null || this.Cd_MG != null)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_MG_MGUbicazione");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Quantita",
			SourceTS = "{0}.Quantita > 0",
			Message = "",
			Columns = "Quantita"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Quantita'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Quantita]>(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Quantita(List<string> messages) {
			  // Unlike the other quantity and time checks, this comparison is strict, so 0 fails.
			  if (this.Quantita > 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Quantita");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Quantita_Fatt",
			SourceTS = "{0}.Quantita_Fatt >= 0",
			Message = "",
			Columns = "Quantita_Fatt"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Quantita_Fatt'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Quantita_Fatt]>=(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Quantita_Fatt(List<string> messages) {
			  if (this.Quantita_Fatt >= 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Quantita_Fatt");
			  return false;
		}
	          		[CheckInfo(
			Name = "CK_PrBLAttivita_Sequenza",
			SourceTS = "{0}.Sequenza >= 0",
			Message = "",
			Columns = "Sequenza"
		)]

		/// <summary>
	 	/// Validates the check 'CK_PrBLAttivita_Sequenza'. 
	 	/// It throws no exception but returns true if the check is satisfied or false otherwise.
	 	/// Check expression:
	 	/// 	([Sequenza]>=(0))
	 	/// </summary>	

		public bool ValidateCheck_CK_PrBLAttivita_Sequenza(List<string> messages) {
			  // Rejects only negative values, so several activities may share the same Sequenza.
			  if (this.Sequenza >= 0)	 { 
			  	return true; 
			  }	
			  messages.Add("CK_PrBLAttivita_Sequenza");
			  return false;
		}
	
		#endregion [ Checks ]	
	}
}
