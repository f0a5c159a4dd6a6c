/*
 * Maps rows of dbo.SCGruppo to a LINQ to SQL entity that also holds the set of SC rows pointing at
 * it. Its setters raise PropertyChanging before and PropertyChanged after each real change. Every
 * key lookup goes through findByPK and may add a Dynamic LINQ where string and a projection; it
 * returns the entity, a projected object or an open data reader. Serialization callbacks write
 * null strings as "" and turn "" back into null after reading, and the ChangeTracker is carried in
 * the JSON. AttachToContext needs a context with deferred loading off, and it attaches the SC
 * children as well only for inserts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using log4net;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
    [Serializable]
    [DebuggerDisplay("SCGruppo [{Id_SCGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name = "dbo.SCGruppo")]
    [TableEx(Description = "dbo.SCGruppo", IsView = false, PrimaryKeys = "Id_SCGruppo")]
    public class SCGruppo : IEntity<SCGruppo>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<SCGruppo>
    {
        #region Data context
        /// <summary>
        /// Cached by the Context getter: the first read stores the result of GetDataContext, and
        /// later reads reuse it, provided that result was not null.
        /// </summary>
        private DC context = null;
        public DC Context
        {
            get { return context ?? (context = this.GetDataContext<SCGruppo, DC>()); }
        }
        #endregion
        #region Extensibility Method Declarations

        /// <summary>
        /// One shared instance with an empty property name is sent for every property, so
        /// PropertyChanging listeners learn that the entity is about to change but not which member
        /// will change.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>Invocato da i setters delle proprietà quando il valore sta per cambiare</summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                PropertyChanging(this, emptyChangingEventArgs);
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>Invocato da i setters delle proprietà quando il valore è cambiato</summary>
        /// <param name="propertyName">Nome della proprietà non sensibile alle maiuscole</param>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Serialization/deserialization support
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<SCGruppo> _ChangeTracker { get; set; }

        public SCGruppo()
        {
            _ChangeTracker = new ChangeTracker<SCGruppo>();
            _Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
        }

        /// <summary>
        /// Runs before Newtonsoft.Json writes the entity and changes the instance itself: a null
        /// Descrizione or Note_SCGruppo becomes "" and a null Ts becomes a new 8-byte array.
        /// OnJsonSerialized does nothing, so these values stay on the instance after writing.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Note_SCGruppo = _Note_SCGruppo.NullSafeTrimEnd() ?? string.Empty;
            _Ts = _Ts ?? new byte[8];
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }

        /// <summary>
        /// Reverses the writing step on the reading side. Both strings go through NullSafeTrimEnd,
        /// and a result equal to "" becomes null, so a Descrizione written as "" is read back as
        /// null. Ts is left as received.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Note_SCGruppo = _Note_SCGruppo.NullSafeTrimEnd();
            if (_Descrizione == string.Empty)
                _Descrizione = null;
            if (_Note_SCGruppo == string.Empty)
                _Note_SCGruppo = null;
        }
        #endregion
        //--------------------------------------------------------
        #region PK
        // Predefinito per accesso ai valori PK
        public static List<string> PKList1 { get { return PK.Columns; } }
        /// <summary>
        /// PKList1 and PKList2 return the same static list held by PK, so a caller that changes it
        /// changes the key columns seen through every instance.
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }
        public Object PK0 { get { return new PK(Id_SCGruppo); } }
        public PK PK1 { get { return new PK(Id_SCGruppo); } }
        public Object[] PK2 { get { return new Object[] { Id_SCGruppo }; } }

        /// <summary>
        /// Only builds the query filtered on the key. Nothing runs on the database until a caller
        /// enumerates it, so the public overloads can still add a where clause or a projection.
        /// </summary>
        private static IQueryable<SCGruppo> findByPK(DC dc, Int32 Id_SCGruppo)
        {
            return dc.SCGruppo.Where(
                    e =>
                        e.Id_SCGruppo == Id_SCGruppo
              );
        }

        public static SCGruppo FindByPK(DC dc, Int32 Id_SCGruppo, string extraWhere = null)
        {
            var query = findByPK(dc, Id_SCGruppo);
            // extraWhere is a Dynamic LINQ string added as a second condition. Because the id is
            // the primary key, FirstOrDefault sees at most one row, and it returns null when the
            // key is missing or extraWhere excludes the row.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static SCGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_SCGruppo, extraWhere);
        }

        public static SCGruppo FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // The array goes through PK(object[]), which unboxes element 0 as Int32. An empty
            // array throws IndexOutOfRangeException, a boxed value of another type such as a long
            // throws InvalidCastException, and any further elements are ignored.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// projection is a Dynamic LINQ member list such as "Id_SCGruppo, Descrizione". With it the
        /// result is a generated object holding only those members; without it the result is the
        /// entity. extraWhere is applied before the projection, so it may name any member of the
        /// entity. Returns null when no row matches.
        /// </summary>
        public static Object FindByPK(DC dc, string projection, Int32 Id_SCGruppo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_SCGruppo);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            var l = ((IEnumerable<object>)q).ToList();
            return l.Count == 0 ? null : l[0];
        }

        public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_SCGruppo, extraWhere);
        }

        public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, Int32 Id_SCGruppo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_SCGruppo);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Builds the same query as the projecting FindByPK, but executes the SQL from
            // GetCommand directly and returns the open reader; the caller must read and dispose
            // it.
            return dc.GetCommand(q).ExecuteReader();
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_SCGruppo, extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        public class PK : IPK
        {
            private static List<string> columns = new List<string> { "Id_SCGruppo" };
            public static List<string> Columns { get { return columns; } }
            public Int32 Id_SCGruppo;
            public PK(Int32 Id_SCGruppo)
            {
                this.Id_SCGruppo = Id_SCGruppo;
            }
            public PK(object[] pk)
            {
                this.Id_SCGruppo = (Int32)pk[0];
            }
            /// <summary>
            /// Builds a Dynamic LINQ condition from the key, with the value rendered by ToDLinq.
            /// When extraFilter passes IsNullOrWhiteSpace, only the key condition is returned.
            /// Otherwise each part is wrapped in parentheses and the two are joined with
            /// &amp;&amp;, so an extraFilter containing || cannot widen the match beyond this key.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var s = "Id_SCGruppo = " + Id_SCGruppo.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? s : "({0}) && ({1})".Merge(s, extraFilter);
            }
            public override string ToString() { return Id_SCGruppo.ToString(); }
        }
        #endregion
        //--------------------------------------------------------
        #region Attach & Clone
        public void AttachToContext(DC dc)
        {

            // Entities attached for saving must come from a context with deferred loading off;
            // otherwise an exception is thrown before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            // The SC children are attached as well only when this group is marked Insert, each
            // through its own AttachToContext with the same context. For other change actions the
            // children are not touched here.
            if (_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
                this.Set_SC.ForEach(e => e.AttachToContext(dc));

        }
        /// <summary>
        /// Copies only the four column fields. The copy gets a fresh ChangeTracker and an empty
        /// Set_SC from the constructor, no cached context and no event subscribers, and it shares
        /// the same Ts reference.
        /// </summary>
        public SCGruppo Clone()
        {
            return new SCGruppo
            {
                _Id_SCGruppo = this._Id_SCGruppo,
                _Descrizione = this._Descrizione,
                _Note_SCGruppo = this._Note_SCGruppo,
                _Ts = this._Ts
            };
        }
        #endregion



        public override string ToString()
        {
            return string.Format("SCGruppo(Id_SCGruppo: {0})", _Id_SCGruppo);
        }

        #region Columns mapping

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_SCGruppo;

        [Column(Storage = "_Id_SCGruppo", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, AutoSync = AutoSync.OnInsert, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, Description = "Primary Key")]
        public Int32 Id_SCGruppo
        {
            get
            {
                return this._Id_SCGruppo;
            }
            set
            {
                // Setters raise events only when the value differs. PropertyChanging comes before
                // the assignment so that a listener such as LINQ to SQL change tracking sees the
                // entity before it changes.
                if ((this._Id_SCGruppo != value))
                {
                    this.SendPropertyChanging();
                    this._Id_SCGruppo = value;
                    this.SendPropertyChanged("Id_SCGruppo");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Descrizione;

        [Column(Storage = "_Descrizione", DbType = "varchar(50) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, Description = "Breve descrizione del raggruppamento")]
        public String Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                // The value is normalized by NullSafeTrimEnd before the comparison, so a value
                // that equals the stored one after that call raises no events.
                value = value.NullSafeTrimEnd();
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Note_SCGruppo;

        [Column(Storage = "_Note_SCGruppo", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16, Description = "Note riguardanti il raggruppamento")]
        public string Note_SCGruppo
        {
            get
            {
                return this._Note_SCGruppo;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._Note_SCGruppo != value))
                {
                    this.SendPropertyChanging();
                    this._Note_SCGruppo = value;
                    this.SendPropertyChanged("Note_SCGruppo");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Row version column: LINQ to SQL uses it in the concurrency check of updates and deletes
        /// and, with AutoSync.Always, refreshes it from the database after each insert and update.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsVersion = true, AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 8)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        #endregion
        //--------------------------------------------------------
        #region Children's ChangeTracker EntitySet
        /* Attenzione: nome EntitySet di navigazione di diretto accesso *
                       resta segnaposto per inclusione correlati in 
                       update/upsert/insert dopo commit del padre.      */

        #region Children's EntitySet Storage
        #region SC
        private EntitySet<SC> _Set_SC;
        /// <summary>
        /// Links each SC whose Id_SCGruppo equals this group's Id_SCGruppo. The setter keeps the
        /// existing EntitySet: Assign loads the given items into it, so attach_SC and detach_SC run
        /// for the items involved.
        /// </summary>
        [Association(Storage = "_Set_SC", Name = "FK_SC_SCGruppo", ThisKey = "Id_SCGruppo", OtherKey = "Id_SCGruppo")]
        public EntitySet<SC> Set_SC
        {
            get { return this._Set_SC; }
            set { this._Set_SC.Assign(value); }
        }
        #endregion

        #endregion
        //--------------------------------------------------------
        #region Children's ChangeTracker EntitySet Attach/Detach
        #region SC
        private void attach_SC(SC entity)
        {
            // Keeps the other side of the association in step. Adding an SC to Set_SC raises a
            // PropertyChanging with no property name and then points the child's Ref_SCGruppo at
            // this group; removing it clears that reference.
            this.SendPropertyChanging();
            entity.Ref_SCGruppo = this;
        }
        private void detach_SC(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_SCGruppo = null;
        }
        #endregion

        #endregion
        #endregion
        //--------------------------------------------------------
        #region Checks

        public bool ValidateChecks_All(List<string> messages = null)
        {


            return true;
        }
        #endregion
        //--------------------------------------------------------
    }
}
