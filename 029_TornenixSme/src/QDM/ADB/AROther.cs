/*
 * Maps one row of the dbo.AROther table to a LINQ to SQL entity with change notification, JSON
 * serialization hooks, primary-key lookups and in-memory copies of the table's check constraints.
 * Each column setter first normalizes its input, for example turning null into a default or
 * passing it through a trim helper. It then raises PropertyChanging and PropertyChanged only when
 * the value really differs. Foreign-key code setters refuse to change while a related parent
 * reference is loaded or assigned. The parent-reference setters work the other way: they move this
 * entity between parents' Set_AROther collections and copy the parent's key codes into the backing
 * fields. ValidateChecks_All runs every check method and gathers the names of the ones that fail.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Collections.Generic;
using Tornenix.Linq.Dynamic;
using System.Data.Common;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace Tornenix.Sme.QDM.ADB {
	#region AROther
	/// <summary>
	///Gestisce le altre tariffe
	/// </summary>
	[TableEx(Description="dbo.AROther", IsView=false, PrimaryKeys="Cd_AROther")]
	[Serializable]
	[Table(Name="dbo.AROther")]
	[DebuggerDisplay("AROther [{Cd_AROther}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public partial class AROther:IEntity<AROther>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AROther> {
		/// <summary>
		/// Serialized under "$ChangeTracker" so the change state travels with the JSON. The
		/// constructor always creates a fresh tracker, and Clone does not copy the source's
		/// tracker, so a clone starts with its own new one.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<AROther> _ChangeTracker { set; get; }
	

		//----------------------------------------------------------------------------
		/// <summary>
		/// DataContext da usare al posto del IEntity.Context. E' tipato.
		/// </summary>
		//----------------------------------------------------------------------------
		DC context;
		/// <summary>
		/// Resolved lazily through GetDataContext on first access and cached in the private field.
		/// Nothing in this class resets that field, so every later call returns the first context
		/// found.
		/// </summary>
		public DC Context {get{return context??(context=this.GetDataContext<AROther,DC>());}}


		
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification. Listeners therefore learn that something is about to change, but not which
		/// property.
		/// </summary>
		static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Copying the handler isn't done, so the null check and the invocation read the event
		/// field separately.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Allocates new event args on each call. The name passed is the public property name, and
		/// reference setters pass names such as "Ref_ARClasse1".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Writes the backing fields directly, so no change events fire during construction.
		/// Not-null columns get the same defaults their setters and getters fall back to, while
		/// nullable codes and Ts stay null. OnCreated runs last, so a partial implementation can
		/// override these defaults.
		/// </summary>
		public AROther() {
			this._ChangeTracker=new ChangeTracker<AROther>();
			this._Cd_AROther=String.Empty;
			this._Cd_ARMisura=String.Empty;
			this._Descrizione="<Descrizione Mancante>";
			this._DescrizioneCodiceAlternativo=String.Empty;
			this._Modello=String.Empty;
			this._Prezzo=((decimal)(0));
			this._Sconto=String.Empty;
			OnCreated();
		}

		#region json
		#pragma warning disable 612
		/// <summary>
		/// Runs before Json.NET writes the object and changes the entity itself rather than a copy.
		/// Because OnJsonSerialized is empty, the source object keeps the rewritten values
		/// afterward: nullable codes become empty strings in memory, and a null Ts becomes a new
		/// 8-byte array.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// The varchar columns go through NullSafeTrimEnd before the empty-string fallback. The
			// char(3) and char(7) codes only get the fallback, so "AB " stays as it is there.
			_Cd_AROther= this._Cd_AROther.NullSafeTrimEnd()??string.Empty;
			_Cd_ARClasse1= this._Cd_ARClasse1??string.Empty;
			_Cd_ARClasse2= this._Cd_ARClasse2??string.Empty;
			_Cd_ARClasse3= this._Cd_ARClasse3??string.Empty;
			_Cd_ARGruppo1= this._Cd_ARGruppo1??string.Empty;
			_Cd_ARGruppo2= this._Cd_ARGruppo2??string.Empty;
			_Cd_ARGruppo3= this._Cd_ARGruppo3??string.Empty;
			_Cd_ARMarca= this._Cd_ARMarca.NullSafeTrimEnd()??string.Empty;
			_Cd_CF= this._Cd_CF??string.Empty;
			_CodiceAlternativo= this._CodiceAlternativo.NullSafeTrimEnd()??string.Empty;
			_Descrizione= this._Descrizione.NullSafeTrimEnd()??string.Empty;
			_DescrizioneCodiceAlternativo= this._DescrizioneCodiceAlternativo.NullSafeTrimEnd()??string.Empty;
			_Modello= this._Modello.NullSafeTrimEnd()??string.Empty;
			_NoteAROther= this._NoteAROther.NullSafeTrimEnd()??string.Empty;
			_Sconto= this._Sconto.NullSafeTrimEnd()??string.Empty;
			_Ts=this._Ts??new byte[8];
		}
		#pragma warning restore 612
		
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {}
		
		#pragma warning disable 612
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {}
		#pragma warning restore 612
		
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			_Cd_AROther=this._Cd_AROther.NullSafeTrimEnd();
			_Cd_ARMarca=this._Cd_ARMarca.NullSafeTrimEnd();
			_CodiceAlternativo=this._CodiceAlternativo.NullSafeTrimEnd();
			_Descrizione=this._Descrizione.NullSafeTrimEnd();
			_DescrizioneCodiceAlternativo=this._DescrizioneCodiceAlternativo.NullSafeTrimEnd();
			_Modello=this._Modello.NullSafeTrimEnd();
			_NoteAROther=this._NoteAROther.NullSafeTrimEnd();
			_Sconto=this._Sconto.NullSafeTrimEnd();
			// The class and group codes are compared without trimming, so only an exact "" becomes
			// null. For Cd_ARMarca, by contrast, the trim above runs before this test.
			if(_Cd_ARClasse1==string.Empty) _Cd_ARClasse1=null;
			if(_Cd_ARClasse2==string.Empty) _Cd_ARClasse2=null;
			if(_Cd_ARClasse3==string.Empty) _Cd_ARClasse3=null;
			if(_Cd_ARGruppo1==string.Empty) _Cd_ARGruppo1=null;
			if(_Cd_ARGruppo2==string.Empty) _Cd_ARGruppo2=null;
			if(_Cd_ARGruppo3==string.Empty) _Cd_ARGruppo3=null;
			// Cd_ARMarca was passed through NullSafeTrimEnd a few statements above, so a blank
			// value that trims to "" is turned into null here.
			if(_Cd_ARMarca==string.Empty) _Cd_ARMarca=null;
			if(_Cd_CF==string.Empty) _Cd_CF=null;
			if(_CodiceAlternativo==string.Empty) _CodiceAlternativo=null;
			if(_NoteAROther==string.Empty) _NoteAROther=null;
		}
		#endregion

		#region IEntity/notnull properties
		/// <summary>
		/// Both the static and the instance accessor return the same shared list held by PK, which
		/// contains the single entry "Cd_AROther". A caller that modifies it changes it for every
		/// user.
		/// </summary>
		public static List<string> PKList1 { get {return PK.Columns;} }
		public List<string> PKList2 { get {return PK.Columns;} }
		/// <summary>
		/// Each access builds a new PK from the current Cd_AROther. This one is boxed as object,
		/// PK1 is typed, and PK2 is an array in key-column order, which is the order the
		/// PK(object[]) constructor reads.
		/// </summary>
		public object PK0 { get { return new PK(Cd_AROther); } }
		#endregion
		
		#region IEntity properties (new versions)
		public PK PK1 { get { return new PK(Cd_AROther); } }
		public object[] PK2 { get { return new object[]{Cd_AROther}; } }
		
		#endregion
		
		#region Finds
		/// <summary>
		/// Only builds the query. Nothing runs against the database until a caller enumerates it or
		/// calls FirstOrDefault on it.
		/// </summary>
		private static IQueryable<AROther> findByPK(DC dc, string Cd_AROther) {
			return dc.AROther.Where(e => e.Cd_AROther == Cd_AROther);
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ string evaluated against the entity, and null means no
		/// extra filter. FirstOrDefault runs the query at once and returns null when no row
		/// matches.
		/// </summary>
		public static AROther FindByPK(DC dc, string Cd_AROther, string extraWhere = null) {
			var query = findByPK(dc, Cd_AROther);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// A null pk throws NullReferenceException when its field is read.
		/// </summary>
		public static AROther FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_AROther, extraWhere);
		}

		/// <summary>
		/// The first element is cast to string, so a non-string value throws InvalidCastException
		/// and an empty array throws IndexOutOfRangeException. Any elements after the first are
		/// ignored.
		/// </summary>
		public static AROther FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so the filter is evaluated on the entity
		/// and may name any of its members, listed in the projection or not. Returns the first row
		/// or null when nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_AROther, string extraWhere = null) {
			// Held as non-generic IQueryable because the dynamic Select below can change the
			// element type to a runtime-built class.
			IQueryable q=findByPK(dc, Cd_AROther);
			if(extraWhere!=null)q=q.Where(extraWhere);
			// The projection text is wrapped in "new(...)". For example, "Descrizione, Prezzo"
			// becomes "new(Descrizione, Prezzo)", which yields objects exposing just those two
			// members. A null projection returns the entity itself.
			if(projection!=null)q=q.Select("new(" + projection + ")");
			// ToList materializes every matching row before the first is taken. The key filter
			// normally limits this to the rows with that code.
			var l=((IEnumerable<object>)q).ToList();
			return l.Count==0?null:l[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_AROther, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Skips entity materialization and returns an open DbDataReader over the command that
		/// DataContext.GetCommand builds from the query. This method does not open the connection,
		/// which ExecuteReader needs. The caller owns the reader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_AROther, string extraWhere = null) {
			IQueryable q=findByPK(dc, Cd_AROther);
			if(extraWhere!=null)q=q.Where(extraWhere);
			if(projection!=null)q=q.Select("new(" + projection + ")");
			return ((DataContext)dc).GetCommand(q).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_AROther, extraWhere);
		}

		/// <summary>
		/// Converts the array to PK and then follows the same path as the other overloads, with the
		/// same cast rules for the first element.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region Attach()

		/// <summary>
		/// Collega l'oggetto al dc. Il contesto deve avere DeferredLoadingEnabled==false
		/// </summary>
		public void AttachToContext(DC dc) {
			// The check runs before attaching, so a context with deferred loading enabled fails
			// before any state changes. It throws a plain Exception, which only catch (Exception)
			// will handle.
			if(((DataContext)dc).DeferredLoadingEnabled)throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			var p=(this as IChangeTracker<AROther>)._ChangeTracker.ChangeAction;
		}
		#endregion
		
		/// <summary>
		/// Copies only the column backing fields, and does so directly, so the setters' trimming
		/// and foreign-key guards are skipped and no events fire. Parent references are not copied,
		/// the clone gets its own new change tracker, and its Context is resolved again on first
		/// use.
		/// </summary>
		public AROther Clone() {
			var r=new AROther();
			r._Cd_AROther=_Cd_AROther;
			r._Cd_ARClasse1=_Cd_ARClasse1;
			r._Cd_ARClasse2=_Cd_ARClasse2;
			r._Cd_ARClasse3=_Cd_ARClasse3;
			r._Cd_ARGruppo1=_Cd_ARGruppo1;
			r._Cd_ARGruppo2=_Cd_ARGruppo2;
			r._Cd_ARGruppo3=_Cd_ARGruppo3;
			r._Cd_ARMarca=_Cd_ARMarca;
			r._Cd_ARMisura=_Cd_ARMisura;
			r._Cd_CF=_Cd_CF;
			r._CodiceAlternativo=_CodiceAlternativo;
			r._Descrizione=_Descrizione;
			r._DescrizioneCodiceAlternativo=_DescrizioneCodiceAlternativo;
			r._Modello=_Modello;
			r._NoteAROther=_NoteAROther;
			r._Prezzo=_Prezzo;
			r._Sconto=_Sconto;
			r._Ts=_Ts;
			return r;
		}
		
		/// <summary>
		/// Shows only the key. The backing field is used, so a null key prints as empty.
		/// </summary>
		public override string ToString() {
			return string.Format("AROther(Cd_AROther: {0})", _Cd_AROther);
		}
		


		/// <summary>
		/// Key holder for this entity. It exposes the key column list and can render itself as a
		/// Dynamic LINQ filter.
		/// </summary>
		public class PK : IPK {
			public string Cd_AROther;
			/// <summary>
			/// A single static list shared by every PK and returned by PKList1 and PKList2.
			/// </summary>
			static List<string> columns=new List<string>(){"Cd_AROther"};
			public static List<string> Columns => columns;
			/// <summary>
			/// The key text comes from ToDLinq, and a blank extraFilter returns just that
			/// condition. Otherwise both parts are wrapped in parentheses and joined with
			/// &amp;&amp;. For example, "Prezzo &gt; 0" gives "(Cd_AROther = &lt;key literal&gt;)
			/// &amp;&amp; (Prezzo &gt; 0)".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) { var p = "Cd_AROther = " + Cd_AROther.ToDLinq(); return extraFilter.IsNullOrWhiteSpace()?p:"({0}) && ({1})".Merge(p, extraFilter); }
			
			public PK(string Cd_AROther) { this.Cd_AROther = Cd_AROther; }
			
			/// <summary>
			/// Reads only the first element and casts it to string.
			/// </summary>
			public PK(object[] pk) { Cd_AROther=(string)pk[0]; }
			
			/// <summary>
			/// Throws NullReferenceException when Cd_AROther is null, because ToString is called on
			/// the field.
			/// </summary>
			public override String ToString() { return Cd_AROther.ToString(); }
		}
		
		#region Fields
		/// <summary>
		/// LINQ to SQL reads and writes these backing fields directly through each column's Storage
		/// setting. Rows loaded from the database therefore bypass the setters' normalization.
		/// EditorBrowsable hides the fields from IntelliSense.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AROther;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARClasse1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARClasse2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARClasse3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARGruppo1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARGruppo2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARGruppo3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARMarca;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARMisura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CodiceAlternativo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DescrizioneCodiceAlternativo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Modello;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NoteAROther;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Prezzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// EntityRef&lt;T&gt; is a struct, so these start as empty references without any
		/// constructor code. HasLoadedOrAssignedValue stays false until a load or an assignment.
		/// </summary>
		private EntityRef<ARClasse1> _Ref_ARClasse1;
		private EntityRef<ARClasse2> _Ref_ARClasse2;
		private EntityRef<ARClasse3> _Ref_ARClasse3;
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		private EntityRef<ARMarca> _Ref_ARMarca;
		private EntityRef<ARMisura> _Ref_ARMisura;
		private EntityRef<CF> _Ref_CF;
		#endregion
		
		#region Columns
		/// <summary>
		/// The primary key. The attached check expression demands an upper-case, non-empty value.
		/// The setter maps null to "" and trims trailing blanks but does not change case, so "abc
		/// " is stored as "abc" and is later rejected by ValidateCheck_CK_AROther_Cd_AROther.
		/// </summary>
		[Column(Storage="_Cd_AROther", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, CheckName="CK_AROther_Cd_AROther", CheckExpr="([Cd_AROther]=upper([Cd_AROther]) " 
			+"collate Latin1_General_CS_AS AND [Cd_AROther]<>'')")]
		public string Cd_AROther
		{
			get 
			{ 
				return this._Cd_AROther ?? string.Empty; 
			}
			set
			{
				// Null is replaced before TrimEnd, which would throw on null.
				value=value??string.Empty;
				value=value.TrimEnd();
				// Reassigning an equal value raises no events, so the entity is not reported as
				// changed.
				if(this._Cd_AROther != value)
				{
					this.SendPropertyChanging();
					this._Cd_AROther = value;
					this.SendPropertyChanged("Cd_AROther");
				}
			}
		}
		
		/// <summary>
		/// Cd_ARClasse1 is part of the keys of all three class associations, so a change is refused
		/// while any of Ref_ARClasse1, Ref_ARClasse2 or Ref_ARClasse3 is loaded or assigned. The
		/// value is stored without trimming.
		/// </summary>
		[Column(Storage="_Cd_ARClasse1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="ARClasse1", VEOtherKey="Cd_ARClasse1")]
		public string Cd_ARClasse1
		{
			get 
			{ 
				return this._Cd_ARClasse1; 
			}
			set
			{
				// The equality test comes first, so setting the current value never throws, even
				// when references are loaded.
				if(this._Cd_ARClasse1 != value)
				{
					if(this._Ref_ARClasse1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this._Ref_ARClasse2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this._Ref_ARClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARClasse1 = value;
					this.SendPropertyChanged("Cd_ARClasse1");
				}
			}
		}
		
		/// <summary>
		/// Cd_ARClasse2 appears only in the ARClasse2 and ARClasse3 keys, so only those two
		/// references block a change.
		/// </summary>
		[Column(Storage="_Cd_ARClasse2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="ARClasse2", VEThisKey="Cd_ARClasse1,Cd_ARClasse2", VEOtherKey="Cd_ARClasse1,Cd_ARClasse2")]
		public string Cd_ARClasse2
		{
			get 
			{ 
				return this._Cd_ARClasse2; 
			}
			set
			{
				if(this._Cd_ARClasse2 != value)
				{
					if(this._Ref_ARClasse2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this._Ref_ARClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARClasse2 = value;
					this.SendPropertyChanged("Cd_ARClasse2");
				}
			}
		}
		
		/// <summary>
		/// Only Ref_ARClasse3 uses this code, so it is the only reference that blocks a change.
		/// </summary>
		[Column(Storage="_Cd_ARClasse3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="ARClasse3", VEThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", VEOtherKey="Cd_ARClasse1,Cd_ARClasse2,"
			+"Cd_ARClasse3")]
		public string Cd_ARClasse3
		{
			get 
			{ 
				return this._Cd_ARClasse3; 
			}
			set
			{
				if(this._Cd_ARClasse3 != value)
				{
					if(this._Ref_ARClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARClasse3 = value;
					this.SendPropertyChanged("Cd_ARClasse3");
				}
			}
		}
		
		/// <summary>
		/// Mirrors Cd_ARClasse1: the first group code appears in all three group keys, and any
		/// loaded group reference blocks a change.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="ARGruppo1", VEOtherKey="Cd_ARGruppo1")]
		public string Cd_ARGruppo1
		{
			get 
			{ 
				return this._Cd_ARGruppo1; 
			}
			set
			{
				if(this._Cd_ARGruppo1 != value)
				{
					if(this._Ref_ARGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}
		
		/// <summary>
		/// Mirrors Cd_ARClasse2: only the second and third group references block a change.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="ARGruppo2", VEThisKey="Cd_ARGruppo1,Cd_ARGruppo2", VEOtherKey="Cd_ARGruppo1,Cd_ARGruppo2")]
		public string Cd_ARGruppo2
		{
			get 
			{ 
				return this._Cd_ARGruppo2; 
			}
			set
			{
				if(this._Cd_ARGruppo2 != value)
				{
					if(this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}
		
		/// <summary>
		/// Only Ref_ARGruppo3 blocks a change to this code.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="ARGruppo3", VEThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", VEOtherKey="Cd_ARGruppo1,Cd_ARGruppo2,"
			+"Cd_ARGruppo3")]
		public string Cd_ARGruppo3
		{
			get 
			{ 
				return this._Cd_ARGruppo3; 
			}
			set
			{
				if(this._Cd_ARGruppo3 != value)
				{
					if(this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARGruppo3 = value;
					this.SendPropertyChanged("Cd_ARGruppo3");
				}
			}
		}
		
		/// <summary>
		/// Normalized with NullSafeTrimEnd before the comparison, so the value compared and the
		/// value stored are the same. Only Ref_ARMarca blocks a change.
		/// </summary>
		[Column(Storage="_Cd_ARMarca", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="ARMarca", VEOtherKey="Cd_ARMarca")]
		public string Cd_ARMarca
		{
			get 
			{ 
				return this._Cd_ARMarca; 
			}
			set
			{
				value=value.NullSafeTrimEnd();
				if(this._Cd_ARMarca != value)
				{
					if(this._Ref_ARMarca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARMarca = value;
					this.SendPropertyChanged("Cd_ARMarca");
				}
			}
		}
		
		/// <summary>
		/// A not-null code: the getter and setter map null to "", and the value is not trimmed. A
		/// loaded Ref_ARMisura blocks a change.
		/// </summary>
		[Column(Storage="_Cd_ARMisura", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, VEName="ARMisura", VEOtherKey="Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get 
			{ 
				return this._Cd_ARMisura ?? string.Empty; 
			}
			set
			{
				value=value??string.Empty;
				if(this._Cd_ARMisura != value)
				{
					if(this._Ref_ARMisura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as given, with no null mapping or trimming. A loaded Ref_CF blocks a
		/// change.
		/// </summary>
		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
		public string Cd_CF
		{
			get 
			{ 
				return this._Cd_CF; 
			}
			set
			{
				if(this._Cd_CF != value)
				{
					if(this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		/// <summary>
		/// Nullable and normalized with NullSafeTrimEnd.
		/// ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo ties it to Cd_CF.
		/// </summary>
		[Column(Storage="_CodiceAlternativo", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string CodiceAlternativo
		{
			get 
			{ 
				return this._CodiceAlternativo; 
			}
			set
			{
				value=value.NullSafeTrimEnd();
				if(this._CodiceAlternativo != value)
				{
					this.SendPropertyChanging();
					this._CodiceAlternativo = value;
					this.SendPropertyChanged("CodiceAlternativo");
				}
			}
		}
		
		/// <summary>
		/// Both getter and setter fall back to the "&lt;Descrizione Mancante&gt;" placeholder only
		/// for null. Assigning "" or "   " stores "" after trimming, not the placeholder.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80, DefaultTS="\"<Descrizione Mancante>\"")]
		public string Descrizione
		{
			get 
			{ 
				return this._Descrizione ?? "<Descrizione Mancante>"; 
			}
			set
			{
				value=value??"<Descrizione Mancante>";
				value=value.TrimEnd();
				if(this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// Null becomes "" and trailing blanks are trimmed, so the getter never returns null. The
		/// check methods rely on this when they call TrimEnd on it.
		/// </summary>
		[Column(Storage="_DescrizioneCodiceAlternativo", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80, DefaultTS="\"\"")]
		public string DescrizioneCodiceAlternativo
		{
			get 
			{ 
				return this._DescrizioneCodiceAlternativo ?? string.Empty; 
			}
			set
			{
				value=value??string.Empty;
				value=value.TrimEnd();
				if(this._DescrizioneCodiceAlternativo != value)
				{
					this.SendPropertyChanging();
					this._DescrizioneCodiceAlternativo = value;
					this.SendPropertyChanged("DescrizioneCodiceAlternativo");
				}
			}
		}
		
		/// <summary>
		/// Same normalization as DescrizioneCodiceAlternativo: never null, trimmed on assignment.
		/// </summary>
		[Column(Storage="_Modello", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, DefaultTS="\"\"")]
		public string Modello
		{
			get 
			{ 
				return this._Modello ?? string.Empty; 
			}
			set
			{
				value=value??string.Empty;
				value=value.TrimEnd();
				if(this._Modello != value)
				{
					this.SendPropertyChanging();
					this._Modello = value;
					this.SendPropertyChanged("Modello");
				}
			}
		}
		
		/// <summary>
		/// Nullable text column, normalized with NullSafeTrimEnd. It is excluded from every check
		/// method.
		/// </summary>
		[Column(Storage="_NoteAROther", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string NoteAROther
		{
			get 
			{ 
				return this._NoteAROther; 
			}
			set
			{
				value=value.NullSafeTrimEnd();
				if(this._NoteAROther != value)
				{
					this.SendPropertyChanging();
					this._NoteAROther = value;
					this.SendPropertyChanged("NoteAROther");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any decimal, including negatives. The value must be at least 0 only
		/// for ValidateCheck_CK_AROther_Prezzo and for the table check, so a value of -1 is stored
		/// and only rejected there.
		/// </summary>
		[Column(Storage="_Prezzo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", CheckName="CK_AROther_Prezzo", CheckExpr="([Prezzo] >= 0)")]
		public decimal Prezzo
		{
			get 
			{ 
				return this._Prezzo; 
			}
			set
			{
				if(this._Prezzo != value)
				{
					this.SendPropertyChanging();
					this._Prezzo = value;
					this.SendPropertyChanged("Prezzo");
				}
			}
		}
		
		/// <summary>
		/// Holds a discount expression in text form, as the column description shows. The setter
		/// only maps null to "" and trims. Whether the text is well formed is decided by
		/// ValidateCheck_CK_AROther_Sconto and by the database check.
		/// </summary>
		[Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_AROther_Sconto", CheckExpr=
			"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public string Sconto
		{
			get 
			{ 
				return this._Sconto ?? string.Empty; 
			}
			set
			{
				value=value??string.Empty;
				value=value.TrimEnd();
				if(this._Sconto != value)
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// Marked as the version column, generated by the database with AutoSync Always. LINQ to
		/// SQL therefore uses it for optimistic concurrency checks and refreshes it after each
		/// insert or update. Code normally leaves it to the framework.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, 
			AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get 
			{ 
				return this._Ts; 
			}
			set
			{
				if(this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Parents

		/// <summary>
		/// The guard also passes when the reference was never loaded. For example, assigning null
		/// to an untouched reference still clears the code and marks the reference assigned. The
		/// key is copied into the backing field, not through Cd_ARClasse1: that setter would throw
		/// now that HasLoadedOrAssignedValue is true. Only "Ref_ARClasse1" is announced, not the
		/// code column.
		/// </summary>
		[Association(Name="FK_AROther_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARClasse1 Ref_ARClasse1
		{
			get
			{
				return this._Ref_ARClasse1.Entity;
			}
			set
			{
				ARClasse1 previousValue = this._Ref_ARClasse1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARClasse1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARClasse1.Entity = null;
						// The old parent's collection is updated only after this side's Entity has
						// been cleared.
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARClasse1.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARClasse1 = value.Cd_ARClasse1;
					}
					else
					{
						this._Cd_ARClasse1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARClasse1");
				}
			}
		}

		/// <summary>
		/// Copies both codes of the composite key from the parent. Clearing the reference sets
		/// Cd_ARClasse1 and Cd_ARClasse2 to null whatever Ref_ARClasse1 holds.
		/// </summary>
		[Association(Name="FK_AROther_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2"
			, IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARClasse2 Ref_ARClasse2
		{
			get
			{
				return this._Ref_ARClasse2.Entity;
			}
			set
			{
				ARClasse2 previousValue = this._Ref_ARClasse2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARClasse2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARClasse2.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARClasse2.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARClasse1 = value.Cd_ARClasse1;
						this._Cd_ARClasse2 = value.Cd_ARClasse2;
					}
					else
					{
						this._Cd_ARClasse1 = default(string);
						this._Cd_ARClasse2 = default(string);
					}
					this.SendPropertyChanged("Ref_ARClasse2");
				}
			}
		}

		/// <summary>
		/// Writes all three class codes at once, so after a non-null assignment they equal the
		/// parent's three key parts.
		/// </summary>
		[Association(Name="FK_AROther_ARClasse3", Storage="_Ref_ARClasse3", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1"
			+",Cd_ARClasse2,Cd_ARClasse3", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARClasse3 Ref_ARClasse3
		{
			get
			{
				return this._Ref_ARClasse3.Entity;
			}
			set
			{
				ARClasse3 previousValue = this._Ref_ARClasse3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARClasse3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARClasse3.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARClasse3.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARClasse1 = value.Cd_ARClasse1;
						this._Cd_ARClasse2 = value.Cd_ARClasse2;
						this._Cd_ARClasse3 = value.Cd_ARClasse3;
					}
					else
					{
						this._Cd_ARClasse1 = default(string);
						this._Cd_ARClasse2 = default(string);
						this._Cd_ARClasse3 = default(string);
					}
					this.SendPropertyChanged("Ref_ARClasse3");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_ARClasse1, applied to the single group code.
		/// </summary>
		[Association(Name="FK_AROther_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARGruppo1 Ref_ARGruppo1
		{
			get
			{
				return this._Ref_ARGruppo1.Entity;
			}
			set
			{
				ARGruppo1 previousValue = this._Ref_ARGruppo1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARGruppo1.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo1");
				}
			}
		}

		/// <summary>
		/// Writes the first two group codes together, and a null assignment clears both.
		/// </summary>
		[Association(Name="FK_AROther_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2"
			, IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARGruppo2 Ref_ARGruppo2
		{
			get
			{
				return this._Ref_ARGruppo2.Entity;
			}
			set
			{
				ARGruppo2 previousValue = this._Ref_ARGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARGruppo2.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo2");
				}
			}
		}

		/// <summary>
		/// Writes all three group codes together, and a null assignment clears all three.
		/// </summary>
		[Association(Name="FK_AROther_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1"
			+",Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARGruppo3 Ref_ARGruppo3
		{
			get
			{
				return this._Ref_ARGruppo3.Entity;
			}
			set
			{
				ARGruppo3 previousValue = this._Ref_ARGruppo3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARGruppo3.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
						this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
						this._Cd_ARGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo3");
				}
			}
		}

		/// <summary>
		/// Copies the parent's Cd_ARMarca directly into the field, skipping the trim the public
		/// setter applies.
		/// </summary>
		[Association(Name="FK_AROther_ARMarca", Storage="_Ref_ARMarca", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARMarca Ref_ARMarca
		{
			get
			{
				return this._Ref_ARMarca.Entity;
			}
			set
			{
				ARMarca previousValue = this._Ref_ARMarca.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMarca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARMarca.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARMarca.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARMarca = value.Cd_ARMarca;
					}
					else
					{
						this._Cd_ARMarca = default(string);
					}
					this.SendPropertyChanged("Ref_ARMarca");
				}
			}
		}

		/// <summary>
		/// Although the column is not null, assigning null writes default(string), which is null,
		/// into the backing field. The Cd_ARMisura getter still reports "" in that case.
		/// </summary>
		[Association(Name="FK_AROther_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// Same single-key pattern, applied to Cd_CF.
		/// </summary>
		[Association(Name="FK_AROther_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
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
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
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

		#endregion

		#region Extensibility Method Definitions
		/// <summary>
		/// Called at the end of the constructor. When no partial declaration implements it, the
		/// call has no effect.
		/// </summary>
		partial void OnCreated();
		#endregion
		
	}
	#endregion
	
	#region ValidateChecks
	public partial class AROther {
		/// <summary>
		/// Every check runs with no early exit, so messages collects the name of each failing check
		/// in this fixed order. A null argument is replaced by a local list the caller never sees.
		/// For example, with only Cd_ARClasse1 set and Prezzo -1, the result is false and the
		/// messages are "CK_AROther_Cd_ARClasse123" then "CK_AROther_Prezzo".
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
				messages=messages??new List<string>();
				var r=true;
				if(!ValidateCheck_CK_AROther_Cd_ARClasse123(messages))r=false;
				if(!ValidateCheck_CK_AROther_Cd_ARGruppo123(messages))r=false;
				if(!ValidateCheck_CK_AROther_Cd_AROther(messages))r=false;
				if(!ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo(messages))r=false;
				if(!ValidateCheck_CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo(messages))r=false;
				if(!ValidateCheck_CK_AROther_Prezzo(messages))r=false;
				if(!ValidateCheck_CK_AROther_Sconto(messages))r=false;
				return r;
		}
		
		/// <summary>
		/// Requires the three class codes to be all set or all null. For example, Cd_ARClasse1
		/// "A01" with the other two null fails. The test is against null only, so empty strings
		/// count as set.
		/// </summary>
		[CheckInfo(Name="CK_AROther_Cd_ARClasse123", 
			SourceTS="!!{0}.Cd_ARClasse1.trimEnd() && !!{0}.Cd_ARClasse2.trimEnd() && !!{0}.Cd_ARClasse3.trimEnd() || !{0}.Cd_ARClasse1.trimEnd"
				+"() && !{0}.Cd_ARClasse2.trimEnd() && !{0}.Cd_ARClasse3.trimEnd()", Message="", Columns="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		public bool ValidateCheck_CK_AROther_Cd_ARClasse123(List<string> messages) {
			if(
				(this.Cd_ARClasse1==null && 
				this.Cd_ARClasse2==null && 
				this.Cd_ARClasse3==null)
				 ||
				(this.Cd_ARClasse1!=null && 
				this.Cd_ARClasse2!=null && 
				this.Cd_ARClasse3!=null)
			){return true;}
			messages.Add("CK_AROther_Cd_ARClasse123"); return false;
		}
		/// <summary>
		/// Applies the same all-or-none rule to the three group codes, again testing against null
		/// only.
		/// </summary>
		[CheckInfo(Name="CK_AROther_Cd_ARGruppo123", 
			SourceTS="!!{0}.Cd_ARGruppo1.trimEnd() && !!{0}.Cd_ARGruppo2.trimEnd() && !!{0}.Cd_ARGruppo3.trimEnd() || !{0}.Cd_ARGruppo1.trimEnd"
				+"() && !{0}.Cd_ARGruppo2.trimEnd() && !{0}.Cd_ARGruppo3.trimEnd()", Message="", Columns="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
		public bool ValidateCheck_CK_AROther_Cd_ARGruppo123(List<string> messages) {
			if(
				(this.Cd_ARGruppo1==null && 
				this.Cd_ARGruppo2==null && 
				this.Cd_ARGruppo3==null)
				 ||
				(this.Cd_ARGruppo1!=null && 
				this.Cd_ARGruppo2!=null && 
				this.Cd_ARGruppo3!=null)
			){return true;}
			messages.Add("CK_AROther_Cd_ARGruppo123"); return false;
		}
		/// <summary>
		/// Passes when sf.NnIsUpper accepts the key and the trimmed key is not empty. The
		/// Cd_AROther getter never returns null, so TrimEnd here cannot throw.
		/// </summary>
		[CheckInfo(Name="CK_AROther_Cd_AROther", SourceTS="{0}.Cd_AROther.trimEnd().isUpperCase() && !!{0}.Cd_AROther.trimEnd()", Message="", 
			Columns="Cd_AROther")]
		public bool ValidateCheck_CK_AROther_Cd_AROther(List<string> messages) {
			if(
				(sf.NnIsUpper(this.Cd_AROther) &&
				this.Cd_AROther.TrimEnd()!=string.Empty)
			){return true;}
			messages.Add("CK_AROther_Cd_AROther"); return false;
		}
		/// <summary>
		/// Passes when Cd_CF has a value, or when both Cd_CF and CodiceAlternativo are null. For
		/// example, CodiceAlternativo "X1" with Cd_CF null fails.
		/// </summary>
		[CheckInfo(Name="CK_AROther_Cd_CF_CodiceAlternativo", 
			SourceTS="!!{0}.Cd_CF.trimEnd() && !!{0}.CodiceAlternativo.trimEnd() || !{0}.Cd_CF.trimEnd()", Message="", 
			Columns="Cd_CF,CodiceAlternativo")]
		public bool ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo(List<string> messages) {
			if(
				(this.Cd_CF==null && 
				this.CodiceAlternativo==null)
				 ||
				(this.Cd_CF!=null)
			){return true;}
			messages.Add("CK_AROther_Cd_CF_CodiceAlternativo"); return false;
		}
		/// <summary>
		/// The first branch passes when CodiceAlternativo is null and the trimmed description is
		/// empty. The second branch combines a non-null code with an inequality to "" through the
		/// sf helpers, and IsNotFalse turns the combined result into the final bool.
		/// </summary>
		[CheckInfo(Name="CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo", 
			SourceTS="!!{0}.CodiceAlternativo.trimEnd() && !{0}.DescrizioneCodiceAlternativo.trimEnd() || !{0}.CodiceAlternativo.trimEnd() && "
				+"!!{0}.CodiceAlternativo.trimEnd()", Message="", Columns="CodiceAlternativo,DescrizioneCodiceAlternativo")]
		public bool ValidateCheck_CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo(List<string> messages) {
			if(
				sf.OR(
				(this.CodiceAlternativo==null && 
				(this.DescrizioneCodiceAlternativo.TrimEnd()==string.Empty)), 
				sf.AND((this.CodiceAlternativo!=null), sf.NE(this.CodiceAlternativo, string.Empty)))
				.IsNotFalse()
			){return true;}
			messages.Add("CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo"); return false;
		}
		/// <summary>
		/// Rejects negative prices only, so 0 passes and -0.01 fails.
		/// </summary>
		[CheckInfo(Name="CK_AROther_Prezzo", SourceTS="{0}.Prezzo >= 0", Message="", Columns="Prezzo")]
		public bool ValidateCheck_CK_AROther_Prezzo(List<string> messages) {
			if(
				(this.Prezzo >= 0)
			){return true;}
			messages.Add("CK_AROther_Prezzo"); return false;
		}
		/// <summary>
		/// The verdict on the discount text comes from sf.PercStrValid. It is compared with true
		/// through sf.EQ, and IsNotFalse decides the outcome. Sconto is never null here because its
		/// getter maps null to "".
		/// </summary>
		[CheckInfo(Name="CK_AROther_Sconto", SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message="", Columns="Sconto")]
		public bool ValidateCheck_CK_AROther_Sconto(List<string> messages) {
			if(
				sf.EQ<bool>(sf.PercStrValid(this.Sconto), true)
				.IsNotFalse()
			){return true;}
			messages.Add("CK_AROther_Sconto"); return false;
		}
	}
	#endregion
}
