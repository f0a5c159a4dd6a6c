/*
 * Maps one row of dbo.CGLiqCTAnno to a LINQ to SQL entity that has change notification, a change
 * tracker and JSON serialization hooks. Each property setter raises PropertyChanging before a real
 * change and PropertyChanged after it, and LINQ to SQL uses these events to detect edits. The key
 * codes Cd_CGConto and Cd_Tributo are kept in step with the Ref_CGConto and Ref_Tributo
 * references. The child set Set_CGLiqCTPeriodo points each added or removed child back at this
 * parent through callbacks. Every FindByPK overload funnels into one primary-key query, which can
 * be narrowed by a Dynamic LINQ filter and reshaped by a projection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	[Table(Name="dbo.CGLiqCTAnno")]
	[Serializable]
	[DebuggerDisplay("CGLiqCTAnno [{Id_CGLiqCtAnno}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.CGLiqCTAnno", IsView=false, PrimaryKeys="Id_CGLiqCtAnno")]
	public class CGLiqCTAnno : IEntity<CGLiqCTAnno>, INotifyPropertyChanging, INotifyPropertyChanged
								, IChangeTracker<CGLiqCTAnno>
								
	{
		/// <summary>
		/// Cached context; it stays null until Context is first read, which resolves it once
		/// through GetDataContext and then reuses it.
		/// </summary>
		private DC context;
		
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGLiqCTAnno> _ChangeTracker { get; set; }
		
		public DC Context {
			get { return context ?? (context = this.GetDataContext<CGLiqCTAnno, DC>()); }
		}
		
		#region INotifyPropertyChanged
		
		/// <summary>
		/// One shared instance with an empty property name, so every PropertyChanging event names
		/// no specific property and no arguments object is allocated per set.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Setters call this before writing the field; copying the handler to a local keeps the
		/// null check and the call on the same delegate.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
				handler(this, emptyChangingEventArgs);
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) {
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion

		/// <summary>
		/// Anno starts as the current year from DatePart, cast to Int16. Cd_Tributo starts as an
		/// empty string because its column is Not Null, and Importo starts at 0. Id, Cd_CGConto and
		/// Ts keep their defaults (0, null, null).
		/// </summary>
		public CGLiqCTAnno() {			
			_ChangeTracker = new ChangeTracker<CGLiqCTAnno>();

			// INIT 3-FIELD:[Anno]:
			_Anno							= (Int16)Core.Extensions.sf.DatePart("Year", DateTime.Now).Value;
			// INIT 3-FIELD:[Cd_Tributo]:
			_Cd_Tributo						= String.Empty;
			// INIT 3-FIELD:[Importo]:
			_Importo						= 0M;

			
			// The references start with no loaded or assigned value, so the first assignment to
			// Ref_CGConto or Ref_Tributo always runs the setter body.
			_Ref_CGConto					= default(EntityRef<CGConto>);
			_Ref_Tributo					= default(EntityRef<Tributo>);
			// The callbacks run on each Add or Remove, so every child's back reference follows the
			// set's contents.
			_Set_CGLiqCTPeriodo				= new EntitySet<CGLiqCTPeriodo>(new Action<CGLiqCTPeriodo>(this.attach_CGLiqCTPeriodo), new Action<CGLiqCTPeriodo>(this.detach_CGLiqCTPeriodo));
		}
		
		/// <summary>
		/// Before writing, a null Cd_CGConto becomes an empty string and a null Ts becomes 8 zero
		/// bytes. OnJsonSerialized does nothing, so both values remain on this object afterwards.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// 3-FIELD: Cd_CGConto||Uses the empty-value idiom to save space in Json-string
			_Cd_CGConto						= _Cd_CGConto ?? String.Empty;
			_Ts								= _Ts ?? new Byte[8];
		}
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
		}
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}
		/// <summary>
		/// Turns an empty Cd_CGConto back into null so the nullable column reads as null again; Ts
		/// is left as it was read.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// 3-FIELD: Cd_CGConto||Uses the empty-value idiom to save space in Json-string
			if (_Cd_CGConto == String.Empty)
				_Cd_CGConto = null;
		}

		/// <summary>
		/// PKList1 and PKList2 return the same static list, so changing it changes PK.Columns for
		/// every caller.
		/// </summary>
		public static List<String> PKList1 {
			get { return PK.Columns; }
		}
		public List<String> PKList2 {
			get { return PK.Columns; }
		}
		
		/// <summary>
		/// PK0, PK1 and PK2 hold the same single-column key in three shapes: boxed PK, typed PK and
		/// object array.
		/// </summary>
		public object PK0 {
			get { return new PK(this.Id_CGLiqCtAnno); }
		}
		public PK PK1 {
			get { return new PK(this.Id_CGLiqCtAnno); }
		}
		public object[] PK2 {
			get { return new object[] {Id_CGLiqCtAnno}; }
		}
		/// <summary>
		/// Deferred query shared by every FindByPK overload; nothing runs until a caller enumerates
		/// it.
		/// </summary>
		private static IQueryable<CGLiqCTAnno> findByPK(DC dc, int Id_CGLiqCtAnno) {
			return dc.CGLiqCTAnno.Where(e => e.Id_CGLiqCtAnno==Id_CGLiqCtAnno);
		}
		/// <summary>
		/// extraWhere is Dynamic LINQ text added as a second Where; the method returns null when no
		/// row matches.
		/// </summary>
		public static CGLiqCTAnno FindByPK(DC dc, int Id_CGLiqCtAnno, string extraWhere=null) {
			var query = findByPK(dc, Id_CGLiqCtAnno);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static CGLiqCTAnno FindByPK(DC dc, PK pk, string extraWhere=null) {
			return FindByPK(dc, pk.Id_CGLiqCtAnno, extraWhere);
		}
		/// <summary>
		/// pk[0] must be a boxed int; any other type makes the unboxing cast in PK throw
		/// InvalidCastException.
		/// </summary>
		public static CGLiqCTAnno FindByPK(DC dc, object[] pk, string extraWhere=null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary>
		/// With a projection such as "Anno, Importo", the query selects "new(Anno, Importo)", so
		/// the result is a dynamic object rather than a CGLiqCTAnno. The rows are materialized into
		/// a list and the first one is returned, or null if there are none.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CGLiqCtAnno, string extraWhere=null) {
			IQueryable q = findByPK(dc, Id_CGLiqCtAnno);
			if (extraWhere!=null)
				q = q.Where(extraWhere);
			if (projection!=null)
				q = q.Select("new(" + projection + ")");
			List<object> result = ((IEnumerable<object>)q).ToList();
			return (result.Count==0) ? null : result[0];
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null) {
			return FindByPK(dc, projection, pk.Id_CGLiqCtAnno, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>
		/// Builds the same query as FindByPK but, instead of materializing it, executes the
		/// context's SQL command and returns the open reader; the caller owns the reader and must
		/// dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_CGLiqCtAnno, string extraWhere=null) {
			IQueryable q = findByPK(dc, Id_CGLiqCtAnno);
			if (extraWhere!=null)
				q = q.Where(extraWhere);
			if (projection!=null)
				q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null) {
			return FindByPK1(dc, projection, pk.Id_CGLiqCtAnno, extraWhere);
		}
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		
		public class PK : IPK {
			static List<String> columns = new List<string>(){
				"Id_CGLiqCtAnno"
			};
			public static List<String> Columns { get { return columns; } }
			
			public int Id_CGLiqCtAnno;
	
			public PK(int Id_CGLiqCtAnno) {
				this.Id_CGLiqCtAnno = Id_CGLiqCtAnno;
			}
	
			/// <summary>
			/// Reads only pk[0], so the array needs at least one element.
			/// </summary>
			public PK(object[] pk) {
				this.Id_CGLiqCtAnno = (int)pk[0];
			}
			
			/// <summary>
			/// With a null or whitespace filter, returns only the key condition; otherwise it wraps
			/// the key condition and the filter each in parentheses and joins them with &amp;&amp;.
			/// </summary>
			public string ToDLinqWhere(string extraFilter=null) {
				string where = "Id_CGLiqCtAnno = " + this.Id_CGLiqCtAnno.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return "({0}) && ({1})".Merge(where, extraFilter);
			}
			
			public override string ToString() {
				return this.Id_CGLiqCtAnno.ToString();
			}
		}

		
		/// <summary>
		/// Throws unless deferred loading is off. Children in Set_CGLiqCTPeriodo are attached only
		/// when this entity's change action is Insert; for other actions only this entity is
		/// attached.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			dc.AttachEntity(this);
			
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
				Set_CGLiqCTPeriodo.ForEach(e => { e.AttachToContext(dc); });
		}
		/// <summary>
		/// Copies only the column fields, straight into the backing fields, so no change events
		/// fire and no key checks run. The clone gets a new change tracker, unloaded references, an
		/// empty child set and no cached context.
		/// </summary>
		public CGLiqCTAnno Clone() {
			CGLiqCTAnno clone = new CGLiqCTAnno();
			clone._Id_CGLiqCtAnno					= this._Id_CGLiqCtAnno;
			clone._Anno								= this._Anno;
			clone._Cd_CGConto						= this._Cd_CGConto;
			clone._Cd_Tributo						= this._Cd_Tributo;
			clone._Importo							= this._Importo;
			clone._Ts								= this._Ts;
			return clone;
		}
		public override string ToString() {
			return String.Format("CGLiqCTAnno(Id_CGLiqCtAnno: {0})", 
				this._Id_CGLiqCtAnno);
		}

		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_CGLiqCtAnno;
	
		/// <summary>
		/// The database generates the identity; AutoSync.OnInsert reads it back after insert, so it
		/// is 0 on a new entity until then.
		/// </summary>
		[Column(Storage="_Id_CGLiqCtAnno", IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10)]
		public Int32 Id_CGLiqCtAnno {
			get { return this._Id_CGLiqCtAnno; } 
			set { 
				if (this._Id_CGLiqCtAnno != value) { 
					this.SendPropertyChanging();
					this._Id_CGLiqCtAnno = value; 
					this.SendPropertyChanged("Id_CGLiqCtAnno");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int16 _Anno;
	
		[Column(Storage="_Anno", DbType="smallint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=2, Precision=5, DefaultTS="SqlFunctions.datePart(\"Year\",new Date())")]
		public Int16 Anno {
			get { return this._Anno; } 
			set { 
				if (this._Anno != value) { 
					this.SendPropertyChanging();
					this._Anno = value; 
					this.SendPropertyChanged("Anno");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto;
	
		[Column(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public String Cd_CGConto {
			get { return this._Cd_CGConto; } 
			set {
				// Once Ref_CGConto has been loaded or assigned, changing the code here throws, so
				// change it through Ref_CGConto instead.
				if (this._Cd_CGConto != value) {
					if (this._Ref_CGConto.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Tributo;
	
		[Column(Storage="_Cd_Tributo", DbType="char(4) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, VEName="Tributo", VEOtherKey="Cd_Tributo")]
		public String Cd_Tributo {
			// Never returns null: both the getter and the setter map null to an empty string, so
			// setting null while the value is already empty counts as no change.
			get { return this._Cd_Tributo ?? String.Empty; } 
			set {
				value = value ?? String.Empty;
				if (this._Cd_Tributo != value) {
					if (this._Ref_Tributo.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Tributo = value;
					this.SendPropertyChanged("Cd_Tributo");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo;
	
		[Column(Storage="_Importo", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public Decimal Importo {
			get { return this._Importo; } 
			set { 
				if (this._Importo != value) { 
					this.SendPropertyChanging();
					this._Importo = value; 
					this.SendPropertyChanged("Importo");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
	
		/// <summary>
		/// Version column used for optimistic concurrency; AutoSync.Always reloads it after both
		/// insert and update.
		/// </summary>
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, IsDbGenerated=true, IsVersion=true, DbType="timestamp Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=8)]
		public Binary Ts {
			get { return this._Ts; } 
			set { 
				if (this._Ts != value) { 
					this.SendPropertyChanging();
					this._Ts = value; 
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#region Child entities
		
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<Tributo> _Ref_Tributo;
		private EntitySet<CGLiqCTPeriodo> _Set_CGLiqCTPeriodo;
		
		[Association(Name="FK_CGLiqCTAnno_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGConto Ref_CGConto {
			// The setter still runs for the same value while nothing is loaded. It removes this
			// entity from the old parent's Set_CGLiqCTAnno, adds it to the new parent's, and
			// writes the key straight into _Cd_CGConto, bypassing the throwing Cd_CGConto setter.
			// Assigning null sets the key to null.
			get { return this._Ref_CGConto.Entity; } 
			set {
				CGConto entity = this._Ref_CGConto.Entity;
				if (entity != value || !this._Ref_CGConto.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging();
					if ((entity != null)) {
						this._Ref_CGConto.Entity = null;
						entity.Set_CGLiqCTAnno.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if (value != null) {
						value.Set_CGLiqCTAnno.Add(this);
						_Cd_CGConto = value.Cd_CGConto;
					}
					else
						_Cd_CGConto = default(String);
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
		
		[Association(Name="FK_CGLiqCTAnno_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public Tributo Ref_Tributo {
			// Works like Ref_CGConto; assigning null stores null in _Cd_Tributo, but the
			// Cd_Tributo getter still reports an empty string.
			get { return this._Ref_Tributo.Entity; } 
			set {
				Tributo entity = this._Ref_Tributo.Entity;
				if (entity != value || !this._Ref_Tributo.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging();
					if ((entity != null)) {
						this._Ref_Tributo.Entity = null;
						entity.Set_CGLiqCTAnno.Remove(this);
					}
					this._Ref_Tributo.Entity = value;
					if (value != null) {
						value.Set_CGLiqCTAnno.Add(this);
						_Cd_Tributo = value.Cd_Tributo;
					}
					else
						_Cd_Tributo = default(String);
					this.SendPropertyChanged("Ref_Tributo");
				}
			}
		}
		
		[Association(Name="FK_CGLiqCTPeriodo_CGLiqCTAnno", Storage="_Set_CGLiqCTPeriodo", ThisKey="Id_CGLiqCtAnno", OtherKey="Id_CGLiqCtAnno")]
		public EntitySet<CGLiqCTPeriodo> Set_CGLiqCTPeriodo {
			get { return this._Set_CGLiqCTPeriodo; }
			// Assign replaces the whole contents, and the attach and detach callbacks fire for
			// each item that is added or removed.
			set { this._Set_CGLiqCTPeriodo.Assign (value); }
		}
		
		/// <summary>
		/// Raises PropertyChanging on this parent first, then points the child at this entity
		/// through its Ref_CGLiqCTAnno setter.
		/// </summary>
		private void attach_CGLiqCTPeriodo(CGLiqCTPeriodo entity) {
			this.SendPropertyChanging();
			entity.Ref_CGLiqCTAnno = this;
		}
		private void detach_CGLiqCTPeriodo(CGLiqCTPeriodo entity) {
			this.SendPropertyChanging();
			entity.Ref_CGLiqCTAnno = null;
		}
#endregion

		/// <summary>
		/// Reports success for every entity; messages is not read or filled.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			return true;
		}
	}
}
