#pragma warning disable 1591

namespace Tornenix.ERP.DBM {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Diagnostics;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Data;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;

	[global::System.Data.Linq.Mapping.Table(Name = "dbo.SL")]
	[Tornenix.DBM.Attributes.DbTable(Name = @"dbo.SL", PrimaryKeys = "Cd_SL")]
	[global::System.Serializable, DebuggerStepThrough, DebuggerDisplay("SL [{Cd_SL}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class SL : Tornenix.DBM.DbmEntity {

		#region Campi privati

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_SL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Note_SL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SC> _Set_SC;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SLTesto> _Set_SLTesto;

		#endregion

		#region Costruttori

		public SL()
		{
			ChangeTracker = new Tornenix.DBM.ChangeTracker(); 

			// Ten spaces fill the char(10) key width, but the blank check trims them, so a new SL
			// fails CK_SL_Cd_SL until it gets a real code.
			Cd_SL = "          ";
			Descrizione = string.Empty;

			_Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
			_Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
			_Set_SLTesto = new EntitySet<SLTesto>(attach_SLTesto, detach_SLTesto);
		}
		public SL(string cd_SL) : this()
		{
			Cd_SL = cd_SL;
		}
		#endregion

		#region IPK, PK1
		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK { get { return new PK(this.Cd_SL); } }
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 { get { return new PK(this.Cd_SL); } }

		#endregion

		#region PKAsObjectArray, PKAsSqlLiteralArray

		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { this.Cd_SL }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Cd_SL.ToSqlLiteral() }; } }

		#endregion

		#region DLinqWhere, PkToWhere, FindByPK

		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<SL, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		private static IQueryable<SL> findByPK(DC dc, System.String Cd_SL) {
			IQueryable<SL> query = 
				from e in dc.SL
				where e.Cd_SL == Cd_SL
				select e;
			return query;
		}

		/// <summary>
		/// Ricerca dalla chiave primaria (PK).
		/// </summary>
		public static SL FindByPK(DC dc, System.String Cd_SL, string extraWhere = null) {
			var query = findByPK(dc, Cd_SL);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault<SL>();
			// Restituisco la prima riga, anche se ce ne dovesse essere più di una
		}

		/// <summary>
		/// Ricerca dalla chiave primaria (PK).
		/// </summary>
		public static SL FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_SL, extraWhere);
		}

		/// <summary>
		/// Ricerca dalla chiave primaria (PK).
		/// </summary>
		public static SL FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region FindByPK 2

		/// <summary>
		/// Ricerca dalla chiave primaria (PK). Se viene passato 'extraWhere', viene automaticamente fatto un LINQ.Re-Bind su di esso.
		/// SE "projection" è NULL restituisce un'entità completa, altrimenti restituisce la "projection" SOTTOFORMA di 'object'!!!
		/// </summary>
		public static object FindByPK(DC dc, string projection, System.String Cd_SL, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_SL);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				// The extra filter is applied before the projection, so extraWhere can name any
				// member of SL, whether or not a projection is given.
				query = query.Select("new(" + projection + ")");
			}

			// The result is typed object because a projection may hold calculated fields that
			// cannot be cast to an entity type. Every matching row is materialised and the first
			// is kept; with a primary-key filter that is at most one row.
			return query.ToList<object>().FirstOrDefault();

			// Tipo di ritorno = 'object', perché la 'projection' potrebbe contenere dei DC.CampoCalcolato.
			// In questi casi non è possibile fare il casting esplicito del risultato a un DC.
			// Adesso il return può essere SOLO di tipo: 'object'
			// Restituisco la prima riga, anche se ce ne dovesse essere più di una
		}
		/// <summary>
		/// Ricerca dalla chiave primaria (PK). Se viene passato 'extraWhere', viene automaticamente fatto un LINQ.Re-Bind su di esso.
		/// SE "projection" è NULL restituisce un'entità completa, altrimenti restituisce la "projection" SOTTOFORMA di 'object'!!!
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_SL, extraWhere);
		}

		/// <summary>
		/// Ricerca dalla chiave primaria (PK). Se viene passato 'extraWhere', viene automaticamente fatto un LINQ.Re-Bind su di esso.
		/// SE "projection" è NULL restituisce un'entità completa, altrimenti restituisce la "projection" SOTTOFORMA di 'object'!!!
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region FindByPK 3

		/// <summary>
		/// Ricerca dalla chiave primaria (PK). Se viene passato 'extraWhere', viene automaticamente fatto un LINQ.Re-Bind su di esso.
		/// Restituisce il risultato (entità completa o "projection") in un SqlDataReader!!!
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, System.String Cd_SL, string extraWhere = null) {
			// Same query build as the object-returning overload: the extra filter first, then the
			// projection.
			IQueryable query = findByPK(dc, Cd_SL);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// The open reader goes back to the caller, who must dispose it to release the command
			// and connection.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}
		/// <summary>
		/// Ricerca dalla chiave primaria (PK). Se viene passato 'extraWhere', viene automaticamente fatto un LINQ.Re-Bind su di esso.
		/// Restituisce il risultato (entità completa o "projection") in un SqlDataReader!!!
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_SL, extraWhere);
		}

		/// <summary>
		/// Ricerca dalla chiave primaria (PK). Se viene passato 'extraWhere', viene automaticamente fatto un LINQ.Re-Bind su di esso.
		/// Restituisce il risultato (entità completa o "projection") in un SqlDataReader!!!
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Attaching for save needs a context with deferred loading off, or touching the child
			// sets below could lazily load rows into this context.
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			base.AttachToContext(dc);
			// Children are attached only when this entity is not being inserted; for an insert
			// they are left out of this attach pass.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach (var o in Set_CF) {
					o.AttachToContext(dc);
				}
				foreach (var o in Set_SC) {
					o.AttachToContext(dc);
				}
				foreach (var o in Set_SLTesto) {
					o.AttachToContext(dc);
				}
			}
		}

		/// <summary>
		/// Only scalar columns are copied; the child sets of the clone start empty.
		/// </summary>
		public SL Clone(Dictionary<string, object> changes = null) {
			SL clone = new SL();
			if (changes == null) {
				clone._Cd_SL = this._Cd_SL;
				clone._Descrizione = this._Descrizione;
				clone._Note_SL = this._Note_SL;
				clone._Ts = this._Ts;
				return clone;
			}
			// Values from the changes dictionary pass through the same trimming and length rules
			// as the setters, so a clone never holds a code longer than 10 characters.
			clone._Cd_SL = AdjustValue(changes.GetValueOrDefault("Cd_SL", this._Cd_SL), false, 10);
			clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
			clone._Note_SL = AdjustValue(changes.GetValueOrDefault("Note_SL", this._Note_SL), true);
			// The row version is copied as given, so a clone keeps the concurrency token of its
			// source unless "Ts" is in the changes.
			clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			return clone;
		}

		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }

		public SL GetOriginalEntity() { return this.GetOriginalEntity<SL>(); }

		public T GetMemberOriginalValue<T>(Expression<Func<SL, T>> lamdba) { return base.GetMemberOriginalValue<SL, T>(lamdba); }
		public bool IsMemberModified<T>(Expression<Func<SL, T>> lamdba) { return base.IsMemberModified<SL, T>(lamdba); }

		public override string ToString()
		{
			return String.Format(@"SL(Cd_SL: {0})", this.Cd_SL);
		}


		#region Proprietà

		/// <summary>
		/// The key column is char(10) and must not be blank; the database check and
		/// ValidateCheck_CK_SL_Cd_SL enforce the same rule.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 10, Description = @"Codice del sollecito", ChkExpr = @"([Cd_SL] <> '')", ChkName = @"CK_SL_Cd_SL", SqlUserTypeId = 175)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = @"char(10) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Cd_SL {
			get { return AdjustValue(_Cd_SL, false, 10); }
			set {
				value = AdjustValue(value, false, 10);
				// The comparison runs on the adjusted value, so assigning a value that differs
				// only in what AdjustValue normalises raises no change notification.
				if (_Cd_SL != value) { 
					this.SendPropertyChanging("Cd_SL", _Cd_SL, value);
					_Cd_SL = value;
					this.SendPropertyChanged("Cd_SL");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 60, Description = @"Descrizione", SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = @"varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Descrizione {
			get { return AdjustValue(_Descrizione, false); }
			set {
				value = AdjustValue(value, false);
				if (_Descrizione != value) { 
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = @"varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Note_SL {
			get { return AdjustValue(_Note_SL, true); }
			set {
				value = AdjustValue(value, true);
				if (_Note_SL != value) { 
					this.SendPropertyChanging("Note_SL", _Note_SL, value);
					_Note_SL = value;
					this.SendPropertyChanged("Note_SL");
				}
			}
		}

		/// <summary>
		/// Ts is the row version: the database generates it and it is re-read after every insert
		/// and update, and LINQ to SQL uses it for optimistic concurrency on update and delete.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = @"timestamp Null", IsVersion = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Associazioni

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_SL", Storage="_Set_CF", ThisKey="Cd_SL", OtherKey="Cd_SL")]
		public EntitySet<CF> Set_CF {
			get { return _Set_CF; }
			set {
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach handlers stay wired.
				_Set_CF.Assign(value);
			}
		}

		private void attach_CF(CF entity) {
			// The changing notification is raised before the back reference is set, so change
			// tracking records the original state first.
			this.SendPropertyChanging("Ref_SL");
			entity.Ref_SL = this;
		}

		private void detach_CF(CF entity) {
			this.SendPropertyChanging("Ref_SL");
			entity.Ref_SL = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SL", Storage="_Set_SC", ThisKey="Cd_SL", OtherKey="Cd_SL")]
		public EntitySet<SC> Set_SC {
			get { return _Set_SC; }
			set {
				_Set_SC.Assign(value);
			}
		}

		private void attach_SC(SC entity) {
			this.SendPropertyChanging("Ref_SL");
			entity.Ref_SL = this;
		}

		private void detach_SC(SC entity) {
			this.SendPropertyChanging("Ref_SL");
			entity.Ref_SL = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SLTesto_SL", Storage="_Set_SLTesto", ThisKey="Cd_SL", OtherKey="Cd_SL")]
		public EntitySet<SLTesto> Set_SLTesto {
			get { return _Set_SLTesto; }
			set {
				_Set_SLTesto.Assign(value);
			}
		}

		private void attach_SLTesto(SLTesto entity) {
			this.SendPropertyChanging("Ref_SL");
			entity.Ref_SL = this;
		}

		private void detach_SLTesto(SLTesto entity) {
			this.SendPropertyChanging("Ref_SL");
			entity.Ref_SL = null;
		}
		#endregion

		#region ValidateChecks

		public override bool ValidateChecks_All(List<string> messages = null) {
			// When no list is passed, the messages are collected in a local list and only the
			// boolean result reaches the caller.
			messages = messages ?? new List<string>();
			bool ok = true;
			if (!ValidateCheck_CK_SL_Cd_SL(messages)) { ok = false; }
			return ok;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = @"CK_SL_Cd_SL", Columns = @"Cd_SL", SourceCS = @"Cd_SL.TrimEnd() != String.Empty", SourceSQL = @"([Cd_SL] <> '')", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_SL, """"))")]
		public bool ValidateCheck_CK_SL_Cd_SL(List<string> messages) {
			// TrimEnd mirrors SQL Server comparison, where trailing spaces are ignored and
			// ([Cd_SL] <> '') is false for an all-space code.
			if (this.Cd_SL.TrimEnd() != String.Empty) {
				return true;
			} else {
				messages.Add(@"CK_SL_Cd_SL");
				return false;
			}
		}
		#endregion

		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
			public System.String Cd_SL;

			public Domain Domain => Domain.ERP;

			#region initialize()

			private void initialize(System.String Cd_SL) {
				this.Cd_SL = Cd_SL;
			}
			#endregion
			#region Costruttori

			public PK(System.String Cd_SL) { initialize(Cd_SL); }

			/// <summary>
			/// Only the first element is read; Convert.ToString turns a null first element into an
			/// empty string, and an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null) { initialize(Convert.ToString(pk[0])); }
			/// <summary>
			/// The resource id is decoded as a single string key and passed to the array
			/// constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[]) resourceId.DecodeKey(typeof(System.String)), dc) { }
			#endregion
			#region ToDLinqWhere()

			public string ToDLinqWhere(string extraFilter = null) {
				string filter = "Cd_SL = " + Cd_SL.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) {
					return filter;
				} else {
					// Each part is wrapped in parentheses so an extraFilter containing || cannot
					// change the precedence of the key filter.
					return @"({0}) && ({1})".Merge(filter, extraFilter);
				}
			}
			#endregion
			#region ToWhere(): Filtro LINQ per .Where()

			public Expression<Func<SL, bool>> ToWhere() {
				// The lambda reads this.Cd_SL, so a later change to the PK field alters a query
				// built but not yet run from this expression.
				return e => e.Cd_SL == this.Cd_SL;
			}
			#endregion
			#region ToResourceId(): Codifica PK in ResourceId

			public string ToResourceId(bool skipTenant = false) {
				return Tornenix.DBM.ResourceId.Encode(this.Cd_SL);
			}
			#endregion
			#region ToString()

			public override string ToString() {
				return this.Cd_SL.ToString();
			}
			#endregion
		}
	}
}
#pragma warning restore 1591
