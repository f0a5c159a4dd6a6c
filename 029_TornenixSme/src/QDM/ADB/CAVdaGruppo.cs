/*
 * Maps one row of dbo.CAVdaGruppo for LINQ to SQL as a node in a self-referencing tree: each node
 * may point to a parent node through Id_CAVdaGruppo_P and exposes its child nodes and its CAVda
 * rows as entity sets. Property setters raise PropertyChanging and PropertyChanged only on a real
 * change, which is how the DataContext notices edits, and the association setters and entity-set
 * callbacks keep both sides of each relation in step. The serialization hooks normalize
 * Descrizione and the parent id around JSON writes and reads. Static FindByPK overloads build one
 * key query, optionally narrowed by a dynamic Where string and a projection. AttachToContext puts
 * a node, and for inserts its children, into a context that has deferred loading disabled.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Newtonsoft.Json;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;


namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Albero nodi classificazione
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CAVdaGruppo")]
	[TableEx(Description="dbo.CAVdaGruppo", IsView=false, PrimaryKeys="Id_CAVdaGruppo")]
	[DebuggerDisplay("CAVdaGruppo [{Id_CAVdaGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public class CAVdaGruppo : IEntity<CAVdaGruppo>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CAVdaGruppo>
	{
		/// <summary>
		/// The constructor, Clone and the serialization hooks write these backing fields directly,
		/// so those writes raise no change notifications; only the public properties notify.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CAVdaGruppo;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_CAVdaGruppo_P;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Sequenza;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		
		/// <summary>
		/// Holds the parent node; once it has a loaded or assigned value, the Id_CAVdaGruppo_P
		/// setter refuses raw id changes.
		/// </summary>
		private EntityRef<CAVdaGruppo> _Ref_CAVdaGruppo_P;

		private EntitySet<CAVda> _Set_CAVda;

		/// <summary>
		/// Child nodes, that is the rows whose Id_CAVdaGruppo_P equals this node's Id_CAVdaGruppo.
		/// </summary>
		private EntitySet<CAVdaGruppo> _Set_CAVdaGruppo_P;

        /// <summary>
        /// Serialized under the JSON name "$ChangeTracker"; its ChangeAction decides whether
        /// AttachToContext cascades to the children.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CAVdaGruppo> _ChangeTracker { get; set; }
        
        private DC context;
        public DC Context
        {
            // Resolved on first read and cached, so every later read returns that same context.
            get { return context ?? (context = this.GetDataContext<CAVdaGruppo, DC>()); }
        }

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Passes the single shared empty-args instance, so no event-args object is allocated per
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public CAVdaGruppo()
		{
            this._ChangeTracker = new ChangeTracker<CAVdaGruppo>();

			this._Descrizione = string.Empty;
			this._Sequenza = 0;
			this._Ref_CAVdaGruppo_P = default(EntityRef<CAVdaGruppo>);
			// Adding an item to either set runs the attach callback, which sets the item's
			// back-reference to this node; removing runs the detach callback, which clears it.
			this._Set_CAVda = new EntitySet<CAVda>(new Action<CAVda>(this.attach_CAVda), new Action<CAVda>(this.detach_CAVda));
			this._Set_CAVdaGruppo_P = new EntitySet<CAVdaGruppo>(new Action<CAVdaGruppo>(this.attach_CAVdaGruppo_P), new Action<CAVdaGruppo>(this.detach_CAVdaGruppo_P));
		}

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Trailing spaces are trimmed and null becomes empty, matching the not-null varchar
            // column.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
            // A missing parent is written as 0. OnJsonSerialized and OnJsonDeserialized turn 0
            // back into null, so the hooks must keep using the same marker.
            this._Id_CAVdaGruppo_P = this._Id_CAVdaGruppo_P ?? 0;

            // A null row version is written as an eight-byte array, matching the column's length
            // of 8, so the written value is never null.
            this._Ts = _Ts ?? new Binary(new byte[8]);
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // After writing, the read-side normalization runs on the live object, so a null parent
            // written as 0 is null again in memory.
            this.OnJsonDeserialized(context);
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Unlike the write hook there is no fallback to empty here; the Descrizione getter
            // still returns empty if the field ends up null.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            // A parent of 0 becomes null; for example 0 read from JSON gives null, while 5 stays
            // 5.
            this._Id_CAVdaGruppo_P = 0 == this._Id_CAVdaGruppo_P ? null : this._Id_CAVdaGruppo_P;
        }

		/// <summary>
		/// Both lists return the same static List instance, so a caller that modifies it changes it
		/// for every caller.
		/// </summary>
		public static List<string> PKList1
		{
			get { return PK.Columns; }
		}

		public List<string> PKList2
        {
			get { return PK.Columns; }
        }

		/// <summary>
		/// Three shapes of the same single-column key: a boxed PK, a typed PK and an object array.
		/// </summary>
		public object PK0 { get { return new PK(this.Id_CAVdaGruppo); } }
        
		public PK PK1 { get { return new PK(this.Id_CAVdaGruppo); } }
        
		public object[] PK2 { get { return new object[] { this.Id_CAVdaGruppo }; } }
        
        public class PK : IPK
        {
            private static List<string> columns =
                new List<string> { "Id_CAVdaGruppo" };

            public int Id_CAVdaGruppo;
        
            public static List<string> Columns
            {
                get { return columns; }
            }

            public PK(int Id_CAVdaGruppo)
            {
				this.Id_CAVdaGruppo = Id_CAVdaGruppo;
            }

            public PK(object[] pk)
            {
				// Takes only the first element and unboxes it as int; an empty array throws
				// IndexOutOfRangeException and a boxed long throws InvalidCastException.
				Id_CAVdaGruppo = (int)pk[0];
            }

            /// <summary>
            /// Builds a dynamic LINQ filter on the key; with an extra filter, both parts are
            /// parenthesized and joined with &amp;&amp; through the "({0}) &amp;&amp; ({1})"
            /// template.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string ret =
                    "Id_CAVdaGruppo = " + Id_CAVdaGruppo.ToDLinq();

                return extraFilter.IsNullOrWhiteSpace() ?
                    ret :
                    "({0}) && ({1})".Merge(ret, extraFilter);
            }
        
            public override string ToString()
            {
                return Id_CAVdaGruppo.ToString();
            }
        }

        

        /// <summary>
        /// Shared base query for every FindByPK and FindByPK1 overload; it stays deferred until
        /// enumerated.
        /// </summary>
        private static IQueryable<CAVdaGruppo> findByPK(DC dc, int Id_CAVdaGruppo)
        {
        
        	return dc.CAVdaGruppo.Where(e => 
					e.Id_CAVdaGruppo == Id_CAVdaGruppo);
        }

        /// <summary>
        ///		Restituisce la entity di tipo CAVdaGruppo  
        ///		con i valori passati come parametri.
        /// </summary>
        public static CAVdaGruppo FindByPK(DC dc, int Id_CAVdaGruppo, string extraWhere = null)
        {
			var query = findByPK(dc, Id_CAVdaGruppo);
			// The string is parsed as a dynamic LINQ predicate over CAVdaGruppo members;
			// FirstOrDefault returns null when the key is absent or this filter excludes the row.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
        }

        public static CAVdaGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CAVdaGruppo, extraWhere);
        }

        public static CAVdaGruppo FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_CAVdaGruppo, string extraWhere = null)
        {
			IQueryable qry = findByPK(dc, Id_CAVdaGruppo);

            if (null != extraWhere)
                qry = qry.Where(extraWhere);

            // A projection such as "Descrizione, Sequenza" becomes "new(Descrizione, Sequenza)".
            // Because extraWhere is applied before the projection, it may name any member of the
            // entity.
            if (null != projection)
                qry = qry.Select("new(" + projection + ")");

            // Enumerating runs the query; the key yields at most one row, and an empty result
            // gives null rather than an exception.
            var lst = ((IEnumerable<object>)qry).ToList();
            return lst.Count == 0 ? null : lst[0];
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CAVdaGruppo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }



        /// <summary>
        /// Returns the projected row as a raw reader; ExecuteReader does not open the command's
        /// connection, so it must already be open, and the caller must dispose the reader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_CAVdaGruppo, string extraWhere = null)
        {
            IQueryable qry = findByPK(dc, Id_CAVdaGruppo);

            if (null != extraWhere)
                qry = qry.Where(extraWhere);

            if (null != projection)
                qry = qry.Select("new(" + projection + ")");

            return dc.GetCommand(qry).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CAVdaGruppo, extraWhere);
        }

        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }


        
		/// <summary>
		///		Effettua l'attach dell'entity al context.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Attaching with deferred loading on is refused with an exception before anything is
			// attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare " +
					"un DataContext con .DeferredLoadingEnabled=false.");
			
			dc.AttachEntity(this);

            // Children are attached only when this node is being inserted; otherwise only this
            // node joins the context.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
				Set_CAVda.ForEach(e => e.AttachToContext(dc));
				Set_CAVdaGruppo_P.ForEach(e => e.AttachToContext(dc));
    		}
		}


        #region Clone
        
        public CAVdaGruppo Clone()
        {
            // Copies only the column fields; the copy gets a fresh tracker and empty child sets
            // from the constructor, no parent reference and no cached context.
            return new CAVdaGruppo
            {
				_Id_CAVdaGruppo = this._Id_CAVdaGruppo,
				_Descrizione = this._Descrizione,
				_Id_CAVdaGruppo_P = this._Id_CAVdaGruppo_P,
				_Sequenza = this._Sequenza,
				_Ts = this._Ts,
            };
        }

        #endregion

        #region Overrides

        public override string ToString()
        {
            return string.Format("CAVdaGruppo(Id_CAVdaGruppo: {0})",
                _Id_CAVdaGruppo);
        }

        #endregion



		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CAVdaGruppo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, Description="Identificatore nodo classificazione")]
		public int Id_CAVdaGruppo
		{
			get
			{
				return this._Id_CAVdaGruppo;
			}
			set
			{
				// Assigning the current value raises no events, so the context sees no change.
				if ((this._Id_CAVdaGruppo != value))
				{
					this.SendPropertyChanging();
					this._Id_CAVdaGruppo = value;
					this.SendPropertyChanged("Id_CAVdaGruppo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=50, Description="Descrizione nodo")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
			    // Null becomes empty and trailing whitespace is trimmed before comparing, so
			    // setting "Radice " when "Radice" is stored raises no events.
			    value = value ?? string.Empty;
						
			    // Trim Ending
                value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CAVdaGruppo_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, Description="Identificatore nodo parent classificazione", VEName="CAVdaGruppo", VEOtherKey="Id_CAVdaGruppo")]
		public int? Id_CAVdaGruppo_P
		{
			get
			{
				return this._Id_CAVdaGruppo_P;
			}
			set
			{
				if ((this._Id_CAVdaGruppo_P != value))
				{
					// Once the parent entity is loaded or assigned, the parent must be changed
					// through Ref_CAVdaGruppo_P instead, or this throws.
					if (this._Ref_CAVdaGruppo_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CAVdaGruppo_P = value;
					this.SendPropertyChanged("Id_CAVdaGruppo_P");
				}
			}
		}
		
		/// <summary>
		/// The database check requires Sequenza &gt;= 0; the setter accepts negatives, and only
		/// ValidateCheck_CK_CAVdaGruppo_Sequenza reports them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0", Description="Progressivo per l'ordinamento dei nodi del tree", CheckName="CK_CAVdaGruppo_Sequenza", CheckExpr="([Sequenza] >= 0)")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if ((this._Sequenza != value))
				{
					this.SendPropertyChanging();
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}
		
		/// <summary>
		/// Row version generated by the database and refreshed after every insert and update; it is
		/// also the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync = AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length=8)]
		public Binary Ts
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAVdaGruppo_CAVdaGruppo", Storage="_Ref_CAVdaGruppo_P", ThisKey="Id_CAVdaGruppo_P", OtherKey="Id_CAVdaGruppo", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CAVdaGruppo Ref_CAVdaGruppo_P
		{
			get
			{
				return this._Ref_CAVdaGruppo_P.Entity;
			}
			set
			{
				CAVdaGruppo previousValue = this._Ref_CAVdaGruppo_P.Entity;
				// The second condition forces the first assignment to run even when null is
				// assigned over an unloaded null reference.
				if (((previousValue != value) 
							|| (this._Ref_CAVdaGruppo_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the entity before Remove matters: Remove fires
						// detach_CAVdaGruppo_P, which calls this setter with null; the stored
						// value is already null and loaded, so that nested call does nothing
						// instead of recursing.
						this._Ref_CAVdaGruppo_P.Entity = null;
						previousValue.Set_CAVdaGruppo_P.Remove(this);
					}
					this._Ref_CAVdaGruppo_P.Entity = value;
					if ((value != null))
					{
						// Add fires attach_CAVdaGruppo_P, which sets this same value again;
						// because previousValue now equals value, the nested call is a no-op.
						value.Set_CAVdaGruppo_P.Add(this);
						// Writes the field directly, skipping the raw-id setter's check that would
						// throw while a parent reference is held.
						this._Id_CAVdaGruppo_P = value.Id_CAVdaGruppo;
					}
					else
					{
						this._Id_CAVdaGruppo_P = null;
					}
					this.SendPropertyChanged("Ref_CAVdaGruppo_P");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAVda_CAVdaGruppo", Storage="_Set_CAVda", ThisKey="Id_CAVdaGruppo", OtherKey="Id_CAVdaGruppo")]
		public EntitySet<CAVda> Set_CAVda
		{
			get
			{
				return this._Set_CAVda;
			}
			set
			{
				// Assign replaces the set's contents, firing detach for removed items and attach
				// for added ones.
				this._Set_CAVda.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAVdaGruppo_CAVdaGruppo", Storage="_Set_CAVdaGruppo_P", ThisKey="Id_CAVdaGruppo", OtherKey="Id_CAVdaGruppo_P")]
		public EntitySet<CAVdaGruppo> Set_CAVdaGruppo_P
		{
			get
			{
				return this._Set_CAVdaGruppo_P;
			}
			set
			{
				this._Set_CAVdaGruppo_P.Assign(value);
			}
		}
		
		private void attach_CAVda(CAVda entity)
		{
			this.SendPropertyChanging();
			// Gives the added CAVda this node as its group reference.
			entity.Ref_CAVdaGruppo = this;
		}
		
		private void detach_CAVda(CAVda entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CAVdaGruppo = null;
		}
		
		private void attach_CAVdaGruppo_P(CAVdaGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CAVdaGruppo_P = this;
		}
		
		private void detach_CAVdaGruppo_P(CAVdaGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CAVdaGruppo_P = null;
		}


        /// <summary>
        /// Every check runs even after a failure, so all failing check names are collected; with
        /// null messages the names go to a local list and only the bool reaches the caller.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var isValid = true;

			if (!ValidateCheck_CK_CAVdaGruppo_Sequenza(messages))
				isValid = false;

            return isValid;
        }
		
		[CheckInfo(Name="CK_CAVdaGruppo_Sequenza", SourceTS="{0}.Sequenza >= 0", Message="", Columns="Sequenza")]
		public bool ValidateCheck_CK_CAVdaGruppo_Sequenza(List<string> messages)
		{
			// For example, Sequenza -1 adds "CK_CAVdaGruppo_Sequenza" and returns false; messages
			// must be non-null when this is called directly.
			if (this.Sequenza >= 0)
                return true;

            messages.Add("CK_CAVdaGruppo_Sequenza");
            return false;
		}

				
		/// <summary>
		/// One shared instance with an empty property name, used by SendPropertyChanging for every
		/// property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs =
				new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
