/*
 * Maps a row of dbo.F24Comune for LINQ to SQL. Property setters turn null into defaults, trim text
 * and raise change notifications. The two foreign-key references, to Nazione and Provincia, keep
 * the key columns in step with them. The CF and F24DelegaIci child sets fix each child's
 * back-reference through callbacks. Static FindByPK helpers build a one-row key query, add an
 * optional Dynamic LINQ filter and projection, then return an entity, an object or an open reader.
 * Serialization hooks, AttachToContext (which needs a DataContext with deferred loading off) and
 * check methods that mirror the table's constraints share _ChangeTracker and the lazily resolved
 * context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
namespace Tornenix.Sme.QDM.ADB
{
    [Serializable]
    [Table(Name = "dbo.F24Comune")]
    [DebuggerDisplay("F24Comune [{Cd_F24Comune}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description = "dbo.F24Comune", IsView = false, PrimaryKeys = "Cd_F24Comune")]
    public class F24Comune : IEntity<F24Comune>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24Comune>
    {
        /// <summary>
        /// One shared instance with an empty property name, so every PropertyChanging event this
        /// class raises carries no property name.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// The tracker's ChangeAction decides whether AttachToContext cascades to children, and
        /// DebuggerDisplay shows it.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<F24Comune> _ChangeTracker { get; set; }
        private DC context;
        /// <summary>
        /// Resolved on first read through GetDataContext, then cached in the field; nothing else in
        /// the class assigns it.
        /// </summary>
        public DC Context => context ?? (context = this.GetDataContext<F24Comune, DC>());

        #region Notify property changing/changed
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            // Copying the handler to a local before the null test keeps an unsubscribe between the
            // test and the call from invoking null.
            PropertyChangingEventHandler ph = PropertyChanging;
            if (ph != null)
                ph(this, emptyChangingEventArgs);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler ph = PropertyChanged;
            if (ph != null)
                ph(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// _CodiceISTAT is the only column left null, since it maps to the one nullable column.
        /// Cd_Nazione starts as "IT", the same default the getter, setter and DefaultTS use. The
        /// EntitySets get attach/detach callbacks, so adding a child links it back to this entity.
        /// </summary>
        public F24Comune()
        {
            _ChangeTracker = new ChangeTracker<F24Comune>();
            _Cd_F24Comune = string.Empty;
            _Cd_Nazione = "IT";
            _Cd_Provincia = string.Empty;
            _Descrizione = string.Empty;
            // An 8-byte non-null value that matches the column length; the database generates the
            // real timestamp, and AutoSync.Always copies it back after insert or update.
            _Ts = new Binary(new byte[8]);
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Ref_Provincia = default(EntityRef<Provincia>);
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
        }

        #region Serialization Transformations
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Writes to the live fields, so after serializing a null CodiceISTAT stays an empty
            // string on this object as well as in the output.
            _CodiceISTAT = _CodiceISTAT.NullSafeTrimEnd() ?? string.Empty;
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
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
            // Undoes OnJsonSerializing: an empty CodiceISTAT becomes null again, so null → "" on
            // the wire → null. An empty Descrizione stays empty, matching its non-null column.
            _CodiceISTAT = _CodiceISTAT.NullSafeTrimEnd();
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            if (_CodiceISTAT == string.Empty) { _CodiceISTAT = null; }
        }
        #endregion
        // ReSharper disable InconsistentNaming
        public class PK : IPK
        {
            /// <summary>
            /// The table's only key column; PK lets callers pass the key as a typed object, an
            /// object array or a Dynamic LINQ predicate.
            /// </summary>
            public string Cd_F24Comune;

            /// <summary>
            /// One static list: Columns, PKList1 and PKList2 all return this same instance.
            /// </summary>
            private static List<string> columns = new List<string>() { "Cd_F24Comune" };
            public static List<string> Columns { get { return columns; } }

            public PK(string Cd_F24Comune)
            {
                this.Cd_F24Comune = Cd_F24Comune;
            }

            public PK(object[] pk)
            {
                // Needs an array with at least one element whose first item is a string; an empty
                // array or a non-string first item throws.
                Cd_F24Comune = (String)pk[0];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Predicate text for Dynamic LINQ; the key literal comes from ToDLinq.
                string s = "Cd_F24Comune = " + Cd_F24Comune.ToDLinq();
                // A null, empty or whitespace filter returns only the key predicate. Otherwise the
                // template puts each part in its own parentheses and joins them with &&, so an
                // extra filter that uses || cannot widen the match beyond this key.
                return (extraFilter.IsNullOrWhiteSpace()) ? s : "({0}) && ({1})".Merge(s, extraFilter);
            }

            public override string ToString()
            {
                return Cd_F24Comune.ToString();
            }
        }
        // ReSharper restore InconsistentNaming
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
        /// <summary>
        /// PK0 and PK1 hold the same key with different static types; like PK2, each read builds a
        /// new object.
        /// </summary>
        public object PK0 { get { return new PK(Cd_F24Comune); } }
        public PK PK1 { get { return new PK(Cd_F24Comune); } }
        public object[] PK2 { get { return new object[] { Cd_F24Comune }; } }

        #region FindByPK
        private static IQueryable<F24Comune> findByPK(DC dc, String Cd_F24Comune)
        {
            // Deferred query that matches at most one row, since Cd_F24Comune is the primary key;
            // nothing runs until a caller enumerates it.
            return dc.F24Comune.Where(e => e.Cd_F24Comune == Cd_F24Comune);
        }

        public static F24Comune FindByPK(DC dc, String Cd_F24Comune, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24Comune);
            // Only null skips the filter; any other string goes to Dynamic LINQ, so it may name
            // any entity member.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has the key or when extraWhere excludes it.
            return query.FirstOrDefault();
        }

        public static F24Comune FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_F24Comune, extraWhere);
        }

        public static F24Comune FindByPK(DC dc, Object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// The projection becomes a Dynamic LINQ "new(...)" selector. Because extraWhere is applied
        /// before it, extraWhere may name any member of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, String Cd_F24Comune, string extraWhere = null)
        {
            // Kept as non-generic IQueryable because the string-based Select returns an untyped
            // query.
            IQueryable q = findByPK(dc, Cd_F24Comune);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            // With a null projection the result is the F24Comune entity itself, not an anonymous
            // projection.
            if (projection != null) { q = q.Select("new(" + projection + ")"); }
            // Enumerating runs the query; because of the key filter the list has zero or one
            // element, so null means not found.
            List<object> r = ((IEnumerable<object>)q).ToList<object>();
            return (r.Count == 0) ? null : r[0];
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_F24Comune, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        #region FindByPK1
        public static DbDataReader FindByPK1(DC dc, string projection, String Cd_F24Comune, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_F24Comune);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            if (projection != null) { q = q.Select("new(" + projection + ")"); }
            // Skips LINQ materialization and returns the raw ADO.NET reader for the generated
            // command. The caller owns the reader and must dispose it. As ExecuteReader requires,
            // the command's connection must already be open.
            return dc.GetCommand(q).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_F24Comune, extraWhere);
        }

        public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
            // The array goes through PK(object[]), so element 0 must be the key string.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        public void AttachToContext(DC dc)
        {
            // Deferred loading must be off, or touching associations while attaching would load
            // them from the database.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            // Only a new entity pulls in its CF and F24DelegaIci children, so a whole new graph is
            // attached together. For any other change action the children are not attached here.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                Set_CF.ForEach(e => e.AttachToContext(dc));
                Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
            }
        }

        #region F24Comune Clone
        public F24Comune Clone()
        {
            // Copies the scalar column fields, Ts included. References, child sets and change
            // state are not copied; the new object gets a fresh tracker and empty sets from the
            // constructor.
            return new F24Comune()
            {
                _Cd_F24Comune = this._Cd_F24Comune,
                _Cd_Nazione = this._Cd_Nazione,
                _Cd_Provincia = this._Cd_Provincia,
                _CodiceISTAT = this._CodiceISTAT,
                _Descrizione = this._Descrizione,
                _Ts = this._Ts
            };
        }
        #endregion

        #region F24Comune ToString
        public override string ToString()
        {
            return String.Format("F24Comune(Cd_F24Comune: {0})", _Cd_F24Comune);
        }
        #endregion
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_F24Comune;

        // ReSharper disable once InconsistentNaming
        [Column(Storage = "_Cd_F24Comune", DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, CheckName = "CK_F24Comune_Cd_F24Comune", CheckExpr = "([Cd_F24Comune]<>'')")]
        public String Cd_F24Comune
        {
            // Never returns null; a null field reads as an empty string.
            get { return this._Cd_F24Comune ?? string.Empty; }
            set
            {
                // Null is turned into an empty string before the comparison, so setting null on an
                // already empty key raises no events.
                value = value ?? string.Empty;
                if (this._Cd_F24Comune != value)
                {
                    this.SendPropertyChanging();
                    this._Cd_F24Comune = value;
                    this.SendPropertyChanged("Cd_F24Comune");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Nazione;

        // ReSharper disable once InconsistentNaming
        [Column(Storage = "_Cd_Nazione", DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, DefaultTS = "\"IT\"", VEName = "Nazione", VEOtherKey = "Cd_Nazione", CheckName = "CK_F24Comune_Cd_Nazione", CheckExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        public String Cd_Nazione
        {
            get { return this._Cd_Nazione ?? "IT"; }
            set
            {
                // Null becomes "IT", the same default the constructor and the getter use.
                value = value ?? "IT";
                if (this._Cd_Nazione != value)
                {
                    // Both references are checked because Cd_Nazione is also part of Provincia's
                    // two-column key. Once either reference is loaded or assigned, change the
                    // country by assigning that reference instead, or this throws.
                    if (this._Ref_Nazione.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_Nazione = value;
                    this.SendPropertyChanged("Cd_Nazione");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Provincia;

        // ReSharper disable once InconsistentNaming
        [Column(Storage = "_Cd_Provincia", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "Provincia", VEThisKey = "Cd_Nazione,Cd_Provincia", VEOtherKey = "Cd_Nazione,Cd_Provincia", CheckName = "CK_F24Comune_Cd_Provincia", CheckExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
        public String Cd_Provincia
        {
            get { return this._Cd_Provincia ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                if (this._Cd_Provincia != value)
                {
                    // Only Provincia is checked, because Cd_Provincia is not part of the key used
                    // for Nazione.
                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_Provincia = value;
                    this.SendPropertyChanged("Cd_Provincia");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _CodiceISTAT;

        // ReSharper disable once InconsistentNaming
        [Column(Storage = "_CodiceISTAT", DbType = "varchar(6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 6)]
        public String CodiceISTAT
        {
            // Unlike the other text getters, this one can return null, because the column allows
            // NULL.
            get { return this._CodiceISTAT; }
            set
            {
                // Trimming happens before the comparison, so "A1  " on a field holding "A1" raises
                // no events. An empty result is not turned into null here; only OnJsonDeserialized
                // does that.
                value = value.NullSafeTrimEnd();
                if (this._CodiceISTAT != value)
                {
                    this.SendPropertyChanging();
                    this._CodiceISTAT = value;
                    this.SendPropertyChanged("CodiceISTAT");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;

        // ReSharper disable once InconsistentNaming
        [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, CheckName = "CK_F24Comune_Descrizione", CheckExpr = "([Descrizione]<>'')")]
        public String Descrizione
        {
            get { return this._Descrizione ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                // "Roma   " is stored as "Roma", so values that differ only by trailing spaces
                // count as unchanged.
                value = value.TrimEnd();
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        // ReSharper disable once InconsistentNaming
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8)]
        public Binary Ts
        {
            // A missing value reads as eight zero bytes, the same placeholder the constructor
            // uses.
            get { return this._Ts ?? new Binary(new byte[8]); }
            set
            {
                value = value ?? new Binary(new byte[8]);
                // Binary compares by content, so assigning an equal version raises no events.
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        private EntityRef<Nazione> _Ref_Nazione;

        // ReSharper disable once InconsistentNaming
        [Association(Name = "FK_F24Comune_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
        [ColumnRef(CanBeNull = false)]
        public Nazione Ref_Nazione
        {
            get { return this._Ref_Nazione.Entity; }
            set
            {
                Nazione previousValue = this._Ref_Nazione.Entity;
                // Also runs when the value is unchanged but the reference was never loaded or
                // assigned, so the first assignment, even of null, always registers.
                if (((previousValue != value) || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old parent's back-collection is cleared before the new value is set,
                        // so it no longer lists this entity.
                        this._Ref_Nazione.Entity = null;
                        previousValue.Set_F24Comune.Remove(this);
                    }
                    this._Ref_Nazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24Comune.Add(this);
                        // Writes the backing field directly; the Cd_Nazione setter would throw
                        // here because the reference now holds a value.
                        this._Cd_Nazione = value.Cd_Nazione;
                    }
                    else
                    {
                        // Clearing the reference leaves the field null, which the Cd_Nazione
                        // getter reports as "IT".
                        this._Cd_Nazione = default(String);
                    }
                    this.SendPropertyChanged("Ref_Nazione");
                }
            }
        }

        private EntityRef<Provincia> _Ref_Provincia;

        // ReSharper disable once InconsistentNaming
        [Association(Name = "FK_F24Comune_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
        [ColumnRef(CanBeNull = false)]
        public Provincia Ref_Provincia
        {
            get { return this._Ref_Provincia.Entity; }
            set
            {
                Provincia previousValue = this._Ref_Provincia.Entity;
                if (((previousValue != value) || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Provincia.Entity = null;
                        previousValue.Set_F24Comune.Remove(this);
                    }
                    this._Ref_Provincia.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24Comune.Add(this);
                        // A Provincia sets both halves of the two-column key, so assigning it
                        // overwrites Cd_Nazione as well.
                        this._Cd_Nazione = value.Cd_Nazione;
                        this._Cd_Provincia = value.Cd_Provincia;
                    }
                    else
                    {
                        // After clearing, Cd_Nazione reads as "IT" and Cd_Provincia as an empty
                        // string, through their getters.
                        this._Cd_Nazione = default(String);
                        this._Cd_Provincia = default(String);
                    }
                    this.SendPropertyChanged("Ref_Provincia");
                }
            }
        }

        private EntitySet<CF> _Set_CF;

        // ReSharper disable once InconsistentNaming
        [Association(Name = "FK_CF_F24Comune", Storage = "_Set_CF", ThisKey = "Cd_F24Comune", OtherKey = "Cd_F24Comune")]
        public EntitySet<CF> Set_CF
        {
            get { return this._Set_CF; }
            // Assign replaces the contents of the existing set rather than the set itself, so the
            // attach/detach callbacks still run for the children it adds or removes.
            set { this._Set_CF.Assign(value); }
        }

        /// <summary>
        /// Setting the child's Ref_F24Comune links it to this entity, which is how adding it to
        /// Set_CF sets the child's key.
        /// </summary>
        private void attach_CF(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24Comune = this;
        }

        private void detach_CF(CF entity)
        {
            this.SendPropertyChanging();
            // Removing a child from the set clears its reference to this entity.
            entity.Ref_F24Comune = null;
        }

        private EntitySet<F24DelegaIci> _Set_F24DelegaIci;

        // ReSharper disable once InconsistentNaming
        [Association(Name = "FK_F24DelegaIci_F24Comune", Storage = "_Set_F24DelegaIci", ThisKey = "Cd_F24Comune", OtherKey = "Cd_F24Comune")]
        public EntitySet<F24DelegaIci> Set_F24DelegaIci
        {
            get { return this._Set_F24DelegaIci; }
            set { this._Set_F24DelegaIci.Assign(value); }
        }

        private void attach_F24DelegaIci(F24DelegaIci entity)
        {
            this.SendPropertyChanging();
            // Setting the child's Ref_F24Comune links it to this entity when it is added to
            // Set_F24DelegaIci.
            entity.Ref_F24Comune = this;
        }

        private void detach_F24DelegaIci(F24DelegaIci entity)
        {
            this.SendPropertyChanging();
            // Removing a child from the set clears its reference to this entity.
            entity.Ref_F24Comune = null;
        }

        public bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced with a local one; the result is still correct, but the
            // caller cannot read the names.
            messages = messages ?? new List<string>();
            bool result = true;
            // Every check runs with no short-circuit, so messages collects all failing constraint
            // names. For example, Cd_F24Comune "" and Descrizione "" add two names and return
            // false.
            if (!this.ValidateCheck_CK_F24Comune_Cd_F24Comune(messages))
                result = false;
            if (!this.ValidateCheck_CK_F24Comune_Cd_Nazione(messages))
                result = false;
            if (!this.ValidateCheck_CK_F24Comune_Cd_Provincia(messages))
                result = false;
            if (!this.ValidateCheck_CK_F24Comune_Descrizione(messages))
                result = false;
            return result;
        }

        [CheckInfo(Name = "CK_F24Comune_Cd_F24Comune", SourceTS = "!!{0}.Cd_F24Comune.trimEnd()", Message = "", Columns = "Cd_F24Comune")]
        public bool ValidateCheck_CK_F24Comune_Cd_F24Comune(List<string> messages)
        {
            // TrimEnd makes a key of only spaces, such as a padded char(4) value, count as empty.
            // This matches the database check, since SQL Server ignores trailing spaces when
            // comparing with ''.
            if (Cd_F24Comune.TrimEnd() != string.Empty)
                return true;
            // The constraint name is added, not a readable message, because the check's Message is
            // empty.
            messages.Add("CK_F24Comune_Cd_F24Comune");
            return false;
        }

        [CheckInfo(Name = "CK_F24Comune_Cd_Nazione", SourceTS = "{0}.Cd_Nazione.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Nazione")]
        public bool ValidateCheck_CK_F24Comune_Cd_Nazione(List<string> messages)
        {
            // The test itself is done by the NnIsUpper extension; a failure records the constraint
            // name.
            if (Cd_Nazione.NnIsUpper())
                return true;
            messages.Add("CK_F24Comune_Cd_Nazione");
            return false;
        }

        [CheckInfo(Name = "CK_F24Comune_Cd_Provincia", SourceTS = "{0}.Cd_Provincia.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Provincia")]
        public bool ValidateCheck_CK_F24Comune_Cd_Provincia(List<string> messages)
        {
            // The test is the same NnIsUpper call used for Cd_Nazione, applied to Cd_Provincia.
            if (Cd_Provincia.NnIsUpper())
                return true;
            messages.Add("CK_F24Comune_Cd_Provincia");
            return false;
        }

        [CheckInfo(Name = "CK_F24Comune_Descrizione", SourceTS = "!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione")]
        public bool ValidateCheck_CK_F24Comune_Descrizione(List<string> messages)
        {
            // An empty or all-space description fails, mirroring the Descrizione <> '' database
            // check.
            if (Descrizione.TrimEnd() != string.Empty)
                return true;
            messages.Add("CK_F24Comune_Descrizione");
            return false;
        }
    }
}
