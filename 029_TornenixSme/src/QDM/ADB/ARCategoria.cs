/*
 * Maps rows of the dbo.ARCategoria table to a LINQ to SQL entity whose rows form a tree through a
 * nullable parent key, with each category also holding a set of AR rows. Property setters write a
 * field only when the value differs, raising PropertyChanging before the write and PropertyChanged
 * after it. The parent reference, the parent key and the parent's child set are kept in step by
 * the reference setter together with the set callbacks, which call back into that setter. All
 * FindByPK overloads funnel into one key query, optionally narrowed by a Dynamic LINQ filter and
 * reshaped by a projection. The serialization hooks put 0 in place of a null parent key while the
 * object is written and turn 0 back into null afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Diagnostics;
using Newtonsoft.Json;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.ARCategoria")]
	[DebuggerDisplay("ARCategoria [{Id_ARCategoria}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.ARCategoria", IsView=false, PrimaryKeys="Id_ARCategoria")]
	[Serializable]
	public class ARCategoria : IEntity<ARCategoria>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARCategoria>
	{
		/// <summary>
		/// Filled lazily by the Context getter on first use and then reused.
		/// </summary>
		private DC context;
        
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging call, so
        /// listeners learn only that something is about to change, not what.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Serialized under the "$ChangeTracker" key; each new instance gets a fresh tracker in the
        /// constructor.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARCategoria> _ChangeTracker { get; set; }
		public DC Context
		{
			get { return context ?? (context = this.GetDataContext<ARCategoria, DC>()); }
		}
        
        #region event PropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;
        
		protected virtual void SendPropertyChanging() 
		{
			if (PropertyChanging != null) 
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        #endregion
        
        #region event PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if (PropertyChanged != null) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion


        #region Column _Id_ARCategoria
        /// <summary>
        /// The database generates this key and writes it back after an insert (AutoSync.OnInsert),
        /// so before insertion it holds its default of 0.
        /// </summary>
        [Column(Storage="_Id_ARCategoria", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert )]
        [ColumnEx(Length=4, Precision=10)]
        [EditorBrowsable( EditorBrowsableState.Never )]
        private int _Id_ARCategoria;

        public int Id_ARCategoria
		{
			get
			{
				return _Id_ARCategoria;
			}
			set
			{
				if (_Id_ARCategoria != value)
				{
                    SendPropertyChanging();
                    _Id_ARCategoria = value;
                    SendPropertyChanged("Id_ARCategoria");
				}
			}
		}
        #endregion

        #region Column _Descrizione
        [Column(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
        [ColumnEx(Length=60, DefaultTS="\"\"")]
        [EditorBrowsable( EditorBrowsableState.Never )]
        private string _Descrizione;

        public string Descrizione
		{
			get
			{
				return _Descrizione ?? string.Empty;
			}
			set
			{
                // Null becomes empty and trailing spaces are cut before the comparison, so "abc  "
                // over a stored "abc" raises no change events.
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if (_Descrizione != value)
                {
                    SendPropertyChanging();
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
			}
		}
        #endregion

        #region Column _Id_ARCategoria_P
        [Column(Storage="_Id_ARCategoria_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged )]
        [ColumnEx(Length=4, Precision=10, VEName="ARCategoria", VEOtherKey="Id_ARCategoria")]
        [EditorBrowsable( EditorBrowsableState.Never )]
        private int? _Id_ARCategoria_P;

        public int? Id_ARCategoria_P
		{
			get
			{
				return _Id_ARCategoria_P;
			}
			set
			{
				if (_Id_ARCategoria_P != value)
				{
					// Once the parent reference has been loaded or assigned, the key can only be
					// changed through Ref_ARCategoria_P; writing the raw key then throws instead
					// of letting the two disagree.
					if (_Ref_ARCategoria_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    SendPropertyChanging();
                    _Id_ARCategoria_P = value;
                    SendPropertyChanged("Id_ARCategoria_P");
				}
			}
		}
        #endregion

        #region Column _Sequenza
        [Column(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
        [ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_ARCategoria_Sequenza", CheckExpr="([Sequenza] >= 0)")]
        [EditorBrowsable( EditorBrowsableState.Never )]
        private int _Sequenza;

        public int Sequenza
		{
			get
			{
				return _Sequenza;
			}
			set
			{
				if (_Sequenza != value)
				{
                    SendPropertyChanging();
                    _Sequenza = value;
                    SendPropertyChanged("Sequenza");
				}
			}
		}
        #endregion

        #region Column _Ts
        [Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=8)]
        [EditorBrowsable( EditorBrowsableState.Never )]
        private Binary _Ts;

        public Binary Ts
		{
			get
			{
				// A null stored value reads as eight zero bytes, so callers never get null.
				return _Ts ?? new Binary(new byte[8]);
			}
			set
			{
				value = value ?? new Binary(new byte[8]);
                if (_Ts != value)
                {
                    SendPropertyChanging();
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
			}
		}
        #endregion

        #region Column _Ref_ARCategoria_P
        private EntityRef<ARCategoria> _Ref_ARCategoria_P;
        [Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Ref_ARCategoria_P", ThisKey="Id_ARCategoria_P", OtherKey="Id_ARCategoria", IsForeignKey=true)]
        [ColumnRef( CanBeNull=true)]

        public ARCategoria Ref_ARCategoria_P
		{
			get
			{
				return _Ref_ARCategoria_P.Entity;
			}
			set
			{
                ARCategoria previousValue = _Ref_ARCategoria_P.Entity;
				// The second condition lets an assignment of the same value still run when nothing
				// has been loaded or assigned yet, which marks the reference as assigned.
				if (previousValue != value || _Ref_ARCategoria_P.HasLoadedOrAssignedValue == false)
				{
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                    // The reference is cleared before Remove, so when Remove calls
                    // detach_ARCategoria_P and that re-enters this setter with null, previousValue
                    // is already null and the nested call does nothing.
                    _Ref_ARCategoria_P.Entity = null;
                    previousValue.Set_ARCategoria_P.Remove(this);
                    }
                    _Ref_ARCategoria_P.Entity = value;
					if (value != null)
					{
                    // Add calls attach_ARCategoria_P on the parent, which assigns this same parent
                    // again; that nested call sees previousValue equal to value with a value
                    // already assigned and stops.
                    value.Set_ARCategoria_P.Add(this);
                    // The key is copied from the parent's current Id_ARCategoria, so a parent not
                    // yet inserted yields its default of 0.
                    _Id_ARCategoria_P = value.Id_ARCategoria;
					}
					else
					{
						// Clearing the parent stores null, so the row has no parent.
						_Id_ARCategoria_P = null;
					}
                    SendPropertyChanged("Ref_ARCategoria_P");
				}
			}
		}
        #endregion

        #region Column _Set_AR
        [Association(Name="FK_AR_ARCategoria", Storage="_Set_AR", ThisKey="Id_ARCategoria", OtherKey="Id_ARCategoria")]
        private EntitySet<AR> _Set_AR;

        public EntitySet<AR> Set_AR
        {
            get
            {
                return _Set_AR;
            }
            set
            {
                // Assign replaces the set's contents, and the attach and detach callbacks run for
                // the rows that enter or leave it.
                _Set_AR.Assign(value);
            }
        }

        /// <summary>
        /// Called by _Set_AR when a row is added; it points the AR row's reference back to this
        /// category so both sides agree.
        /// </summary>
        private void attach_AR(AR entity)
        {
            SendPropertyChanging();
            entity.Ref_ARCategoria = this;
        }

        private void detach_AR(AR entity)
        {
            SendPropertyChanging();
            entity.Ref_ARCategoria = null;
        }
        #endregion

        #region Column _Set_ARCategoria_P
        [Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Set_ARCategoria_P", ThisKey="Id_ARCategoria", OtherKey="Id_ARCategoria_P")]
        private EntitySet<ARCategoria> _Set_ARCategoria_P;

        public EntitySet<ARCategoria> Set_ARCategoria_P
        {
            get
            {
                return _Set_ARCategoria_P;
            }
            set
            {
                _Set_ARCategoria_P.Assign(value);
            }
        }

        /// <summary>
        /// Called by _Set_ARCategoria_P on Add; setting the child's parent reference also updates
        /// the child's Id_ARCategoria_P.
        /// </summary>
        private void attach_ARCategoria_P(ARCategoria entity)
        {
            SendPropertyChanging();
            entity.Ref_ARCategoria_P = this;
        }

        private void detach_ARCategoria_P(ARCategoria entity)
        {
            SendPropertyChanging();
            entity.Ref_ARCategoria_P = null;
        }
        #endregion
		
		/// <summary>
		/// The two sets are built with this instance's attach and detach methods, so edits to
		/// either collection flow into the children's references.
		/// </summary>
		public ARCategoria()
		{
			_ChangeTracker = new ChangeTracker<ARCategoria>();
				_Descrizione = string.Empty;
				_Sequenza = 0;
				_Ts = new Binary(new byte[8]);
				_Ref_ARCategoria_P = default(EntityRef<ARCategoria>);
				_Set_AR = new EntitySet<AR>(new Action<AR>(attach_AR), new Action<AR>(detach_AR));
				_Set_ARCategoria_P = new EntitySet<ARCategoria>(new Action<ARCategoria>(attach_ARCategoria_P), new Action<ARCategoria>(detach_ARCategoria_P));
		}
        
        #region Json
		[OnSerializing]	
		public void OnJsonSerializing(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			// While the object is written, 0 takes the place of a null parent key;
			// OnJsonSerialized turns it back afterwards.
			_Id_ARCategoria_P = _Id_ARCategoria_P ?? 0;
		}
        
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Reuses the deserialize hook to undo the serialize-time changes, so after writing the
			// in-memory object again holds null rather than 0 for no parent.
			this.OnJsonDeserialized(context);
		}
        
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
        
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			// Any stored parent key of 0 comes back as null, matching the 0 written by
			// OnJsonSerializing.
			if (_Id_ARCategoria_P == 0) { _Id_ARCategoria_P = null; }
		}
        #endregion

        #region List Fields PK
		/// <summary>
		/// Both properties return the same static list held by PK, so a change made through one
		/// shows through the other and through PK.Columns.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
		
		/// <summary>
		/// The same single-column key in three shapes: boxed PK, typed PK and an object array for
		/// the object[] overloads.
		/// </summary>
		public object PK0 { get { return new PK(Id_ARCategoria);} }
		public PK PK1 { get { return new PK(Id_ARCategoria);} }
		public object[] PK2 { get { return new object[] {Id_ARCategoria};} }
        #endregion

		#region FindByPK
		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload.
		/// </summary>
		private static IQueryable<ARCategoria> findByPK(DC dc, int Id_ARCategoria)
		{
			return (from e in dc.ARCategoria where e.Id_ARCategoria == Id_ARCategoria  select e);
		}

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static ARCategoria FindByPK(DC dc, int Id_ARCategoria, string extraWhere = null)
        {
            var query = findByPK(dc, Id_ARCategoria);
            if (extraWhere != null) query = query.Where(extraWhere);
            // FirstOrDefault yields null when no row has the key or the extra filter rejects it.
            return (query).FirstOrDefault();
        }

        public static ARCategoria FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_ARCategoria, extraWhere);
        }

        /// <summary>
        /// The array's first element must be a boxed int; the PK constructor casts it directly.
        /// </summary>
        public static ARCategoria FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_ARCategoria, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_ARCategoria);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            // extraWhere is applied before the projection. A filter can therefore name any of
            // the table columns, projected or not.
            if (projection != null) { q = q.Select("new(" + projection + ")"); }
            // The key is the primary key, so the list holds at most one item and the first is
            // returned.
            var values = ((IEnumerable<object>)q).ToList();
            if (values.Count == 0) return null;
            return values[0];
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_ARCategoria, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_ARCategoria, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_ARCategoria);
            if (extraWhere != null) { q = q.Where(extraWhere); }
			if (projection != null) { q = q.Select("new(" + projection + ")"); }
            // Runs the SQL generated for the query and returns the open reader; closing it is left
            // to the caller.
            return dc.GetCommand(q).ExecuteReader();
		}

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_ARCategoria, extraWhere);
		}

        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        #region PK class
		/// <summary>
		/// Single-column key wrapper used by the FindByPK overloads and by the PK0 and PK1
		/// properties.
		/// </summary>
		public class PK : IPK
		{
			public Int32 Id_ARCategoria;
			
            public static List<string> Columns { get { return columns; } }
			static List<string> columns = new List<string>() { "Id_ARCategoria"};

			public PK(int Id_ARCategoria)
			{
				this.Id_ARCategoria = Id_ARCategoria;
			}

			public PK(object[] pk)
			{
				// Expects at least one element, and the first must be a boxed int, otherwise
				// indexing or the cast throws.
				Id_ARCategoria = (int)pk[0];
			}
			
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a Dynamic LINQ condition on the key column, in the same string form that
                // FindByPK's extraWhere accepts.
                var filter = "Id_ARCategoria = " + Id_ARCategoria.ToDLinq();

                // A blank extra filter returns the key condition alone; otherwise the two parts
                // fill the "({0}) && ({1})" template, each wrapped in parentheses.
                if (extraFilter.IsNullOrWhiteSpace()) { return filter;
                } else return "({0}) && ({1})".Merge(filter, extraFilter);
            }
            
            
			public override string ToString()
			{
                return Id_ARCategoria.ToString();
			}
		}
		#endregion
		
		#region ToString
		public override string ToString()
        {
            return string.Format("ARCategoria(Id_ARCategoria: {0})", _Id_ARCategoria);
        }
        #endregion

        #region Clone
		/// <summary>
		/// Copies only the column fields; the parent reference and both child sets start empty in
		/// the clone, which also gets a new change tracker and shares the same Ts object.
		/// </summary>
		public ARCategoria Clone()
		{
			var clone = new ARCategoria();
			clone._Id_ARCategoria = _Id_ARCategoria;
			clone._Descrizione = _Descrizione;
			clone._Id_ARCategoria_P = _Id_ARCategoria_P;
			clone._Sequenza = _Sequenza;
			clone._Ts = _Ts;
			return clone;
		}
        #endregion
		
		#region AttachToContext
		public void AttachToContext(DC dc)
        {
            // Attaching is refused when the context has deferred loading turned on; the check runs
            // before anything is attached.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            
            dc.AttachEntity(this);
            
            // Only an entity marked for insert carries its children along, attaching every row in
            // both child sets so that new subtrees go in together.
            if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
            {
                Set_AR.ForEach(e => { e.AttachToContext(dc); });
                Set_ARCategoria_P.ForEach(e => { e.AttachToContext(dc); });
            }
            
        }
		#endregion
		
		#region ValidateChecks
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is swapped for a local one, so a caller who passes null gets only the
			// true or false result.
			messages = messages ?? new List<string>();
			bool itemIsValid = true;
			if (!ValidateCheck_CK_ARCategoria_Sequenza(messages)) { itemIsValid = false; }
			return itemIsValid;
		}

		[CheckInfo( Name="CK_ARCategoria_Sequenza", SourceTS="{0}.Sequenza >= 0", Message="", 
			Columns = "Sequenza")]
		public bool ValidateCheck_CK_ARCategoria_Sequenza(List<string> messages)
		{
			// Mirrors the database check ([Sequenza] >= 0): for example, -1 adds the check name to
			// messages and returns false, while 0 passes.
			if (Sequenza >= 0) { return true; }
			messages.Add("CK_ARCategoria_Sequenza");
			return false;
		}
		#endregion
    }	
}
