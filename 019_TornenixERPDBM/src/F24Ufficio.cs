/*
 * Maps the dbo.F24Ufficio table, keyed by a four-character code, to an entity with a description,
 * a row-version stamp and a set of child F24DelegaErario rows linked through the same code. Every
 * FindByPK and FindByPK1 overload ends in the private key query, which it narrows with an optional
 * dynamic-LINQ filter and projection and then runs as an entity, a projected object or a data
 * reader. The nested PK class turns a string, an object array or a ResourceId into the key, and
 * turns the key back into a lambda or a dynamic-LINQ filter. Property setters normalise values
 * through AdjustValue and raise change events only when a value really changes, which feeds the
 * ChangeTracker used when the entity and its children are attached to a context.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using Tornenix.Extensions;
	using System.Collections.Generic;		
	using System.Linq;	
	using System.Linq.Expressions;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Data.SqlClient;
	using Newtonsoft.Json;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;


	#nullable disable


	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24Ufficio")]
	[DbTable(Name = "dbo.F24Ufficio", PrimaryKeys = "Cd_F24Ufficio")]
	[Serializable()]
	[DebuggerDisplay("F24Ufficio [{Cd_F24Ufficio}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	public class F24Ufficio : DbmEntity {
			
		/// <summary>
		/// Gives a new entity non-null defaults: a four-space key, an empty description and an
		/// eight-byte stamp. The child set is wired to the attach and detach handlers below, so
		/// adding or removing a child updates that child's back-reference.
		/// </summary>
		public F24Ufficio() {

			ChangeTracker = new ChangeTracker();

			Cd_F24Ufficio = "    ";
			Descrizione = string.Empty;
			Ts = new byte[8];
						_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_F24DelegaErario, detach_F24DelegaErario);
		}

		public F24Ufficio(string cd_F24Ufficio) : this() {
			Cd_F24Ufficio = cd_F24Ufficio;
		}


		/// <summary>
		/// Each key property builds a fresh key object from the current code, so it follows later
		/// changes to Cd_F24Ufficio.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK {
			get {
				return new F24Ufficio.PK(Cd_F24Ufficio);
			}
		}


		[JsonIgnore]
		public F24Ufficio.PK PK1 {
			get {
				return new F24Ufficio.PK(Cd_F24Ufficio);
			}
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
				return new object[] {
					Cd_F24Ufficio
				};
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] {
					Cd_F24Ufficio.ToSqlLiteral()
				};
			}
		}

		//predicati statici di utilità



		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// Decodes the resource id into a one-string key and returns the dynamic-LINQ filter
			// built by PK.ToDLinqWhere.
			var pk = new F24Ufficio.PK(resourceId);
			return pk.ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<F24Ufficio, bool>> PkToWhere(Object[] pks) {
			var pk = new F24Ufficio.PK(pks);
			return pk.ToWhere();
		}


		/// <summary>
		/// Returns a query that has not run yet, so callers can add Where or Select clauses before
		/// it goes to the database.
		/// </summary>
		private static IQueryable<F24Ufficio> findByPK(DC dc, string Cd_F24Ufficio) {			
		  return dc.F24Ufficio.Where(e => 
				e.Cd_F24Ufficio == Cd_F24Ufficio);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static F24Ufficio FindByPK(DC dc, string Cd_F24Ufficio, string extraWhere = null) {			
			var query = findByPK(dc, Cd_F24Ufficio);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key or the extra filter rejects the row.
			return query.FirstOrDefault();
		}

		public static F24Ufficio FindByPK(DC dc, F24Ufficio.PK pk, string extraWhere = null) {
		  return FindByPK(dc, pk.Cd_F24Ufficio, extraWhere);
		}

		/// <summary>
		/// Only the first array element is read; it is converted to a string by the PK constructor.
		/// </summary>
		public static F24Ufficio FindByPK(DC dc, object[] pks, string extraWhere = null) {
			var pk = new F24Ufficio.PK(pks, dc);
		  return FindByPK(dc, pk, extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, string Cd_F24Ufficio, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_F24Ufficio);
			if (extraWhere != null)	q = q.Where(extraWhere);
			// The projection and extraWhere strings are parsed as dynamic LINQ and must name
			// members of F24Ufficio; extraWhere is applied first, so it sees every entity member.
			if (projection != null)	q = q.Select("new(" + projection + ")");

			// The query is materialised as a list and the first element is taken; because the
			// filter is on the primary key, at most one row comes back.
			return q.ToList<object>().FirstOrDefault();
		}

		public static Object FindByPK(DC dc, string projection, F24Ufficio.PK pk, string extraWhere = null) {
		  return FindByPK(dc, projection, pk.Cd_F24Ufficio, extraWhere);
		}
		
		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
	    var pk = new F24Ufficio.PK(pks, dc);
		  return FindByPK(dc, projection, pk, extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as the projected FindByPK but runs it as a SqlCommand and hands
		/// back the open reader. With CommandBehavior.Default, closing the reader does not close
		/// the connection.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_F24Ufficio, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_F24Ufficio);
			if (extraWhere != null)	q = q.Where(extraWhere);
			if (projection != null)	q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, F24Ufficio.PK pk, string extraWhere = null) {
		  return FindByPK1(dc, projection, pk.Cd_F24Ufficio, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			var pk = new F24Ufficio.PK(pks, dc);
		  return FindByPK1(dc, projection, (F24Ufficio.PK)pk, extraWhere);
		}

		
		/// <summary>
		/// Attaches this entity first and its children afterwards. Children are skipped when this
		/// entity is marked for insert.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			
			//Con il modello è necessario che la proprietà DeferredLoadingEnabled = false
			if (dc.DeferredLoadingEnabled) {
				// Deferred loading must be off; with it on, reading Set_F24DelegaErario could
				// trigger a lazy load while the children are being attached.
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);

			if (attachChildren) {
				//attach dei figli
				if (ChangeTracker.ChangeAction != ChangeAction.Insert) {
					if (Set_F24DelegaErario != null) {
						foreach (var child in Set_F24DelegaErario) {
							child.AttachToContext(dc);
						}
					}
				}
			}

		}

		/// <summary>
		/// The copy starts from the constructor, so it gets its own change tracker and an empty
		/// child set; only the three column values are carried over.
		/// </summary>
		public F24Ufficio Clone(Dictionary<string, object> changes = null) {
			F24Ufficio clone = new F24Ufficio();
			
			if (changes == null) {
				clone._Cd_F24Ufficio = this._Cd_F24Ufficio;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
							} else {
				// Values taken from the changes dictionary are passed through AdjustValue in the
				// same way as the property setters; missing keys fall back to this entity's
				// values.
				clone._Cd_F24Ufficio = AdjustValue(changes.GetValueOrDefault<string>("Cd_F24Ufficio", this._Cd_F24Ufficio), false, 4);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione));
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
							}

			return clone;
		}
		
		public override object CloneBase(Dictionary<string, object> changes) {
			return this.Clone(changes);		
		}

		public F24Ufficio GetOriginalEntity() {
			return GetOriginalEntity<F24Ufficio>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<F24Ufficio, T >> lamdba) {
			return GetMemberOriginalValue<F24Ufficio, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<F24Ufficio, T >> lamdba) {
			return IsMemberModified<F24Ufficio, T>(lamdba);
		}



		public override string ToString() {
			return $"F24Ufficio(Cd_F24Ufficio: {Cd_F24Ufficio})";
		}
		#region primitive Properties
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24Ufficio;

		[Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)][ColumnEx(Length=4, SqlUserTypeId=175, ChkName="CK_F24Ufficio_Cd_F24Ufficio", ChkExpr="([Cd_F24Ufficio]<>'')")]
		public string Cd_F24Ufficio {
			get {
				// Both getter and setter apply AdjustValue with the column length of 4, so reads
				// and comparisons see the same normalised form.
				return this.AdjustValue(_Cd_F24Ufficio, false, 4);
			}
			set {
				value = this.AdjustValue(value, false, 4);
				// The comparison runs after normalisation, so assigning a value that normalises to
				// the current one raises no change events and leaves the entity unmodified.
				if (_Cd_F24Ufficio != value) {
					this.SendPropertyChanging("Cd_F24Ufficio", _Cd_F24Ufficio, value);
					_Cd_F24Ufficio = value;
					this.SendPropertyChanged("Cd_F24Ufficio");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)][ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"")]
		public string Descrizione {
			get {
				return this.AdjustValue(_Descrizione);
			}
			set {
				value = this.AdjustValue(value);
				if (_Descrizione != value) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		[Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)][ColumnEx(Length=8, SqlUserTypeId=189)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				// Binary compares by content, so an equal stamp in a new instance does not raise
				// change events.
				if (_Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region associations

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;
		
		[Association(Storage = "_Set_F24DelegaErario", OtherKey = "Cd_F24Ufficio", ThisKey = "Cd_F24Ufficio", Name = "FK_F24DelegaErario_F24Ufficio")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario {
			get {
				return this._Set_F24DelegaErario;
			}
			set {
				// Assign replaces the set's contents in place, so the attach and detach handlers
				// still run for each entity that is added or removed.
				this._Set_F24DelegaErario.Assign(value);
			}
		}

		/// <summary>
		/// Raises the changing event on this parent before it sets the child's back-reference.
		/// </summary>
		private void attach_F24DelegaErario(F24DelegaErario entity) {
			this.SendPropertyChanging("Ref_F24Ufficio");
			entity.Ref_F24Ufficio = this;
		}
		
		private void detach_F24DelegaErario(F24DelegaErario entity) {
			this.SendPropertyChanging("Ref_F24Ufficio");
			entity.Ref_F24Ufficio = null;
		}
		#endregion
		
		//CHECKS VALIDATION METHODS

		public override bool ValidateChecks_All(List<string> messages = null) {
			// When the caller passes null, the failure names are collected in a private list and
			// are not returned.
			if (messages == null) messages = new List<string>();
			var result = true;

			if (!ValidateCheck_CK_F24Ufficio_Cd_F24Ufficio(messages)) { result = false; };//CK_F24Ufficio_Cd_F24Ufficio
			return result;
		}



		[CheckMethod(
		  Name = "CK_F24Ufficio_Cd_F24Ufficio",
		  SourceTS= @"sf.IsNotFalse(sf.NE({0}.Cd_F24Ufficio, """"))",
		  SourceCS= @"Cd_F24Ufficio.TrimEnd() != String.Empty",
		  SourceSQL= @"([Cd_F24Ufficio]<>'')",
		  Columns= @"Cd_F24Ufficio")]
		public bool ValidateCheck_CK_F24Ufficio_Cd_F24Ufficio(List<string> messages) {
			// A code made only of spaces, such as the four-space default from the constructor,
			// trims to empty and fails the check.
			if(!( this.Cd_F24Ufficio.TrimEnd() != String.Empty)) { // != '""'
				messages.Add("CK_F24Ufficio_Cd_F24Ufficio");//CK_F24Ufficio_Cd_F24Ufficio
				return false;
			} else
				return true;
		}




		public class PK : IPK, IResourceId {
			public Domain Domain {
				get {
					// Tax-office codes always resolve against the ERP domain.
					return Domain.ERP;
				}
			}
		
			public string Cd_F24Ufficio;

			
			void initialize(string Cd_F24Ufficio) {
				this.Cd_F24Ufficio = Cd_F24Ufficio;
			}

			public PK(string Cd_F24Ufficio) {
				initialize(Cd_F24Ufficio);
			}

			/// <summary>
			/// Only pk[0] is used; Convert.ToString turns a null element into an empty string.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
			  initialize(Convert.ToString(pk[0]));
			}

			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc) {
			}

			

			/// <summary>
			/// For example, with extraFilter "Descrizione != \"\"" the result is the key clause and
			/// that filter, each wrapped in parentheses and joined by &amp;&amp;. A blank
			/// extraFilter returns the key clause alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Cd_F24Ufficio = " + Cd_F24Ufficio.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// The lambda reads this PK's field each time it is evaluated, so changing the field
			/// later changes what the expression matches.
			/// </summary>
			public Expression<Func<F24Ufficio, bool>> ToWhere() {
				return e => 
					e.Cd_F24Ufficio == Cd_F24Ufficio
				;
			}
			
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Cd_F24Ufficio);
			}		

			public override string ToString() {
				return Cd_F24Ufficio.ToString();
			}
		}
	}
}
