/*
 * Maps the dbo.CACdaGruppo table for LINQ to SQL. The table is a self-referencing tree of nodes,
 * each with a description, an optional parent id, a non-negative sequence number and a row-version
 * timestamp. Static FindByPK overloads build a primary-key query through one private helper, can
 * narrow it with a dynamic-LINQ string filter, and return the entity, a projected object or a
 * SqlDataReader. Property setters raise change notifications around each real change. The parent
 * reference and the two child sets keep each other in step through attach and detach callbacks.
 * The nested PK class holds the single integer key and turns it into where clauses, lambdas and
 * encoded resource ids.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// FOREIGNKEYS: FK_CACdaGruppo_CACdaGruppo
	/// SETS: FK_CACda_CACdaGruppo, FK_CACdaGruppo_CACdaGruppo
	/// </summary>
	[Serializable]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CACdaGruppo [{Id_CACdaGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CACdaGruppo")]
	[DbTable(Name = "dbo.CACdaGruppo", PrimaryKeys = "Id_CACdaGruppo")]
	public class CACdaGruppo : DbmEntity, ISqlIdentity {

		#region Entity Property Storage...

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CACdaGruppo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_CACdaGruppo_P;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Sequenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Parent node of this node. Once it has a loaded or assigned value, the Id_CACdaGruppo_P
		/// setter refuses to change the raw key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CACdaGruppo> _Ref_CACdaGruppo_P;

		/// <summary>
		/// CACda rows whose Id_CACdaGruppo points at this node. The attach and detach callbacks set
		/// the back-reference on each row.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CACda> _Set_CACda;

		/// <summary>
		/// Child nodes whose Id_CACdaGruppo_P equals this node's Id_CACdaGruppo.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CACdaGruppo> _Set_CACdaGruppo_P;

		#endregion

		public CACdaGruppo()  {
			// The tracker is created before the initializations below, because those go through
			// property setters that raise change notifications.
			ChangeTracker = new ChangeTracker();
			#region Entity Property Initialization...

			Descrizione = string.Empty;
			// _Sequenza is already 0, so the setter sees no change and raises nothing. The value
			// matches the column default "0" declared on the property.
			Sequenza = 0;
			_Ref_CACdaGruppo_P = default(EntityRef<CACdaGruppo>);
			// Each set gets callbacks, so adding or removing a child also updates that child's
			// reference back to this node.
			_Set_CACda = new EntitySet<CACda>(new Action<CACda>(attach_CACda), new Action<CACda>(detach_CACda));
			_Set_CACdaGruppo_P = new EntitySet<CACdaGruppo>(new Action<CACdaGruppo>(attach_CACdaGruppo_P), new Action<CACdaGruppo>(detach_CACdaGruppo_P));
			#endregion
		}
		/// <summary>
		/// Goes through the setter. An id of 0 equals the field default, so it raises no
		/// notification.
		/// </summary>
		public CACdaGruppo(int id_CACdaGruppo) : this() {
			Id_CACdaGruppo = id_CACdaGruppo;
		}
		[JsonIgnore()]
		public override IPK IPK { get { return new PK(Id_CACdaGruppo); } }
		/// <summary>
		/// Ottiene la chiave primaria
		/// </summary>
		[JsonIgnore]
		public PK PK1 => new PK(Id_CACdaGruppo);
		[JsonIgnore()]
		public override object[] PKAsObjectArray { get { return new object[] { Id_CACdaGruppo }; } }
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_CACdaGruppo.ToSqlLiteral() }; } }
		/// <summary>
		/// Clausola Where per la chiamata a DBM.FindScalar()
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// Decodes the resource id into a PK and returns its string filter, with extraFilter
			// ANDed on when it is not blank.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		/// <summary>
		/// Espressione lambda per la condizione Where utilizzata all'interno di query Linq
		/// </summary>
		public static Expression<Func<CACdaGruppo, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}
		private static IQueryable<CACdaGruppo> findByPK(
			DC dc,
			int Id_CACdaGruppo
		)
			{
			// Deferred query, so nothing runs against the database here. The public overloads add
			// filters before they execute it.
			return
				from e in dc.CACdaGruppo
				where 
					e.Id_CACdaGruppo == Id_CACdaGruppo
				select e;
		}
		public static CACdaGruppo FindByPK(
			DC dc,
			int Id_CACdaGruppo,
			string extraWhere = null
		) {
			// Held as an untyped IQueryable so a dynamic-LINQ string Where can be applied. It is
			// cast back before FirstOrDefault, which returns null when no row matches or when
			// extraWhere excludes the row.
			IQueryable _query = findByPK(dc, Id_CACdaGruppo);
			if (extraWhere != null) _query = _query.Where(extraWhere);
			return _query.Cast<CACdaGruppo>().FirstOrDefault();
		}
		public static CACdaGruppo FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(
				dc,
				pk.Id_CACdaGruppo,
				extraWhere
			);
		}
		public static CACdaGruppo FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// Only pks[0] is read, through Convert.ToInt32, so a long 7 or a string "7" both give
			// key 7. An empty array throws.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		public static object FindByPK(
			DC dc,
			string projection,
			int Id_CACdaGruppo,
			string extraWhere = null
		) {
			IQueryable _query = findByPK(dc, Id_CACdaGruppo);

			if (extraWhere != null) _query = _query.Where(extraWhere);

			// extraWhere is applied before the projection. This means extraWhere can name any member
			// of the entity, projected or not.
			if (projection != null)
				_query = _query.Select("new(" + projection + ")");

			// The key filter matches at most one row before it is materialized. The result is the
			// entity when projection is null, otherwise a dynamic object holding only the
			// projected members.
			return _query.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(
				dc,
				projection,
				pk.Id_CACdaGruppo,
				extraWhere
			);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		public static SqlDataReader FindByPK1(
			DC dc,
			string projection,
			int Id_CACdaGruppo,
			string extraWhere = null
		) {
			// Builds the query the same way as the projected FindByPK.
			IQueryable _query = findByPK(dc, Id_CACdaGruppo);

			if (extraWhere != null) _query = _query.Where(extraWhere);

			if (projection != null)
				_query = _query.Select("new(" + projection + ")");

			// Turns the query into a SQL command through the context and returns its reader
			// instead of materializing objects. The columns are those of the projection, or of the
			// entity when projection is null.
			return dc.GetSqlCommand(_query).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(
				dc,
				projection,
				pk.Id_CACdaGruppo,
				extraWhere
			);
		}
		/// <summary>
		/// Builds a PK from the first array element, then uses the PK overload of FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// Collega l'entity ed i figli ad un nuovo DataContext
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)  {
			// Throws before anything is attached if the context has deferred loading on.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);
			if (attachChildren) {
				// Children are walked only when this entity is not marked for insert. For an
				// inserted node, this call attaches only the node itself.
				if (ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) {
					#region Set_CACda
					foreach (CACda item in Set_CACda)
						item.AttachToContext(dc);
					#endregion
					#region Set_CACdaGruppo_P
					// Each child node is attached with the default attachChildren, so the walk
					// goes down the whole subtree of nodes that are not being inserted.
					foreach (CACdaGruppo item in Set_CACdaGruppo_P)
						item.AttachToContext(dc);
					#endregion
				}
			}
		}
		/// <summary>
		/// Clona l'entity
		/// </summary>
		public CACdaGruppo Clone(Dictionary<string, object> changes = null) {
			// Copies only the column fields, straight into the backing fields, so no change
			// notifications are raised. The clone starts with empty child sets and no parent
			// object.
			CACdaGruppo _new = new CACdaGruppo();
			if (changes == null)  {
				_new._Id_CACdaGruppo = _Id_CACdaGruppo;
				_new._Descrizione = _Descrizione;
				_new._Id_CACdaGruppo_P = _Id_CACdaGruppo_P;
				_new._Sequenza = _Sequenza;
				_new._Ts = _Ts;
			} 
			else {
				// Each column comes from changes under its property name when present, otherwise
				// from this entity. For example, changes {"Sequenza": 5} gives a clone with
				// Sequenza 5 and every other column copied. Descrizione also goes through
				// AdjustValue, as its setter would do.
				_new._Id_CACdaGruppo = changes.GetValueOrDefault(nameof(Id_CACdaGruppo), _Id_CACdaGruppo);
				_new._Descrizione = AdjustValue(changes.GetValueOrDefault(nameof(Descrizione), _Descrizione));
				_new._Id_CACdaGruppo_P = changes.GetValueOrDefault(nameof(Id_CACdaGruppo_P), _Id_CACdaGruppo_P);
				_new._Sequenza = changes.GetValueOrDefault(nameof(Sequenza), _Sequenza);
				_new._Ts = changes.GetValueOrDefault(nameof(Ts), _Ts);
			}
			return _new;
		}
		/// <summary>
		/// Base-typed entry point that forwards to Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }
		/// <summary>
		/// Riporta i valori cosi come erano al momento del caricamento dal DB
		/// </summary>
		public CACdaGruppo GetOriginalEntity() { return GetOriginalEntity<CACdaGruppo>(); }
		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.Descrizione.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CACdaGruppo, T>> lamdba) {
			return GetMemberOriginalValue<CACdaGruppo, T>(lamdba);
		}
		public bool IsMemberModified<T>(Expression<Func<CACdaGruppo, T>> lamdba) {
			return IsMemberModified<CACdaGruppo, T>(lamdba);
		}
		public override string ToString() {
			// For example, "CACdaGruppo(Id_CACdaGruppo: 12)".
			return String.Format("CACdaGruppo(Id_CACdaGruppo: {0})", Id_CACdaGruppo);
		}
		#region Entity Properties...

		[ColumnEx(
			Length = 4,
			Precision = 10,
			SqlUserTypeId = 56,
			Description = "Identificatore nodo classificazione")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CACdaGruppo", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated = true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CACdaGruppo {
			get { return _Id_CACdaGruppo; }
			set {
				// Only a real change raises notifications. Both the old and the new value are
				// passed to the changing notification.
				if ((_Id_CACdaGruppo != value)) {
					this.SendPropertyChanging("Id_CACdaGruppo", _Id_CACdaGruppo, value);
					_Id_CACdaGruppo = value;
					this.SendPropertyChanged("Id_CACdaGruppo");
				}
			}
		}

        [ColumnEx(
            Length = 50,
            SqlUserTypeId = 167,
            Description = "Descrizione nodo")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			// AdjustValue runs on read and on write. It runs before the comparison, so values that
			// are equal after adjusting do not count as a change.
			get { return AdjustValue(_Descrizione); }
			set {
				value = AdjustValue(value);
				if ((_Descrizione != value)) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(
			Length = 4,
			Precision = 10,
			SqlUserTypeId = 56,
			Description = "Identificatore nodo parent classificazione",
			VEName = "CACdaGruppo")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CACdaGruppo_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_CACdaGruppo_P {
			get { return _Id_CACdaGruppo_P; }
			set {
				if ((_Id_CACdaGruppo_P != value)) {
					// After the parent object has been loaded or assigned, changing the raw key
					// throws. Change the parent through Ref_CACdaGruppo_P instead.
					if (_Ref_CACdaGruppo_P.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CACdaGruppo_P", _Id_CACdaGruppo_P, value);
					_Id_CACdaGruppo_P = value;
					this.SendPropertyChanged("Id_CACdaGruppo_P");
				}
			}
		}

		[ColumnEx(
			 Length = 4,
			 Precision = 10,
			 SqlUserTypeId = 56,
			 DefaultTS = "0",
			 Description = "Progressivo per l\'ordinamento dei nodi del tree",
			 ChkName = "CK_CACdaGruppo_Sequenza",
			 ChkExpr = "([Sequenza] >= 0)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Sequenza {
			// The database check requires Sequenza >= 0. The setter does not enforce it, so
			// ValidateCheck_CK_CACdaGruppo_Sequenza is what catches negative values in code.
			get { return _Sequenza; }
			set {
				if ((_Sequenza != value)) {
					this.SendPropertyChanging("Sequenza", _Sequenza, value);
					_Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		[ColumnEx(
			Length = 8,
			SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public global::System.Data.Linq.Binary Ts {
			get { return _Ts; }
			set {
				// Ts is a server-generated version column (IsVersion, AutoSync Always), so LINQ to
				// SQL refreshes it after each save and uses it for concurrency checks.
				if ((_Ts != value)) {
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// FK_CACdaGruppo_CACdaGruppo
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CACdaGruppo_CACdaGruppo", Storage="_Ref_CACdaGruppo_P", ThisKey="Id_CACdaGruppo_P", OtherKey="Id_CACdaGruppo", IsForeignKey=true)]
		public CACdaGruppo Ref_CACdaGruppo_P {
			get { return _Ref_CACdaGruppo_P.Entity; }
			set {
				CACdaGruppo previousValue = this._Ref_CACdaGruppo_P.Entity;
				// Also proceeds when the value is unchanged but the reference was never loaded or
				// assigned. For example, assigning null to an unloaded reference still marks it
				// assigned and clears the key.
				if (((previousValue != value)
							|| (this._Ref_CACdaGruppo_P.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CACdaGruppo_P");
					// The reference is cleared before Remove. Remove triggers
					// detach_CACdaGruppo_P, which sets this property to null again. That re-entry
					// finds null equal to null with a value already assigned, so it returns
					// without recursing.
					if ((previousValue != null)) {
						this._Ref_CACdaGruppo_P.Entity = null;
						previousValue.Set_CACdaGruppo_P.Remove(this);
					}
					// Must be set before Add below. The attach callback assigns this same parent
					// again, and the re-entry then sees an equal, assigned value and stops.
					this._Ref_CACdaGruppo_P.Entity = value;
					if ((value != null)) {
						value.Set_CACdaGruppo_P.Add(this);
						// The key is written to the field directly, which bypasses the setter that
						// would throw now that a parent is assigned.
						this._Id_CACdaGruppo_P = value.Id_CACdaGruppo;
					}
					else {
						// For int? the default is null, so clearing the parent clears the key.
						this._Id_CACdaGruppo_P = default;
					}
					this.SendPropertyChanged("Ref_CACdaGruppo_P");
				}
			}
		}

		/// <summary>
		/// FK_CACda_CACdaGruppo
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CACda_CACdaGruppo", Storage="_Set_CACda", ThisKey="Id_CACdaGruppo", OtherKey="Id_CACdaGruppo")]
		public EntitySet<CACda> Set_CACda {
			get { return _Set_CACda; }
			// Assign replaces the set's contents with the given items.
			set { _Set_CACda.Assign(value); }
		}
		private void attach_CACda(CACda entity) {
			this.SendPropertyChanging("Ref_CACdaGruppo");
			// Gives the added row its back-reference to this node through the row's own
			// Ref_CACdaGruppo property.
			entity.Ref_CACdaGruppo = this;
		}
		private void detach_CACda(CACda entity) {
			this.SendPropertyChanging("Ref_CACdaGruppo");
			entity.Ref_CACdaGruppo = null;
		}

		/// <summary>
		/// FK_CACdaGruppo_CACdaGruppo
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CACdaGruppo_CACdaGruppo", Storage="_Set_CACdaGruppo_P", ThisKey="Id_CACdaGruppo", OtherKey="Id_CACdaGruppo_P")]
		public EntitySet<CACdaGruppo> Set_CACdaGruppo_P {
			get { return _Set_CACdaGruppo_P; }
			set { _Set_CACdaGruppo_P.Assign(value); }
		}
		private void attach_CACdaGruppo_P(CACdaGruppo entity) {
			this.SendPropertyChanging("Ref_CACdaGruppo_P");
			// Called when a node is added to this node's children. It points the child's parent
			// reference at this node, which also sets the child's Id_CACdaGruppo_P.
			entity.Ref_CACdaGruppo_P = this;
		}
		private void detach_CACdaGruppo_P(CACdaGruppo entity) {
			this.SendPropertyChanging("Ref_CACdaGruppo_P");
			// Clearing the child's parent reference also sets its Id_CACdaGruppo_P to null.
			entity.Ref_CACdaGruppo_P = null;
		}
		#endregion

		#region CHECK...
		public override bool ValidateChecks_All(List<string> messages = null) {
			// A null list is replaced, so callers may omit it. Every check runs even after one
			// fails, so all failing check names are collected.
			messages = messages ?? new List<string>();
			bool ok = true;
			if (!ValidateCheck_CK_CACdaGruppo_Sequenza(messages))
				ok = false;
			return ok;
		}
		[CheckMethod(Name="CK_CACdaGruppo_Sequenza", Columns="Sequenza", SourceCS="Sequenza >= 0", SourceSQL="([Sequenza] >= 0)", SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))")]
		public bool ValidateCheck_CK_CACdaGruppo_Sequenza(List<string> messages) {
			// For example, Sequenza -1 adds "CK_CACdaGruppo_Sequenza" to messages and returns
			// false.
			if (Sequenza >= 0) return true;
			messages.Add("CK_CACdaGruppo_Sequenza");
			return false;
		}
        #endregion

        #region ISqlIdentity Interface...

        /// <summary>
        /// Exposes the identity key through ISqlIdentity. The setter goes through Id_CACdaGruppo,
        /// so it raises change notifications.
        /// </summary>
        public int SqlIdentityProperty {
			get { return Id_CACdaGruppo; }
			set { Id_CACdaGruppo = value; }
		}

		#endregion

        #region PK Class...
        /// <summary>
        /// Value holder for the single integer primary key, with conversions to the query and
        /// resource-id forms used above.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public int Id_CACdaGruppo;

            public Domain Domain
            {
                // Always returns Domain.ERP.
                get { return Domain.ERP; }
            }

            private void initialize(int Id_CACdaGruppo) {
                this.Id_CACdaGruppo = Id_CACdaGruppo;
            }
            public PK(
                int Id_CACdaGruppo
            ) {
                initialize(
                    Id_CACdaGruppo
                );
            }
            /// <summary>
            /// Only pk[0] is read, converted with Convert.ToInt32. Extra elements are ignored.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize(
                    Convert.ToInt32(pk[ 0])
                );
            }
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(int)), dc) {
            }

            #region Metodi custom per Page_Server.ListEditDelete e Chk3Delete
            /// <summary>
            /// Clausola Where per la chiamata a DBM.FindScalar()
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {

                // With extraFilter "Sequenza > 0", the result becomes "(<key clause>) && (Sequenza
                // > 0)".
                string _result =
                    "Id_CACdaGruppo = " + Id_CACdaGruppo.ToDLinq();

                // A null or whitespace filter leaves only the key clause.
                if (!extraFilter.IsNullOrWhiteSpace())
                    return "({0}) && ({1})".Merge(_result, extraFilter);

                return _result;
            }
            /// <summary>
            /// Espressione lambda per la condizione Where utilizzata all'interno di query Linq To Entities.
            /// </summary>
            public Expression<Func<CACdaGruppo, bool>> ToWhere() {
                // The lambda captures this PK and reads its field when the expression is
                // evaluated, so later changes to Id_CACdaGruppo affect it.
                return
                    e =>
                    e.Id_CACdaGruppo == Id_CACdaGruppo;
            }
            /// <summary>
            /// Restituisce la chiave primaria codificata.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                // Encodes only the key value through ResourceId.Encode.
                return ResourceId.Encode(
                    Id_CACdaGruppo
                );
            }
            #endregion
            public override string ToString() {
                // The plain key number, for example "12".
                return Id_CACdaGruppo.ToString();
            }
        }
        #endregion
    }
}
