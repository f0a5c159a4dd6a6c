/*
 * Maps the dbo.TipoIva table for LINQ to SQL and carries its Aliquota children, so rows can be
 * queried, edited with change notifications, serialized to JSON and reattached for saving.
 * Property setters turn null into an empty string (or eight zero bytes for Ts), skip unchanged
 * values, and otherwise raise PropertyChanging before and PropertyChanged after the write.
 * FindByPK builds one key query and adds an optional dynamic-LINQ filter and projection.
 * AttachToContext is the save path: it needs a context with deferred loading off and attaches
 * child rows only for inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
    /// <summary>
    /// Entity for dbo.TipoIva, keyed by the single column Cd_TipoIva; the debugger shows the key
    /// and the tracker's pending action.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerDisplayAttribute("TipoIva [{Cd_TipoIva}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Tornenix.Sme.Core.DataModels.TableEx(Description = "dbo.TipoIva", IsView = false, PrimaryKeys = "Cd_TipoIva")]
    [System.Data.Linq.Mapping.Table(Name = "dbo.TipoIva")]
    public class TipoIva: Tornenix.Sme.IEntity<TipoIva>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Tornenix.Sme.IChangeTracker<TipoIva>, IEntity
    {
        /// <summary>
        /// Oggetto ChangeTracker, per tracciare le modifiche in sviluppo JavaScript/Silverlight/Flash.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")]
        public Tornenix.Sme.ChangeTracker<TipoIva> _ChangeTracker { get; set; }

        /// <summary>
        /// Invocato dopo la deserializzazione dell'oggetto.
        /// </summary>
        /// <param name="context">Attributi stream serializzazione</param>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            // Writes the field directly, so no change events fire; trailing blanks from JSON are
            // removed, while a null stays null.
            this._Descrizione = Tornenix.Sme.Core.Extensions.ExtMth_String.NullSafeTrimEnd(this._Descrizione);
        }

        /// <summary>
        /// Chiamato prima della deserializzazione dell'oggetto.
        /// </summary>
        /// <param name="context">Attributi stream serializzazione</param>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
        }

        /// <summary>
        /// Invocato dopo la serializzazione dell'oggetto.
        /// </summary>
        /// <param name="context">Attributi stream serializzazione</param>
        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        /// <summary>
        /// Chiamato prima della serializzazione dell'oggetto.
        /// </summary>
        /// <param name="context">Attributi stream serializzazione</param>
        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Before output, trailing blanks are cut and null becomes an empty string, so the JSON
            // always holds a string for Descrizione.
            this._Descrizione = Tornenix.Sme.Core.Extensions.ExtMth_String.NullSafeTrimEnd(this._Descrizione) ?? string.Empty;
        }

        /// <summary>
        /// Cached by the Context property; stays null until that property is first read.
        /// </summary>
        private DC context;

        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging listeners are never
        /// told which property is changing.
        /// </summary>
        private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #region Public class PK

        /// <summary>
        /// Key value object for one row; the overloads of FindByPK and FindByPK1 that take a PK or
        /// an object[] go through it.
        /// </summary>
        public class PK : IPK
        {
            public string Cd_TipoIva;

            /// <summary>
            /// Static and shared: Columns, PKList1 and PKList2 all return this same list, so
            /// changing it changes what they all report.
            /// </summary>
            static List<string> columns = new List<string>() { "Cd_TipoIva" };
            public static List<string> Columns { get { return columns; } }

            public PK(string Cd_TipoIva)
            {
                this.Cd_TipoIva = Cd_TipoIva;
            }

            public PK(object[] pk)
            {
                // pk[0] must be a string or null; any other type throws InvalidCastException, and
                // an empty array throws IndexOutOfRangeException.
                this.Cd_TipoIva = (string)pk[0];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                string result = "Cd_TipoIva = " + this.Cd_TipoIva.ToDLinq();

                // With no usable extraFilter, only the key test is returned; otherwise the result
                // is "(key test) && (extraFilter)", so the extra filter can only narrow the match.
                return extraFilter.IsNullOrWhiteSpace() ? result : Sme.Core.Extensions.ExtMth_String.Merge("({0}) && ({1})", result, extraFilter);
            }

            public override string ToString()
            {
                // Throws NullReferenceException if the key field was set to null through the
                // constructor.
                return this.Cd_TipoIva.ToString();
            }

        }

        #endregion

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Source Data Fields

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_TipoIva;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Classificazione;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Descrizione;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Imponibile;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        #endregion
        #region Children
        /// <summary>
        /// Rows from dbo.Aliquota whose Cd_TipoIva equals this row's key.
        /// </summary>
        private System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.Aliquota> _Set_Aliquota;
        #endregion

        public TipoIva()
        {
            this._ChangeTracker = new Tornenix.Sme.ChangeTracker<TipoIva>();

            this._Cd_TipoIva = string.Empty;
            this._Classificazione = string.Empty;
            this._Descrizione = string.Empty;
            this._Imponibile = false;
            this._Ts = new byte[8];
            // The callbacks keep both sides linked: adding an Aliquota to the set points its
            // Ref_TipoIva at this row, and removing it clears that reference.
            this._Set_Aliquota = new System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.Aliquota>(
                new System.Action<Tornenix.Sme.QDM.ADB.Aliquota>(this.attach_Aliquota),
                new System.Action<Tornenix.Sme.QDM.ADB.Aliquota>(this.detach_Aliquota));
        }

        public DC Context {
            // If the lookup returns null, nothing is cached and the next read tries again.
            get { return this.context ?? (this.context = this.GetDataContext<Tornenix.Sme.QDM.ADB.TipoIva, DC>()); }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Cd_TipoIva", DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = (short)4, CheckName = "CK_TipoIva_Cd_TipoIva", CheckExpr = @"([Cd_TipoIva] <> '')")]
        public string Cd_TipoIva {
            // The getter never returns null even if the field holds null.
            get { return this._Cd_TipoIva??string.Empty; }
            set {
                // Null is stored as an empty string, so assigning null to a row whose key is
                // already "" fires no events.
                value = value ?? string.Empty;
                if (this._Cd_TipoIva != value)
                {
                    this.SendPropertyChanging();
                    this._Cd_TipoIva = value;
                    this.SendPropertyChanged("Cd_TipoIva");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Classificazione", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = (short)1)]
        public string Classificazione {
            get { return this._Classificazione??string.Empty; }
            set {
                value = value ?? string.Empty;
                if (this._Classificazione != value)
                {
                    this.SendPropertyChanging();
                    this._Classificazione = value;
                    this.SendPropertyChanged("Classificazione");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Descrizione", DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = (short)100)]
        public string Descrizione {
            get { return this._Descrizione??string.Empty; }
            set {
                // Only this column is trimmed on assignment: setting "Esente  " over a stored
                // "Esente" counts as no change and fires no events.
                value = (value ?? string.Empty).TrimEnd();
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Imponibile", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = (short)1, Precision = (System.Byte)1, DefaultTS = "false")]
        public bool Imponibile {
            get { return this._Imponibile; }
            set {
                if (this._Imponibile != value)
                {
                    this.SendPropertyChanging();
                    this._Imponibile = value;
                    this.SendPropertyChanged("Imponibile");
                }
            }
        }

        /// <summary>
        /// Database row version used for optimistic concurrency; the server generates it and
        /// AutoSync reloads it after each insert or update.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = (short)8)]
        public System.Data.Linq.Binary Ts {
            get { return this._Ts??new byte[8]; }
            set {
                // A null assignment becomes eight zero bytes, the same value a new instance starts
                // with.
                value = value ?? new byte[8];
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "FK_Aliquota_TipoIva", Storage = "_Set_Aliquota", ThisKey = "Cd_TipoIva", OtherKey = "Cd_TipoIva")]
        public System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.Aliquota> Set_Aliquota {
            get { return this._Set_Aliquota; }
            // Assign replaces the contents of the existing set instead of the set object, so the
            // attach and detach callbacks still run.
            set { this._Set_Aliquota.Assign(value); }
        }

        public static List<string> PKList1 {
            get { return PK.Columns; }
        }

        public List<string> PKList2 {
            get { return PK.Columns; }
        }

        /// <summary>
        /// PK0, PK1 and PK2 give the same key as an object, a typed PK and an array; each read
        /// builds a new instance.
        /// </summary>
        public object PK0 {
            get { return new PK(Cd_TipoIva); }
        }

        public PK PK1 {
            get { return new PK(Cd_TipoIva); }
        }

        public object[] PK2 {
            get { return new object[] { Cd_TipoIva }; }
        }

        static IQueryable<TipoIva> findByPK(DC dc, string Cd_TipoIva)
        {
            // Returns a deferred query; nothing reaches the database until a caller enumerates it.
            return dc.TipoIva.Where(e =>
                e.Cd_TipoIva == Cd_TipoIva
            );
        }

        public static TipoIva FindByPK(DC dc, string Cd_TipoIva, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_TipoIva);
            // extraWhere uses dynamic-LINQ string syntax over the entity's columns and is skipped
            // only when null.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The key is unique, so the query yields at most one row; null means no row matched
            // the key and the filter.
            return query.FirstOrDefault();
        }

        public static TipoIva FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_TipoIva, extraWhere);
        }

        public static TipoIva FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // Goes through the PK array constructor, so the same casting rules apply to pk[0].
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Returns an anonymous object carrying only the projected members, or the full entity when
        /// projection is null.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_TipoIva, string extraWhere = null)
        {
            IQueryable tmp = findByPK(dc, Cd_TipoIva);

            if (extraWhere != null)
                tmp = tmp.Where(extraWhere);

            // extraWhere is applied before the projection, so extraWhere can name any of the
            // entity's columns, whether or not they are also projected.
            if (projection != null)
                tmp = tmp.Select("new(" + projection + ")");

            // Enumerating runs the query and loads every matching row; the key limits this to at
            // most one.
            List<object> result = ((IEnumerable<object>)tmp).ToList();

            return result.Count != 0 ? result[0] : null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_TipoIva, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_TipoIva, string extraWhere = null)
        {
            IQueryable tmp = findByPK(dc, Cd_TipoIva);

            if (extraWhere != null)
                tmp = tmp.Where(extraWhere);

            if (projection != null)
                tmp = tmp.Select("new(" + projection + ")");

            // Returns an open reader over the generated SQL; the caller owns it and must dispose
            // it.
            return dc.GetCommand(tmp).ExecuteReader();
        }
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_TipoIva, extraWhere);
        }
        /// <summary>
        /// Same as the PK overload of FindByPK1, but the key comes from an array read through the
        /// PK constructor.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        public void AttachToContext(DC dc)
        {
            const string messageForException = "Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.";
			// The check runs before any attach, so a context with deferred loading on throws with
			// nothing attached.
			if (dc.DeferredLoadingEnabled)
                throw new Exception(messageForException);

            dc.AttachEntity(this);

            // Child rows are attached in cascade only when this row is a pending insert; for other
            // actions only this row is attached.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                this.Set_Aliquota.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// Copies only the mapped column fields; the copy gets a fresh ChangeTracker, an empty
        /// Aliquota set and no cached context.
        /// </summary>
        public TipoIva Clone()
        {
            TipoIva result = new TipoIva();

            result._Cd_TipoIva = this._Cd_TipoIva;
            result._Classificazione = this._Classificazione;
            result._Descrizione = this._Descrizione;
            result._Imponibile = this._Imponibile;
            result._Ts = this._Ts;

            return result;
        }

        public override string ToString()
        {
            return string.Format("TipoIva(Cd_TipoIva: {0})", this._Cd_TipoIva);
        }

        /// <summary>
        /// Virtual so a subclass can intercept change notifications; setters call it just before
        /// writing a field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Unlike the changing event, each notification carries the changed property's name in
            // new event args.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        private void attach_Aliquota(Tornenix.Sme.QDM.ADB.Aliquota entity)
        {
            // Notifies on the parent first, so listeners see a change on this row before the
            // child's reference moves.
            this.SendPropertyChanging();
            entity.Ref_TipoIva = this;
        }

        private void detach_Aliquota(Tornenix.Sme.QDM.ADB.Aliquota entity)
        {
            this.SendPropertyChanging();
            entity.Ref_TipoIva = null;
        }

        public bool ValidateChecks_All(List<string> messages = null)
        {
            // With no list passed in, messages go to a local list the caller never sees, and only
            // the bool result comes back.
            messages = messages ?? new List<string>();
            bool result = true;

            // Each check runs even after one fails, so all failure names are gathered in one pass.
            if (!this.ValidateCheck_CK_TipoIva_Cd_TipoIva(messages))
                result = false;

            return result;
        }

        [Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_TipoIva_Cd_TipoIva", SourceTS = @"!!{0}.Cd_TipoIva.trimEnd()", Message = @"", Columns = "Cd_TipoIva")]
        public bool ValidateCheck_CK_TipoIva_Cd_TipoIva(List<string> messages)
        {
            // Mirrors the database check: a key of "    " (char(4) padding) trims to empty and
            // fails, while "22  " passes.
            if (this.Cd_TipoIva.TrimEnd() != string.Empty)
                return true;

            // The check name is recorded, since Message is empty in the CheckInfo attribute.
            messages.Add("CK_TipoIva_Cd_TipoIva");

            return false;
        }

    }
}
