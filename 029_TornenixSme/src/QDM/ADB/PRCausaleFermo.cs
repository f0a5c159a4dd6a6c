/*
 * Maps one row of the dbo.PRCausaleFermo table, keyed by the three-character code
 * Cd_PRCausaleFermo, as a LINQ to SQL entity that also serializes to JSON. The FindByPK family
 * builds one keyed query and can narrow it with a Dynamic LINQ filter string and reshape it with a
 * projection string. Property setters normalise text and raise change notifications, and the two
 * EntitySets keep each child's Ref_PRCausaleFermo pointing back at this row. AttachToContext needs
 * a DataContext with deferred loading off, and it attaches the children too when the change
 * tracker marks this row as an insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core;

namespace Tornenix.Sme.QDM.ADB
{
    /*************************************************************
     * ATTENZIONE:
     *   Questa classe è autogenerata.
     *   Eventuali modifiche saranno perse.
     *************************************************************/
    [Serializable]
    [TableEx(
        Description = "dbo.PRCausaleFermo",
        PrimaryKeys = "Cd_PRCausaleFermo",
        IsView = false)]
    [System.Diagnostics.DebuggerDisplay("PRCausaleFermo [{Cd_PRCausaleFermo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
        [Table(Name="dbo.PRCausaleFermo")]public class PRCausaleFermo
        : IEntity<PRCausaleFermo>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<PRCausaleFermo>
    {
        /// <summary>
        /// Every field starts non-null except _Note, which may stay null because its column is
        /// nullable. The EntitySets get the attach and detach callbacks so that adding or removing
        /// a child keeps its back reference in step.
        /// </summary>
        public PRCausaleFermo()
        {
            _ChangeTracker = new ChangeTracker<PRCausaleFermo>();
            
            _Cd_PRCausaleFermo = string.Empty;
            _Descrizione = string.Empty;
            _Ts = new Binary(new byte[8]);
            _Set_PRRLAttivita = new EntitySet<PRRLAttivita>(attach_PRRLAttivita, detach_PRRLAttivita);
            _Set_PRVRAttivita = new EntitySet<PRVRAttivita>(attach_PRVRAttivita, detach_PRVRAttivita);
        }

        /// <summary>
        /// Before JSON output, trailing whitespace is trimmed and the ?? fallback turns a null
        /// result into an empty string, so both text fields are written as strings.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            this._Note = _Note.NullSafeTrimEnd() ?? string.Empty;
        }
 
        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
        }

        /// <summary>
        /// Reverses the write-side rule for Note: an empty string read back becomes null, matching
        /// the nullable varchar(max) column.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            this._Descrizione = _Descrizione.NullSafeTrimEnd();
            this._Note = _Note.NullSafeTrimEnd(); if (_Note == string.Empty) this._Note = null;
        }

        /// <summary>
        /// Both properties return the same static list held by PK, so a change made through either
        /// one shows in all of them.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }

        public object PK0 { get { return new PK(Cd_PRCausaleFermo); } }
        public PRCausaleFermo.PK PK1 { get { return new PK(Cd_PRCausaleFermo); } }
        public object[] PK2 { get { return new object[] { Cd_PRCausaleFermo }; } }

        /// <summary>
        /// Shared base query that every FindByPK and FindByPK1 overload narrows, so the key filter
        /// is built in one place.
        /// </summary>
        private static IQueryable<PRCausaleFermo> findByPK(DC dc, string Cd_PRCausaleFermo)
        {
            return
                from e in dc.PRCausaleFermo
                    where 
                    e.Cd_PRCausaleFermo == Cd_PRCausaleFermo
                select e;
        }

        /// <summary>
        /// extraWhere is a Dynamic LINQ predicate string added to the key filter. The method
        /// returns null when no row matches the key and the filter together.
        /// </summary>
        public static PRCausaleFermo FindByPK(DC dc, string Cd_PRCausaleFermo, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_PRCausaleFermo);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
 
        public static PRCausaleFermo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_PRCausaleFermo, extraWhere);
        }

        /// <summary>
        /// pk[0] must be a string, as the PK(object[]) constructor casts it.
        /// </summary>
        public static PRCausaleFermo FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }
 
        public static object FindByPK(DC dc, string projection, string Cd_PRCausaleFermo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_PRCausaleFermo);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The filter is applied before the projection. Names in extraWhere can therefore
            // refer to any entity member, projected or not, e.g. with projection
            // "Cd_PRCausaleFermo, Descrizione".
            if (projection != null) q = q.Select("new(" + projection + ")");

            // The query is run and all matching rows are read into a list, and only the first is
            // kept. With the key filter at most one row can match.
            var result = ((IEnumerable<object>)q).ToList();
            if (result.Count > 0) return result[0];
            return null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_PRCausaleFermo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Runs the same query as the projection overload but returns an open reader on its
        /// command, so the caller must read and dispose it.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_PRCausaleFermo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_PRCausaleFermo);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");

            return dc.GetCommand(q).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_PRCausaleFermo, extraWhere);
        }

        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }


        /// <summary>
        /// Throws unless deferred loading is off. When ChangeAction is Insert, each child in both
        /// sets is attached recursively; for other actions only this entity is attached.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if(dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            
            dc.AttachEntity(this);

            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
                Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
            }
        }


        /// <summary>
        /// Copies only the four column values. The clone gets a new change tracker and empty child
        /// sets from the constructor and no cached Context.
        /// </summary>
        public PRCausaleFermo Clone()
        {
            return new PRCausaleFermo
            {
                 _Cd_PRCausaleFermo = _Cd_PRCausaleFermo
                ,_Descrizione = _Descrizione
                ,_Note = _Note
                ,_Ts = _Ts
            };
        }

        public class PK : IPK
        {
            public string Cd_PRCausaleFermo;

            public static List<string> Columns
            { 
                get { return columns; } 
            }
            private static List<string> columns = new List<string>() {
                "Cd_PRCausaleFermo"
            };
            
            public PK(string Cd_PRCausaleFermo)
            {
                this.Cd_PRCausaleFermo = Cd_PRCausaleFermo;
            }

            /// <summary>
            /// Throws if the array is empty or if its first element is not a string.
            /// </summary>
            public PK(object[] pk)
            {
                Cd_PRCausaleFermo=(string)pk[0];
            }

            /// <summary>
            /// Example: with key K and extraFilter "Note != null", Merge fills the placeholders to
            /// give "(Cd_PRCausaleFermo = &lt;K as literal&gt;) &amp;&amp; (Note != null)". A null
            /// or blank filter returns only the key condition.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var where = "Cd_PRCausaleFermo = " + Cd_PRCausaleFermo.ToDLinq();
                if (!extraFilter.IsNullOrWhiteSpace())
                    return "({0}) && ({1})".Merge(where, extraFilter);

                return where;
            }
 
            /// <summary>
            /// Returns only the bare key value, while the entity's ToString wraps the key in its
            /// type name.
            /// </summary>
            public override string ToString()
            {
                return Cd_PRCausaleFermo.ToString();
            }
        }

        public override string ToString()
        {
            return String.Format("PRCausaleFermo(Cd_PRCausaleFermo: {0})",_Cd_PRCausaleFermo);
        }
#region Entity Properties

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PRCausaleFermo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
 
		/// <summary>
		/// The getter never returns null, and the setter stores null as an empty string. Events
		/// fire only when the new value differs, with PropertyChanging raised before the field is
		/// written and PropertyChanged raised after.
		/// </summary>
		[ColumnEx(Length = 3)]
		[Column(Storage="_Cd_PRCausaleFermo", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRCausaleFermo
		{
			get => _Cd_PRCausaleFermo ?? string.Empty;
			set {
                value =value ?? string.Empty;
                if (_Cd_PRCausaleFermo != value)
				{
					this.SendPropertyChanging();
					this._Cd_PRCausaleFermo = value;
					this.SendPropertyChanged("Cd_PRCausaleFermo");
				}
			}
		}
		/// <summary>
		/// Trailing spaces are cut before the comparison, so setting "ABC  " when "ABC" is stored
		/// raises no events.
		/// </summary>
		[ColumnEx(Length = 30)]
		[Column(Storage="_Descrizione", DbType="varchar(30) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get => _Descrizione ?? string.Empty;
			set {
                value =value ?? string.Empty;value = value.TrimEnd();
                if (_Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		/// <summary>
		/// Unlike the other text columns, null is kept, because the column allows null.
		/// </summary>
		[ColumnEx(Length = -1)]
		[Column(Storage="_Note", DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note
		{
			get => _Note;
			set {
                value = value.NullSafeTrimEnd();
                if (_Note != value)
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		/// <summary>
		/// The row version is generated by the database and compared on update for optimistic
		/// concurrency. AutoSync.Always reloads it after every insert or update, and a null value
		/// becomes eight zero bytes.
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get => _Ts ?? new Binary(new byte[8]);
			set {
                value =value ?? new Binary(new byte[8]);
                if (_Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
 
		#endregion  Entity Properties
#region Associations

		private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita;

		/// <summary>
		/// Links children whose Cd_PRCausaleFermo equals this row's key. Assigning a new collection
		/// replaces the contents through Assign and keeps the same EntitySet instance.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRCausaleFermo", Storage="_Set_PRRLAttivita", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita
		{
			get => _Set_PRRLAttivita;
			set => _Set_PRRLAttivita.Assign(value);
		}
		/// <summary>
		/// Raises PropertyChanging on the parent before the child's back reference is set, so
		/// change tracking records the parent as modified.
		/// </summary>
		private void attach_PRRLAttivita(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausaleFermo = this;
		}
		/// <summary>
		/// Clears the child's back reference when the child leaves the set.
		/// </summary>
		private void detach_PRRLAttivita(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausaleFermo = null;
		}

		[Association(Name="FK_PRVRAttivita_PRCausaleFermo", Storage="_Set_PRVRAttivita", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			get => _Set_PRVRAttivita;
			set => _Set_PRVRAttivita.Assign(value);
		}
		private void attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausaleFermo = this;
		}
		private void detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausaleFermo = null;
		}
 
		#endregion Associations
#region View Model Properties

		/// <summary>
		/// One shared instance with an empty property name serves every change-before notice, so no
		/// new argument object is created per setter call.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


		public event PropertyChangingEventHandler PropertyChanging;
		

		protected virtual void SendPropertyChanging()
		{
		    if (this.PropertyChanging != null)
		    {
		        this.PropertyChanging(this, emptyChangingEventArgs);
		    }
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
	
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
#endregion View Model Properties
#region Check

        /// <summary>
        /// Returns true for every entity and adds nothing to messages.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

#endregion Check
#region Context

		DC context;

        /// <summary>
        /// Resolved on first access through GetDataContext and then cached, so later reads return
        /// the same context.
        /// </summary>
        public DC Context
        { 
            get
            {
                if (context == null)
                    context = this.GetDataContext<PRCausaleFermo, DC>();
                return context;
            }
        }
 
		#endregion Context
#region Change Tracking

        /// <summary>
        /// Serialized under the "$ChangeTracker" JSON name. Its ChangeAction decides whether
        /// AttachToContext also attaches the children.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<PRCausaleFermo> _ChangeTracker { get; set; }
		#endregion Change Tracking
    }
}
