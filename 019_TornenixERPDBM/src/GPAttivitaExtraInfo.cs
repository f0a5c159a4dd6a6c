/*
 * Maps one row of dbo.GPAttivitaExtraInfo, keyed by the pair Id_GPAttivita and Id_GPExtraInfo, as
 * a LINQ to SQL entity with change tracking. The nested PK class carries that pair and turns it
 * into Dynamic LINQ filter text, an expression tree or a resource id. Every FindByPK and FindByPK1
 * overload narrows through the private findByPK query, then may add a string filter and a
 * projection. Column setters raise changing and changed notifications around each real write. The
 * two reference setters keep the key fields and the parents' Set_GPAttivitaExtraInfo collections
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;


namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Both Table and DbTable name the same table, and DbTable's key order, Id_GPAttivita then
    /// Id_GPExtraInfo, is the order used by PKAsObjectArray, PK(object[]) and ToResourceId.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPAttivitaExtraInfo")]
    [global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.GPAttivitaExtraInfo", PrimaryKeys = "Id_GPAttivita,Id_GPExtraInfo")]
    [DebuggerStepThrough]
    [DebuggerDisplay("GPAttivitaExtraInfo [{Id_GPAttivita},{Id_GPExtraInfo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class GPAttivitaExtraInfo : global::Tornenix.DBM.DbmEntity
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.Int32 _Id_GPAttivita;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.Int32 _Id_GPExtraInfo;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.Int32 _Sequenza;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Holds the loaded or assigned parent; while it has a value, the Id_GPAttivita setter
        /// refuses to change the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<GPAttivita> _Ref_GPAttivita;

        /// <summary>
        /// Holds the loaded or assigned GPExtraInfo; while it has a value, the Id_GPExtraInfo
        /// setter refuses to change the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<GPExtraInfo> _Ref_GPExtraInfo;


        public GPAttivitaExtraInfo()
        {
            // The tracker is created first. The Sequenza assignment that follows goes through the
            // property setter, but the field already holds 0, so the setter's equality check skips
            // it.
            this.ChangeTracker = new ChangeTracker();
          this.Sequenza = global::System.Convert.ToInt32(0);
            this._Ref_GPAttivita = default(EntityRef<GPAttivita>);
            this._Ref_GPExtraInfo = default(EntityRef<GPExtraInfo>);
        }
        /// <summary>
        /// Key values go through the property setters; both references are still default here, so
        /// the foreign-key guard in those setters cannot throw.
        /// </summary>
        public GPAttivitaExtraInfo(global::System.Int32 id_GPAttivita, global::System.Int32 id_GPExtraInfo) 
            : this()
        {
            this.Id_GPAttivita = id_GPAttivita;
            this.Id_GPExtraInfo = id_GPExtraInfo;
        }

        /// <summary>
        /// Each read builds a fresh PK from the current key values, so a PK taken earlier does not
        /// follow later key changes.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override global::Tornenix.DBM.IPK IPK
        {
          get
          {
            return new GPAttivitaExtraInfo.PK(this.Id_GPAttivita, this.Id_GPExtraInfo);
          }
        }

        [Newtonsoft.Json.JsonIgnore]
        public GPAttivitaExtraInfo.PK PK1
        {
          get
          {
            return new GPAttivitaExtraInfo.PK(this.Id_GPAttivita, this.Id_GPExtraInfo);
          }
        }

        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
          get
          {
            return new global::System.Object[] { this.Id_GPAttivita, this.Id_GPExtraInfo };
          }
        }

        /// <summary>
        /// Same order as PKAsObjectArray, with each value formatted through the ToSqlLiteral
        /// extension.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
          get
          {
            return new global::System.String[] { this.Id_GPAttivita.ToSqlLiteral(), this.Id_GPExtraInfo.ToSqlLiteral() };
          }
        }


        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new GPAttivitaExtraInfo.PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// The PK built from pks is private to this call, so the key values captured by the
        /// expression cannot change afterwards; pks needs at least two elements convertible to int.
        /// </summary>
        public static Expression<Func<GPAttivitaExtraInfo, bool>> PkToWhere(object[] pks)
        {
            return new GPAttivitaExtraInfo.PK(pks).ToWhere();
        }

        /// <summary>
        /// Builds the key query without running it; nothing reaches the database until the caller
        /// enumerates it.
        /// </summary>
        static IQueryable<GPAttivitaExtraInfo> findByPK(DC dc, global::System.Int32 Id_GPAttivita, global::System.Int32 Id_GPExtraInfo)
        {
          return dc.GPAttivitaExtraInfo.Where(e => e.Id_GPAttivita == Id_GPAttivita && e.Id_GPExtraInfo == Id_GPExtraInfo);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static GPAttivitaExtraInfo FindByPK(DC dc, global::System.Int32 Id_GPAttivita, global::System.Int32 Id_GPExtraInfo, string extraWhere = null)
        {
          var query = findByPK(dc, Id_GPAttivita, Id_GPExtraInfo);
          if (extraWhere != null) query = query.Where(extraWhere);
          // Returns null when no row has that key or when extraWhere excludes it.
          return query.FirstOrDefault<GPAttivitaExtraInfo>();
        }
    
        public static GPAttivitaExtraInfo FindByPK(DC dc, GPAttivitaExtraInfo.PK pk, string extraWhere = null)
        {
          return GPAttivitaExtraInfo.FindByPK(dc, pk.Id_GPAttivita, pk.Id_GPExtraInfo, extraWhere);
        }
    
        public static GPAttivitaExtraInfo FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
          return GPAttivitaExtraInfo.FindByPK(dc, new GPAttivitaExtraInfo.PK(pks), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, global::System.Int32 Id_GPAttivita, global::System.Int32 Id_GPExtraInfo, string extraWhere = null)
        {
            // Typed as non-generic IQueryable so the Dynamic LINQ Select below can change the
            // element type.
            IQueryable q = findByPK(dc, Id_GPAttivita, Id_GPExtraInfo);

            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
            {
                // The projection is wrapped as "new(...)" for Dynamic LINQ; for example "Sequenza,
                // Ts" becomes "new(Sequenza, Ts)". The extra filter is applied before the
                // projection, so it can name any member of the entity.
                string sel = "new(" + projection + ")";
                q = q.Select(sel);
            }

            // With no projection the result is the entity itself; otherwise it is the Dynamic LINQ
            // object holding only the projected members. ToList runs the query, and the key match
            // leaves at most one row.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, GPAttivitaExtraInfo.PK pk, string extraWhere = null)
        {
          return GPAttivitaExtraInfo.FindByPK(dc, projection, pk.Id_GPAttivita, pk.Id_GPExtraInfo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
          return GPAttivitaExtraInfo.FindByPK(dc, projection, new GPAttivitaExtraInfo.PK(pks), extraWhere);
        }

        /// <summary>
        /// Same filter and projection steps as the object-returning FindByPK, but the query is
        /// executed as a SqlCommand and the SqlDataReader is handed back for the caller to read and
        /// dispose.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, global::System.Int32 Id_GPAttivita, global::System.Int32 Id_GPExtraInfo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_GPAttivita, Id_GPExtraInfo);

            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
            {
                string sel = "new(" + projection + ")";
                q = q.Select(sel);
            }

            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, GPAttivitaExtraInfo.PK pk, string extraWhere = null)
        {
          return GPAttivitaExtraInfo.FindByPK1(dc, projection, pk.Id_GPAttivita, pk.Id_GPExtraInfo, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
          return GPAttivitaExtraInfo.FindByPK1(dc, projection, new GPAttivitaExtraInfo.PK(pks), extraWhere);
        }

        public void AttachToContext(DC dc, bool attachChildren = true)
        {
          // Rejects a context with deferred loading on; the check runs before
          // base.AttachToContext, so nothing is attached when it throws.
          if (dc.DeferredLoadingEnabled)
            throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
          
          base.AttachToContext(dc);
          
          // With attachChildren false the method stops right after attaching this entity.
          if (!attachChildren)
            return;
          
          var changeAction = this.ChangeTracker.ChangeAction;
        } 
     

        /// <summary>
        /// Column fields are copied directly, bypassing the setters, so no notifications fire and
        /// the foreign-key guard is not hit. References are not copied, so the clone's parents are
        /// unloaded, and the clone gets its own ChangeTracker from the constructor.
        /// </summary>
        public GPAttivitaExtraInfo Clone(Dictionary<string, dynamic> changes = null)
        {
          GPAttivitaExtraInfo dbmEntity = new GPAttivitaExtraInfo();
          if (changes == null)
          {
            dbmEntity._Id_GPAttivita = this._Id_GPAttivita;
            dbmEntity._Id_GPExtraInfo = this._Id_GPExtraInfo;
            dbmEntity._Sequenza = this._Sequenza;
            dbmEntity._Ts = this._Ts;
          }
          else
          {
          // Each column is looked up in changes by its property name, with this entity's value
          // passed as the fallback; changes holding only Sequenza = 5 gives a copy with Sequenza 5
          // and the same key and Ts.
          dbmEntity._Id_GPAttivita = changes.GetValueOrDefault<global::System.Int32>("Id_GPAttivita", this._Id_GPAttivita);
          dbmEntity._Id_GPExtraInfo = changes.GetValueOrDefault<global::System.Int32>("Id_GPExtraInfo", this._Id_GPExtraInfo);
          dbmEntity._Sequenza = changes.GetValueOrDefault<global::System.Int32>("Sequenza", this._Sequenza);
          dbmEntity._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts);
        }
          return dbmEntity;
        }
    
        /// <summary>
        /// Lets base-class code clone without knowing the concrete type; the result is typed
        /// dynamic.
        /// </summary>
        public override dynamic CloneBase(Dictionary<string, dynamic> changes)
        {
          return (dynamic) this.Clone(changes);
        }
    
        /// <summary>
        /// These three wrappers fix the entity type for the generic base helpers, so callers pass
        /// only a member lambda such as e =&gt; e.Sequenza.
        /// </summary>
        public GPAttivitaExtraInfo GetOriginalEntity()
        {
          return this.GetOriginalEntity<GPAttivitaExtraInfo>();
        }
    
        public T GetMemberOriginalValue<T>(Expression<Func<GPAttivitaExtraInfo, T>> lamdba)
        {
          return this.GetMemberOriginalValue<GPAttivitaExtraInfo, T>(lamdba);
        }
    
        public bool IsMemberModified<T>(Expression<Func<GPAttivitaExtraInfo, T>> lamdba)
        {
          return this.IsMemberModified<GPAttivitaExtraInfo, T>(lamdba);
        }

        public override string ToString()
        {
          // For keys 12 and 7 this gives GPAttivitaExtraInfo(Id_GPAttivita: 12,Id_GPExtraInfo: 7).
          return string.Format("GPAttivitaExtraInfo(Id_GPAttivita: {0},Id_GPExtraInfo: {1})", this.Id_GPAttivita, this.Id_GPExtraInfo);
        }

   
        /// <summary>
        /// Holds the composite key, always in Id_GPAttivita, Id_GPExtraInfo order; its fields are
        /// public and writable.
        /// </summary>
        public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
        {
          public int Id_GPAttivita;
          public int Id_GPExtraInfo;
            public Domain Domain
          {
            get
            {
              return Domain.ERP;
            }
          }
          private void initialize(global::System.Int32 Id_GPAttivita, global::System.Int32 Id_GPExtraInfo)
          {
            this.Id_GPAttivita = Id_GPAttivita;
            this.Id_GPExtraInfo = Id_GPExtraInfo;
          }
          public PK(int Id_GPAttivita, int Id_GPExtraInfo)
          {
            this.initialize(Id_GPAttivita, Id_GPExtraInfo);
          }
          /// <summary>
          /// Reads only the first two elements and converts each with Convert.ToInt32, so {"12",
          /// 7L} gives 12 and 7. A shorter array throws, and a null element becomes 0.
          /// </summary>
          public PK(object[] pk, DC dc = null)
          {
            this.initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
          }
          /// <summary>
          /// Decodes the resource id as two ints and passes that array to the object[] constructor,
          /// reversing ToResourceId.
          /// </summary>
          public PK(ResourceId resourceId, DC dc = null)
            : this((object[]) resourceId.DecodeKey(typeof (int), typeof (int)), dc)
          {
          }
          public string ToDLinqWhere(string extraFilter = null)
          {
            string text = "Id_GPAttivita = " + this.Id_GPAttivita.ToDLinq() + " && Id_GPExtraInfo = " + this.Id_GPExtraInfo.ToDLinq();
            // A null, empty or blank filter returns the key comparison alone. Otherwise the format
            // text puts the key comparison and the filter each in parentheses, joined with &&, so
            // an || inside extraFilter cannot widen the match beyond this key.
            if (extraFilter.IsNullOrWhiteSpace())
              return text;
            return "({0}) && ({1})".Merge(new object[] { text, extraFilter });
          }

        /// <summary>
        /// The lambda reads this PK's fields, so the expression uses whatever values they hold when
        /// the query is translated.
        /// </summary>
        public Expression<Func<GPAttivitaExtraInfo, bool>> ToWhere()
        {
            return (GPAttivitaExtraInfo e) => e.Id_GPAttivita == this.Id_GPAttivita && e.Id_GPExtraInfo == this.Id_GPExtraInfo;
        }
          /// <summary>
          /// Encodes the two ids in key order so PK(ResourceId) can decode them back.
          /// </summary>
          public string ToResourceId(bool skipTenant = false)
          {
            return ResourceId.Encode(new object[]
            {
              this.Id_GPAttivita,
              this.Id_GPExtraInfo
            });
          }
          /// <summary>
          /// For keys 12 and 7 this gives 12-7.
          /// </summary>
          public override string ToString()
          {
            return this.Id_GPAttivita.ToString() + "-" + this.Id_GPExtraInfo.ToString();
          }
        }
        #region Columns


    #region Id_GPAttivita
    /// <summary>
    /// Part of the primary key and the foreign key to GPAttivita; UpdateCheck.WhenChanged puts it
    /// in an update's concurrency check only when it has changed.
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "GPAttivita")]
    [global::System.Data.Linq.Mapping.Column(Storage = "_Id_GPAttivita", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    public global::System.Int32 Id_GPAttivita
    {
      get { return this._Id_GPAttivita; }
      set
      {
        // Only a real change goes on; assigning the current value raises no notification.
        if (this._Id_GPAttivita != value)
        {
            // Necessario perche LINQ non resetta il FK quando cambia la chiave della relazione
            if (this._Ref_GPAttivita.HasLoadedOrAssignedValue)
                throw new ForeignKeyReferenceAlreadyHasValueException();

            // Changing is sent with the old and new values before the field is written, and
            // Changed after it, so listeners see both states around the write.
            this.SendPropertyChanging("Id_GPAttivita", _Id_GPAttivita, value);
            this._Id_GPAttivita = value;
            this.SendPropertyChanged("Id_GPAttivita");
        }
      }
    }
    #endregion
    #region Id_GPExtraInfo
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "GPExtraInfo")]
    [global::System.Data.Linq.Mapping.Column(Storage = "_Id_GPExtraInfo", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    public global::System.Int32 Id_GPExtraInfo
    {
      get { return this._Id_GPExtraInfo; }
      set
      {
        if (this._Id_GPExtraInfo != value)
        {
            // Necessario perche LINQ non resetta il FK quando cambia la chiave della relazione
            if (this._Ref_GPExtraInfo.HasLoadedOrAssignedValue)
                throw new ForeignKeyReferenceAlreadyHasValueException();

            this.SendPropertyChanging("Id_GPExtraInfo", _Id_GPExtraInfo, value);
            this._Id_GPExtraInfo = value;
            this.SendPropertyChanged("Id_GPExtraInfo");
        }
      }
    }
    #endregion
    #region Sequenza
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
    [global::System.Data.Linq.Mapping.Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public global::System.Int32 Sequenza
    {
      get { return this._Sequenza; }
      set
      {
        if (this._Sequenza != value)
        {
          this.SendPropertyChanging("Sequenza", _Sequenza, value);
          this._Sequenza = value;
          this.SendPropertyChanged("Sequenza");
        }
      }
    }
    #endregion
    #region Ts
    /// <summary>
    /// Row version: IsVersion makes LINQ to SQL use it for optimistic concurrency, and
    /// IsDbGenerated with AutoSync.Always reloads it from the database after each insert and
    /// update.
    /// </summary>
    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [global::System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Null", AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, IsVersion = true)]
    public global::System.Data.Linq.Binary Ts
    {
      get { return this._Ts; }
      set
      {
        if (this._Ts != value)
        {
          this.SendPropertyChanging("Ts", _Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
    #endregion


    #region Ref_GPAttivita
    [Newtonsoft.Json.JsonIgnore]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.Association(Name = "FK_GPAttivitaExtraInfo_GPAttivita", Storage = "_Ref_GPAttivita", ThisKey = "Id_GPAttivita", OtherKey = "Id_GPAttivita", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
    public GPAttivita Ref_GPAttivita
    {
        get { return this._Ref_GPAttivita.Entity; }
        set
        {
            var previousValue = _Ref_GPAttivita.Entity;
            // Runs on a real change, and also when the same value is assigned before any value was
            // loaded or assigned, so the first assignment always records the reference.
            if (previousValue != value || this._Ref_GPAttivita.HasLoadedOrAssignedValue == false)
            {
                this.SendPropertyChanging("Ref_GPAttivita");

                // The old parent is detached first: the reference is cleared, then this row is
                // removed from the old parent's collection.
                if (previousValue != null)
                {
                    _Ref_GPAttivita.Entity = null;
                    previousValue.Set_GPAttivitaExtraInfo.Remove(this);
                }

                this._Ref_GPAttivita.Entity = value;

                if (value != null)
                {
                    // Adding to the new parent's collection and copying its Id_GPAttivita keeps
                    // both sides consistent. The field is written directly because the
                    // Id_GPAttivita setter would throw now that the reference has a value.
                    // Assigning null resets the key to 0.
                    value.Set_GPAttivitaExtraInfo.Add(this);
                    _Id_GPAttivita = value.Id_GPAttivita;
                }
                else
                    _Id_GPAttivita = default(global::System.Int32);
                
                this.SendPropertyChanged("Ref_GPAttivita");

            }
        }
    }
    #endregion

    #region Ref_GPExtraInfo
    [Newtonsoft.Json.JsonIgnore]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.Association(Name = "FK_GPAttivitaExtraInfo_GPExtraInfo", Storage = "_Ref_GPExtraInfo", ThisKey = "Id_GPExtraInfo", OtherKey = "Id_GPExtraInfo", IsForeignKey = true)]
    public GPExtraInfo Ref_GPExtraInfo
    {
        get { return this._Ref_GPExtraInfo.Entity; }
        set
        {
            var previousValue = _Ref_GPExtraInfo.Entity;
            // Same steps as Ref_GPAttivita, against GPExtraInfo; this association has no
            // DeleteOnNull, so nulling it only resets Id_GPExtraInfo to 0.
            if (previousValue != value || this._Ref_GPExtraInfo.HasLoadedOrAssignedValue == false)
            {
                this.SendPropertyChanging("Ref_GPExtraInfo");

                if (previousValue != null)
                {
                    _Ref_GPExtraInfo.Entity = null;
                    previousValue.Set_GPAttivitaExtraInfo.Remove(this);
                }

                this._Ref_GPExtraInfo.Entity = value;

                if (value != null)
                {
                    value.Set_GPAttivitaExtraInfo.Add(this);
                    _Id_GPExtraInfo = value.Id_GPExtraInfo;
                }
                else
                    _Id_GPExtraInfo = default(global::System.Int32);
                
                this.SendPropertyChanged("Ref_GPExtraInfo");

            }
        }
    }
    #endregion

        #endregion


      
     #region Checks

     #region ValidateChecks


      /// <summary>
      /// Returns true without checking anything and leaves the messages list untouched.
      /// </summary>
      public override bool ValidateChecks_All(List<string> messages = null)
      {
        return true;
      }
      
      #endregion
     #endregion

    }
}
