/*
 * Maps rows of dbo.CGBilTassonomia (an int key, a description of up to 80 characters and a
 * timestamp version) to an entity whose property setters raise change notifications only when a
 * value really changes. The static finders start from one query on the key, may narrow it with a
 * dynamic-LINQ filter string and project it, and then either materialize one result or hand back
 * an open data reader. The nested PK class holds the key and turns it into filters, expressions
 * and resource ids. AttachToContext attaches the entity and then its related CGBil rows, reached
 * through an EntitySet that keeps each child's back reference in step.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;

	[System.Serializable, System.Diagnostics.DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGBilTassonomia")]
	[DbTable(Name="dbo.CGBilTassonomia", PrimaryKeys="Id_CGBilTassonomia")]	  
	[DebuggerDisplay("CGBilTassonomia [{Id_CGBilTassonomia}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public partial class CGBilTassonomia: DbmEntity {	  		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CGBilTassonomia;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGBil> _Set_CGBil = default(EntitySet<CGBil>);		
		#region Constructors
		/// <summary>
		/// Descrizione starts as an empty string rather than null, matching its Not Null column; it
		/// is set after the ChangeTracker is assigned, and goes through the setter.
		/// </summary>
		public CGBilTassonomia() {	
			this.ChangeTracker = new ChangeTracker();						
						
			Descrizione = string.Empty;		
					
			// The callbacks make adding a CGBil to the set point its Ref_CGBilTassonomia at this
			// entity, and removing it sets that reference to null.
			_Set_CGBil = new EntitySet<CGBil>(attach_CGBil, detach_CGBil);						
		}

		/// <summary>
		/// Goes through the property setter, so passing 0 (the field's default) raises no change
		/// notification, while 5 does.
		/// </summary>
		public CGBilTassonomia(int id_CGBilTassonomia) : this() {			
			Id_CGBilTassonomia = id_CGBilTassonomia;		
		}
		
		#endregion
		
		#region IEntityKey implementation

		[JsonIgnoreAttribute]
		public override IPK IPK {
			get {
				// Builds a new PK on every read, so two reads give two separate instances holding
				// the same key.
				return new PK(Id_CGBilTassonomia);
			}
		}
		
		[JsonIgnoreAttribute]
		public PK PK1 { 
 			get {
 				return new PK(Id_CGBilTassonomia);
			}
		}

		[JsonIgnoreAttribute]
		public override object[] PKAsObjectArray {
			get {
				return new object[] {
					 Id_CGBilTassonomia
				};
			}
		}

		[JsonIgnoreAttribute]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] {
					 Id_CGBilTassonomia.ToSqlLiteral()
				};
			}
		}		
		
		#endregion		

		#region Query methods	
		/// <summary>
		/// Decodes the resource id into a PK and builds a dynamic-LINQ filter text, joined with
		/// extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
	
		public static Expression<Func<CGBilTassonomia, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}
	
		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload; later filters and
		/// projections only narrow it.
		/// </summary>
		private static IQueryable<CGBilTassonomia> findByPK(DC dc, int Id_CGBilTassonomia) {
			return dc.CGBilTassonomia.Where(e => e.Id_CGBilTassonomia == Id_CGBilTassonomia);
		}
	
		/// <summary>
		/// extraWhere is dynamic-LINQ text; the result is null when no row has the key or the
		/// filter excludes that row.
		/// </summary>
		public static CGBilTassonomia FindByPK(DC dc, int Id_CGBilTassonomia, string extraWhere = null) {
			var q = findByPK(dc, Id_CGBilTassonomia);
			
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
		
			return q.FirstOrDefault();
		}
	
		public static CGBilTassonomia FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CGBilTassonomia, extraWhere);
		}
	
		/// <summary>
		/// Only the first array element is read, converted with Convert.ToInt32, so 42, 42L and
		/// "42" all find key 42; an empty array throws.
		/// </summary>
		public static CGBilTassonomia FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
	
		/// <summary>
		/// With a projection such as "Id_CGBilTassonomia, Descrizione", the query becomes
		/// Select("new(Id_CGBilTassonomia, Descrizione)"); with none, the entity itself comes back
		/// typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CGBilTassonomia, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_CGBilTassonomia);
			
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}						
			
			// extraWhere is applied before the projection. When both are given, the filter can
			// name any of the entity's columns, projected or not.
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			
			return q.ToList<object>().FirstOrDefault();
		}
	
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CGBilTassonomia, extraWhere);
		}
	
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
	
	
		/// <summary>
		/// Builds the same query as the projecting FindByPK, but runs it as a SQL command and
		/// returns the open SqlDataReader; with CommandBehavior.Default, closing the reader leaves
		/// the connection open.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGBilTassonomia, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_CGBilTassonomia);
			
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			
			return dc.GetSqlCommand(q)
					.ExecReader(CommandBehavior.Default);
		}
	
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CGBilTassonomia, extraWhere);
		}
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion
		#region Attach routines		
		/// <summary>
		/// Throws unless deferred loading is off on dc; otherwise attaches this entity, then each
		/// child in Set_CGBil when attachChildren is true and this entity is not marked for Delete.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");			
			
			base.AttachToContext(dc);
			
			
			
			if (attachChildren) {
				if (ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Delete) {
					foreach (var child in this.Set_CGBil) {
						child.AttachToContext(dc);
					}
				}
			}
								
		}
		#endregion //Attach		
		#region Clone methods
		/// <summary>
		/// Writes the backing fields directly, so the copy raises no change notifications. Its
		/// child set comes from the constructor and starts empty. With changes such as
		/// {"Descrizione": "X"}, the id and Ts are looked up by column name with this entity's
		/// values as fallbacks, and Descrizione becomes "X" after AdjustValue.
		/// </summary>
		public CGBilTassonomia Clone(Dictionary<string, object> changes = null) {
			var c = new CGBilTassonomia();
			
			if (changes == null) {			
				c._Id_CGBilTassonomia = this._Id_CGBilTassonomia;
				
				c._Descrizione = this._Descrizione;
			
				c._Ts = this._Ts;
			} else {
				c._Id_CGBilTassonomia = changes.GetValueOrDefault("Id_CGBilTassonomia", _Id_CGBilTassonomia);
				
				c._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
			
				c._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
						
			return c;
		}

		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}
		
		
		/// <summary>
		/// These three methods bind the generic base helpers to this type, so callers pass a lambda
		/// such as e =&gt; e.Descrizione without naming the type.
		/// </summary>
		public CGBilTassonomia GetOriginalEntity() {
			return GetOriginalEntity<CGBilTassonomia>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CGBilTassonomia, T>> lamdba) {
			return GetMemberOriginalValue<CGBilTassonomia, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CGBilTassonomia, T>> lamdba) {
			return IsMemberModified<CGBilTassonomia, T>(lamdba);
		}
		#endregion //Clone		
		
		#region ToString override		
		public override string ToString() {			
			return string.Format("CGBilTassonomia(Id_CGBilTassonomia: {0})", Id_CGBilTassonomia);
		}
		#endregion		
		
		#region Columns		
		
		/// <summary>
		/// UpdateCheck.Never keeps the key out of the concurrency check; the Ts version column is
		/// the one marked for that.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
		[Column(Storage = "_Id_CGBilTassonomia", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int Id_CGBilTassonomia {
			get {
				return _Id_CGBilTassonomia;
			}
			set {
				// Assigning the current value is a no-op: neither the partial hooks nor the change
				// notifications run.
				if (_Id_CGBilTassonomia != value) {
					OnId_CGBilTassonomiaChanging(value, _Id_CGBilTassonomia);
					
					this.SendPropertyChanging("Id_CGBilTassonomia", _Id_CGBilTassonomia, value);
					
					_Id_CGBilTassonomia = value;
					
					this.SendPropertyChanged("Id_CGBilTassonomia");
					
					OnId_CGBilTassonomiaChanged();
				}
			}
		}
		
		partial void OnId_CGBilTassonomiaChanging(int oldValue, int newValue);
		partial void OnId_CGBilTassonomiaChanged();

		/// <summary>
		/// Both getter and setter pass values through AdjustValue, and the comparison uses the
		/// adjusted value, so an input that adjusts to the stored text changes nothing.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 167, Length = 80, DefaultTS = "\"\"")]
		[Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Descrizione {
			get {
				return AdjustValue(_Descrizione);
			}
			set {
				value = AdjustValue(value);
			
				if (_Descrizione != value) {
					OnDescrizioneChanging(value, _Descrizione);
					
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					
					_Descrizione = value;
					
					this.SendPropertyChanged("Descrizione");
					
					OnDescrizioneChanged();
				}
			}
		}
		
		partial void OnDescrizioneChanging(string oldValue, string newValue);
		partial void OnDescrizioneChanged();

		/// <summary>
		/// A database-generated version column: IsVersion makes LINQ to SQL use it for optimistic
		/// concurrency, and AutoSync.Always reads it back after each insert and update.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 189, Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts {
			get {
				return _Ts;
			}
			set {
				if (_Ts != value) {
					OnTsChanging(value, _Ts);
					
					this.SendPropertyChanging("Ts", _Ts, value);
					
					_Ts = value;
					
					this.SendPropertyChanged("Ts");
					
					OnTsChanged();
				}
			}
		}
		
		partial void OnTsChanging(Binary oldValue, Binary newValue);
		partial void OnTsChanged();
		
		#endregion		
	
		#region Associations		
		
		/// <summary>
		/// Both ends join on Id_CGBilTassonomia. The setter calls Assign and so replaces the set's
		/// contents, not the instance, and the attach and detach callbacks run for the moved
		/// entities.
		/// </summary>
		[Association(Name="FK_CGBil_CGBilTassonomia", Storage="_Set_CGBil", ThisKey="Id_CGBilTassonomia", OtherKey="Id_CGBilTassonomia")]
		public EntitySet<CGBil> Set_CGBil {
			get { return _Set_CGBil; }			
			set { _Set_CGBil.Assign(value); }
		}
		
		/// <summary>
		/// The EntitySet calls this when a CGBil is added, and calls detach_CGBil when one is
		/// removed.
		/// </summary>
		private void attach_CGBil(CGBil entity) {
			this.SendPropertyChanging("Ref_CGBilTassonomia");
			entity.Ref_CGBilTassonomia = this;
		}
		private void detach_CGBil(CGBil entity) {
			this.SendPropertyChanging("Ref_CGBilTassonomia");
			entity.Ref_CGBilTassonomia = null;
		}

		#endregion		

		#region ChangeTracker methods		
		#endregion		

		#region Validate methods		
		public override bool ValidateChecks_All(List<string> messages = null) {			
			
			return true;
		}
		#endregion				
		
		#region PK class
		/// <summary>
		/// Holds the single int key and converts it to the forms the finders and resource ids use.
		/// </summary>
		public class PK: IPK, IResourceId {						
			public int Id_CGBilTassonomia;

			#region IEntityKey implementation
			public Domain Domain { get { return Domain.ERP; } }

			#endregion
			
			#region Constructors
			private void initialize(int Id_CGBilTassonomia) {
				this.Id_CGBilTassonomia = Id_CGBilTassonomia;
			}

			public PK(
				int Id_CGBilTassonomia
			) {
				initialize(Id_CGBilTassonomia);
			}

			/// <summary>
			/// Reads only pk[0]; Convert.ToInt32 turns a null element into key 0 and throws on text
			/// that is not a number.
			/// </summary>
			public PK(
				object[] pk,
				DC dc = null
			) {
				initialize(
					Convert.ToInt32(pk[0])
				);
			}
			
			/// <summary>
			/// The resource id is decoded expecting an int key, and the result is cast to the
			/// object[] the other constructor takes.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			#endregion
			
			#region Query methods			
			/// <summary>
			/// With key 7 and extraFilter "Descrizione != \"\"", the two conditions are wrapped in
			/// parentheses and joined with &amp;&amp;; a blank or null filter returns the key
			/// condition alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				var where = "Id_CGBilTassonomia = " + Id_CGBilTassonomia.ToDLinq();								
				
				return extraFilter.IsNullOrWhiteSpace() ? where
					: "({0}) && ({1})".Merge(where, extraFilter);
			}
		
			public Expression<Func<CGBilTassonomia, bool>> ToWhere() {
				// The lambda captures this PK instance, so the field is read when the query runs;
				// changing Id_CGBilTassonomia afterwards changes what an unexecuted query matches.
				return e => e.Id_CGBilTassonomia == Id_CGBilTassonomia;
			}

			/// <summary>
			/// Encodes the one-element key array; the ResourceId constructor above reverses it.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(new object[] {
					Id_CGBilTassonomia
				});
			}		
			
			#endregion
			
			#region ToString override						
			/// <summary>
			/// Concatenating the single int gives its decimal text, so key 42 prints as "42".
			/// </summary>
			public override string ToString() {
				return string.Concat(
					Id_CGBilTassonomia
				);
			}
			#endregion				
		}
		#endregion				
	}
}
