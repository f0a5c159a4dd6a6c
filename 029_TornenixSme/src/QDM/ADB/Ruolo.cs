namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.Linq.Dynamic;
    using Tornenix.Sme.Core.Extensions;
    using Tornenix.Sme.Core.DataModels;
    using Newtonsoft.Json;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Newtonsoft.Json.Linq;

    [Serializable()]
    [DebuggerDisplay("Ruolo [{Id_Ruolo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description = @"dbo.Ruolo", IsView = false, PrimaryKeys = "Id_Ruolo"),
    Table(Name = @"dbo.Ruolo")]
    public class Ruolo : IEntity<Ruolo>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Ruolo>
    {
        /// <summary>
        /// One shared instance with an empty name, which signals that any property may change.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #region Table
        private DC context;
        /// <summary>
        /// Resolved on first use and cached for the life of this instance.
        /// </summary>
        public DC Context => context ?? (context = this.GetDataContext<Ruolo, DC>());
        [ColumnEx(Length = 4, Precision = 10, CheckName = "CK_Ruolo_Id_Ruolo", CheckExpr = "([Id_Ruolo]>(0))"),
        Column(Storage = "_Id_Ruolo", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_Ruolo
        {
            get => this._Id_Ruolo;
            set
            {
                // Events fire only on a real change, so reassigning the same id leaves tracking
                // untouched.
                if (this._Id_Ruolo != value)
                {
                    this.SendPropertyChanging();
                    this._Id_Ruolo = value;
                    this.SendPropertyChanged("Id_Ruolo");
                }
            }
        }

        [ColumnEx(Length = 40),
        Column(Storage = "_Descrizione", DbType = "varchar(40) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            // Never returns null, even when the field was left null by deserialization.
            get => this._Descrizione ?? string.Empty;
            set
            {
                // Null becomes empty and trailing blanks are cut before the comparison. Setting
                // "Admin  " over "Admin" therefore raises no change events and leaves the row
                // unmodified.
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [ColumnEx(Length = 8),
        Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged),]
        public Binary Ts
        {
            get => this._Ts ?? new Binary(new byte[8]);
            set
            {
                // Ts never holds null; a missing value becomes an 8-byte array, matching the
                // column length. Binary compares by content, so assigning equal bytes raises no
                // events.
                value = value ?? new Binary(new byte[8]);
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }


        [Association(Name = "FK_OperatoreRuolo_Ruolo", Storage = "_Set_OperatoreRuolo", ThisKey = "Id_Ruolo", OtherKey = "Id_Ruolo")]
        public EntitySet<OperatoreRuolo> Set_OperatoreRuolo
        {
            get => this._Set_OperatoreRuolo;
            set => this._Set_OperatoreRuolo.Assign(value);
        }

        private void attach_OperatoreRuolo(OperatoreRuolo entity)
        {
            // EntitySet calls this when an item is added. Raising PropertyChanging first lets the
            // tracker see this entity as touched before the child's back-reference is set.
            this.SendPropertyChanging();
            entity.Ref_Ruolo = this;
        }
        private void detach_OperatoreRuolo(OperatoreRuolo entity)
        {
            // Same order on removal: notify, then clear the child's back-reference.
            this.SendPropertyChanging();
            entity.Ref_Ruolo = null;
        }

        #region Column Storage
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_Ruolo;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        private EntitySet<OperatoreRuolo> _Set_OperatoreRuolo;

        #endregion Column Storage

        #endregion Table

        #region Json extensions
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<Ruolo> _ChangeTracker { get; set; }

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Trims before output so the JSON never carries trailing blanks, and writes empty
            // instead of null.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? String.Empty;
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
            // A null from the JSON stays null in the field. The getter still returns empty.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        }


        #endregion Json extensions

        #region Entity inizialize and notifyproperty events
        public Ruolo()
        {
            this._ChangeTracker = new ChangeTracker<Ruolo>();
            this._Descrizione = string.Empty;
            this._Ts = new Binary(new byte[8]);
            // The callbacks keep Ref_Ruolo on each child in step with membership of this set.
            this._Set_OperatoreRuolo = new EntitySet<OperatoreRuolo>(this.attach_OperatoreRuolo, this.detach_OperatoreRuolo);
        }

        /// <summary>
        /// Notify that property is going to change
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Notify that value of property is going to change
        /// </summary>
        protected virtual void SendPropertyChanging() => PropertyChanging?.Invoke(this, emptyChangingEventArgs);

        /// <summary>
        /// Notify that property was changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify that value of property was changed
        /// </summary>
        /// <param name="propertyName">Property name</param>
        protected virtual void SendPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion Entity inizialize and notifyproperty events


        #region PK
        public static List<string> PKList1 => PK.Columns;
        public List<string> PKList2 => PK.Columns;
        /// <summary>
        /// Three shapes of the same key, for callers that take object, PK or object[].
        /// </summary>
        public object PK0 => new PK(Id_Ruolo);
        public PK PK1 => new PK(Id_Ruolo);
        public object[] PK2 => new object[] { Id_Ruolo };
        #endregion Serialization
        #region FindBy*
        #region NO dynamic - Base
        /// <summary>
        /// Deferred query. Nothing runs until it is enumerated.
        /// </summary>
        private static IQueryable<Ruolo> findByPK(DC dc, int Id_Ruolo) => from e in dc.Ruolo where e.Id_Ruolo == Id_Ruolo select e;
        #endregion NO Dynamic - Base
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il valore di Id_Ruolo specificato.
        /// </summary>
        public static Ruolo FindByPK(DC dc, int Id_Ruolo, string extraWhere = null) => (extraWhere == null ? findByPK(dc, Id_Ruolo) : findByPK(dc, Id_Ruolo).Where(extraWhere)).FirstOrDefault();
        
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il valore del PK specificato.
        /// </summary>
        public static Ruolo FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Id_Ruolo, extraWhere);
        
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il valore del PK specificato.
        /// Formato del PK: object[] { Id_Ruolo }
        /// </summary>
        public static Ruolo FindByPK(DC dc, object[] pk, string extraWhere = null) => FindByPK(dc, new PK(pk), extraWhere);


        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il PK specificato, con la proiezione indicata.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_Ruolo, string extraWhere = null)
        {
            IQueryable x = findByPK(dc, Id_Ruolo);
            // The filter runs before the projection. When a projection is given, extraWhere
            // may still name any member of the entity.
            if (extraWhere != null) x = x.Where(extraWhere);
            if (projection != null) x = x.Select("new(" + projection + ")");
            var Ruolos = ((IEnumerable<object>)x).ToList();
            // Returns the first row, or null when the key, or the key plus filter, matches
            // nothing.
            return Ruolos.Count != 0 ? Ruolos[0] : null;
        }
        
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il PK specificato, con la proiezione indicata.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Id_Ruolo, extraWhere);
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il PK specificato, con la proiezione indicata.
        /// formato del PK: object[] { Id_Ruolo }
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks), extraWhere);

        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il PK specificato, con la proiezione indicata.
        /// Il resultato è un datareader per minimizzare in numero di colonne ritornate.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_Ruolo, string extraWhere = null)
        {
            IQueryable x = findByPK(dc, Id_Ruolo);
            if (extraWhere != null) x = x.Where(extraWhere);
            if (projection != null) x = x.Select("new(" + projection + ")");
            // The caller owns the returned reader and must dispose it.
            return ((DataContext)dc).GetCommand(x).ExecuteReader();
        }
        
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il PK specificato, con la proiezione indicata.
        /// Il resultato è un datareader per minimizzare in numero di colonne ritornate.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Id_Ruolo, extraWhere);
        /// <summary>
        /// Restituisce l'istanza di Ruolo che abbia il PK specificato, con la proiezione indicata.
        /// formato del PK: object[] { Id_Ruolo }
        /// Il resultato è un datareader per minimizzare in numero di colonne ritornate.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks), extraWhere);
        #endregion FindBy*


        #region AttachToContext
        /// <summary>
        /// Attach l'istanza e tutto il suo albero decendente al Context di dc solo se l'entità è Inserita (ChangeAction==Insert)
        /// Deve essere presenta la prop. ChangeTracker
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // Checked before AttachEntity, so a context with deferred loading enabled fails with
            // nothing attached. Saving the view model requires DeferredLoadingEnabled=false.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);

            // Only an entity whose tracker says Insert pulls its OperatoreRuolo children into the
            // context. In any other state only this instance is attached.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
                    this.Set_OperatoreRuolo.ForEach(e => e.AttachToContext(dc));
        }
        #endregion AttachToContext
        #region Clone (shallow)
        /// <summary>
        /// Shallow: the copy gets a fresh change tracker and an empty OperatoreRuolo set, and it
        /// has no cached context. The Ts instance is shared with the source.
        /// </summary>
        public Ruolo Clone() => new Ruolo() { _Id_Ruolo = this._Id_Ruolo, _Descrizione = this._Descrizione, _Ts = this._Ts };
        #endregion Clone

        public override string ToString() => $"Ruolo(Id_Ruolo: {this._Id_Ruolo})";
        #region PK strong typed
        public class PK : IPK
        {
            /// <summary>
            /// Colonne costituenti la PK
            /// </summary>
            public static List<string> Columns { get { return columns; } }
            private static List<string> columns = new List<string>() { "Id_Ruolo" };

            public int Id_Ruolo;

            public PK(int Id_Ruolo)
            {
                this.Id_Ruolo = Id_Ruolo;
            }
            public PK(object[] pk)
            {
                // pk[0] must be a boxed int. Other types throw InvalidCastException, and an empty
                // array throws IndexOutOfRangeException.
                Id_Ruolo = (int)pk[0];
            }

            /// <summary>
            /// Restituisce il where per la riga corrispondente a questa PK,
            /// per DLINQ, XML DATASET, T4
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var pkFilter = "Id_Ruolo = " + Id_Ruolo.ToDLinq();
                // A null or whitespace filter yields the key condition alone. Otherwise both parts
                // are parenthesised and joined with &&.
                return extraFilter.IsNullOrWhiteSpace() ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }
            public override string ToString() => Id_Ruolo.ToString();
        }
        #endregion PK

        #region checks
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // With no list passed, messages go to a throwaway list and only the bool reaches the
            // caller.
            messages = messages ?? new List<string>();
            var r = true;
            if (!ValidateCheck_CK_Ruolo_Id_Ruolo(messages)) r = false;
            return r;
        }
        [CheckInfo(Name = "CK_Ruolo_Id_Ruolo", SourceTS = "{0}.Id_Ruolo > 0", Message = "", Columns = "Id_Ruolo")]
        public bool ValidateCheck_CK_Ruolo_Id_Ruolo(List<string> messages)
        {
            // Zero and negatives fail. A new entity keeps 0 until the database assigns the
            // identity on insert, so it fails this check before saving.
            if (Id_Ruolo > 0) return true;
            else
            {
                messages.Add("CK_Ruolo_Id_Ruolo");
                return false;
            }
        }


        #endregion
    }
}
