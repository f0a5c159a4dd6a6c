/*
 * Maps rows of dbo.CARicSez to a change-notifying LINQ to SQL entity, with primary-key lookups,
 * JSON serialization hooks and a validator for its check constraint. Property setters normalise
 * their input, raise PropertyChanging and then PropertyChanged, and keep the Ud_CARic key in step
 * with the Ref_CARic parent reference. The two child EntitySets set each child's back reference
 * through attach and detach callbacks. The static FindByPK family turns a Guid, a PK object or an
 * object array into one Where on the primary key, which a dynamic-LINQ filter and projection can
 * narrow further. AttachToContext needs a dc with deferred loading turned off, and it cascades to
 * the children only for inserts.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System.Collections.Generic;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Runtime.Serialization;
	using Newtonsoft.Json;
	using Tornenix.Sme.Core;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;

	/// <summary>
	/// Serves both as a LINQ to SQL row and as a JSON-transported view model. Its change state
	/// travels in _ChangeTracker rather than in a context.
	/// </summary>
	[System.Serializable()]
	[System.Diagnostics.DebuggerDisplay("CARicSez [{Ud_CARicSez}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CARicSez")]
	[TableEx(Description="dbo.CARicSez", IsView=false, PrimaryKeys="Ud_CARicSez")]
	public class CARicSez : IEntity<CARicSez>, IEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<CARicSez>
	{
			
		/// <summary>
		/// Stays null until Context is first read. After that the cached value is returned.
		/// </summary>
		private DC context;
			
		
		/// <summary>
		/// This one instance is reused by every SendPropertyChanging call. Its property name is
		/// empty, so PropertyChanging handlers cannot tell which member is about to change.
		/// </summary>
		private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Guid _Ud_CARicSez;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _Tipo;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Guid _Ud_CARic;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Starts as a default EntityRef, whose HasLoadedOrAssignedValue is false until Ref_CARic
		/// is assigned. Ud_CARic's setter checks that flag.
		/// </summary>
		private EntityRef<CARic> _Ref_CARic;
		
		/// <summary>
		/// Created in the constructor with attach and detach callbacks, so adding or removing an
		/// element rewires that element's Ref_CARicSez.
		/// </summary>
		private EntitySet<CARicSezSez> _Set_CARicSezSez;
		
		private EntitySet<CARicSezVda> _Set_CARicSezVda;

        #region Change Tracking

        /// <summary>
        /// Serialized under "$ChangeTracker" so that the change action survives a JSON round trip.
        /// AttachToContext reads ChangeAction to decide whether to cascade.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<CARicSez> _ChangeTracker { get; set; }

        #endregion

        #region component DataContext

        public DC Context
		{
			// The ??= pattern resolves the context only once per instance. Later reads return the
			// same object even if it would resolve differently.
			get { return context = context ?? this.GetDataContext<CARicSez, DC>(); }
		}

		#endregion
		
		#region Eventi e Metodi di Notify

		#pragma warning disable 0067

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		#pragma warning restore 0067

		/// <summary>
		/// Called before every field write and also from the child-set callbacks.
		/// </summary>
		protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		#pragma warning disable 0067

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#pragma warning restore 0067

		/// <summary>
		/// Receives the property's own name, unlike PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
				
        #region Constructor

        /// <summary>
        /// The defaults mirror the column DefaultTS values: the placeholder description and Tipo 1.
        /// A fresh instance therefore passes ValidateChecks_All.
        /// </summary>
        public CARicSez()
		{
            _ChangeTracker = new ChangeTracker<CARicSez>();
			this._Descrizione = "<Descrizione Mancante>";
			this._Tipo = ((byte)(1));
			this._Ref_CARic = default(EntityRef<CARic>);
			this._Set_CARicSezSez = new EntitySet<CARicSezSez>(new System.Action<CARicSezSez>(this.attach_CARicSezSez), new System.Action<CARicSezSez>(this.detach_CARicSezSez));
			this._Set_CARicSezVda = new EntitySet<CARicSezVda>(new System.Action<CARicSezVda>(this.attach_CARicSezVda), new System.Action<CARicSezVda>(this.detach_CARicSezVda));
		}

		#endregion

        #region Json Callbacks

        /// <summary>
        /// Runs before Newtonsoft writes the object and mutates the live instance. A null Ts
        /// becomes an 8-byte Binary, matching the column length, so the output always carries a
        /// value. Descrizione falls back to an empty string.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
            this._Ts = this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
        }

        [OnSerialized]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            
        }

        [OnDeserializing]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            
        }
        
        /// <summary>
        /// Only trims the description here. The field may end up null, which the Descrizione getter
        /// hides behind the placeholder.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        }

        #endregion

        #region PK

        /// <summary>Restituisce la lista dei nomi delle colonne chiave</summary>
        public static System.Collections.Generic.List<string> PKList1
        {
            get { return CARicSez.PK.Columns; }
        }

        /// <summary>Restituisce la lista dei nomi delle colonne chiave</summary>
        public System.Collections.Generic.List<string> PKList2
        {
            get { return CARicSez.PK.Columns; }
        }

        /// <summary>Restituisce sotto forma di Composite Key</summary>
        public object PK0
        {
            get { return new CARicSez.PK(Ud_CARicSez); }
        }

        /// <summary>Restituisce sotto forma di Composite Key</summary>
        public CARicSez.PK PK1
        {
            get { return new CARicSez.PK(Ud_CARicSez); }
        }

        /// <summary>Restituisce sotto forma di Array</summary>
        public object[] PK2
        {
            get { return new object[] { Ud_CARicSez }; }
        }

        #region PK Class

        /// <summary>Chiave Primaria</summary>
        public class PK : IPK
        {
            /// <summary>Lista dei nomi delle colonne</summary>
            public static System.Collections.Generic.List<string> Columns
            {
                get { return columns; }
            }

            /// <summary>
            /// Holds the single key column, and PKList1, PKList2 and Columns all return this same
            /// list instance. Modifying it through any of them changes it for every caller.
            /// </summary>
            private static System.Collections.Generic.List<string> columns = new System.Collections.Generic.List<string>()
            {
                "Ud_CARicSez"
            };
             
            #region Columns 

            public System.Guid Ud_CARicSez;

            #endregion

            #region Constructors

            public PK(System.Guid Ud_CARicSez)
            {
                this.Ud_CARicSez = Ud_CARicSez;
            }

            /// <summary>
            /// Reads only pk[0] and unboxes it as a Guid. A null array, an empty array, a null
            /// element or a non-Guid element throws instead of yielding a key.
            /// </summary>
            public PK(object[] pk)
            {
                this.Ud_CARicSez = (System.Guid)pk[0];
            }

            #endregion

            #region Methods

            /// <summary>
            /// Builds a dynamic-LINQ predicate on the key. A blank or null extraFilter returns just
            /// "Ud_CARicSez = …". Otherwise the two predicates go into a template that
            /// parenthesises each and joins them with &amp;&amp;.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string r = "Ud_CARicSez = " + this.Ud_CARicSez.ToDLinq();

                return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
            }

            public override string ToString()
            {
                return this.Ud_CARicSez.ToString();
            }

            #endregion
        }

        #endregion

        #endregion


        /// <summary>
        /// Every FindByPK and FindByPK1 overload starts from this query. The comparison is
        /// translated into a SQL WHERE on the key column.
        /// </summary>
        private static System.Linq.IQueryable<CARicSez> findByPK(DC dc, System.Guid Ud_CARicSez)
        {
		    return System.Linq.Queryable.Where(dc.CARicSez, e => e.Ud_CARicSez == Ud_CARicSez);
        }

        public static CARicSez FindByPK(DC dc, System.Guid Ud_CARicSez, string extraWhere = null)
        {
            var query = findByPK(dc, Ud_CARicSez);
            // Only null skips the filter. This check is not a whitespace check like the one in
            // ToDLinqWhere, so any other string is parsed as dynamic LINQ.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches, including when extraWhere excludes the row.
            return System.Linq.Queryable.FirstOrDefault(query);
        }

        public static CARicSez FindByPK(DC dc, CARicSez.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Ud_CARicSez, extraWhere: extraWhere);
        }

        public static CARicSez FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new CARicSez.PK(pk), extraWhere: extraWhere);
        }

        /// <summary>
        /// Returns the entity itself when projection is null, or one object built by dynamic LINQ
        /// from the "new(...)" member list. It returns null when nothing matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, System.Guid Ud_CARicSez, string extraWhere = null)
        {
            System.Linq.IQueryable q = findByPK(dc, Ud_CARicSez);
 
            if(extraWhere != null) q = q.Where(extraWhere);

            // extraWhere is applied first, so it can use the entity's member names, projected or
            // not.
            if(projection != null)
                q = q.Select("new(" + projection + ")");  
 
            // The cast works because both the entity and dynamic new() results are reference
            // types. The key filter limits the list to at most one row.
            var l = System.Linq.Enumerable.ToList((System.Collections.Generic.IEnumerable<object>)q);
            return l.Count > 0 ? l[0] : null;
        }

        public static object FindByPK(DC dc, string projection, CARicSez.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Ud_CARicSez, extraWhere: extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new CARicSez.PK(pks), extraWhere: extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, System.Guid Ud_CARicSez, string extraWhere = null)
        {
            System.Linq.IQueryable q = findByPK(dc, Ud_CARicSez);
 
            if(extraWhere != null) q = q.Where(extraWhere);

            if(projection != null)
                q = q.Select("new(" + projection + ")");  
 
            // Executes the generated SQL directly. The returned open reader belongs to the caller,
            // who must read and dispose it.
            return dc.GetCommand(q).ExecuteReader();
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, CARicSez.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Ud_CARicSez, extraWhere: extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new CARicSez.PK(pks), extraWhere: extraWhere);
        }

        public void AttachToContext(DC dc)
        {
            // Attaching is refused on a dc with deferred loading enabled. The message says the
            // ViewModel can only be saved through a context with DeferredLoadingEnabled set to
            // false.
            if(dc.DeferredLoadingEnabled == true)
                throw new System.Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // Attaches this instance before its children, so the parent is known to dc when the
            // children attach.
            dc.AttachEntity(this);
            
            // Children are cascaded only for a new parent. For updates or deletes, each child has
            // to be attached by the caller.
            if(_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
            {
                this.Set_CARicSezSez.ForEach(e => e.AttachToContext(dc));
                this.Set_CARicSezVda.ForEach(e => e.AttachToContext(dc));
            }
        }


        /// <summary>
        /// Crea una copia dell'istanza corrente.
        /// </summary>
        public CARicSez Clone()
        {
            // Copies the five column fields only, including Ts, so the clone keeps the same
            // version stamp. It gets a new change tracker, empty child sets and no Ref_CARic from
            // the constructor.
            CARicSez r = new CARicSez();

            r._Ud_CARicSez = this._Ud_CARicSez;
            r._Descrizione = this._Descrizione;
            r._Tipo = this._Tipo;
            r._Ud_CARic = this._Ud_CARic;
            r._Ts = this._Ts;
            

            return r;
        }


        /// <summary>
        /// Restituisce la descrizione dell'entity
        /// </summary>
        public override string ToString()
        {
            // Shows only the key, for example "CARicSez(Ud_CARicSez: <guid>)".
            return string.Format("CARicSez(Ud_CARicSez: {0})", this._Ud_CARicSez);
        }


		/// <summary>
		/// Primary key column. The setter skips events when the value is unchanged.
		/// </summary>
		[Column(Storage="_Ud_CARicSez", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)16)]
		public System.Guid Ud_CARicSez
		{
			get
			{
				return this._Ud_CARicSez;
			}
			set
			{
				if ((this._Ud_CARicSez != value))
				{
					this.SendPropertyChanging();
					this._Ud_CARicSez = value;
					this.SendPropertyChanged("Ud_CARicSez");
				}
			}
		}
		
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)50, DefaultTS="\"<Descrizione Mancante>\"")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? "<Descrizione Mancante>";
			}
			set
			{
                // The value is normalised before the comparison. Null becomes the placeholder, and
                // "abc  " becomes "abc", so setting "abc  " over a stored "abc" raises no events.
                value = value ?? "<Descrizione Mancante>";
                value = value.TrimEnd();

				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[Column(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)1, Precision=(byte)3, DefaultTS="1", Description="1 = Sezione, 2 = Totale", CheckName="CK_CARicSez_Tipo", CheckExpr="([Tipo] = 1 or [tipo] = 2)")]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				// No range check is done here, so Tipo = 3 is stored. Only
				// ValidateCheck_CK_CARicSez_Tipo flags it.
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[Column(Storage="_Ud_CARic", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)16, VEName="CARic", VEOtherKey="Ud_CARic")]
		public System.Guid Ud_CARic
		{
			get
			{
				return this._Ud_CARic;
			}
			set
			{
				if ((this._Ud_CARic != value))
				{
					// After Ref_CARic has been assigned or loaded, the key may only change through
					// Ref_CARic. This keeps the Guid and the parent object from disagreeing.
					if (this._Ref_CARic.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Ud_CARic = value;
					this.SendPropertyChanged("Ud_CARic");
				}
			}
		}
		
		/// <summary>
		/// The database generates this version column, and AutoSync.Always reads it back after
		/// every insert or update. Because IsVersion is true, LINQ to SQL uses this column for
		/// optimistic concurrency.
		/// </summary>
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)8)]
		public System.Data.Linq.Binary Ts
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
		
		[Association(Name="FK_CARicSez_CARic", Storage="_Ref_CARic", ThisKey="Ud_CARic", OtherKey="Ud_CARic", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false)]
		public CARic Ref_CARic
		{
			get
			{
				return this._Ref_CARic.Entity;
			}
			set
			{
				CARic previousValue = this._Ref_CARic.Entity;
				// The setter also proceeds when the value is unchanged but nothing is assigned
				// yet. For example, assigning null on a fresh instance marks the ref as assigned
				// and resets Ud_CARic to Guid.Empty.
				if (((previousValue != value) 
							|| (this._Ref_CARic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The ref is cleared before the removal. If Remove calls back into this
						// setter with null, the guard sees no change and stops.
						this._Ref_CARic.Entity = null;
						previousValue.Set_CARicSez.Remove(this);
					}
					this._Ref_CARic.Entity = value;
					if ((value != null))
					{
						value.Set_CARicSez.Add(this);
						// Writes the field directly, because the Ud_CARic setter would now throw
						// ForeignKeyReferenceAlreadyHasValueException.
						this._Ud_CARic = value.Ud_CARic;
					}
					else
					{
						this._Ud_CARic = default(System.Guid);
					}
					this.SendPropertyChanged("Ref_CARic");
				}
			}
		}
		
		[Association(Name="FK_CARicSezSez_CARicSez", Storage="_Set_CARicSezSez", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez")]
		public EntitySet<CARicSezSez> Set_CARicSezSez
		{
			get
			{
				return this._Set_CARicSezSez;
			}
			set
			{
				// Assign replaces the set's contents. Each removed or added element passes through
				// detach_ or attach_CARicSezSez.
				this._Set_CARicSezSez.Assign(value);
			}
		}
		
		/// <summary>
		/// Invoked by the EntitySet when a child is added, so that the child points at this parent.
		/// </summary>
		private void attach_CARicSezSez(CARicSezSez entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CARicSez = this;
		}
		
		private void detach_CARicSezSez(CARicSezSez entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CARicSez = null;
		}
		
		[Association(Name="FK_CARicSezVda_CARicSez", Storage="_Set_CARicSezVda", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez")]
		public EntitySet<CARicSezVda> Set_CARicSezVda
		{
			get
			{
				return this._Set_CARicSezVda;
			}
			set
			{
				this._Set_CARicSezVda.Assign(value);
			}
		}
		
		private void attach_CARicSezVda(CARicSezVda entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CARicSez = this;
		}
		
		private void detach_CARicSezVda(CARicSezVda entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CARicSez = null;
		}

        #region Check Constraint



        /// <summary>
        /// Runs every check and returns false if any check fails. A null list is replaced locally,
        /// so the caller still gets the result but never sees the failure names.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();

            bool r = true;

            if (!ValidateCheck_CK_CARicSez_Tipo(messages)) r = false;

            return r;
        }


        #region Checks cheks cheks

        [CheckInfo(Name="CK_CARicSez_Tipo", SourceTS="{0}.Tipo === 1 || {0}.Tipo === 2", Message="", Columns="Tipo")]
        public bool ValidateCheck_CK_CARicSez_Tipo(List<string> messages)
        {
            // With Tipo 1 or 2, the method returns true. With Tipo 0 or 3, it appends
            // "CK_CARicSez_Tipo" and returns false, which mirrors the SQL CHECK expression.
            if(Tipo == 1 || Tipo == 2)
                return true;

            messages.Add("CK_CARicSez_Tipo");
            return false;
        }


        #endregion

        
        #endregion

	}

}
#pragma warning restore 1591
