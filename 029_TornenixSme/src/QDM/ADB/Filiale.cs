/*
 * Maps the dbo.Filiale table as a LINQ to SQL entity with an identity key, a trimmed description,
 * a timestamp version column and two child sets of Operatore and OperatoriRilevazione. Each setter
 * raises PropertyChanging before and PropertyChanged after a real change. The EntitySet callbacks
 * keep each child's Ref_Filiale pointing back at this row. The static FindByPK overloads build one
 * key query and return the entity, a dynamic projection or an open data reader; the PK and
 * object[] forms all funnel into the int form. The ValidateCheck methods mirror the database CHECK
 * constraint on the key.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using Tornenix.Linq.Dynamic;
using System.Dynamic;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB {
    [global::System.Serializable]
    [Table(Name = "dbo.Filiale")]
    [DebuggerDisplay("Filiale [{Id_Filiale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableExAttribute(Description = "dbo.Filiale", IsView = false, PrimaryKeys = "Id_Filiale")]
    public partial class Filiale: IEntity<Filiale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Filiale> {

        #region Fields
        /// <summary>
        /// Cached context, filled on the first read of Context and reused afterwards.
        /// </summary>
        DC context;
        /// <summary>
        /// One shared instance with an empty property name, so every PropertyChanging event carries
        /// no name, whichever property changed.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_Filiale;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        private EntitySet<Operatore> _Set_Operatore;

        private EntitySet<OperatoriRilevazione> _Set_OperatoriRilevazione;

        #endregion
        #region ChangeTracker
        /// <summary>
        /// Serialized to JSON under the name $ChangeTracker; AttachToContext reads its ChangeAction
        /// to decide whether the child sets are attached too.
        /// </summary>
        [Newtonsoft.Json.JsonProperty( PropertyName = "$ChangeTracker")]
        public ChangeTracker<Filiale> _ChangeTracker { get; set;}
        #endregion
        #region Properties

        public DC Context {
            get {
                // Lazily resolved: the first call asks GetDataContext and stores the result, and
                // later calls return the stored value without asking again.
                return this.context ?? (this.context = this.GetDataContext<Filiale, DC>());
            }
        }

        #endregion
        #region IEntity
        #region INotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Called by each setter before the field changes; LINQ to SQL uses this notification to
        /// snapshot original values for change tracking.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(String propertyName) {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Starts a new row with key 0, an empty Descrizione, an 8-byte zeroed Ts and empty child
        /// sets wired to the attach/detach callbacks below.
        /// </summary>
        public Filiale() {
            this._ChangeTracker = new ChangeTracker<Filiale>();
            this._Descrizione = String.Empty;
            this._Ts = new byte[8];
            this._Set_Operatore = new EntitySet<Operatore>(new Action<Operatore>(attach_Operatore), new Action<Operatore>(detach_Operatore));
            this._Set_OperatoriRilevazione = new EntitySet<OperatoriRilevazione>(new Action<OperatoriRilevazione>(this.attach_OperatoriRilevazione), new Action<OperatoriRilevazione>(this.detach_OperatoriRilevazione));
        }

        #endregion
        #region ISerializable
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            // Trims trailing whitespace before writing and falls back to empty if the helper
            // returns null.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            // Trims after reading with no empty fallback here, but the Descrizione getter returns
            // empty for a null field.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        }

        #endregion
        #region IPK

        /// <summary>
        /// PKList1 and PKList2 hand out the same static list instance, so any change made to it is
        /// seen by every caller.
        /// </summary>
        public static List<string> PKList1 {
            get {
                return PK.Columns;
            }
        }

        public List<string> PKList2 {
            get {
                return PK.Columns;
            }
        }

        /// <summary>
        /// Each read builds a new key object from the current Id_Filiale.
        /// </summary>
        public object PK0 {
            get { return new PK(this.Id_Filiale); }
        }

        public PK PK1 {
            get { return new PK(this.Id_Filiale); }
        }

        public object[] PK2 {
            get { return new object[] { this.Id_Filiale }; }
        }

        /// <summary>
        /// Base query shared by every FindByPK and FindByPK1 overload; it is only composed here,
        /// not executed.
        /// </summary>
        private static IQueryable<Filiale> findByPK(DC dc, int Id_Filiale) {
            return dc.Filiale.Where(e => e.Id_Filiale == Id_Filiale);
        }

        public static Filiale FindByPK(DC dc, int Id_Filiale, string extraWhere = null) {
            var query = findByPK(dc, Id_Filiale);
            // extraWhere is a dynamic LINQ string parsed at run time against Filiale members and
            // applied on top of the key filter.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static Filiale FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Id_Filiale, extraWhere);
        }
        /// <summary>
        /// The array must hold a boxed int at index 0; see PK(object[]).
        /// </summary>
        public static Filiale FindByPK(DC dc, object[] pk, string extraWhere = null) {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_Filiale, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_Filiale);
            if (extraWhere != null) query = query.Where(extraWhere);
            // The filter is applied before the projection, so extraWhere can name any member of
            // the entity, projected or not.
            if (projection != null) query = query.Select("new(" + projection + ")");

            // Materializes the matching rows; the key filter leaves at most one, and an empty
            // result gives null.
            var rows = ((IEnumerable<object>)query).ToList();
            return rows.Count == 0 ? null : rows.ElementAt(0);
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_Filiale, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Same query shape as the projecting FindByPK, but it runs the translated command directly
        /// and returns the reader for the caller to read and dispose.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_Filiale, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_Filiale);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");

            return dc.GetCommand(query).ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_Filiale, extraWhere);
        }
        /// <summary>
        /// Array form of FindByPK1; it converts through PK(object[]) and then calls the PK
        /// overload.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        public class PK:IPK {
            public int Id_Filiale;

            /// <summary>
            /// Key column names in order, with one entry for this single-column key.
            /// </summary>
            public static List<string> Columns {
                get;
            } 
            = new List<string> {
                "Id_Filiale",
            };

            public PK(int Id_Filiale) {
                this.Id_Filiale = Id_Filiale;
            }

            public PK(object[] pk) {
                // Unboxing cast: an empty array throws IndexOutOfRangeException, and a boxed long
                // or string throws InvalidCastException.
                this.Id_Filiale = (int)pk[0];
            }

            /// <summary>
            /// Builds a dynamic LINQ filter. A null or whitespace extraFilter returns the key
            /// clause alone; otherwise both parts are wrapped in parentheses and joined with
            /// &amp;&amp;. For example, extraFilter "Descrizione != null" gives the form
            /// (Id_Filiale = key) &amp;&amp; (Descrizione != null).
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string dlinqWhere = "Id_Filiale = " + this.Id_Filiale.ToDLinq();

                return extraFilter.IsNullOrWhiteSpace()
                    ? dlinqWhere
                    : "({0}) && ({1})".Merge(dlinqWhere, extraFilter);
            }

            public override string ToString() {
                return this.Id_Filiale.ToString();
            }
        }
        #endregion
        
        #region ColumnInfo
        /// <summary>
        /// Identity key generated by the database; AutoSync.OnInsert copies the new value back into
        /// the entity after insert. The CHECK requires values above zero.
        /// </summary>
        [ColumnEx(
            Length = 4,
            Precision = 10,
            CheckName = "CK_Filiale_Id_Filiale",
            CheckExpr = "([Id_Filiale]>(0))"
        )]
        [Column(
            Storage = "_Id_Filiale",
            DbType = "int Indentity(1,1) Not Null",
            CanBeNull = false,
            IsDbGenerated = true,
            IsPrimaryKey = true,
            UpdateCheck = UpdateCheck.WhenChanged,
            AutoSync = AutoSync.OnInsert
        )]
        public int Id_Filiale {
            get {
                return this._Id_Filiale;
            }
            set {
                // Events fire only on a real change, so assigning the current value again is
                // silent.
                if ((this._Id_Filiale != value)) {
                    this.SendPropertyChanging();
                    this._Id_Filiale = value;
                    this.SendPropertyChanged("Id_Filiale");
                }
            }
        }

        [ColumnEx(
            Length = 40
        )]
        [Column(
            Storage = "_Descrizione",
            DbType = "varchar(40) Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged
        )]
        public string Descrizione {
            get {
                return (this._Descrizione ?? string.Empty);
            }
            set {
                // Normalizes before comparing: null becomes empty and trailing whitespace is cut,
                // so "Roma  " and "Roma" count as equal and raise no events.
                value = (value == null) ? string.Empty : value;
                value = value.TrimEnd();
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Row version: IsVersion makes LINQ to SQL compare it on update and delete for optimistic
        /// concurrency, and AutoSync.Always refreshes it after each insert or update.
        /// </summary>
        [ColumnEx(
            Length = 8
        )]
        [Column(
            Storage = "_Ts",
            DbType = "timestamp Not Null",
            CanBeNull = false,
            IsDbGenerated = true,
            UpdateCheck = UpdateCheck.WhenChanged,
            IsVersion = true,
            AutoSync = AutoSync.Always
        )]
        public Binary Ts {
            get {
                // A null field or a null assignment is replaced with eight zero bytes, so Ts never
                // returns null.
                return (this._Ts ?? new Byte[8]);
            }
            set {
                value = (value == null) ? new Byte[8] : value;
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion
        #region AssociationProperties

        [Association(Name = "FK_Operatore_Filiale", Storage = "_Set_Operatore", ThisKey = "Id_Filiale", OtherKey = "Id_Filiale")]
        public EntitySet<Operatore> Set_Operatore {
            get {
                return this._Set_Operatore;
            }
            set {
                // Assign changes the contents of the existing set instead of swapping the
                // instance, so the callbacks wired in the constructor stay in place.
                this._Set_Operatore.Assign(value);
            }
        }
        /// <summary>
        /// Run by the EntitySet when a child is added: it raises PropertyChanging on this entity
        /// and then points the child's Ref_Filiale here; detach clears that reference instead.
        /// </summary>
        private void attach_Operatore(Operatore entity) {
            SendPropertyChanging();
            entity.Ref_Filiale = this;
        }
        private void detach_Operatore(Operatore entity) {
            SendPropertyChanging();
            entity.Ref_Filiale = null;
        }

        [Association(Name = "FK_Operatore_Filiale", Storage = "_Set_OperatoriRilevazione", ThisKey = "Id_Filiale", OtherKey = "Id_Filiale")]
        public EntitySet<OperatoriRilevazione> Set_OperatoriRilevazione {
            get {
                return this._Set_OperatoriRilevazione;
            }
            set {
                this._Set_OperatoriRilevazione.Assign(value);
            }
        }
        /// <summary>
        /// Same pattern as the Operatore callbacks, applied to the OperatoriRilevazione set.
        /// </summary>
        private void attach_OperatoriRilevazione(OperatoriRilevazione entity) {
            this.SendPropertyChanging();
            entity.Ref_Filiale = this;
        }
        private void detach_OperatoriRilevazione(OperatoriRilevazione entity) {
            this.SendPropertyChanging();
            entity.Ref_Filiale = null;
        }

        #endregion
        #region ValidateChecks
        /// <summary>
        /// Runs every check and collects the names of the failing ones. With a null list, the names
        /// go to a local list the caller never sees, so only the bool comes back. Example: a new
        /// Filiale still has Id_Filiale 0, so the result is false until the database assigns the
        /// key.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();
            bool result = true;
            if (!this.ValidateCheck_CK_Filiale_Id_Filiale(messages)) {
                result = false;
            }
            return result;
        }

        [CheckInfo(
            Name = "CK_Filiale_Id_Filiale",
            SourceTS = "{0}.Id_Filiale > 0",
            Message = "",
            Columns = "Id_Filiale"
        )]
        public bool ValidateCheck_CK_Filiale_Id_Filiale(List<string> messages) {
            // Mirrors the CK_Filiale_Id_Filiale constraint; on failure the check name, not a
            // message text, is appended.
            bool valid = (this.Id_Filiale > 0);

            if (!valid)
                messages.Add("CK_Filiale_Id_Filiale");

            return valid;
        }

        #endregion
    }
}
