/*
 * Maps the dbo.OperatoreAgente table to a LINQ to SQL entity whose key is an agent code plus an
 * operator id. Every key lookup starts from the query built in findByPK. The FindByPK overloads
 * can add a Dynamic LINQ filter and a projection, then return an entity, a projected object or an
 * open data reader. Key setters raise change notifications and refuse to change once the linked
 * entity is loaded or assigned. The association setters keep both sides and the key fields in
 * step, and the nested PK class holds the two key values and renders them as a Dynamic LINQ
 * filter.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.Linq.Dynamic;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Newtonsoft.Json;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;

    #region OperatoreAgente

    [Serializable()]
    [System.Diagnostics.DebuggerDisplay("OperatoreAgente [{Cd_Agente},{Id_Operatore}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.OperatoreAgente", PrimaryKeys="Cd_Agente,Id_Operatore", IsView=false)]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.OperatoreAgente")]
    public partial class OperatoreAgente : IEntity<OperatoreAgente>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<OperatoreAgente>
    {
        #region Context
        DC context;
        /// <summary>
        /// The context is resolved through GetDataContext on first access and cached in the field,
        /// so later reads return that same instance.
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<OperatoreAgente, DC>()); } }
        #endregion

        #region ChangeTracker
        /// <summary>
        /// Serialized under the name "$ChangeTracker", so the tracker and its ChangeAction travel
        /// with the JSON form of the entity.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<OperatoreAgente> _ChangeTracker { get; set; }
        #endregion

        #region Notify
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// call, so listeners learn that something is about to change but not which property.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike PropertyChanging, this names the property that changed, and it allocates new
        /// event args on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Starts the key string as empty rather than null, the row version as eight zero bytes,
        /// and all three references as neither loaded nor assigned, so the key setters are not
        /// blocked yet.
        /// </summary>
        public OperatoreAgente()
        {
            this._ChangeTracker = new ChangeTracker<OperatoreAgente>();
            this._Cd_Agente = string.Empty;
            this._Ts = new byte[8];
            this._Ref_Agente = default(EntityRef<Agente>);
            this._Ref_Operatore = default(EntityRef<Operatore>);
            this._Ref_OperatoriRilevazione = default(EntityRef<OperatoriRilevazione>);
        }

		#region JSON serialization

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
        }
		#endregion

        #region Primary Key
        public static List<string> PKList1 { get { return OperatoreAgente.PK.Columns; } }
        public List<string> PKList2 { get { return OperatoreAgente.PK.Columns; } }
        public object PK0 { get { return new PK(Cd_Agente, Id_Operatore); } }
        public PK PK1  { get { return new PK(Cd_Agente, Id_Operatore); } }
        public object[] PK2 { get { return new object[] { Cd_Agente, Id_Operatore }; } }
        #endregion

        #region Find
        /// <summary>
        /// Parameters are copied into locals before the lambda captures them. The returned query is
        /// deferred and runs only when a caller enumerates it.
        /// </summary>
        static IQueryable<OperatoreAgente> findByPK(DC dc, string Cd_Agente, int Id_Operatore)
        {
            var pk_Cd_Agente = Cd_Agente;
            var pk_Id_Operatore = Id_Operatore;
            return dc.OperatoreAgente
                .Where(e => e.Cd_Agente == pk_Cd_Agente
                    && e.Id_Operatore == pk_Id_Operatore);
        }
        /// <summary>
        /// extraWhere is a Dynamic LINQ string applied on top of the key filter. The result is the
        /// first match, or null when there is none.
        /// </summary>
        public static OperatoreAgente FindByPK(DC dc, string Cd_Agente, int Id_Operatore, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_Agente, Id_Operatore);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static OperatoreAgente FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_Agente, pk.Id_Operatore, extraWhere);
        }
        /// <summary>
        /// The array must hold a string then an int, because PK(object[]) casts its elements in
        /// that order.
        /// </summary>
        public static OperatoreAgente FindByPK(DC dc, object[] pk, string extraWhere = null) { return FindByPK(dc, new PK(pk), extraWhere); }
        /// <summary>
        /// The projection is Dynamic LINQ inserted into "new(...)". For example, "Cd_Agente, Ts"
        /// yields an object with just those two members. extraWhere runs before the projection,
        /// so it can name any member of the entity. The result is the first row, or null when
        /// none match.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_Agente, int Id_Operatore, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_Agente, Id_Operatore);
            if(extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if(projection != null)
            {
                query = query.Select("new(" + projection + ")");
            }
            // The cast to IEnumerable<object> enumerates the query, so every matching row is
            // materialized before the first is taken.
            var data = ((IEnumerable<object>)query).ToList();
            return (data.Count == 0 ? null : data[0]);
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Cd_Agente, pk.Id_Operatore, extraWhere); }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }

        /// <summary>
        /// Builds the same query as the projected FindByPK, but asks the DataContext for its SQL
        /// command and executes it directly. The reader is returned open, for the caller to read
        /// and close.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_Agente, int Id_Operatore, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_Agente, Id_Operatore);
            if(extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if(projection != null)
            {
                query = query.Select("new(" + projection + ")");
            }
            var cmd = dc.GetCommand(query);
            return cmd.ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Cd_Agente, pk.Id_Operatore, extraWhere); }
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }
        #endregion

        #region AttachToContext

        /// <summary>
        /// Attaching is refused with an exception while the context has DeferredLoadingEnabled set.
        /// Only a context with it turned off reaches AttachEntity.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if((dc.DeferredLoadingEnabled))
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            dc.AttachEntity(this);
            ChangeAction changeAction = this._ChangeTracker.ChangeAction;
        }
        #endregion

        #region Clone
        /// <summary>
        /// Copies only the three column fields, sharing the same Binary instance for Ts. The copy
        /// gets a fresh ChangeTracker and unloaded references from the constructor.
        /// </summary>
        public OperatoreAgente Clone()
        {
            return new OperatoreAgente()
            {
                _Cd_Agente = this._Cd_Agente
                , _Id_Operatore = this._Id_Operatore
                , _Ts = this._Ts};
		}
		#endregion

        #region ObjectToString
        /// <summary>
        /// Reads the backing fields directly. For example, "A01" and 7 give
        /// "OperatoreAgente(Cd_Agente: A01,Id_Operatore: 7)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("OperatoreAgente(Cd_Agente: {0},Id_Operatore: {1})", this._Cd_Agente, this._Id_Operatore);
		}
		#endregion

        #region Columns

        /// <summary>
        /// Null is stored and read back as an empty string. A real change throws
        /// ForeignKeyReferenceAlreadyHasValueException if Ref_Agente is loaded or assigned, so once
        /// the agent is linked the code can only change through that association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_Agente", DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)3, VEName="Agente", VEOtherKey="Cd_Agente")]
        public string Cd_Agente { get { return _Cd_Agente ?? string.Empty; } set { value = value ?? string.Empty; if ((this._Cd_Agente != value)) { if (this._Ref_Agente.HasLoadedOrAssignedValue) { throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); } this.SendPropertyChanging(); this._Cd_Agente = value; this.SendPropertyChanged("Cd_Agente"); } } }

        /// <summary>
        /// Two references share this key, Ref_Operatore and Ref_OperatoriRilevazione, and either
        /// one being loaded or assigned blocks a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_Operatore", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)4, Precision=(byte)10, VEName="Operatore", VEOtherKey="Id_Operatore")]
        public int Id_Operatore { get { return this._Id_Operatore; } set { if ((this._Id_Operatore != value)) { if (this._Ref_Operatore.HasLoadedOrAssignedValue) { throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); } if (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue) { throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); } this.SendPropertyChanging(); this._Id_Operatore = value; this.SendPropertyChanged("Id_Operatore"); } } }

        /// <summary>
        /// Row version column: generated by the database, refreshed after every write because of
        /// AutoSync.Always, and used as the version for concurrency checks. Null is replaced by
        /// eight zero bytes on both get and set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", AutoSync = AutoSync.Always, IsVersion = true, CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length=8)]
        public System.Data.Linq.Binary Ts { get { return this._Ts ?? (System.Data.Linq.Binary)new byte[8]; } set { value = value ?? (System.Data.Linq.Binary)new byte[8]; if ((this._Ts != value)) { this.SendPropertyChanging(); this._Ts = value; this.SendPropertyChanged("Ts"); } } }
        #endregion

        #region Associations

        /// <summary>
        /// Runs when the value differs or nothing was ever loaded. It detaches this row from the
        /// old Agente's Set_OperatoreAgente and adds it to the new one's. The code is written
        /// straight into the backing field, bypassing the guard in the Cd_Agente setter. Assigning
        /// null stores a null code, which the getter shows as empty. With DeleteOnNull, LINQ to SQL
        /// deletes the row when the association is set to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_OperatoreAgente_Agente", Storage = "_Ref_Agente", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [ColumnRefAttribute(CanBeNull = false)]
        public Agente Ref_Agente { get { return this._Ref_Agente.Entity; } set { if (((this._Ref_Agente.Entity != value) || (this._Ref_Agente.HasLoadedOrAssignedValue == false))) { this.SendPropertyChanging(); if ((this._Ref_Agente.Entity != null)) { var entityRef = this._Ref_Agente.Entity; this._Ref_Agente.Entity = null; entityRef.Set_OperatoreAgente.Remove(this); } this._Ref_Agente.Entity = value; if ((value != null)) { value.Set_OperatoreAgente.Add(this); this._Cd_Agente = value.Cd_Agente; } else { this._Cd_Agente = default(string); } this.SendPropertyChanged("Ref_Agente"); } } }

        /// <summary>
        /// Same pattern as Ref_Agente. It copies the operator's Id_Operatore into the key, and
        /// assigning null sets the key to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_OperatoreAgente_Operatore", Storage = "_Ref_Operatore", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [ColumnRefAttribute(CanBeNull = false)]
        public Operatore Ref_Operatore { get { return this._Ref_Operatore.Entity; } set { if (((this._Ref_Operatore.Entity != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false))) { this.SendPropertyChanging(); if ((this._Ref_Operatore.Entity != null)) { var entityRef = this._Ref_Operatore.Entity; this._Ref_Operatore.Entity = null; entityRef.Set_OperatoreAgente.Remove(this); } this._Ref_Operatore.Entity = value; if ((value != null)) { value.Set_OperatoreAgente.Add(this); this._Id_Operatore = value.Id_Operatore; } else { this._Id_Operatore = default(int); } this.SendPropertyChanged("Ref_Operatore"); } } }

        /// <summary>
        /// Shares ThisKey Id_Operatore with Ref_Operatore. Assigning either association overwrites
        /// the same _Id_Operatore field, so the last assignment decides the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_OperatoreAgente_Operatore", Storage = "_Ref_OperatoriRilevazione", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [ColumnRefAttribute(CanBeNull = false)]
        public OperatoriRilevazione Ref_OperatoriRilevazione { get { return this._Ref_OperatoriRilevazione.Entity; } set { if (((this._Ref_OperatoriRilevazione.Entity != value) || (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue == false))) { this.SendPropertyChanging(); if ((this._Ref_OperatoriRilevazione.Entity != null)) { var entityRef = this._Ref_OperatoriRilevazione.Entity; this._Ref_OperatoriRilevazione.Entity = null; entityRef.Set_OperatoreAgente.Remove(this); } this._Ref_OperatoriRilevazione.Entity = value; if ((value != null)) { value.Set_OperatoreAgente.Add(this); this._Id_Operatore = value.Id_Operatore; } else { this._Id_Operatore = default(int); } this.SendPropertyChanged("Ref_OperatoriRilevazione"); } } }
		#endregion

		#region Checks
		/// <summary>
		/// Always returns true without adding anything to messages.
		/// </summary>
		public Boolean ValidateChecks_All(List<String> messages = null)
		{
			return true;
		}
		#endregion

        #region Private fields

        /// <summary>
        /// The backing fields are hidden from editor completion. They are written directly by the
        /// association setters and by Clone, which skips the notifications and the foreign-key
        /// guards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        string _Cd_Agente;

        [EditorBrowsable(EditorBrowsableState.Never)]
        int _Id_Operatore;

        [EditorBrowsable(EditorBrowsableState.Never)]
        System.Data.Linq.Binary _Ts;

        /// <summary>
        /// A default EntityRef has HasLoadedOrAssignedValue false. That flag is what the key
        /// setters check before allowing a change.
        /// </summary>
        EntityRef<Agente> _Ref_Agente;

        EntityRef<Operatore> _Ref_Operatore;

        EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;
        #endregion
    }
    #region OperatoreAgente - Primary Key class
    public partial class OperatoreAgente
    {
        /// <summary>
        /// Holds the composite key as public fields, with the same order and types used by the
        /// object[] overloads.
        /// </summary>
        public class PK : IPK
        {
            public string Cd_Agente;
            public int Id_Operatore;
            /// <summary>
            /// One static list shared by every caller, including the PKList1 and PKList2 accessors
            /// on the entity. Its order matches the constructor and the array layout.
            /// </summary>
            static List<string> columns = new List<string>() { "Cd_Agente", "Id_Operatore" };
            public static List<string> Columns { get { return PK.columns; } }

            public PK(string Cd_Agente, int Id_Operatore) { this.Cd_Agente = Cd_Agente; this.Id_Operatore = Id_Operatore; }
            /// <summary>
            /// Needs at least two elements: a string at index 0 and a boxed int at index 1. Any
            /// other type makes the cast throw InvalidCastException.
            /// </summary>
            public PK(object[] pk)
            {
                this.Cd_Agente = (string)pk[0];
                this.Id_Operatore = (int)pk[1];
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each key value is formatted as a Dynamic LINQ literal with ToDLinq, and the two
                // equality tests are joined with &&.
                string strFilter = "Cd_Agente = " + this.Cd_Agente.ToDLinq() + " && Id_Operatore = " + this.Id_Operatore.ToDLinq();
                // A null, empty or whitespace extraFilter returns the key filter alone. Otherwise
                // both filters are wrapped in parentheses and joined with &&.
                if(extraFilter.IsNullOrWhiteSpace())
                    return strFilter;
                else
                    // Passare extraFliter come stringa di DLinq 
                    // ex:
                    // o.ToDLinqWhere("(Prezzo < 100) || Toys.Some(Price > @0)")
                    // dove: Prezzo < 100 e Toys.Some(p.SellingPrice > 50) sono 2 esempi di filtri
                    return "({0}) && ({1})".Merge(strFilter, extraFilter);
            }
            /// <summary>
            /// Concatenates the two values with no separator. For example, "A01" and 7 give "A017".
            /// </summary>
            public override string ToString() { return this.Cd_Agente.ToString() + this.Id_Operatore.ToString(); }
        }
    }
    #endregion

    #endregion
}
