/*
 * Maps rows of dbo.SCNota to a LINQ to SQL entity with change notifications, a ChangeTracker
 * carried in JSON, and no child sets. Cd_Nota and Descrizione always read as non-null strings
 * through their getters, while Note may be null. Key lookups go through findByPK and may add a
 * Dynamic LINQ where string and a projection; they return the entity, a projected object or an
 * open data reader. Serialization callbacks write null strings as "" and restore an empty Note to
 * null both after writing and after reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using log4net;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
    [Serializable]
    [DebuggerDisplay("SCNota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name = "dbo.SCNota")]
    [TableEx(Description = "dbo.SCNota", IsView = true, PrimaryKeys = "Id_Nota")]
    public class SCNota : IEntity<SCNota>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<SCNota>
    {
        #region Data context
        private DC context = null;
        public DC Context
        {
            get { return context ?? (context = this.GetDataContext<SCNota, DC>()); }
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
        public ChangeTracker<SCNota> _ChangeTracker { get; set; }


        /// <summary>
        /// Cd_Nota and Descrizione map to Not Null columns, so they start as "" rather than null;
        /// Note and Ts start as null.
        /// </summary>
        public SCNota()
        {
            _ChangeTracker = new ChangeTracker<SCNota>();
            this._Cd_Nota = string.Empty;
            this._Descrizione = string.Empty;
        }

        /// <summary>
        /// Changes this instance before Newtonsoft.Json writes it. Null Descrizione and Note become
        /// "" and a null Ts becomes an 8-byte array; OnJsonSerialized turns an empty Note back
        /// into null afterwards.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Note = _Note.NullSafeTrimEnd() ?? string.Empty;
            _Ts = _Ts ?? new byte[8];
        }

        /// <summary>
        /// Because this reuses OnJsonDeserialized, Descrizione is normalized again but stays "",
        /// and Ts keeps the 8-byte array set during OnJsonSerializing.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }

        /// <summary>
        /// Unlike Note, an empty Descrizione is kept as "", which matches its Not Null column; the
        /// getter returns "" even if the field is null.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Note = _Note.NullSafeTrimEnd();
            if (_Note == string.Empty)
                _Note = null;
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
        public Object PK0 { get { return new PK(Id_Nota); } }
        public PK PK1 { get { return new PK(Id_Nota); } }
        public Object[] PK2 { get { return new Object[] { Id_Nota }; } }

        /// <summary>
        /// Only builds the query filtered on the key. Nothing runs on the database until a caller
        /// enumerates it, so the public overloads can still add a where clause or a projection.
        /// </summary>
        private static IQueryable<SCNota> findByPK(DC dc, Int32 Id_Nota)
        {
            return dc.SCNota.Where(
                    e =>
                        e.Id_Nota == Id_Nota
              );
        }

        public static SCNota FindByPK(DC dc, Int32 Id_Nota, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Nota);
            // extraWhere is a Dynamic LINQ string added as a second condition. With Id_Nota as the
            // key, FirstOrDefault sees at most one row and returns null when none matches.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static SCNota FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Nota, extraWhere);
        }

        public static SCNota FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // The array goes through PK(object[]), which unboxes element 0 as Int32. An empty
            // array throws IndexOutOfRangeException, a boxed value of another type such as a long
            // throws InvalidCastException, and any further elements are ignored.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// projection is a Dynamic LINQ member list such as "Id_Nota, Descrizione"; without it the
        /// entity is returned. extraWhere runs before the projection, so it may name any member of
        /// the entity. Returns null when no row matches.
        /// </summary>
        public static Object FindByPK(DC dc, string projection, Int32 Id_Nota, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Nota);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The untyped query is cast to IEnumerable<object>, which works because both the
            // entity and the Dynamic LINQ generated type are classes. ToList then runs the query.
            var l = ((IEnumerable<object>)q).ToList();
            return l.Count == 0 ? null : l[0];
        }

        public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Nota, extraWhere);
        }

        public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, Int32 Id_Nota, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Nota);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Builds the same query as the projecting FindByPK, but executes the SQL from
            // GetCommand directly and returns the open reader; the caller must read and dispose
            // it.
            return dc.GetCommand(q).ExecuteReader();
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Nota, extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        public class PK : IPK
        {
            private static List<string> columns = new List<string> { "Id_Nota" };
            public static List<string> Columns { get { return columns; } }
            public Int32 Id_Nota;
            public PK(Int32 Id_Nota)
            {
                this.Id_Nota = Id_Nota;
            }
            public PK(object[] pk)
            {
                this.Id_Nota = (Int32)pk[0];
            }
            /// <summary>
            /// Builds a Dynamic LINQ condition from the key, with the value rendered by ToDLinq.
            /// When extraFilter passes IsNullOrWhiteSpace, only the key condition is returned.
            /// Otherwise each part is wrapped in parentheses and the two are joined with
            /// &amp;&amp;, so an extraFilter containing || cannot widen the match beyond this key.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var s = "Id_Nota = " + Id_Nota.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? s : "({0}) && ({1})".Merge(s, extraFilter);
            }
            public override string ToString() { return Id_Nota.ToString(); }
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
            switch (this._ChangeTracker.ChangeAction)
            {
                default:
                    break;
            }
        }
        /// <summary>
        /// Copies only the five column fields. The copy gets a fresh ChangeTracker from the
        /// constructor, no cached context and no event subscribers, and it shares the same Ts
        /// reference.
        /// </summary>
        public SCNota Clone()
        {
            return new SCNota
            {
                _Id_Nota = this._Id_Nota,
                _Cd_Nota = this._Cd_Nota,
                _Descrizione = this._Descrizione,
                _Note = this._Note,
                _Ts = this._Ts
            };
        }
        #endregion



        public override string ToString()
        {
            return string.Format("SCNota(Id_Nota: {0})", _Id_Nota);
        }

        #region Columns mapping

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_Nota;

        [Column(Storage = "_Id_Nota", DbType = "int Indentity(1,1) Not Null",
            CanBeNull = false, AutoSync = AutoSync.OnInsert, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10)]
        public Int32 Id_Nota
        {
            get
            {
                return this._Id_Nota;
            }
            set
            {
                // Setters raise events only when the value differs. PropertyChanging comes before
                // the assignment so that a listener such as LINQ to SQL change tracking sees the
                // entity before it changes.
                if ((this._Id_Nota != value))
                {
                    this.SendPropertyChanging();
                    this._Id_Nota = value;
                    this.SendPropertyChanged("Id_Nota");
                }
            }
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_Nota;

        [Column(Storage = "_Cd_Nota", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3)]
        public String Cd_Nota
        {
            // Null is neither stored nor returned here: the setter maps null to "" and the getter
            // returns "" for a null field.
            get
            {
                return this._Cd_Nota ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                if ((this._Cd_Nota != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_Nota = value;
                    this.SendPropertyChanged("Cd_Nota");
                }
            }
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Descrizione;

        [Column(Storage = "_Descrizione", DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 15, DefaultTS = "\"\"")]
        public String Descrizione
        {
            get
            {
                return this._Descrizione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Null is first mapped to "" and the result is then passed through String.TrimEnd.
                // For example, "Nota  " is stored as "Nota" and a whitespace-only value as "".
                value = value.TrimEnd();
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Note;

        [Column(Storage = "_Note", DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = -1)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                // Only NullSafeTrimEnd is applied, so unlike Descrizione a null Note stays null,
                // which matches its nullable column.
                value = value.NullSafeTrimEnd();
                if ((this._Note != value))
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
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
        #region Checks

        public bool ValidateChecks_All(List<string> messages = null)
        {


            return true;
        }
        #endregion
        //--------------------------------------------------------
    }
}
