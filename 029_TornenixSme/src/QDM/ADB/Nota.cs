/*
 * Maps the dbo.Nota table as a LINQ to SQL entity and keeps its string fields normalized on the
 * way in and out. Property setters compare the new value with the old one, then raise
 * PropertyChanging and PropertyChanged around the write. Serialization callbacks trim strings and
 * fill a null timestamp before writing, then put the in-memory form back afterwards. The nested PK
 * class and the static FindByPK overloads find a row by its single integer key, returning the
 * entity, a dynamic projection or an open data reader. ValidateChecks_All repeats the table's
 * check constraints in code so that failures can be caught before saving.
 */
using System;
using System.ComponentModel;
using Tornenix.Sme.Core.DataModels;
using System.Data.Linq.Mapping;
using System.Diagnostics;

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Common;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Nota")]
    [TableEx(Description="dbo.Nota", IsView=false, PrimaryKeys="Id_Nota")]
    [Serializable]
    [DebuggerDisplay("Nota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [DebuggerDisplay("[{Id_Nota} {Cd_Nota}] {Descrizione}")]
    public class Nota : IEntity<Nota>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Nota> // entity
    {
        /// <summary>
        /// Cached data context; it stays null until Context is first read.
        /// </summary>
        private DC context=null;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _Id_Nota;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_Nota;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Descrizione;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Note;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _SottoTipo;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _UsedBy;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Serialized under the JSON name "$ChangeTracker". The constructor creates it, so a new
        /// entity always starts with a tracker.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<Nota> _ChangeTracker { get; set; } // change tracker info


        public DC Context
        {
            // Looked up lazily and cached, but only once the lookup gives a non-null result; a
            // null result is asked for again on the next read.
            get { return context ?? (context = ExtMth_Entity.GetDataContext<Nota, DC>(this)); }
        }

        #region INotifyPropertyChanging Members


        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;


        /// <summary>
        /// Uses the shared static args with an empty property name, so handlers learn that some
        /// property is about to change but not which one; setters call this before the field is
        /// written.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members


        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Builds new args carrying the property name on each call; setters call this after the
        /// field is written.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion client
        /// <summary>
        /// String columns start as empty strings rather than null; _Note and _Ts stay null and
        /// Id_Nota stays 0 until set or loaded.
        /// </summary>
        public Nota()
        {
            _ChangeTracker = new ChangeTracker<Nota>();
            _Cd_Nota = string.Empty;
            _Descrizione = string.Empty;
            _SottoTipo = 0;
            _UsedBy = string.Empty;
            
        }
        // it's used by JSON des/serialization
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Before writing, trailing whitespace is trimmed and null strings become empty, so a
            // null Note is written as "". A null Ts becomes an 8-byte array, so the timestamp
            // always has a value of its column length.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
            this._Note = this._Note.NullSafeTrimEnd() ?? string.Empty;
            this._UsedBy = this._UsedBy.NullSafeTrimEnd() ?? string.Empty;
            this._Ts = (this._Ts ?? (Binary)new byte[8]);
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // After writing, the deserialized hook runs again to restore the in-memory form.
            // Example: Note null becomes "" while serializing, then goes back to null here. Ts
            // keeps the 8-byte array.
            this.OnJsonDeserialized(context);
        }
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        { 
            // These fields are not coalesced to empty here, but the Descrizione and UsedBy getters
            // map null to empty anyway.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            this._Note = this._Note.NullSafeTrimEnd();
            this._UsedBy = this._UsedBy.NullSafeTrimEnd();
            // Turns an empty Note back into null, so null and empty both end up as null after a
            // round trip.
            if (_Note == string.Empty)
            {
                _Note = null;
            }
        }
        
        /// <summary>
        /// PKList1 and PKList2 both return the same static list instance, so any change made
        /// through one is seen by every caller.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
        /// <summary>
        /// PK0 and PK1 build a new key object on each read; PK2 gives the key values in the order
        /// of PK.Columns.
        /// </summary>
        public object PK0 { get { return new PK(Id_Nota); } }
        public PK PK1 { get { return new PK(Id_Nota); } }
        public object[] PK2 { get { return new object[] { Id_Nota }; } }

        
        public class PK : IPK
        {
            public static List<string> Columns { get { return columns; } }

            public int Id_Nota;

            public PK(int Id_Nota)
            { 
                this.Id_Nota = Id_Nota;
            }

            /// <summary>
            /// Unboxes element 0 as int. A boxed long or a null element throws, and so does an
            /// empty array.
            /// </summary>
            public PK(object[] pk)
            {
                Id_Nota = (int)pk[0];
            }

            /// <summary>
            /// Builds a dynamic LINQ filter string for this key. A blank or whitespace extraFilter
            /// returns the key test alone; otherwise each part is wrapped in parentheses and the
            /// two are joined with &amp;&amp;.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string r = "Id_Nota = " + Id_Nota.ToDLinq();
                return (extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter));
            }

            public override string ToString()
            {
                // With a single int, String.Join gives just the number: key 5 becomes "5".
                return String.Join(",", Id_Nota);
            }

            private static List<string> columns = new List<string> { "Id_Nota" };
        }

        /// <summary>
        /// Only composes the query; nothing runs until a caller enumerates it.
        /// </summary>
        private static IQueryable<Nota> findByPK(DC dc, int Id_Nota)
        {
            return from e in dc.Nota where e.Id_Nota == Id_Nota select e;
        }

        public static Nota FindByPK(DC dc, int Id_Nota, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Nota);
            // extraWhere is a dynamic LINQ string. Only null skips it; an empty string is still
            // passed to Where, unlike in ToDLinqWhere, which ignores blanks.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key and filter.
            return query.FirstOrDefault();
        }

        public static Nota FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Nota, extraWhere);
        }

        /// <summary>
        /// Goes through the PK(object[]) constructor, so its cast rules apply here.
        /// </summary>
        public static Nota FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_Nota, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Nota);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // extraWhere runs before the projection, so a filter used with a projection can refer
            // to any entity column, projected or not.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // Materializes the result, which is at most one row because the filter is on the
            // primary key, and returns the first element or null when nothing matched.
            List<object> p = ((IEnumerable<object>)q).ToList();
            return p.Count == 0 ? null : p[0];
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Nota, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Runs the SQL generated for the composed query directly and hands back the raw reader
        /// instead of materialized objects. The caller must dispose the reader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_Nota, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Nota);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            return dc.GetCommand(q).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Nota, extraWhere);
        }

        /// <summary>
        /// Same as the FindByPK1 overloads, but takes the key as an object array and converts it
        /// through PK(object[]).
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #region Methods
        /// <summary>
        /// Attaching requires a context with deferred loading turned off; otherwise an exception is
        /// thrown before AttachEntity is called.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            dc.AttachEntity(this);
            var changeAction = this._ChangeTracker.ChangeAction;
        }
        
        /// <summary>
        /// Copies only the column fields. The clone gets a fresh ChangeTracker from the
        /// constructor, no cached context and no event subscribers, and Ts refers to the same
        /// Binary instance.
        /// </summary>
        public Nota Clone()
        {
            return new Nota { // Create a new object with the same values
                _Id_Nota = this._Id_Nota, _Cd_Nota = this._Cd_Nota, _Descrizione = this._Descrizione, _Note = this._Note, _SottoTipo = this._SottoTipo, _UsedBy = this._UsedBy, _Ts = this._Ts
            };
        }

        public override string ToString()
        {
            // Only the key is shown, so two unsaved entities both display Id_Nota 0.
            return $"Nota(Id_Nota: {_Id_Nota})";
        }
        #endregion methods
        #region entity columns properties and validate checks

        /// <summary>
        /// Identity column: LINQ to SQL leaves it to the database on insert and reads the generated
        /// value back because of AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Nota", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10)]
        public int Id_Nota
        {
            get { return _Id_Nota; }
            set
            {
                // Assigning the current value raises no events, so unchanged assignments are not
                // reported as changes.
                if (_Id_Nota != value)
                {
                    SendPropertyChanging();
                    _Id_Nota = value;
                    SendPropertyChanged("Id_Nota");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nota", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, CheckName="CK_Nota_Cd_Nota", CheckExpr="([Cd_Nota]<>'')")]
        public string Cd_Nota
        {
            // The getter never returns null. The setter maps null to empty but does not trim,
            // unlike Descrizione; the check compares the trimmed value.
            get { return _Cd_Nota ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                if (_Cd_Nota != value)
                {
                    SendPropertyChanging();
                    _Cd_Nota = value;
                    SendPropertyChanged("Cd_Nota");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=15, DefaultTS="\"\"", CheckName="CK_Nota_Descrizione", CheckExpr="([Descrizione]<>'')")]
        public string Descrizione
        {
            get { return _Descrizione ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                // Trailing whitespace is dropped, so "abc  " is stored as "abc". A value made only
                // of spaces becomes empty and then fails CK_Nota_Descrizione.
                value = value.TrimEnd();
                if (_Descrizione != value)
                {
                    SendPropertyChanging();
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=-1)]
        public string Note
        {
            // Note is the only nullable string column; its getter returns null as it is, without
            // turning it into an empty string.
            get { return _Note; }
            set
            {
                // No null-to-empty step here, so assigning null keeps Note null.
                value = value.NullSafeTrimEnd();
                if (_Note != value)
                {
                    SendPropertyChanging();
                    _Note = value;
                    SendPropertyChanged("Note");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SottoTipo", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, DefaultTS="0")]
        public int SottoTipo
        {
            get { return _SottoTipo; }
            set
            {
                if (_SottoTipo != value)
                {
                    SendPropertyChanging();
                    _SottoTipo = value;
                    SendPropertyChanged("SottoTipo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedBy", DbType="nvarchar(128) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=256)]
        public string UsedBy
        {
            get { return _UsedBy ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if (_UsedBy != value)
                {
                    SendPropertyChanging();
                    _UsedBy = value;
                    SendPropertyChanged("UsedBy");
                }
            }
        }

        /// <summary>
        /// Version column: LINQ to SQL uses it for optimistic concurrency checks, and
        /// AutoSync.Always reads it back after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync= AutoSync.Always)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
        public global::System.Data.Linq.Binary Ts
        {
            get { return _Ts; }
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging();
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }
        /// <summary>
        /// Every check runs, with no short-circuit, so all failing constraint names are collected.
        /// If messages is null, a throwaway list is used and only the bool remains. Example:
        /// Cd_Nota "" and Descrizione "   " add both names and return false.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool check = true;
            if (!ValidateCheck_CK_Nota_Cd_Nota(messages)) check = false;
            if (!ValidateCheck_CK_Nota_Descrizione(messages)) check = false;
            return check;
        }

        [CheckInfo(Name = "CK_Nota_Cd_Nota", SourceTS = "!!{0}.Cd_Nota.trimEnd()", Message = "", Columns = "Cd_Nota")]
        public bool ValidateCheck_CK_Nota_Cd_Nota(List<string> messages)
        {
            // Adds the constraint name, not a readable message, to the list.
            if (this.Cd_Nota.TrimEnd() != string.Empty) return true;
            messages.Add("CK_Nota_Cd_Nota"); return false;
        }

        [CheckInfo(Name = "CK_Nota_Descrizione", SourceTS = "!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione")]
        public bool ValidateCheck_CK_Nota_Descrizione(List<string> messages)
        {
            if (this.Descrizione.TrimEnd() != string.Empty) return true;
            messages.Add("CK_Nota_Descrizione"); return false;
        }
        #endregion entity columns properties and validate checks

        /// <summary>
        /// One instance shared by every entity, so SendPropertyChanging allocates nothing per call.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
