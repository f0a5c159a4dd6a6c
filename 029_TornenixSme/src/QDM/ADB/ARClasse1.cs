/*
 * Maps one row of dbo.ARClasse1 for LINQ to SQL, keeping string columns non-null and right-trimmed
 * through the property setters and the serialization hooks. Static FindByPK overloads build a
 * single-key query, optionally narrow it with a dynamic-LINQ filter string, then return the
 * entity, a projected object or an open data reader. The two EntitySet collections keep child
 * ARClasse2 and AROther rows pointing back at this parent through attach and detach callbacks.
 * AttachToContext cascades to those children for inserts. ValidateChecks_All mirrors the table's
 * check constraints in memory and collects the names of the failing ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Collections;

using System.ComponentModel;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// PrimaryKeys in TableEx and the nested PK class both name Cd_ARClasse1 as the only key
    /// column, and DebuggerDisplay shows that key with the tracker's change action.
    /// </summary>
    [Serializable]
	[Table(Name="dbo.ARClasse1")]
    [Tornenix.Sme.Core.DataModels.TableEx(Description = "dbo.ARClasse1", IsView = false, PrimaryKeys = "Cd_ARClasse1")]
    [DebuggerDisplay("ARClasse1 [{" + nameof(ARClasse1.Cd_ARClasse1) + "}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class ARClasse1 : IEntity<ARClasse1>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARClasse1>
    {
		/// <summary>
		/// Filled lazily by Context on first read and reused afterward.
		/// </summary>
		private DC context;
		/// <summary>
		/// Shared arguments with an empty property name, so every PropertyChanging raise reports no
		/// specific property and allocates nothing per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_ARClasse1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Provvigione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Sconto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Created in the constructor with callbacks, so adding or removing an item rewires that
        /// child's Ref_ARClasse1.
        /// </summary>
        private EntitySet<ARClasse2> _Set_ARClasse2;
        private EntitySet<AROther> _Set_AROther;
		#region ChangeTracker
        /// <summary>
        /// Serialized under "$ChangeTracker" so the change action travels with the JSON;
        /// AttachToContext reads its ChangeAction to decide whether to cascade to children.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<ARClasse1> _ChangeTracker { get; set; }
		#endregion

        /// <summary>
        /// GetDataContext runs only while the field is null, so a null result is retried on the
        /// next read.
        /// </summary>
        public DC Context { get { return context == null ? context = this.GetDataContext<ARClasse1, DC>() : context; } }
    #region INotifyPropertyChanging, INotifyPropertyChanged
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                PropertyChanging(this, emptyChangingEventArgs);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    #endregion

        public ARClasse1()
        {
			// Defaults match the property getters: empty strings for key, Provvigione and Sconto,
			// and the "<Descrizione Mancante>" placeholder for Descrizione, so a new entity
			// already fills the Not Null columns. Ts stays null until set.
			_ChangeTracker = new ChangeTracker<ARClasse1>();
            _Cd_ARClasse1 = string.Empty;
            _Descrizione = @"<Descrizione Mancante>";
            _Provvigione = string.Empty;
            _Sconto = string.Empty;
            // Passing the callbacks here makes each Add set the child's Ref_ARClasse1 to this
            // entity and each Remove clear it.
            _Set_ARClasse2 = new EntitySet<ARClasse2>(attach_ARClasse2, detach_ARClasse2);
            _Set_AROther = new EntitySet<AROther>(attach_AROther, detach_AROther);
        }
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Before writing, trailing blanks are trimmed and null results become empty strings. A
            // missing Ts becomes a new 8-byte array, the column's declared length, so the version
            // field is always written.
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
            _Ts = _Ts ?? new byte[8];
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
            // No ?? fallback is applied after reading, so whatever NullSafeTrimEnd returns is
            // stored as is; the getters supply defaults when a field is null.
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();
        }


        #region List/object/array of PKs for DB operations
        /// <summary>
        /// Both lists are the one static list held by PK, shared by every instance.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
        /// <summary>
        /// PK0, PK1 and PK2 give the same key as a boxed PK, a typed PK, and a one-element array in
        /// the order PK(object[]) reads back.
        /// </summary>
        public object PK0 { get { return new PK(Cd_ARClasse1); } }
        public PK PK1 { get { return new PK(Cd_ARClasse1); } }
        public object[] PK2 { get { return new object[] { Cd_ARClasse1 }; } }
        #endregion

        #region Find by PK
        /// <summary>
        /// Returns an unexecuted query, so callers can add filters or projections before it runs.
        /// </summary>
        private static IQueryable<ARClasse1> findByPK(DC dc, string Cd_ARClasse1)
        {
            return dc.ARClasse1.Where(e => e.Cd_ARClasse1 == Cd_ARClasse1);
        }

        public static ARClasse1 FindByPK(DC dc, string Cd_ARClasse1, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_ARClasse1);
            // The extra filter is a dynamic-LINQ string, ANDed with the key match; FirstOrDefault
            // yields null when nothing matches.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static ARClasse1 FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return ARClasse1.FindByPK(dc, pk.Cd_ARClasse1, extraWhere);
        }
        public static ARClasse1 FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // The array must hold the key string at index 0, which PK(object[]) casts.
            return ARClasse1.FindByPK(dc, new PK(pk), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_ARClasse1, string extraWhere = null)
        {
            // Typed as non-generic IQueryable because the dynamic Select produces a type unknown
            // at compile time.
            IQueryable q = findByPK(dc, Cd_ARClasse1);
            if (extraWhere != null) q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so the filter can name any entity
            // column, including those left out of the projected "new(...)" object.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Materializes the matches and returns the first one, or null when the list is empty.
            var rows = ((IEnumerable<object>)q).ToList();
            return rows.Count == 0 ? null : rows[0];
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return ARClasse1.FindByPK(dc, projection, pk.Cd_ARClasse1, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return ARClasse1.FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projecting FindByPK, but runs the command built for it with
        /// ExecuteReader. The caller gets an open reader to consume and dispose, and no objects are
        /// materialized.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_ARClasse1, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_ARClasse1);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            return dc.GetCommand(q).ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return ARClasse1.FindByPK1(dc, projection, pk.Cd_ARClasse1, extraWhere);
        }
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return ARClasse1.FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
		#endregion

    
		public void AttachToContext(DC dc)
		{
            // The context must have deferred loading switched off, otherwise this throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // This entity is attached first. Only when its tracker says Insert are the children in
            // both sets attached, each through its own AttachToContext, so a new parent brings its
            // new children along; for other actions children are left alone.
            dc.AttachEntity(this);
			if (this._ChangeTracker.ChangeAction==System.Data.Linq.ChangeAction.Insert)
			{
                Set_ARClasse2.ForEach(e => e.AttachToContext(dc));
                Set_AROther.ForEach(e => e.AttachToContext(dc));
			}
		}

    #region Identity types
        #region Clone
        /// <summary>
        /// Copies only the column fields; the copy gets a fresh change tracker and empty child sets
        /// from the constructor, and no cached context.
        /// </summary>
        public ARClasse1 Clone()
        {
            return new ARClasse1
            {
                _Cd_ARClasse1 = _Cd_ARClasse1,
                _Descrizione = _Descrizione,
                _Provvigione = _Provvigione,
                _Sconto = _Sconto,
                _Ts = _Ts
            };
        }
        #endregion
        #region ToString
        public override string ToString()
        {
            // Shows only the key, e.g. key "A01" prints ARClasse1(Cd_ARClasse1: A01).
            return string.Format(@"ARClasse1(Cd_ARClasse1: {0})", _Cd_ARClasse1); 
        }
        #endregion
        #region PK
        public class PK : IPK
        {
            /// <summary>
            /// Single-entry column list shared by PKList1, PKList2 and every PK instance.
            /// </summary>
            private static List<string> columns = new List<string> { "Cd_ARClasse1" };
            public static List<string> Columns { get { return columns; } }

            public string Cd_ARClasse1;

            public PK(string Cd_ARClasse1)
            {
                this.Cd_ARClasse1 = Cd_ARClasse1;
            }
            public PK(object[] pk)
            {
                // A non-string at index 0 fails the cast, and an empty array throws on the index.
                this.Cd_ARClasse1 = (string)pk[0];
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key is formatted by ToDLinq into a dynamic-LINQ condition. A non-blank extra
                // filter is merged with it through the pattern ({0}) && ({1}), e.g. "(Cd_ARClasse1
                // = <formatted key>) && (Sconto != "")".
                var where = @"Cd_ARClasse1 = " + Cd_ARClasse1.ToDLinq();
                // A null, empty or blank extra filter returns the key condition alone.
                if (extraFilter.IsNullOrWhiteSpace()) return where;
                return (@"({0}) && ({1})").Merge(where, extraFilter);
            }
            public override string ToString()
            {
                return this.Cd_ARClasse1.ToString();
            }
        }
        #endregion
    #endregion
        #region Columns mapping

        [Column(Storage = "_Cd_ARClasse1", DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 3, Description = @"Codice Classe di primo livello.", CheckName = "CK_ARClasse1_Cd_ARClasse1", CheckExpr = "([Cd_ARClasse1] <> '')")]
        public string Cd_ARClasse1 { //string(3,sc:2)
            // Null becomes an empty string on both read and write. Unlike the other string
            // columns, the key is not trimmed.
            get { return _Cd_ARClasse1 ?? string.Empty; }
            set
            {
                if (value == null) value = string.Empty;
                // Events fire only on a real change, with Changing before the field write and
                // Changed after it, so a PropertyChanging listener can still see the old value.
                if (_Cd_ARClasse1 != value)
                {
                    SendPropertyChanging();
                    _Cd_ARClasse1 = value;
                    SendPropertyChanged("Cd_ARClasse1");
                }
            }
        }

        [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 50, DefaultTS = @"""<Descrizione Mancante>""", Description = @"Descrizione classe primo livello")]
        public string Descrizione { //string(50, sc:2)
            // Null in either direction becomes "<Descrizione Mancante>", matching the constructor
            // default and the DefaultTS in ColumnEx.
            get { return _Descrizione ?? @"<Descrizione Mancante>"; }
            set
            {
                if (value == null) value = @"<Descrizione Mancante>";
                // Trimming before the comparison means assigning "abc  " over "abc" raises no
                // events.
                value = value.TrimEnd();
                if (_Descrizione != value)
                {
                    SendPropertyChanging();
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// The database check accepts only strings passing afn_PercStrValid, such as the described
        /// forms 10 or 10+4-2. ValidateCheck_CK_ARClasse1_Provvigione checks the same rule before
        /// saving.
        /// </summary>
        [Column(Storage = "_Provvigione", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 10, DefaultTS = @"""""", Description = @"Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)  ", CheckName = "CK_ARClasse1_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public string Provvigione { //string(10, sc:2)
            get { return _Provvigione ?? string.Empty; }
            set
            {
                if (value == null) value = string.Empty;
                value = value.TrimEnd();
                if (_Provvigione != value)
                {
                    SendPropertyChanging();
                    _Provvigione = value;
                    SendPropertyChanged("Provvigione");
                }
            }
        }

        [Column(Storage = "_Sconto", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 10, DefaultTS = @"""""", Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", CheckName = "CK_ARClasse1_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public string Sconto { //string(10, sc:2)
            get { return _Sconto ?? string.Empty; }
            set
            {
                if (value == null) value = string.Empty;
                value = value.TrimEnd();
                if (_Sconto != value)
                {
                    SendPropertyChanging();
                    _Sconto = value;
                    SendPropertyChanged("Sconto");
                }
            }
        }

        /// <summary>
        /// The database generates this version value, and AutoSync.Always refreshes it after every
        /// insert and update. The setter does no null handling, unlike the string columns.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 8)]
        public System.Data.Linq.Binary Ts { //varbinary(8,sc:null)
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
    #endregion
    #region Columns mapping for References(s)
        /// <summary>
        /// The setter copies the given items into the existing set through Assign instead of
        /// replacing the set object, so the attach and detach callbacks stay wired.
        /// </summary>
        [Association(Name="FK_ARClasse2_ARClasse1", Storage="_Set_ARClasse2", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1")]
        public EntitySet<ARClasse2> Set_ARClasse2
        {
            get { return this._Set_ARClasse2; }
            set { this._Set_ARClasse2.Assign(value); }
        }
        private void attach_ARClasse2(ARClasse2 entity)
        {
            // The parent raises PropertyChanging before the child's back-reference is set to this
            // entity.
            SendPropertyChanging();
            entity.Ref_ARClasse1 = this;
        }
        private void detach_ARClasse2(ARClasse2 entity)
        {
            SendPropertyChanging();
            // Removing a child clears its back-reference to null.
            entity.Ref_ARClasse1 = null;
        }
    #endregion
    #region Columns mapping for Tree(s)
    #endregion
    #region Columns mapping for Children(s)
        /// <summary>
        /// Same pattern as Set_ARClasse2, for AROther rows joined on Cd_ARClasse1.
        /// </summary>
        [Association(Name="FK_AROther_ARClasse1", Storage="_Set_AROther", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1")]
        public EntitySet<AROther> Set_AROther
        {
            get { return this._Set_AROther; }
            set { this._Set_AROther.Assign(value); }
        }
        private void attach_AROther(AROther entity)
        {
            SendPropertyChanging();
            entity.Ref_ARClasse1 = this;
        }
        private void detach_AROther(AROther entity)
        {
            SendPropertyChanging();
            entity.Ref_ARClasse1 = null;
        }
    #endregion
    #region Checks
        /// <summary>
        /// Runs every check without stopping at the first failure, so messages gets every failing
        /// constraint name. A null list is replaced by a local one the caller never sees.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool isValid = true;
            if (!ValidateCheck_CK_ARClasse1_Cd_ARClasse1(messages)) isValid = false;
            if (!ValidateCheck_CK_ARClasse1_Provvigione(messages)) isValid = false;
            if (!ValidateCheck_CK_ARClasse1_Sconto(messages)) isValid = false;
            return isValid; 
        }

        [CheckInfo(Name="CK_ARClasse1_Cd_ARClasse1", SourceTS = @"!!{0}.Cd_ARClasse1.trimEnd()", Message = @"", Columns="Cd_ARClasse1")]
        public bool ValidateCheck_CK_ARClasse1_Cd_ARClasse1(List<string> messages) //([Cd_ARClasse1] <> '')
        {
            // Trimming mirrors the SQL check ([Cd_ARClasse1] <> ''): a key of only spaces, e.g. "
            // ", trims to empty and fails.
            if (this.Cd_ARClasse1.TrimEnd() != string.Empty) 
                return true;
            messages.Add("CK_ARClasse1_Cd_ARClasse1");
            return false;
        }

        [CheckInfo(Name="CK_ARClasse1_Provvigione", SourceTS = @"SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = @"", Columns="Provvigione")]
        public bool ValidateCheck_CK_ARClasse1_Provvigione(List<string> messages) //([dbo].[afn_PercStrValid]([Provvigione])=(1))
        {
            // The result comes from the sf helpers; only when IsNotFalse returns false is the
            // constraint name, not a text message, added.
            if (sf.EQ(sf.PercStrValid(this.Provvigione), new bool?(true)).IsNotFalse()) 
                return true;
            messages.Add("CK_ARClasse1_Provvigione");
            return false;
        }

        [CheckInfo(Name="CK_ARClasse1_Sconto", SourceTS = @"SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = @"", Columns="Sconto")]
        public bool ValidateCheck_CK_ARClasse1_Sconto(List<string> messages) //([dbo].[afn_PercStrValid]([Sconto])=(1))
        {
            // Same test as for Provvigione, applied to Sconto.
            if (sf.EQ(sf.PercStrValid(this.Sconto), new bool?(true)).IsNotFalse()) 
                return true;
            messages.Add("CK_ARClasse1_Sconto");
            return false;
        }
    #endregion
    }
}
