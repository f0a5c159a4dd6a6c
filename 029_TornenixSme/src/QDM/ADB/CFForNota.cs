/*
 * Maps rows of the dbo.CFForNota view, keyed by Id_Nota, to a LINQ to SQL entity that raises
 * property-change events and carries a change tracker serialized as "$ChangeTracker". Every static
 * FindByPK overload funnels into findByPK, then applies an optional dynamic-LINQ extraWhere and
 * projection string, and returns an entity, a projected object or a DbDataReader. The
 * serialization hooks and setters keep the strings normalized: trailing blanks are trimmed, and
 * Cd_Nota and Descrizione read as empty rather than null. The normalization happens before
 * comparing, so equal values raise no change events.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {

    [Serializable]
    [DebuggerDisplay("CFForNota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name = "dbo.CFForNota")]
    [TableExAttribute(Description="dbo.CFForNota", PrimaryKeys="Id_Nota", IsView=true)]
    public class CFForNota : IEntity<CFForNota>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFForNota> {

        [EditorBrowsable(EditorBrowsableState.Never)]
        int _Id_Nota;
        [EditorBrowsable(EditorBrowsableState.Never)]
        string _Cd_Nota;
        [EditorBrowsable(EditorBrowsableState.Never)]
        string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        string _Note;
        [EditorBrowsable(EditorBrowsableState.Never)]
        Binary _Ts;

        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CFForNota> _ChangeTracker { get; set; }
        private DC context;
        /// <summary>
        /// Resolved on first access through GetDataContext and cached in the field, so later reads
        /// reuse the same context.
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<CFForNota, DC>()); } }

        #region ctor - OnSerialized

        /// <summary>
        /// Starts Cd_Nota and Descrizione empty to match their Not Null columns, while Note and Ts
        /// stay null.
        /// </summary>
        public CFForNota() {
            _ChangeTracker = new ChangeTracker<CFForNota>();
            _Cd_Nota = string.Empty;
            _Descrizione = string.Empty;
        }

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            // The ?? fallback turns a null result into an empty string, so the serialized payload
            // always carries non-null strings.
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Note = _Note.NullSafeTrimEnd() ?? string.Empty;
            // A missing version gets an 8-byte array, matching the column's Length of 8, so Ts is
            // never written as null.
            _Ts = _Ts ?? new byte[8];
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Note = _Note.NullSafeTrimEnd();
            // This reverses the empty-string substitution done while serializing, so a null Note
            // round-trips as null; a Note that was really empty also comes back as null.
            if (_Note == string.Empty) _Note = null;
        }

        #endregion

        #region PrimaryKey

        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }

        public object PK0 { get { return new PK(Id_Nota); } }
        public PK PK1 { get { return new PK(Id_Nota); } }
        public object[] PK2 { get { return new object[] { Id_Nota }; } }

        public class PK : IPK {
            public int Id_Nota;

            /// <summary>
            /// The single key column name; the same list instance is handed to every caller of
            /// PKList1, PKList2 and Columns.
            /// </summary>
            static List<string> columns = new List<string>() {
                "Id_Nota"
            };
            public static List<string> Columns { get { return columns; } }

            public PK(int Id_Nota) {
                this.Id_Nota = Id_Nota;
            }
            public PK(object[] pk) {
                // Expects pk[0] to be a boxed Int32. Any other boxed type makes the unboxing cast
                // throw InvalidCastException, and an empty array throws IndexOutOfRangeException.
                this.Id_Nota = (System.Int32)pk[0];
            }

            /// <summary>
            /// Builds a dynamic-LINQ filter on the key. A non-blank extraFilter is combined as
            /// "(key) &amp;&amp; (filter)", so each side keeps its own operator precedence. A null
            /// or blank filter returns just the key condition.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                var where =
                    "Id_Nota = " + this.Id_Nota.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return where;
                return "({0}) && ({1})".Merge(where, extraFilter);
            }

            public override string ToString() {
                return this.Id_Nota.ToString();
            }
        }

        static IQueryable<CFForNota> findByPK(DC dc, System.Int32 Id_Nota) {
            // Only builds the query and does not run it, so callers can chain Where and Select
            // onto it before execution.
            return dc.CFForNota.Where(e => e.Id_Nota == Id_Nota);
        }

        public static CFForNota FindByPK(DC dc, System.Int32 Id_Nota, string extraWhere = null) {
            var query = findByPK(dc, Id_Nota);
            // The string filter is ANDed with the key match. If it excludes the row,
            // FirstOrDefault returns null, the same as when the key is missing.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static CFForNota FindByPK(DC dc, CFForNota.PK pk, string extraWhere = null) {
            return CFForNota.FindByPK(dc, pk.Id_Nota, extraWhere);
        }
        public static CFForNota FindByPK(DC dc, object[] pk, string extraWhere = null) {
            return CFForNota.FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Select Remote: la projection è in stile DLinq e si applica anche la extraWhere, quindi il risultato può essere a piacere...
        /// </summary>
        public static object FindByPK(DC dc, string projection, System.Int32 Id_Nota, string extraWhere = null) {
            // With a projection, the Where runs before the Select, so extraWhere can name any of
            // the entity's columns, projected or not.
            IQueryable q = findByPK(dc, Id_Nota);

            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Enumerating through IEnumerable<object> is what executes the untyped query. ToList
            // materializes every matching row, and only the first is returned, or null when there
            // is none.
            var l = ((IEnumerable<object>)q).ToList();
            if (l.Count == 0) return null;
            return l[0];
        }
        public static object FindByPK(DC dc, string projection, CFForNota.PK pk, string extraWhere = null) {
            return CFForNota.FindByPK(dc, projection, pk.Id_Nota, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return CFForNota.FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Select Remote: torna un DataReader.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, System.Int32 Id_Nota, string extraWhere = null) {
            IQueryable q = findByPK(dc, Id_Nota);

            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            
            // Runs the composed SQL and hands back the open reader, which the caller must close.
            // As with any ADO.NET command, ExecuteReader throws if the context's connection is not
            // open.
            return dc.GetCommand(q).ExecuteReader();
        }
        /// <summary>
        /// Select Remote: torna un DataReader.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, CFForNota.PK pk, string extraWhere = null) {
            return CFForNota.FindByPK1(dc, projection, pk.Id_Nota, extraWhere);
        }
        /// <summary>
        /// Select Remote: torna un DataReader.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Converts the object array through the PK(object[]) constructor, so the same Int32
            // cast rules apply.
            return CFForNota.FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        /// <summary>
        /// Attacca l'entity al Context passato. Non deve avere associato un altro contesto. 
        /// </summary>
        public void AttachToContext(DC dc) {
            // Refuses to attach when deferred loading is enabled, throwing before AttachEntity is
            // called, so the entity is never attached to such a context.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity<CFForNota>(this);
        }

        /// <summary>
        /// Copies the backing fields directly, so the copy raises no change events. The copy gets a
        /// fresh ChangeTracker from the constructor and has no Context or event subscribers; Ts
        /// refers to the same Binary instance.
        /// </summary>
        public CFForNota Clone() {
            return new CFForNota {
                _Id_Nota = this._Id_Nota,
                _Cd_Nota = this._Cd_Nota,
                _Descrizione = this._Descrizione,
                _Note = this._Note,
                _Ts = this._Ts
            };
        }

        public override string ToString() {
            return string.Format("CFForNota(Id_Nota: {0})", _Id_Nota);
        }

        #region NotifyChange

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// A single cached args object with an empty property name, shared by all instances,
        /// because PropertyChanging is raised without naming the property.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        protected virtual void SendPropertyChanging() {
            if (this.PropertyChanging != null)  this.PropertyChanging(this, emptyChangingEventArgs);
        }

        public event PropertyChangedEventHandler PropertyChanged; 
        protected virtual void SendPropertyChanged(String propertyName) {
            // Unlike PropertyChanging, each call allocates new args carrying the property's name.
            if (this.PropertyChanged != null)  this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
        }

        #endregion


        #region Properties


        /// <summary>
        /// The identity value comes from the database; AutoSync.OnInsert refreshes the field after
        /// an insert.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10)]
        [Column(Storage = "_Id_Nota", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_Nota {
            get { return this._Id_Nota; }
            set {
                // Events fire only on a real change. Changing is raised before the field is
                // written and Changed after it, the order a LINQ to SQL change tracker relies on.
                if (_Id_Nota != value) {
                    this.SendPropertyChanging();
                    this._Id_Nota = value;
                    SendPropertyChanged("Id_Nota");
                }
            }
        }

        [ColumnEx(Length = 3)]
        [Column(Storage = "_Cd_Nota", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Nota {
            get { return this._Cd_Nota ?? string.Empty; }
            set {
                // Null is stored as empty, and the getter also maps a null field to empty, so this
                // property never returns null. Unlike Descrizione, the value is not trimmed.
                value = value ?? string.Empty;
                if (_Cd_Nota != value) {
                    this.SendPropertyChanging();
                    this._Cd_Nota = value;
                    SendPropertyChanged("Cd_Nota");
                }
            }
        }

        [ColumnEx(Length = 15, DefaultTS = "\"\"")]
        [Column(Storage = "_Descrizione", DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione {
            get { return this._Descrizione ?? string.Empty; }
            set {
                value = value ?? string.Empty;
                // Trimming happens before the comparison, so setting "Abc  " when the field holds
                // "Abc" raises no events.
                value = value.TrimEnd();
                if (_Descrizione != value) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        [ColumnEx(Length = -1)]
        [Column(Storage = "_Note", DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Note {
            get { return this._Note; }
            set {
                // Unlike the other strings, Note keeps null as null. Only trailing blanks are
                // removed before comparing.
                value = value.NullSafeTrimEnd();
                if (_Note != value) {
                    this.SendPropertyChanging();
                    this._Note = value;
                    SendPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// The row-version column, marked IsVersion and refreshed on every insert and update
        /// (AutoSync.Always), is what LINQ to SQL uses for optimistic concurrency checks.
        /// </summary>
        [ColumnEx(Length = 8)]
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public Binary Ts {
            get { return this._Ts; }
            set {
                if (_Ts != value) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }

        #endregion

        #region Checks

        /// <summary>
        /// No checks are defined for this entity, so the method returns true and leaves messages
        /// untouched.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            return true;
        }

        #endregion

    }

}
