/*
 * Maps the dbo.Filiale table to a LINQ to SQL entity with an identity integer key, a description
 * and a row-version column, plus a one-to-many link to Operatore rows. The nested PK type carries
 * the key and turns it into a Dynamic LINQ filter string, a typed expression or an encoded
 * resource id. Every FindByPK and FindByPK1 overload funnels into findByPK, optionally adds a
 * string filter and then a projection, and returns an entity, a projected object or a data reader.
 * Property setters raise change notifications only when the value really differs, while Clone
 * writes the backing fields directly.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Filiale")]
    [DbTable(Name="dbo.Filiale", PrimaryKeys="Id_Filiale")]
    [Serializable()]
    [DebuggerDisplay("Filiale [{Id_Filiale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough()]
    public class Filiale : DbmEntity, ISqlIdentity
    {
        #region Private Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_Filiale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Operatore> _Set_Operatore;
        #endregion

        #region Constructors
        public Filiale()
        {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            Descrizione = string.Empty;
            // The byte array converts implicitly to Binary; eight bytes match the column length,
            // and the real value comes from the database (IsDbGenerated, AutoSync Always).
            Ts = new byte[8];
            // The callbacks keep both sides in step: adding an Operatore to the set points its
            // Ref_Filiale at this branch, and removing it clears that reference.
            _Set_Operatore = new EntitySet<Operatore>(attach_Operatore, detach_Operatore);
        }

        public Filiale(int id_Filiale) : this()
        {
            // Runs after the parameterless constructor, so the defaults and the set already exist
            // when the key is assigned through the notifying setter.
            Id_Filiale = id_Filiale;
        }
        #endregion

        #region Primary Key

        [Newtonsoft.Json.JsonIgnore()]
        public PK PK1 { get { return new PK(Id_Filiale); } }

        [Newtonsoft.Json.JsonIgnore()]
        public override IPK IPK { get { return new PK(Id_Filiale); } }

        [Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray { get { return new object[]{Id_Filiale}; } }

        [Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray { get { return new string[]{Id_Filiale.ToSqlLiteral()};} }

        /// <summary>
        /// Holds the key value on its own, so a row can be located without loading the entity.
        /// </summary>
        public class PK: IPK, IResourceId 
        {
            public int Id_Filiale;

            public Domain Domain { get { return Domain.ERP;} }
            private void initialize(int Id_Filiale)
            {
                this.Id_Filiale = Id_Filiale;
            }

            public PK(int Id_Filiale)
            {
                this.initialize(Id_Filiale);
            }

            /// <summary>
            /// Only the first element is read, and the context argument is not used;
            /// Convert.ToInt32 turns a long 5 or the string "5" into 5, and an empty array throws.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                this.initialize(Convert.ToInt32(pk[0]));
            }
            
            /// <summary>
            /// Decodes the resource id as an int key array and hands it to the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc)
            {
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                string ret = "Id_Filiale = " + Id_Filiale.ToDLinq();

                if (extraFilter.IsNullOrWhiteSpace()) 
                    return ret; 

                // The key filter and the extra filter are each put in parentheses before being
                // joined with &&, so an extra filter that contains || cannot widen the key match.
                return  "({0}) && ({1})".Merge(ret, extraFilter);
            }

            public Expression<Func<Filiale, bool>> ToWhere()
            {
                 // The lambda reads this PK's field, not a copy, so changing Id_Filiale on the PK
                 // before the query runs changes the row it matches.
                 return (e) => (e.Id_Filiale == Id_Filiale);
            }
			

            public string ToResourceId(bool skipTenant = false)
            {
                // Only the key is encoded; skipTenant plays no part in the result.
                return ResourceId.Encode(Id_Filiale);
            }

            public override string ToString()
            {
                return Id_Filiale.ToString();
            }
        }

        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
        public static Expression<Func<Filiale, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        #endregion

#region FindByPK
        /// <summary>
        /// Returns a deferred query for the single row with this key; callers add filters or
        /// projections before it runs.
        /// </summary>
        private static IQueryable<Filiale> findByPK(DC dc, int Id_Filiale)
        {
            return dc.Filiale.Where(e => 
                        e.Id_Filiale == Id_Filiale);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static Filiale FindByPK(DC dc, int Id_Filiale, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Filiale);
            // The string is parsed by Dynamic LINQ and combined with the key filter, so it can
            // only narrow the result further.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key or the extra filter rejects it.
            return query
                        .FirstOrDefault();
        }
        
        public static Filiale FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Filiale, extraWhere);
        }

        public static Filiale FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The array passes through PK, so only its first element is used as the key.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_Filiale, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Filiale);

            // The extra filter is applied before the projection, so it can name any member of the
            // entity, projected or not.
            if (extraWhere != null) 
            { 
                q = q.Where(extraWhere);
            }

            if (projection != null)
            {
                // A projection of "Id_Filiale, Descrizione" becomes "new(Id_Filiale,
                // Descrizione)", giving an anonymous type that has only those members.
                string select = "new(" + projection + ")";
                q = q.Select(select);
            }

            // With no projection the object returned is the Filiale entity itself; with one, it is
            // the projected anonymous object, or null when nothing matches.
            return q.ToList<object>()
                       .FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Filiale, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        /// <summary>
        /// Builds the same query as the projected FindByPK but runs it as a SQL command and returns
        /// the reader, which the caller must read and dispose.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_Filiale, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Filiale);

            if (extraWhere != null) 
            { 
                q = q.Where(extraWhere);
            }

            if (projection != null)
            {
                string select = "new(" + projection + ")";
                q = q.Select(select);
            }

            return dc.GetSqlCommand(q).ExecReader();
        }
        
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Filiale, extraWhere);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
#endregion

#region AttachToContext
        /// <summary>
        /// Saving needs a context with deferred loading off, so the method throws before attaching
        /// anything if that setting is on.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) 
        {
            if (dc.DeferredLoadingEnabled)
                throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            if (attachChildren)
            {
               // For a branch being inserted its operators are not attached here; otherwise each
               // operator already loaded in the set is attached together with its own children.
               if (this.ChangeTracker.ChangeAction != ChangeAction.Insert)
               {
                   foreach(var x in this.Set_Operatore)
                   {
                        x.AttachToContext(dc, true);
                   }
               }
            }
        }

#endregion

#region Clone
        public Filiale Clone(Dictionary<string,object> changes = null)
        {
            // The copy gets a fresh change tracker and an empty Operatore set; only the three
            // column fields are carried over, without change notifications.
            var x = new Filiale();

            if (changes == null)
            {
                x._Id_Filiale = this._Id_Filiale;
                x._Descrizione = this._Descrizione;
                x._Ts = this._Ts;
                return x;
            }

            // Each field takes the value under its column name when present, else the current one;
            // for example changes holding only "Descrizione" keep the key and Ts and replace the
            // text.
            x._Id_Filiale = changes.GetValueOrDefault("Id_Filiale", this._Id_Filiale);
            x._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
            x._Ts = changes.GetValueOrDefault("Ts", this._Ts);


            return x;

        }

        /// <summary>
        /// Lets base-class code clone without knowing the concrete type.
        /// </summary>
        public override object CloneBase(Dictionary<string,object> changes)
        {
            return Clone(changes);
        }
#endregion


#region Memberwise methods

        public Filiale GetOriginalEntity()
        {
            return GetOriginalEntity<Filiale>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<Filiale, T>> lamdba)
        {
            return base.GetMemberOriginalValue<Filiale, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<Filiale, T>> lamdba)
        {
            return base.IsMemberModified<Filiale, T>(lamdba);
        }
#endregion	

        public override string ToString()
        {
            return $"Filiale(Id_Filiale: {Id_Filiale})";
        }

#region Columns

        [ColumnEx(Length = 4,Precision = 10,SqlUserTypeId = 56,ChkName = "CK_Filiale_Id_Filiale",ChkExpr = "([Id_Filiale]>(0))")]
        [System.Data.Linq.Mapping.Column(Storage="_Id_Filiale", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert)]
        public int Id_Filiale
        {
            get
            {
                return this._Id_Filiale;
            }
            set
            {
                // Assigning the same key again raises no change notification.
                if ((this._Id_Filiale != value))
                {    
                    this.SendPropertyChanging("Id_Filiale", this._Id_Filiale, value);
                    this._Id_Filiale = value;
                    this.SendPropertyChanged("Id_Filiale");
                }
            }
        }

        [ColumnEx(Length = 40,SqlUserTypeId = 167)]
        [System.Data.Linq.Mapping.Column(DbType="varchar(40) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                // AdjustValue runs on both read and write, so the stored and the returned text
                // always pass through the same adjustment.
                return AdjustValue(this._Descrizione);
            }
            set
            {
                // The adjusted value is what gets compared, so input that adjusts to the current
                // text is not recorded as a change.
                value = AdjustValue(value);
                if ((this._Descrizione != value))
                {    
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [ColumnEx(Length = 8,SqlUserTypeId = 189)]
        [System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                // Binary compares contents, so assigning a new Binary holding the same bytes
                // counts as unchanged.
                if ((this._Ts != value))
                {    
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

#endregion
#region Associations

        [System.Data.Linq.Mapping.Association(Name="FK_Operatore_Filiale", Storage="_Set_Operatore", ThisKey="Id_Filiale", OtherKey="Id_Filiale")]
        public EntitySet<Operatore> Set_Operatore
        {
            get
            {
                return this._Set_Operatore;
            }
            set
            {
                this._Set_Operatore.Assign(value);
            }
        }

		private void attach_Operatore(Operatore entity)
		{
			// The change is announced on this branch before the operator's back-reference is set.
			this.SendPropertyChanging("Ref_Filiale");
			entity.Ref_Filiale = this;
        }

        private void detach_Operatore(Operatore entity)
        {
                    this.SendPropertyChanging("Ref_Filiale");
                    entity.Ref_Filiale = null;
        }
#endregion
#region Checks

        public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
        {
            // When the caller passes null the messages are collected in a list it never sees, so
            // only the boolean result reaches it.
            messages = messages ?? new List<string>();
            
            bool ret = true;

            // Each check runs even after one fails, so every failing check name gets added; a new
            // Filiale keeps Id 0 until a key is set, so it fails here.
            if (!this.ValidateCheck_CK_Filiale_Id_Filiale(messages)) { ret = false; }

            return ret;
        }

        /// <summary>
        /// CK: Id_Filiale > 0
        /// </summary>
        [CheckMethod(Name="CK_Filiale_Id_Filiale", SourceCS="Id_Filiale > 0", SourceTS="sf.IsNotFalse(sf.GT({0}.Id_Filiale, 0))", Columns="Id_Filiale", SourceSQL="([Id_Filiale]>(0))")]
        public bool ValidateCheck_CK_Filiale_Id_Filiale(System.Collections.Generic.List<string> messages)
        {
            // Needs a non-null list: with Id 0 or below the check adds "CK_Filiale_Id_Filiale" and
            // returns false.
            if (Id_Filiale > 0) 
                return true;

            messages.Add("CK_Filiale_Id_Filiale");
            
            return false;
        }

        #endregion
#region ISqlIdentity
        public int SqlIdentityProperty 
        {
            get { return this.Id_Filiale; }
            // Goes through the Id_Filiale setter, so setting the identity value raises the same
            // change notifications as a direct assignment.
            set { this.Id_Filiale = value; }
        }
#endregion

    }
}
