/*
 * Maps the dbo.CFClasse2 table, keyed by the pair Cd_CFClasse1 and Cd_CFClasse2, to a LINQ to SQL
 * entity that sits under a CFClasse1 parent and above two child collections, CF and CFClasse3. The
 * static FindByPK overloads all start from one private key query, may add a dynamic LINQ filter
 * and projection, and return an entity, an object or an open SqlDataReader. Property setters pass
 * values through AdjustValue and send old and new values before storing them, while the
 * association property and the EntitySet callbacks keep both ends of each link and the copied key
 * fields in step. Before saving, AttachToContext must be called on a context with deferred loading
 * off, and ValidateChecks_All repeats the table's check constraints in memory. The nested PK class
 * holds the two key values and turns them into a typed expression, a dynamic LINQ string or a
 * resource id.
 */
namespace Tornenix.ERP.DBM {

using global::System;
using global::System.Data.Linq;
using global::System.Data.Linq.Mapping;
using global::Tornenix.DBM;
using global::System.Linq;
using global::System.Linq.Expressions;
using global::System.Data.Linq.SqlClient;
using global::System.Reflection;
using global::System.Data.Common;
using global::System.Data.SqlClient;
using global::Tornenix.Extensions;
using global::Tornenix.Linq.Dynamic;
using global::System.Diagnostics;
using global::System.Collections.Generic;
using global::Newtonsoft.Json;
using global::Tornenix.DBM.Attributes;


    #region CFClasse2
    /// <summary>
    /// Model <code>CFClasse2</code> for DB Table <code>CFClasse2</code> 
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Diagnostics.DebuggerDisplay("CFClasse2 [{Cd_CFClasse1},{Cd_CFClasse2}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFClasse2")]
    [Tornenix.DBM.Attributes.DbTable(Name="dbo.CFClasse2", PrimaryKeys="Cd_CFClasse1,Cd_CFClasse2")]
    public class CFClasse2: Tornenix.DBM.DbmEntity {

        /// <summary>
        /// Ctor
        /// </summary>
        public CFClasse2() {
            // A fresh ChangeTracker is created first, because the setters called just below
            // already send change notices and the debugger display reads
            // ChangeTracker.ChangeAction.
            ChangeTracker = new Tornenix.DBM.ChangeTracker();

            // Initialize associated scalar properties with DB's DEFAULT values

            this.Cd_CFClasse1 = "   ";
            // Both key columns are char(3) in the mapping, so they start as three blanks;
            // Cd_CFClasse2 at this value fails the CK_CFClasse2_Cd_CFClasse2 check until a real
            // code is set.
            this.Cd_CFClasse2 = "   ";
            // The three text columns are NOT NULL varchar in the mapping, so they start empty
            // rather than null.
            this.Descrizione = String.Empty;
            this.Provvigione = String.Empty;
            this.Sconto = String.Empty;

            //// Initialize entity Child properties
            _Ref_CFClasse1 = default(EntityRef<CFClasse1>);
            // The child sets must exist before anything reads Set_CF or Set_CFClasse3, since those
            // getters return the fields directly; the passed callbacks run when an item is added
            // to or removed from a set.
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_CFClasse3 = new EntitySet<CFClasse3>(attach_CFClasse3, detach_CFClasse3);
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="cd_CFClasse1">Associated column DB: Cd_CFClasse1</param>
        /// <param name="cd_CFClasse2">Associated column DB: Cd_CFClasse2</param>
        public CFClasse2(string cd_CFClasse1, string cd_CFClasse2): this() {
            // Chaining to the parameterless constructor first creates the tracker and sets; the
            // key can be written here because no parent has been loaded or assigned yet, so the
            // Cd_CFClasse1 setter does not throw.
            this.Cd_CFClasse1 = cd_CFClasse1;
            this.Cd_CFClasse2 = cd_CFClasse2;
        }

        /// <summary>
        /// Primary Key, negli Entity extended tramite la prop PK
        /// </summary>
        [JsonIgnore()]
        public override Tornenix.DBM.IPK IPK => new PK(Cd_CFClasse1, Cd_CFClasse2);
        /// <summary>
        /// Primary Key
        /// </summary>
        [JsonIgnore()]
        public PK PK1 => new PK(Cd_CFClasse1, Cd_CFClasse2);
        /// <summary>
        /// Returns the object's Primary Key as an Object[]
        /// </summary>
        [JsonIgnore()]
        public override Object[]  PKAsObjectArray => new Object[] {Cd_CFClasse1, Cd_CFClasse2};
        /// <summary>
        /// Returns the object's Primary Key as an Object[] of SQL literals (es: [\'Contanti\',123139]), that can be sent to DB to contruct the same PK  
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray => new string[] {Cd_CFClasse1.ToSqlLiteral(),Cd_CFClasse2.ToSqlLiteral()};


        /// <summary>
        /// Returns string containing LinqToDB where condition to use for findById on this entity.
        /// </summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);
        /// <summary>
        /// Convert pk to Linq conditional expression
        /// </summary>
        public static System.Linq.Expressions.Expression<Func<CFClasse2, Boolean>> PkToWhere(Object[] pks) => new PK(pks).ToWhere();

        /// <summary>
        /// Shared base query for every FindByPK and FindByPK1 overload: an equality filter on both
        /// key columns, still unexecuted, so callers can chain more conditions before it reaches
        /// the database. Because the pair is the primary key, it matches at most one row.
        /// </summary>
        private static IQueryable<CFClasse2> findByPK(DC dc, String Cd_CFClasse1, String Cd_CFClasse2) {
            return dc.CFClasse2.Where(e=> e.Cd_CFClasse1 == Cd_CFClasse1 && e.Cd_CFClasse2 == Cd_CFClasse2);
        }
        
        /// <summary>
        /// Retrieves CFClasse2 by PK
        /// </summary>
        public static CFClasse2 FindByPK(DC dc, String Cd_CFClasse1, String Cd_CFClasse2, String extraWhere = null) =>
            (extraWhere == null ? findByPK(dc, Cd_CFClasse1, Cd_CFClasse2) : findByPK(dc, Cd_CFClasse1, Cd_CFClasse2).Where(extraWhere)).FirstOrDefault();
        /// <summary>
        /// Retrieves CFClasse2 by PK
        /// </summary>
        public static CFClasse2 FindByPK(DC dc, PK pk, String extraWhere = null) =>
            FindByPK(dc, pk.Cd_CFClasse1, pk.Cd_CFClasse2, extraWhere);
        /// <summary>
        /// Retrieves CFClasse2 by Pk
        /// </summary>
        public static CFClasse2 FindByPK(DC dc, Object[] pks, String extraWhere = null) =>
            FindByPK(dc, new PK(pks, dc), extraWhere);
        
        /// <summary>
        /// Retrieves a projection by PK
        /// </summary>
        public static object FindByPK(DC dc, String projection, String Cd_CFClasse1, String Cd_CFClasse2, String extraWhere = null) {
            // Typed as the non-generic IQueryable because the projection below replaces the
            // element type with one built at run time.
            IQueryable q = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if (projection != null) {
                // Projection and extraWhere are dynamic LINQ text parsed at run time. extraWhere
                // is applied first, so it can name any member of the entity, projected or not.
                q = q.Select($"new({projection})");
            }
            // With no projection the element is the CFClasse2 entity itself, returned as object;
            // null comes back when no row matches the key or extraWhere excludes it.
            return q.ToList<object>().FirstOrDefault();
        }
        /// <summary>
        /// Retrieves by PK
        /// </summary>
        public static object FindByPK(DC dc, String projection, PK pk, String extraWhere = null) =>
            FindByPK(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, extraWhere);
        /// <summary>
        /// Retrieves a projection by Pk
        /// </summary>
        public static object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null) =>
            FindByPK(dc, projection, new PK(pks, dc), extraWhere);

        /// <summary>
        /// Retrieves projection by PK, returning a SqlDataReader 
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, String projection, String Cd_CFClasse1, String Cd_CFClasse2, String extraWhere = null) {
            IQueryable q = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if (projection != null) {
                q = q.Select($"new({projection})");
            }
            // The query becomes a SqlCommand that is executed directly instead of enumerated, so
            // the caller receives a live reader and is responsible for reading and closing it.
            return dc.GetSqlCommand(q).ExecReader();
        }
        /// <summary>
        /// Retrieves by PK, returning a SqlDataReader 
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null) =>
            FindByPK1(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, extraWhere);
        /// <summary>
        /// Retrieves a projection by Pk, returning a SqlDataReader 
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null) =>
            FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        
        /// <summary>
        /// To call before SubmitChanges on the current entity; if attachChildren=true, child entities are also attached without ChangeAction (they will be treated as New or Modified according to my childs values)
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Checked before anything is attached; the message says that saving the model needs a
            // DataContext with DeferredLoadingEnabled=false.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // Children are walked only when this entity is not a pending insert. With deferred
            // loading off the loops see only children already in memory, so no child rows are
            // fetched here.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {

                // Each child is attached through its own AttachToContext on the same context.
                foreach (var x in Set_CF) {
                    x.AttachToContext(dc);
                }
				foreach (var x in Set_CFClasse3) {
					x.AttachToContext(dc);
				}
			}
        }
        /// <summary>
        /// Make a copy of the current model object
        /// </summary>
        /// <param name="changes">To specify propertiyname/value changes</param>
        public CFClasse2 Clone(Dictionary<String, Object> changes = null) {
            // The copy starts from the constructor, so it gets its own new ChangeTracker, empty
            // child sets and no parent reference; only scalar columns and Ts are carried over.
            var y = new CFClasse2();
            if (changes == null) {
                // Without changes the backing fields are copied directly, skipping the setters, so
                // no change notices are sent for the copy.
                y._Cd_CFClasse1 = this._Cd_CFClasse1;
                y._Cd_CFClasse2 = this._Cd_CFClasse2;
                y._Descrizione = this._Descrizione;
                y._Provvigione = this._Provvigione;
                y._Sconto = this._Sconto;
                y._Ts = this._Ts;
            } else {
                // With changes, each column takes the dictionary value for its exact property name
                // or falls back to the current value, and strings pass through AdjustValue with
                // the same arguments as the matching getter. For example {"Sconto": "5+2"} copies
                // every field but Sconto; names not listed here are ignored, and a value of the
                // wrong type makes the cast throw InvalidCastException.
                y._Cd_CFClasse1 = AdjustValue((string)changes.GetValueOrDefault("Cd_CFClasse1", _Cd_CFClasse1), false, 3);
                y._Cd_CFClasse2 = AdjustValue((string)changes.GetValueOrDefault("Cd_CFClasse2", _Cd_CFClasse2), false, 3);
                y._Descrizione = AdjustValue((string)changes.GetValueOrDefault("Descrizione", _Descrizione));
                y._Provvigione = AdjustValue((string)changes.GetValueOrDefault("Provvigione", _Provvigione));
                y._Sconto = AdjustValue((string)changes.GetValueOrDefault("Sconto", _Sconto));
                // Ts is copied as well, so the clone carries the same row version as the source.
                y._Ts = (System.Data.Linq.Binary)changes.GetValueOrDefault("Ts", _Ts);
                }
            return y;
        }
        /// <summary>
        /// Make a copy of the current model object
        /// </summary>
        /// <param name="changes">To specify propertiyname/value changes</param>
        public override Object CloneBase(Dictionary<String, Object> changes) => Clone(changes);

        /// <summary>
        /// Executes a GetOriginal
        /// </summary>
        public CFClasse2 GetOriginalEntity() => base.GetOriginalEntity<CFClasse2>();

        /// <summary>
        /// Restituisce il valore ORIGINALE della proprietà. Non può essere usato su AssociationRef (John => Cliente).
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFClasse2, T>> lamdba) => base.GetMemberOriginalValue(lamdba);
        /// <summary>
        /// Restituisce true se la proprietà è Modified. Non può essere usato su AssociationRef (John => Cliente).
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CFClasse2, T>> lamdba) => base.IsMemberModified(lamdba);
        /// <summary>
        /// Shows only the two key values, e.g. CFClasse2(Cd_CFClasse1: A01,Cd_CFClasse2: B02).
        /// </summary>
        public override string ToString() => $"CFClasse2(Cd_CFClasse1: {Cd_CFClasse1},Cd_CFClasse2: {Cd_CFClasse2})";

        #region Scalar Properties
        /// <summary>
        /// Backing fields hold the stored values; getters run them through AdjustValue on every
        /// read, while Clone and Ref_CFClasse1 write them directly without notices.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Provvigione;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Sconto;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        #endregion

        /// <summary>
        /// Codice classe cliente/fornitore primo livello.
        /// </summary>
        [ColumnEx(Length=3,  SqlUserTypeId=175, Description="Codice classe cliente/fornitore primo livello.", VEName="CFClasse1")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CFClasse1 {
            // Reads and writes both go through AdjustValue with the column's length of 3, so the
            // setter compares values that were adjusted the same way.
            get => AdjustValue(_Cd_CFClasse1, false, 3);
            set {
                value = AdjustValue(value, false, 3);

                // An unchanged value ends here, so no notice is sent and the parent check below is
                // skipped.
                if (_Cd_CFClasse1 != value)
                {
                    // Once the CFClasse1 parent is loaded or assigned, the code can only change
                    // through Ref_CFClasse1; setting it directly throws
                    // ForeignKeyReferenceAlreadyHasValueException and leaves the field as it was.
                    if (_Ref_CFClasse1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The changing notice carries the old and new value and is sent before the
                    // field is written; the changed notice follows after.
                    this.SendPropertyChanging("Cd_CFClasse1", _Cd_CFClasse1, value);
                    _Cd_CFClasse1 = value;
                    this.SendPropertyChanged("Cd_CFClasse1");
                }
            }
        }
        /// <summary>
        /// Codice classe cliente/fornitore secondo livello.
        /// </summary>
        [ColumnEx(Length=3,  SqlUserTypeId=175, Description="Codice classe cliente/fornitore secondo livello.", ChkName="CK_CFClasse2_Cd_CFClasse2" , ChkExpr="([Cd_CFClasse2] <> '')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CFClasse2 {
            // Same pattern as Cd_CFClasse1, but without a parent check, since no parent reference
            // in this class is keyed on this column alone.
            get => AdjustValue(_Cd_CFClasse2, false, 3);
            set {
                value = AdjustValue(value, false, 3);

                if (_Cd_CFClasse2 != value)
                {
                    this.SendPropertyChanging("Cd_CFClasse2", _Cd_CFClasse2, value); 
                    _Cd_CFClasse2 = value;
                    this.SendPropertyChanged("Cd_CFClasse2");
                }
            }
        }
        /// <summary>
        /// Descrizione classe cliente/fornitore secondo livello.
        /// </summary>
        [ColumnEx(Length=50,  SqlUserTypeId=167, Description="Descrizione classe cliente/fornitore secondo livello.", DefaultTS = "\"\"")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false,  UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione {
            // Descrizione, Provvigione and Sconto call AdjustValue without the length arguments
            // used for the key columns.
            get => AdjustValue(_Descrizione);
            set {
                value = AdjustValue(value);

                if (_Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value); 
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        /// <summary>
        /// Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)
        /// </summary>
        [ColumnEx(Length=10,  SqlUserTypeId=167, Description="Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", DefaultTS = "\"\"", ChkName="CK_CFClasse2_Provvigione" , ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false,  UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Provvigione {
            get => AdjustValue(_Provvigione);
            set {
                value = AdjustValue(value);

                if (_Provvigione != value)
                {
                    this.SendPropertyChanging("Provvigione", _Provvigione, value); 
                    _Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }
        /// <summary>
        /// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    
        /// </summary>
        [ColumnEx(Length=10,  SqlUserTypeId=167, Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ", DefaultTS = "\"\"", ChkName="CK_CFClasse2_Sconto" , ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false,  UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Sconto {
            get => AdjustValue(_Sconto);
            set {
                value = AdjustValue(value);

                if (_Sconto != value)
                {
                    this.SendPropertyChanging("Sconto", _Sconto, value); 
                    _Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }
        /// <summary>
        /// Timestamp per CC
        /// </summary>
        [ColumnEx(Length=8,  SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public System.Data.Linq.Binary Ts {
            // Ts is returned as stored; the mapping marks it as a database-generated version
            // column with AutoSync.Always, so LINQ to SQL uses it for optimistic concurrency and
            // refreshes it after inserts and updates.
            get => _Ts;
            set {
                if (_Ts != value)
                {
                    this.SendPropertyChanging("Ts", _Ts, value); 
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// A default EntityRef reports no loaded or assigned value; the Cd_CFClasse1 setter and
        /// Ref_CFClasse1 both rely on that flag.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CFClasse1> _Ref_CFClasse1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CF> _Set_CF;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CFClasse3> _Set_CFClasse3;

        /// <summary>
        /// The association copies Cd_CFClasse1 from the parent; with DeleteOnNull set, LINQ to SQL
        /// deletes this row on submit when the reference is set to null.
        /// </summary>
        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFClasse2_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public CFClasse1 Ref_CFClasse1 {
            get => _Ref_CFClasse1.Entity;
            set {
                CFClasse1 previousValue = this._Ref_CFClasse1.Entity;
                // Runs when a different parent is given, or on the first assignment even if it
                // equals the current null, so an explicit null is still recorded.
                if (((previousValue != value) 
                            || (this._Ref_CFClasse1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CFClasse1");
                    if ((previousValue != null))
                    {
                        _Ref_CFClasse1.Entity = null;
                        // This entity leaves the old parent's Set_CFClasse2, so the old parent no
                        // longer lists it.
                        previousValue.Set_CFClasse2.Remove(this);
                    }
                    _Ref_CFClasse1.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's set and copying its code keeps both sides and
                        // the foreign key column in step; the field is written directly because
                        // the Cd_CFClasse1 setter would now throw with a parent assigned.
                        value.Set_CFClasse2.Add(this);
                        _Cd_CFClasse1 = value.Cd_CFClasse1;
                    }
                    else
                    {
                        // Clearing the parent also clears the key field to null.
                        _Cd_CFClasse1 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CFClasse1");
                }
            }
        }

		/// <summary>
		/// CF children are matched on both key columns of this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse2", Storage="_Set_CF", ThisKey="Cd_CFClasse1,Cd_CFClasse2", OtherKey="Cd_CFClasse1,Cd_CFClasse2")]
        public EntitySet<CF> Set_CF {
            get => _Set_CF;
            // Assign fills the existing EntitySet instead of replacing the field, so the set built
            // in the constructor, with its attach and detach callbacks, stays in place.
            set => _Set_CF.Assign(value);
        }

 		/// <summary>
 		/// Runs when a CF is added to Set_CF: after the notice, the child's Ref_CFClasse2 is
 		/// pointed back at this entity so both ends agree.
 		/// </summary>
 		private void attach_CF(CF entity)
        {
			this.SendPropertyChanging("Ref_CFClasse2");
            entity.Ref_CFClasse2 = this;
        }

        /// <summary>
        /// Runs when a CF is removed from Set_CF; clearing the child's parent reference is what
        /// unlinks the two sides.
        /// </summary>
        private void detach_CF(CF entity)
        {
			this.SendPropertyChanging("Ref_CFClasse2");
            entity.Ref_CFClasse2 = null;
        }

		/// <summary>
		/// Same two-column link as Set_CF, for CFClasse3 children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFClasse3_CFClasse2", Storage="_Set_CFClasse3", ThisKey="Cd_CFClasse1,Cd_CFClasse2", OtherKey="Cd_CFClasse1,Cd_CFClasse2")]
        public EntitySet<CFClasse3> Set_CFClasse3 {
            get => _Set_CFClasse3;
            set => _Set_CFClasse3.Assign(value);
        }

 		/// <summary>
 		/// Mirrors attach_CF for CFClasse3 children; detach_CFClasse3 below mirrors detach_CF.
 		/// </summary>
 		private void attach_CFClasse3(CFClasse3 entity)
        {
			this.SendPropertyChanging("Ref_CFClasse2");
            entity.Ref_CFClasse2 = this;
        }

        private void detach_CFClasse3(CFClasse3 entity)
        {
			this.SendPropertyChanging("Ref_CFClasse2");
            entity.Ref_CFClasse2 = null;
        }

        /// <summary>
        /// ChkName="CK_CFClasse2_Cd_CFClasse2"; Expr="([Cd_CFClasse2] <> '')"
        /// Forlinq: Expr="Cd_CFClasse2.TrimEnd() != String.Empty"
        /// </summary>
		[CheckMethod(Name = "CK_CFClasse2_Cd_CFClasse2", SourceCS = "Cd_CFClasse2.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CFClasse2, \"\"))", Columns = "Cd_CFClasse2", SourceSQL = "([Cd_CFClasse2] <> '')")]
        public Boolean ValidateCheck_CK_CFClasse2_Cd_CFClasse2(List<String> messages) {
		  // TrimEnd makes three blanks count as empty, matching the SQL check, where '   '
		  // compares equal to ''. Example: "B1 " passes, while "   " fails and adds the check
		  // name.
		  if (Cd_CFClasse2.TrimEnd() != String.Empty) {
			  return true;
			}
            // Only the constraint name goes into messages, and it is added only on failure, so
            // messages may be null only when the check passes.
            messages.Add("CK_CFClasse2_Cd_CFClasse2");
            return false;
		}
        /// <summary>
        /// ChkName="CK_CFClasse2_Provvigione"; Expr="([dbo].[afn_PercStrValid]([Provvigione])=(1))"
        /// Forlinq: Expr="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()"
        /// </summary>
		[CheckMethod(Name = "CK_CFClasse2_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public Boolean ValidateCheck_CK_CFClasse2_Provvigione(List<String> messages) {
		  // Mirrors the SQL check given in SourceSQL for Provvigione; on failure only the
		  // constraint name is added.
		  if ((sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()) {
			  return true;
			}
            messages.Add("CK_CFClasse2_Provvigione");
            return false;
		}
        /// <summary>
        /// ChkName="CK_CFClasse2_Sconto"; Expr="([dbo].[afn_PercStrValid]([Sconto])=(1))"
        /// Forlinq: Expr="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()"
        /// </summary>
		[CheckMethod(Name = "CK_CFClasse2_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public Boolean ValidateCheck_CK_CFClasse2_Sconto(List<String> messages) {
		  // Same check as for Provvigione, applied to Sconto.
		  if ((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()) {
			  return true;
			}
            messages.Add("CK_CFClasse2_Sconto");
            return false;
		}

        /// <summary>
        /// Check constraints
        /// </summary>
        public override Boolean ValidateChecks_All(List<String> messages = null) {
            // A null list is replaced so the individual checks can add to it; a caller passing
            // null then sees only the boolean result.
            messages = messages ?? new List<String>();
            var ret = true;
            // Every check runs even after one fails, so all failing names are collected: a blank
            // Cd_CFClasse2 plus a Sconto that fails its check gives two entries and false.
            if (!ValidateCheck_CK_CFClasse2_Cd_CFClasse2(messages)) {
                ret = false;
            }
            if (!ValidateCheck_CK_CFClasse2_Provvigione(messages)) {
                ret = false;
            }
            if (!ValidateCheck_CK_CFClasse2_Sconto(messages)) {
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Class to hold PK.
        /// </summary>
        public class PK: Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            /// <summary>
            /// Public mutable fields; the expression from ToWhere reads them through this PK
            /// instance, so changes made after building it alter what the query compares.
            /// </summary>
            public String Cd_CFClasse1;
            public String Cd_CFClasse2;

            /// <summary>
            /// Each key of this entity reports the ERP domain.
            /// </summary>
            public Domain Domain => Domain.ERP;

            private void initialize(String Cd_CFClasse1, String Cd_CFClasse2) {
                this.Cd_CFClasse1 = Cd_CFClasse1;
                this.Cd_CFClasse2 = Cd_CFClasse2;
            }
            public PK(String Cd_CFClasse1, String Cd_CFClasse2) {
                initialize(Cd_CFClasse1, Cd_CFClasse2);
            }
            public PK(Object[] pk, DC dc = null) {
                // Only the first two elements are used, each through Convert.ToString, so
                // non-string values become text and a null element becomes an empty string; fewer
                // than two elements throws IndexOutOfRangeException.
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }
            /// <summary>
            /// The resource id is decoded as two strings, matching the two values ToResourceId
            /// encodes, then handled by the Object[] constructor.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((Object[])resourceId.DecodeKey(typeof(String), typeof(String)), dc) {}
            /// <summary>
            /// Returns string containing LinqToDB where condition to use for findById on this entity.
            /// </summary>
            public String ToDLinqWhere(String extraFilter = null) {
                // Builds dynamic LINQ text comparing both key columns with the literal forms
                // produced by ToDLinq.
                var ret = "Cd_CFClasse1 = "+Cd_CFClasse1.ToDLinq()+" && Cd_CFClasse2 = "+Cd_CFClasse2.ToDLinq();
                // A null or blank extra filter leaves the key condition alone.
                if (extraFilter.IsNullOrWhiteSpace()) {
                    return ret;
                } else {
                    // The key condition and the extra filter are each wrapped in parentheses by
                    // the "({0}) && ({1})" template, so an || inside the filter cannot widen the
                    // key match.
                    return Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", ret, extraFilter);
                }
            }
            /// <summary>
            /// Returns an expression suitable for usage in Linq.
            /// </summary>
            public System.Linq.Expressions.Expression<Func<CFClasse2, Boolean>> ToWhere() => e => e.Cd_CFClasse1 == Cd_CFClasse1 && e.Cd_CFClasse2 == Cd_CFClasse2;
            /// <summary>
            /// Encode the PK to string
            /// </summary>
            public String ToResourceId(bool skipTenant = false) => Tornenix.DBM.ResourceId.Encode(Cd_CFClasse1, Cd_CFClasse2);
            /// <summary>
            /// Joins the two codes with a hyphen, e.g. "A01-B02".
            /// </summary>
            public override string ToString() => $"{Cd_CFClasse1.ToString()}-{Cd_CFClasse2.ToString()}";
        }

    }
    #endregion

}
