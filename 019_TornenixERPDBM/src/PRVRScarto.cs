/*
 * Maps rows of dbo.PRVRScarto, keyed by an activity id plus a three-character cause code, to a
 * change-tracked entity that also holds a quantity and a database-generated version stamp. Every
 * lookup starts from the private findByPK key query, optionally narrows it with a dynamic-LINQ
 * extraWhere and a projection, and returns an entity, a projected object or a SqlDataReader.
 * Column setters report changes through SendPropertyChanging/SendPropertyChanged and refuse to
 * move a key once the matching reference is loaded or assigned. Reference setters keep both sides
 * of each association in step, and the nested PK converts between key values, filter strings,
 * expressions and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;

using System.Data.Linq;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Xml.Serialization;
using System.Xml.Linq;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
namespace Tornenix.ERP.DBM {
    /// <summary>
    /// Entity for one row of dbo.PRVRScarto, whose composite key is Id_PRVRAttivita followed by
    /// Cd_PRCausaleScarto; that order is used by every key array, filter and resource id below.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("PRVRScarto [{Id_PRVRAttivita},{Cd_PRCausaleScarto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRVRScarto")]
    [DbTableAttribute(Name = "dbo.PRVRScarto", PrimaryKeys = "Id_PRVRAttivita,Cd_PRCausaleScarto")]
    public class PRVRScarto : DbmEntity {
		#region [Region] - Private fields ---------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _Cd_PRCausaleScarto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int32   _Id_PRVRAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _Quantita;
		/// <summary>
		/// Row version stamp, filled by the database and used by LINQ to SQL for optimistic
		/// concurrency.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary  _Ts;
		/// <summary>
		/// Holds the loaded or assigned PRCausaleScarto; HasLoadedOrAssignedValue on it decides
		/// whether Cd_PRCausaleScarto may still be changed directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<PRCausaleScarto>        _Ref_PRCausaleScarto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<PRVRAttivita>        _Ref_PRVRAttivita;
		#endregion

		#region [Region] - Constructor, constructor-expansion and Clone ---------------------		
		/// <summary>
		/// ChangeTracker is created first because the property setters below report through it;
		/// defaults are assigned through the setters so later edits are compared against them.
		/// </summary>
		public PRVRScarto() {      
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
			//Initialize the columns default-values, so if the're changed they're detected by ChangeTracker.
			Cd_PRCausaleScarto = "   ";
			Ts = new byte[8];
			_Ref_PRCausaleScarto   = default(EntityRef<PRCausaleScarto>);
			_Ref_PRVRAttivita   = default(EntityRef<PRVRAttivita>);
		}
		/// <summary>
		/// this() runs first, so the key values pass through the setters with a tracker in place
		/// and the code goes through AdjustValue.
		/// </summary>
		public PRVRScarto(int id_PRVRAttivita, string cd_PRCausaleScarto) : this() {
			this.Id_PRVRAttivita = id_PRVRAttivita;
			this.Cd_PRCausaleScarto = cd_PRCausaleScarto;
		}
		/// <summary>
		/// Builds a new PK from the current column values on every read, so it reflects later key
		/// changes.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK 
			{ get { return new PK( Id_PRVRAttivita, Cd_PRCausaleScarto ); }  }

		#endregion

		#region [Region] - Key accessors ---------------------		
		[JsonIgnore]
		public PK PK1 {
            get { return new PK(Id_PRVRAttivita, Cd_PRCausaleScarto); }
        }
		[JsonIgnore]
		public override object[] PKAsObjectArray 
			{ get {return new object[] { Id_PRVRAttivita, Cd_PRCausaleScarto };}  }

		/// <summary>
		/// Each key part is rendered with ToSqlLiteral, in key order.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray 
			{ get { return new string[] { Id_PRVRAttivita.ToSqlLiteral(), Cd_PRCausaleScarto.ToSqlLiteral() }; }  }
		#endregion

		#region [Region] - Public methods ---------------------
		/// <summary>
		/// The resource id is decoded as int then string before the filter string is built.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
		/// <summary>
		/// pks[0] is converted to int and pks[1] to string; the expression compares both key
		/// columns.
		/// </summary>
		public static Expression<Func<PRVRScarto, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }
		
		/// <summary>
		/// Base query shared by all lookups; since both key columns are matched, at most one row is
		/// expected.
		/// </summary>
		static IQueryable<PRVRScarto> findByPK(DC dc, int Id_PRVRAttivita, string Cd_PRCausaleScarto) {
			return dc.PRVRScarto.Where(e => e.Id_PRVRAttivita == Id_PRVRAttivita && e.Cd_PRCausaleScarto == Cd_PRCausaleScarto);
		}
		public static PRVRScarto FindByPK(DC dc, int Id_PRVRAttivita, string Cd_PRCausaleScarto, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_PRVRAttivita, Cd_PRCausaleScarto);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or when extraWhere filters the row out.
			return query.FirstOrDefault();
		}
		public static PRVRScarto FindByPK(DC dc, PK pk, string extraWhere = null) {
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Id_PRVRAttivita, pk.Cd_PRCausaleScarto, extraWhere);
		}
		public static PRVRScarto FindByPK(DC dc, object[] pks, string extraWhere = null)  {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Same lookup, but the result is a dynamically built object; for example a projection of
		/// "Quantita, Ts" becomes the selector "new(Quantita, Ts)". With a null projection the
		/// entity itself is returned.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_PRVRAttivita, string Cd_PRCausaleScarto, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_PRVRAttivita, Cd_PRCausaleScarto);
			if(extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if(projection != null) {
				// extraWhere is applied before the projection, so extraWhere can name any member
				// of the entity, projected or not.
				q = q.Select("new(" + projection + ")");
			}
			return q.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_PRVRAttivita, pk.Cd_PRCausaleScarto, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Runs the same query as the projecting FindByPK but returns the SqlDataReader instead of
		/// materialized objects; the caller must read and dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_PRVRAttivita, string Cd_PRCausaleScarto, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_PRVRAttivita, Cd_PRCausaleScarto);
			if(extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if(projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_PRVRAttivita, pk.Cd_PRCausaleScarto, extraWhere);
		}
		/// <summary>
		/// Object-array variant of FindByPK1; the array is converted through PK, so element 0 must
		/// convert to int and element 1 to string.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Throws unless deferred loading is off on the context, so lazy loads cannot occur while
		/// the model is being saved.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if(dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);
			if (attachChildren) {
				_ = ChangeTracker.ChangeAction;
			}
		}
		/// <summary>
		/// With no changes the four column fields are copied directly, bypassing the setters, so
		/// the clone raises no change notifications; references are not copied and the clone gets
		/// its own new ChangeTracker. With changes, each entry is looked up by property name and
		/// missing names keep the current value, e.g. {"Quantita": 5m} yields a copy with only
		/// Quantita set to 5.
		/// </summary>
		public PRVRScarto Clone(Dictionary<string, object> changes = null) {
			PRVRScarto clone = new PRVRScarto();
			if (changes == null) {
				clone._Cd_PRCausaleScarto = _Cd_PRCausaleScarto;
				clone._Id_PRVRAttivita = _Id_PRVRAttivita;
				clone._Quantita = _Quantita;
				clone._Ts = _Ts;
			} else {
				clone._Cd_PRCausaleScarto = AdjustValue(changes.GetValueOrDefault("Cd_PRCausaleScarto", _Cd_PRCausaleScarto), false, 3); 
				clone._Id_PRVRAttivita = changes.GetValueOrDefault("Id_PRVRAttivita", _Id_PRVRAttivita); 
				clone._Quantita = changes.GetValueOrDefault("Quantita", _Quantita); 
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts); 
			}
			return clone;
		}
		/// <summary>
		/// Lets base-class code clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}
		public PRVRScarto GetOriginalEntity() {
			return GetOriginalEntity<PRVRScarto>();
		}
		public T GetMemberOriginalValue<T>(Expression<Func<PRVRScarto, T>> lamdba) {
			return GetMemberOriginalValue<PRVRScarto, T>(lamdba);
		}
		public bool IsMemberModified<T>(Expression<Func<PRVRScarto, T>> lamdba) {
			return IsMemberModified<PRVRScarto, T>(lamdba);
		}
		/// <summary>
		/// For Id_PRVRAttivita 42 and code "ABC" this gives "PRVRScarto(Id_PRVRAttivita:
		/// 42,Cd_PRCausaleScarto: ABC)".
		/// </summary>
		public override string ToString() {
			return string.Format("PRVRScarto(Id_PRVRAttivita: {0},Cd_PRCausaleScarto: {1})", Id_PRVRAttivita,Cd_PRCausaleScarto);
		}
		#endregion

		#region [Region] - Columns ---------------------		
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName = "PRCausaleScarto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_PRCausaleScarto {
			// The getter also applies AdjustValue, so values written straight into the field (as
			// Clone and the reference setter do) are read back in adjusted form.
			get { return AdjustValue(_Cd_PRCausaleScarto, false, 3); }
			set {
				// The incoming value is adjusted before comparing, so a value that AdjustValue
				// maps onto the current one causes no change notification.
				value = AdjustValue(value, false, 3);
				if (_Cd_PRCausaleScarto != value) {
					// Once a PRCausaleScarto is loaded or assigned the key can only change by
					// assigning Ref_PRCausaleScarto.
					if (_Ref_PRCausaleScarto.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_PRCausaleScarto", _Cd_PRCausaleScarto, value);
					_Cd_PRCausaleScarto = value;
					this.SendPropertyChanged("Cd_PRCausaleScarto");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName = "PRVRAttivita")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRVRAttivita", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int32 Id_PRVRAttivita {
			get { return _Id_PRVRAttivita; }
			set {
				if (_Id_PRVRAttivita != value) {
					// As with the code column, the id is locked once Ref_PRVRAttivita is loaded or
					// assigned.
					if (_Ref_PRVRAttivita.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_PRVRAttivita", _Id_PRVRAttivita, value);
					_Id_PRVRAttivita = value;
					this.SendPropertyChanged("Id_PRVRAttivita");
				}
			}
		}
		
		/// <summary>
		/// The database check rejects Quantita of zero or below;
		/// ValidateCheck_CK_PRVRScarto_Quantita applies the same rule in code.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, ChkName="CK_PRVRScarto_Quantita", ChkExpr="([Quantita]>(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Quantita {
			get { return _Quantita; }
			set {
				if (_Quantita != value) {
					this.SendPropertyChanging("Quantita", _Quantita, value);
					_Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated and AutoSync.Always make LINQ to SQL refresh this value from the database
		/// after inserts and updates.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", 
			CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync= AutoSync.Always)]
		public Binary Ts {
			get { return _Ts; }
			set {
				if (_Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region [Region] - Associations ---------------------
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRVRScarto_PRCausaleScarto", Storage="_Ref_PRCausaleScarto", ThisKey="Cd_PRCausaleScarto", OtherKey="Cd_PRCausaleScarto", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public PRCausaleScarto                Ref_PRCausaleScarto {
			get { return _Ref_PRCausaleScarto.Entity; }
			set {
				var previousValue = _Ref_PRCausaleScarto.Entity;
				if (((previousValue != value) || (_Ref_PRCausaleScarto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_PRCausaleScarto");
					// The entity is removed from the old parent's Set_PRVRScarto before being
					// added to the new one, keeping each row in only one parent set.
					if (previousValue != null) {
						_Ref_PRCausaleScarto.Entity = null;
						previousValue.Set_PRVRScarto.Remove(this);
					}
					_Ref_PRCausaleScarto.Entity = value;
					if (value != null) {
						value.Set_PRVRScarto.Add(this);
						// The key field is written directly: going through the Cd_PRCausaleScarto
						// setter would throw, because the reference now has an assigned value.
						_Cd_PRCausaleScarto = value.Cd_PRCausaleScarto;
					} else {
						// Assigning null clears the key to the type default (null for the code).
						_Cd_PRCausaleScarto = default(String);
					}
					this.SendPropertyChanged("Ref_PRCausaleScarto");
				}
			}
		}
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRVRScarto_PRVRAttivita", Storage="_Ref_PRVRAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public PRVRAttivita                Ref_PRVRAttivita {
			get { return _Ref_PRVRAttivita.Entity; }
			set {
				var previousValue = _Ref_PRVRAttivita.Entity;
				if (((previousValue != value) || (_Ref_PRVRAttivita.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_PRVRAttivita");
					if (previousValue != null) {
						_Ref_PRVRAttivita.Entity = null;
						previousValue.Set_PRVRScarto.Remove(this);
					}
					_Ref_PRVRAttivita.Entity = value;
					if (value != null) {
						value.Set_PRVRScarto.Add(this);
						// Same direct write as for the cause code, so the id follows the assigned
						// PRVRAttivita without tripping the setter's reference check.
						_Id_PRVRAttivita = value.Id_PRVRAttivita;
					} else {
						_Id_PRVRAttivita = default(Int32);
					}
					this.SendPropertyChanged("Ref_PRVRAttivita");
				}
			}
		}

		#endregion

		#region [Region] - CHECKs methods ---------------------		
        /// <summary>
        /// Every check runs even after one fails, so messages collects all failing check names;
        /// when messages is null a local list is used and the names are not returned.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
			if (messages == null) { messages = new List<string>(); }
			bool isOk = true;
			if (!ValidateCheck_CK_PRVRScarto_Quantita(messages)) { isOk = false; }
			return isOk;
		}
		
		[CheckMethod(Name="CK_PRVRScarto_Quantita", SourceCS=@"Quantita > 0", SourceTS="sf.IsNotFalse(sf.GT({0}.Quantita, 0))", Columns=@"Quantita", SourceSQL="([Quantita]>(0))")]
		public bool ValidateCheck_CK_PRVRScarto_Quantita(List<string> messages) {
			// For example Quantita 0 adds "CK_PRVRScarto_Quantita" and returns false, while 0.5
			// passes.
			if(!(Quantita > 0)) {
				messages.Add("CK_PRVRScarto_Quantita");
				return false;
			}
			return true;
		}
		#endregion
		#region [Region] - IResourceId and IPK classes ---------------------

		/// <summary>
		/// Value object for the composite key, used by the lookups, resource ids and dynamic
		/// filters.
		/// </summary>
		public class PK : IPK, IResourceId {
			public int Id_PRVRAttivita;
			public string Cd_PRCausaleScarto;
		
			public Domain Domain {
				get { return Domain.ERP; }
			}

			private void initialize(int Id_PRVRAttivita, string Cd_PRCausaleScarto) {
				this.Id_PRVRAttivita = Id_PRVRAttivita;
				this.Cd_PRCausaleScarto = Cd_PRCausaleScarto;
			}

			public PK(int Id_PRVRAttivita, string Cd_PRCausaleScarto) {
				initialize(Id_PRVRAttivita, Cd_PRCausaleScarto);
			}
			/// <summary>
			/// Needs at least two elements; Convert accepts boxed numbers or numeric strings, e.g.
			/// "17" or 17L both become 17.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToInt32(pk[0]), Convert.ToString(pk[1]));
			}
			/// <summary>
			/// The resource id is decoded into an int and a string in key order, then handled like
			/// an object array.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
		: this((object[])resourceId.DecodeKey(typeof(int),typeof(string)), dc) { }

			public string ToDLinqWhere(string extraFilter = null) {
				// Both key parts are rendered with ToDLinq and joined by &&, so the string can be
				// passed to dynamic Where.
				var baseFilter = string.Concat("Id_PRVRAttivita = " , Id_PRVRAttivita.ToDLinq() , " && " , "Cd_PRCausaleScarto = " , Cd_PRCausaleScarto.ToDLinq());
				// A null, empty or whitespace extra filter returns the key filter alone; otherwise
				// both filters are parenthesized so an || in the extra filter cannot loosen the
				// key match.
				if (extraFilter.IsNullOrWhiteSpace()) { return baseFilter; }
				return "({0}) && ({1})".Merge(baseFilter, extraFilter);
			}
			public Expression<Func<PRVRScarto, bool>> ToWhere() {
				// The lambda reads this PK's public fields when it is evaluated, so changing those
				// fields afterwards changes what it matches.
				return e => e.Id_PRVRAttivita == Id_PRVRAttivita && e.Cd_PRCausaleScarto == Cd_PRCausaleScarto;
		}
			public string ToResourceId(bool skipTenant = false) {
				// Encodes the key parts in the same order that the ResourceId constructor decodes
				// them.
				return ResourceId.Encode(new object[] { Id_PRVRAttivita , Cd_PRCausaleScarto  });
			}
			public override string ToString() {
				// For id 42 and code "ABC" this gives "42-ABC".
				return Id_PRVRAttivita.ToString() + "-" + Cd_PRCausaleScarto.ToString();
			}
		}
		#endregion
    }
}
