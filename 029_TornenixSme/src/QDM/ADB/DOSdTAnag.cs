/*
 * Maps one row of the dbo.DOSdTAnag table to a LINQ to SQL entity. The entity raises change
 * notifications, runs hooks around JSON serialization, looks itself up by primary key, and reruns
 * the table's check constraints in memory. Column setters normalize strings before raising
 * PropertyChanging and PropertyChanged. The Ref_Nazione and Ref_Provincia references copy their
 * keys into Cd_Nazione and Cd_Provincia. Five EntitySet collections of DOTes point back to this
 * entity through attach and detach callbacks. Every FindByPK and FindByPK1 overload starts from
 * one key query, then optionally adds a dynamic where clause and a projection.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{

    /// <summary>
    /// The entity keeps its change state in _ChangeTracker, which AttachToContext reads. Both
    /// column properties and storage fields are mapped, and the LINQ to SQL Storage attributes
    /// point the mapper at the fields.
    /// </summary>
    [Table(Name="dbo.DOSdTAnag")]
    [TableExAttribute(Description="dbo.DOSdTAnag", IsView=false, PrimaryKeys="Cd_DOSdTAnag")]
    [Serializable()]
    [DebuggerDisplay("DOSdTAnag [{Cd_DOSdTAnag}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class DOSdTAnag : IEntity<DOSdTAnag>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOSdTAnag> 

    {
        /// <summary>
        /// Filled the first time the Context getter runs and never reset by this class.
        /// </summary>
        private DC context;

        /// <summary>
        /// One shared argument with an empty property name is sent on every PropertyChanging, so
        /// listeners learn that something is about to change but not which property.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    	/// <summary>
    	/// Sets the key to empty and Descrizione to the same placeholder the setter and DefaultTS
    	/// use. Each EntitySet gets attach and detach callbacks, so adding a DOTes to a set points
    	/// that DOTes's reference back at this entity.
    	/// </summary>
    	public DOSdTAnag()
    	{ 
			this._ChangeTracker = new ChangeTracker<DOSdTAnag>();
			this._Cd_DOSdTAnag = string.Empty;
			this._Descrizione = "<Descrizione Mancante>";
			// A default EntityRef has no loaded or assigned value, so the guards in the Cd_Nazione
			// and Cd_Provincia setters stay open until a reference is set.
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
            this._Set_DoTes_Caricatore = new EntitySet<DOTes>(this.attach_DoTes_Caricatore, this.detach_DoTes_Caricatore);
            this._Set_DOTes_DOCommittente = new EntitySet<DOTes>(this.attach_DOTes_DOCommittente, this.detach_DOTes_DOCommittente);
            this._Set_DoTes_LuogoCarico = new EntitySet<DOTes>(this.attach_DoTes_LuogoCarico, this.detach_DoTes_LuogoCarico);
            this._Set_DoTes_LuogoScarico = new EntitySet<DOTes>(this.attach_DoTes_LuogoScarico, this.detach_DoTes_LuogoScarico);
            this._Set_DoTes_ProprietarioMerce = new EntitySet<DOTes>(this.attach_DoTes_ProprietarioMerce, this.detach_DoTes_ProprietarioMerce);
    	}

        #region _ChangeTracker {...}/Json Ready/ ---------------------
        /// <summary>
        /// Written to JSON under "$ChangeTracker" so the change action survives a round trip;
        /// AttachToContext decides whether to attach children from it.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<DOSdTAnag> _ChangeTracker { get; set; }
        #endregion

        public DC Context
        {
            // Resolves the dc through the GetDataContext extension on first use and returns the
            // cached instance after that.
            get { return context ?? (context = this.GetDataContext<DOSdTAnag, DC>()); }
        }

  
        #region Notify Property Changed/Changing -----------------

		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
    
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    
        #endregion



        /// <summary>
        /// Before writing, each nullable string becomes "" and all but the two code fields lose
        /// trailing spaces, so the JSON carries strings rather than nulls. For example, a CAP of
        /// "AB1  " is written as "AB1" and a null Email as "". Cd_Nazione and Cd_Provincia are only
        /// null-coalesced, not trimmed. A null Ts is replaced with an 8-byte array, matching the
        /// column's declared length.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {

			this._CAP = this._CAP.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Cd_Nazione = this._Cd_Nazione ?? string.Empty;  //STRING!
			this._Cd_Provincia = this._Cd_Provincia ?? string.Empty;  //STRING!
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Email = this._Email.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Fax = this._Fax.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Indirizzo = this._Indirizzo.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Localita = this._Localita.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._PartitaIva = this._PartitaIva.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Telefono = this._Telefono.NullSafeTrimEnd() ?? string.Empty;  //STRING!
			this._Ts = this._Ts ?? new byte[8]; //BINARY		
        }
        /// <summary>
        /// Runs the deserialization cleanup on this same instance, so after writing, the in-memory
        /// object has nulls again where OnJsonSerializing had put "" placeholders.
        /// </summary>
        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            this.OnJsonDeserialized(context);
        }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
          
        }
        /// <summary>
        /// Turns the "" values that OnJsonSerializing wrote back into nulls for the nullable
        /// columns. Descrizione is trimmed but never nulled, because its column is Not Null.
        /// Cd_DOSdTAnag and Ts are left as read.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)        
        {
            this._CAP = this._CAP.NullSafeTrimEnd();
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            this._Email = this._Email.NullSafeTrimEnd();
            this._Fax = this._Fax.NullSafeTrimEnd();
            this._Indirizzo = this._Indirizzo.NullSafeTrimEnd();
            this._Localita = this._Localita.NullSafeTrimEnd();
            this._PartitaIva = this._PartitaIva.NullSafeTrimEnd();
            this._Telefono = this._Telefono.NullSafeTrimEnd();
            // The empty-to-null step runs after trimming, so a value that trimming reduces to ""
            // also becomes null.
            if (this._CAP == string.Empty) this._CAP = null;  //STRING!
            if (this._Cd_Nazione == string.Empty) this._Cd_Nazione = null;  //STRING!
            if (this._Cd_Provincia == string.Empty) this._Cd_Provincia = null;  //STRING!
            if (this._Email == string.Empty) this._Email = null;  //STRING!
            if (this._Fax == string.Empty) this._Fax = null;  //STRING!
            if (this._Indirizzo == string.Empty) this._Indirizzo = null;  //STRING!
            if (this._Localita == string.Empty) this._Localita = null;  //STRING!
            if (this._PartitaIva == string.Empty) this._PartitaIva = null;  //STRING!
            if (this._Telefono == string.Empty) this._Telefono = null;  //STRING!          
        }

        /// <summary>
        /// Both properties return the shared list instance held by PK.Columns, not a copy.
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
        /// PK0, PK1 and PK2 give the same key in three shapes. PK2 is a one-element array in
        /// PK.Columns order, the shape that PK(object[]) reads back.
        /// </summary>
        public object PK0
        {
            get
            {
                return new PK(
					this.Cd_DOSdTAnag
				);
            }
        }

        public PK PK1
        {
            get {
                return new PK(
					this.Cd_DOSdTAnag
                   );
            }
        }

        public object[] PK2
        {
            get {
                return new object[] {
					this.Cd_DOSdTAnag
                   };
            }
        }

        /// <summary>
        /// Builds the filter without running it. Each FindByPK and FindByPK1 overload starts from
        /// this query and may add more to it before it runs.
        /// </summary>
        private static IQueryable<DOSdTAnag> findByPK(DC dc, string Cd_DOSdTAnag)
        {
            return

				from e in dc.DOSdTAnag
				where
					e.Cd_DOSdTAnag == Cd_DOSdTAnag
                select e;
        }

        /// <summary>
        /// A non-null extraWhere is added as a dynamic-LINQ string filter after the key filter.
        /// Returns null when no row matches both.
        /// </summary>
        public static DOSdTAnag FindByPK(DC dc,
				string Cd_DOSdTAnag
                ,string extraWhere = null
            )
        {
            var query = findByPK(dc, Cd_DOSdTAnag);
            if (extraWhere != null) query = query.Where(extraWhere);
            return
            (
                query
            ).FirstOrDefault();
        }

        /// <summary>
        /// Unpacks the key object and goes through the string overload.
        /// </summary>
        public static DOSdTAnag FindByPK(DC dc, PK pk
                , string extraWhere = null
            )
        {
            return FindByPK(dc,
				pk.Cd_DOSdTAnag
                , extraWhere
            );
        }

        /// <summary>
        /// pk[0] is cast to string, so a non-string element throws InvalidCastException and an
        /// empty array throws IndexOutOfRangeException.
        /// </summary>
        public static DOSdTAnag FindByPK(DC dc, object[] pk
                , string extraWhere = null
            )
        {
            return FindByPK(dc, new PK(pk)
                , extraWhere
            );
        }

        /// <summary>
        /// Uses the non-generic IQueryable because Select("new(...)") yields a type built at
        /// runtime. For example, a projection of "Cd_DOSdTAnag, Descrizione" becomes
        /// Select("new(Cd_DOSdTAnag, Descrizione)"). A null projection returns the entity itself.
        /// </summary>
        public static object FindByPK(DC dc, string projection,
				string Cd_DOSdTAnag
                , string extraWhere = null
            )
        {
            IQueryable query = findByPK(dc, Cd_DOSdTAnag);

            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                // extraWhere is applied before the projection, so names in extraWhere can refer
                // to any of the entity's columns, not only to members of the projected new(...)
                // type.
                query = query.Select("new(" + projection + ")");
            }

            // Materializes the results and returns the first, or null when the list is empty.
            var all = ((IEnumerable<object>)query).ToList();

            if (all.Count == 0) return null;
            return all[0];

        }

        /// <summary>
        /// Same as the string overload, keyed by a PK object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk
                , string extraWhere = null
            )
        {
            return FindByPK(dc, projection,
				pk.Cd_DOSdTAnag
                , extraWhere
                );
        }

        /// <summary>
        /// The array goes through PK(object[]), so it must have the same shape as the array PK2
        /// returns.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks
                , string extraWhere = null
            )
        {
            return FindByPK(dc, projection, new PK(pks)
                , extraWhere
                );
        }

        /// <summary>
        /// Builds the same query as the projecting FindByPK but returns a DbDataReader from the
        /// command that dc.GetCommand produces, instead of objects. The caller must close or
        /// dispose the reader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection,
				string Cd_DOSdTAnag
                , string extraWhere = null
            )
        {
            IQueryable query = findByPK(dc, Cd_DOSdTAnag);

            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                query = query.Select("new(" + projection + ")");
            }

            return dc.GetCommand(query).ExecuteReader();
        }


        /// <summary>
        /// Unpacks the key object and goes through the string overload.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk
                , string extraWhere = null
            )
        {
            return FindByPK1(dc, projection,
				pk.Cd_DOSdTAnag
                , extraWhere
                );
        }

        /// <summary>
        /// Takes the object[] key form and goes through the PK overload.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks
                , string extraWhere = null
            )
        {
            return FindByPK1(dc, projection, new PK(pks)
                , extraWhere
                );
        }

        /// <summary>
        /// Throws a plain Exception when dc.DeferredLoadingEnabled is true, before anything is
        /// attached. This entity is attached first. Only when the tracked action is Insert are the
        /// DOTes in all five sets attached too, each through its own AttachToContext; for any other
        /// action the children are left alone.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity(this);

            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {

				this.Set_DoTes_Caricatore.ForEach(e => e.AttachToContext(dc));

				this.Set_DOTes_DOCommittente.ForEach(e => e.AttachToContext(dc));

				this.Set_DoTes_LuogoCarico.ForEach(e => e.AttachToContext(dc));

				this.Set_DoTes_LuogoScarico.ForEach(e => e.AttachToContext(dc));

				this.Set_DoTes_ProprietarioMerce.ForEach(e => e.AttachToContext(dc));

			}

        }

        /// <summary>
        /// Copies only the column fields. The object initializer runs after the constructor, so the
        /// copied Descrizione replaces the placeholder. The clone still gets a new ChangeTracker,
        /// empty EntitySets, unset references and no cached context.
        /// </summary>
        public DOSdTAnag Clone()
        {
            return new DOSdTAnag
            {

                _Cd_DOSdTAnag = this._Cd_DOSdTAnag,
                _CAP = this._CAP,
                _Cd_Nazione = this._Cd_Nazione,
                _Cd_Provincia = this._Cd_Provincia,
                _Descrizione = this._Descrizione,
                _Email = this._Email,
                _Fax = this._Fax,
                _Indirizzo = this._Indirizzo,
                _Localita = this._Localita,
                _PartitaIva = this._PartitaIva,
                _Telefono = this._Telefono,
                _Ts = this._Ts,

            };
        }

        /// <summary>
        /// Key holder for this table. Columns lists the key names in the order PK(object[]) reads
        /// them.
        /// </summary>
        public class PK : IPK
        {
            #region Static Columns --------------
            public static List<string> Columns
            {
                get { return columns; }
            }
            /// <summary>
            /// Shared by every caller of PK.Columns, PKList1 and PKList2.
            /// </summary>
            private static List<string> columns = new List<string>()
            {
                "Cd_DOSdTAnag",
            };
            #endregion

            public string 
            Cd_DOSdTAnag;

            public PK(string Cd_DOSdTAnag)
            {

				this.Cd_DOSdTAnag = Cd_DOSdTAnag;
            }
            public PK(object[] pk)
            {
				// Only index 0 is read; any further elements are ignored.
				this.Cd_DOSdTAnag = (string)pk[0];
            }
            /// <summary>
            /// Returns dynamic-LINQ where text; the key value is formatted by the ToDLinq
            /// extension. A null, empty or whitespace extraFilter gives the key filter alone.
            /// Otherwise both parts fill the template "({0}) &amp;&amp; ({1})", so the extra filter
            /// cannot loosen the key match through operator precedence.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var simpleFilter =
				    "Cd_DOSdTAnag = " + this.Cd_DOSdTAnag.ToDLinq()
                    ;

                if (string.IsNullOrWhiteSpace(extraFilter))
                {
                    return simpleFilter;
                }
                else
                {
                    return "({0}) && ({1})".Merge(simpleFilter, extraFilter);
                }
            }
            /// <summary>
            /// Calls ToString on the field, so a null key, possible through PK(object[]), throws
            /// here.
            /// </summary>
            public override string ToString()
            {
                return this.Cd_DOSdTAnag.ToString();
            }
				
        }

        /// <summary>
        /// Formats the raw field, so a null key prints as an empty value rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("DOSdTAnag(Cd_DOSdTAnag: {0})",  _Cd_DOSdTAnag
				);
        }

		#region Column: Local/Storage Members -------
		/// <summary>
		/// LINQ to SQL reads and writes these fields directly through each column's Storage,
		/// skipping the setters. Values loaded from the database are therefore not trimmed or
		/// defaulted until they pass through a setter or the JSON hooks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOSdTAnag;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CAP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Fax;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Indirizzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Localita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PartitaIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Telefono;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		#endregion
    		#region Reference: Local/Storage/Deferred members ------- 
		/// <summary>
		/// Both references start unset. The Cd_Nazione and Cd_Provincia setters check them before
		/// allowing a key change.
		/// </summary>
		private EntityRef<Nazione> _Ref_Nazione;
		private EntityRef<Provincia> _Ref_Provincia;
		#endregion
		
		#region Collections: Local/Storage/Deferred members ------- 
		/// <summary>
		/// Each set is created in the constructor with callbacks that keep the DOTes reference in
		/// step.
		/// </summary>
		private EntitySet<DOTes> _Set_DoTes_Caricatore;
		private EntitySet<DOTes> _Set_DOTes_DOCommittente;
		private EntitySet<DOTes> _Set_DoTes_LuogoCarico;
		private EntitySet<DOTes> _Set_DoTes_LuogoScarico;
		private EntitySet<DOTes> _Set_DoTes_ProprietarioMerce;
        #endregion



		/// <summary>
		/// The database check requires the first character to be 1, 2, 3 or 4 and characters two
		/// and three not to be both blank; "1AB" passes and "5AB" fails. The getter never returns
		/// null and the setter stores null as "". Values are not trimmed.
		/// </summary>
		[Column(Storage="_Cd_DOSdTAnag", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey = true , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 3 , Description="Codice menmonico del'anagrafica.", CheckName = "CK_DOSdTAnag_Cd_DOSdTAnag", CheckExpr="((left([Cd_DOSdTAnag],(1))='1' OR left([Cd_DOSdTAnag],(1))='2' OR left([Cd_DOSdTAnag],(1))='3' OR left([Cd_DOSdTAnag],(1))='4') AND substring([Cd_DOSdTAnag],(2),(2))<>'  ')")]
		public string Cd_DOSdTAnag
		{
			get
			{
				return this._Cd_DOSdTAnag ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._Cd_DOSdTAnag != value))
				{
					this.SendPropertyChanging();
					this._Cd_DOSdTAnag = value;
					this.SendPropertyChanged("Cd_DOSdTAnag");
				}
			}
		}
		
		/// <summary>
		/// A value is trimmed before comparing, so setting "AB1 " over a stored "AB1" raises no
		/// events.
		/// </summary>
		[Column(Storage="_CAP", DbType="varchar(10) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 10)]
		public string CAP
		{
			get
			{
				return this._CAP ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._CAP != value))
				{
					this.SendPropertyChanging();
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}
		
		/// <summary>
		/// Both associations use Cd_Nazione as a key, so once either reference is loaded or
		/// assigned, changing the code directly throws ForeignKeyReferenceAlreadyHasValueException.
		/// Assign the reference instead. The value is not trimmed.
		/// </summary>
		[Column(Storage="_Cd_Nazione", DbType="char(2) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 2 , VEName="Nazione", VEOtherKey="Cd_Nazione" , 
            CheckName = "CK_DOSdTAnag_Cd_Nazione"
            , CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}
		
		/// <summary>
		/// Only Ref_Provincia uses this column as a key, so only that reference blocks a direct
		/// change.
		/// </summary>
		[Column(Storage="_Cd_Provincia", DbType="char(3) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 3 ,VEName="Provincia" 
            , VEThisKey="Cd_Nazione,Cd_Provincia"
            , VEOtherKey="Cd_Nazione,Cd_Provincia"
            , CheckName = "CK_DOSdTAnag_Cd_Provincia"
            , CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia;
			}
			set
			{
				if ((this._Cd_Provincia != value))
				{
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}
		
		/// <summary>
		/// Never null in either direction: null becomes the placeholder text, and trailing spaces
		/// are removed before comparing, matching the Not Null column.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 50, DefaultTS="\"<Descrizione Mancante>\"", Description="Ragione sociale.")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? "<Descrizione Mancante>";
			}
			set
			{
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
		
		/// <summary>
		/// Trailing spaces are removed before comparing, so only a real change raises events. A
		/// null stays null.
		/// </summary>
		[Column(Storage="_Email", DbType="varchar(100) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 100, Description="Indirizzo Email per posta elettronica.")]
		public string Email
		{
			get
			{
				return this._Email ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Trimmed and compared the same way as Email.
		/// </summary>
		[Column(Storage="_Fax", DbType="varchar(20) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 20, Description="Numero di fax.")]
		public string Fax
		{
			get
			{
				return this._Fax ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		/// <summary>
		/// Trimmed and compared the same way as Email.
		/// </summary>
		[Column(Storage="_Indirizzo", DbType="varchar(80) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 80, Description="Indirizzo.")]
		public string Indirizzo
		{
			get
			{
				return this._Indirizzo ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._Indirizzo != value))
				{
					this.SendPropertyChanging();
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}
		
		/// <summary>
		/// Trimmed and compared the same way as Email.
		/// </summary>
		[Column(Storage="_Localita", DbType="varchar(60) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 60)]
		public string Localita
		{
			get
			{
				return this._Localita ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._Localita != value))
				{
					this.SendPropertyChanging();
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}
		
		/// <summary>
		/// Trimmed and compared the same way as Email.
		/// </summary>
		[Column(Storage="_PartitaIva", DbType="varchar(17) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 17, Description="Partita IVA")]
		public string PartitaIva
		{
			get
			{
				return this._PartitaIva ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._PartitaIva != value))
				{
					this.SendPropertyChanging();
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}
		
		/// <summary>
		/// Trimmed and compared the same way as Email.
		/// </summary>
		[Column(Storage="_Telefono", DbType="varchar(20) Null" , UpdateCheck = UpdateCheck.WhenChanged )]
        [ColumnEx(Length= 20, Description="Numero di telefono")]
		public string Telefono
		{
			get
			{
				return this._Telefono ; 
			}
			set
			{
			    value = value.NullSafeTrimEnd();
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		  
		/// <summary>
		/// Row version: the column is generated by the database and re-read after every insert and
		/// update because of AutoSync.Always. LINQ to SQL uses it as the concurrency check when
		/// saving. The setter exists so mapping and JSON can fill it.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion=true , AutoSync=AutoSync.Always )]
        [ColumnEx(Length= 8)]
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
	
		#region Associations
		
		
		/// <summary>
		/// The old parent is detached first, with the reference cleared before Remove so its
		/// callbacks see no parent. Then the new parent is set and added. The key is written to
		/// _Cd_Nazione directly because the Cd_Nazione setter would now throw. Null clears the key.
		/// An unloaded reference always goes through, even when the value is the same.
		/// </summary>
		[Association(Name="FK_DOSdTAnag_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        [ColumnRef(CanBeNull = true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_DOSdTAnag.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_DOSdTAnag.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = ((string)(default(string)));
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		
		/// <summary>
		/// Copies both Cd_Nazione and Cd_Provincia from the province into the storage fields.
		/// Clearing it nulls both codes, including the one Ref_Nazione shares, while _Ref_Nazione
		/// itself is left untouched.
		/// </summary>
		[Association(Name="FK_DOSdTAnag_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia" , OtherKey="Cd_Nazione,Cd_Provincia" , IsForeignKey=true)]
        [ColumnRef(CanBeNull = true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_DOSdTAnag.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_DOSdTAnag.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione = ((string)(default(string)));
						this._Cd_Provincia = ((string)(default(string)));
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
			
		/// <summary>
		/// Assign replaces the set's contents, so the detach and attach callbacks below run for
		/// DOTes leaving and joining it. The join uses Cd_DOCaricatore on the DOTes side.
		/// </summary>
		[Association(Name="FK_DOTes_DOCaricatore", Storage="_Set_DoTes_Caricatore", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOCaricatore")]
		public EntitySet<DOTes> Set_DoTes_Caricatore
		{
			get
			{
				return this._Set_DoTes_Caricatore;
			}
			set
			{
			    this._Set_DoTes_Caricatore.Assign(value);
			}
		}
		/// <summary>
		/// Raises PropertyChanging on this entity, then points the DOTes at it so both sides agree.
		/// </summary>
		private void attach_DoTes_Caricatore(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoCaricatore = this;
		}
		/// <summary>
		/// Clearing the reference is the reverse of attach.
		/// </summary>
		private void detach_DoTes_Caricatore(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoCaricatore = null;
		}
		
		
		/// <summary>
		/// Same pattern as Set_DoTes_Caricatore, joined on Cd_DOCommittente.
		/// </summary>
		[Association(Name="FK_DOTes_DOCommittente", Storage="_Set_DOTes_DOCommittente", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOCommittente")]
		public EntitySet<DOTes> Set_DOTes_DOCommittente
		{
			get
			{
				return this._Set_DOTes_DOCommittente;
			}
			set
			{
			    this._Set_DOTes_DOCommittente.Assign(value);
			}
		}
		/// <summary>
		/// Points the added DOTes's Ref_DOCommittente here.
		/// </summary>
		private void attach_DOTes_DOCommittente(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOCommittente = this;
		}
		/// <summary>
		/// Clears the removed DOTes's Ref_DOCommittente.
		/// </summary>
		private void detach_DOTes_DOCommittente(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOCommittente = null;
		}
		
		
		/// <summary>
		/// Same pattern, joined on Cd_DOLuogoCarico.
		/// </summary>
		[Association(Name="FK_DOTes_DOLuogoCarico", Storage="_Set_DoTes_LuogoCarico", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOLuogoCarico")]
		public EntitySet<DOTes> Set_DoTes_LuogoCarico
		{
			get
			{
				return this._Set_DoTes_LuogoCarico;
			}
			set
			{
			    this._Set_DoTes_LuogoCarico.Assign(value);
			}
		}
		/// <summary>
		/// Points the added DOTes's Ref_DoLuogoCarico here.
		/// </summary>
		private void attach_DoTes_LuogoCarico(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoLuogoCarico = this;
		}
		/// <summary>
		/// Clears the removed DOTes's Ref_DoLuogoCarico.
		/// </summary>
		private void detach_DoTes_LuogoCarico(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoLuogoCarico = null;
		}
		
		
		/// <summary>
		/// Same pattern, joined on Cd_DOLuogoScarico.
		/// </summary>
		[Association(Name="FK_DOTes_DOLuogoScarico", Storage="_Set_DoTes_LuogoScarico", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOLuogoScarico")]
		public EntitySet<DOTes> Set_DoTes_LuogoScarico
		{
			get
			{
				return this._Set_DoTes_LuogoScarico;
			}
			set
			{
			    this._Set_DoTes_LuogoScarico.Assign(value);
			}
		}
		/// <summary>
		/// Points the added DOTes's Ref_DoLuogoScarico here.
		/// </summary>
		private void attach_DoTes_LuogoScarico(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoLuogoScarico = this;
		}
		/// <summary>
		/// Clears the removed DOTes's Ref_DoLuogoScarico.
		/// </summary>
		private void detach_DoTes_LuogoScarico(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoLuogoScarico = null;
		}
		
		
		/// <summary>
		/// Same pattern, joined on Cd_DOProprietarioMerce.
		/// </summary>
		[Association(Name="FK_DOTes_DOProprietarioMerce", Storage="_Set_DoTes_ProprietarioMerce", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOProprietarioMerce")]
		public EntitySet<DOTes> Set_DoTes_ProprietarioMerce
		{
			get
			{
				return this._Set_DoTes_ProprietarioMerce;
			}
			set
			{
			    this._Set_DoTes_ProprietarioMerce.Assign(value);
			}
		}
		/// <summary>
		/// Points the added DOTes's Ref_DoProprietarioMerce here.
		/// </summary>
		private void attach_DoTes_ProprietarioMerce(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoProprietarioMerce = this;
		}
		/// <summary>
		/// Clears the removed DOTes's Ref_DoProprietarioMerce.
		/// </summary>
		private void detach_DoTes_ProprietarioMerce(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DoProprietarioMerce = null;
		}
		
		#endregion

        /// <summary>
        /// Execute all checks and returns true/false if checks are all ok/nok.
        /// </summary>
        /// <param name="messages">Optional parameter. If specified appends a message for each CK failed.</param>
        public bool ValidateChecks_All(List<string> messages=null)
        {
            // A null list is replaced with a local one, so failure names reach the caller only if
            // it passed its own list.
            messages = messages??new List<string>();
            bool ok = true;

			// Every check runs with no short-circuit, so the list collects the name of each
			// failing constraint, not just the first.
			if (!ValidateCheck_CK_DOSdTAnag_Cd_DOSdTAnag(messages)) ok = false;

			if (!ValidateCheck_CK_DOSdTAnag_Cd_Nazione(messages)) ok = false;

			if (!ValidateCheck_CK_DOSdTAnag_Cd_Nazione_Cd_Provincia(messages)) ok = false;

			if (!ValidateCheck_CK_DOSdTAnag_Cd_Provincia(messages)) ok = false;


            return ok;
        }


		[CheckInfo(Name = "CK_DOSdTAnag_Cd_DOSdTAnag", Message = "", Columns = "Cd_DOSdTAnag",
            SourceTS = "({0}.Cd_DOSdTAnag.trimEnd()).left(1) === \"1\" || ({0}.Cd_DOSdTAnag.trimEnd()).left(1) === \"2\" || ({0}.Cd_DOSdTAnag.trimEnd()).left(1) === \"3\" || ({0}.Cd_DOSdTAnag.trimEnd()).left(1) === \"4\" && ({0}.Cd_DOSdTAnag.trimEnd()).substring(2-1, 2) !== \"  \""
        )]
		public bool ValidateCheck_CK_DOSdTAnag_Cd_DOSdTAnag(List<string> messages)
        {
            // Reruns the key's database check in memory. The result goes through IsNotFalse, and
            // the check counts as passed when that returns true.
            if(
                sf.AND(sf.OR(sf.OR(sf.OR(
                sf.EQ(sf.Left(Cd_DOSdTAnag, 1), "1"), 
                sf.EQ(sf.Left(Cd_DOSdTAnag, 1), "2")), 
                sf.EQ(sf.Left(Cd_DOSdTAnag, 1), "3")), 
                sf.EQ(sf.Left(Cd_DOSdTAnag, 1), "4")), 
                sf.NE(sf.Substring(Cd_DOSdTAnag, 2, 2), string.Empty)).IsNotFalse() 
            )return true;

            // The constraint name is added, not a readable message.
            messages.Add("CK_DOSdTAnag_Cd_DOSdTAnag");
            return false;
        }

		[CheckInfo(Name = "CK_DOSdTAnag_Cd_Nazione", Message = "", Columns = "Cd_Nazione",
            SourceTS = "{0}.Cd_Nazione.trimEnd().isUpperCase()"
        )]
		public bool ValidateCheck_CK_DOSdTAnag_Cd_Nazione(List<string> messages)
        {
            // Reruns the upper-case rule for the nation code.
            if(
                sf.NIsUpper(Cd_Nazione).IsNotFalse() 
            )return true;

            messages.Add("CK_DOSdTAnag_Cd_Nazione");
            return false;
        }

		[CheckInfo(Name = "CK_DOSdTAnag_Cd_Nazione_Cd_Provincia", Message = "", Columns = "Cd_Nazione,Cd_Provincia",
            SourceTS = "!{0}.Cd_Nazione.trimEnd() && !{0}.Cd_Provincia.trimEnd() || !!{0}.Cd_Nazione.trimEnd() && !!{0}.Cd_Provincia.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && !{0}.Cd_Nazione.trimEnd()"
        )]
		public bool ValidateCheck_CK_DOSdTAnag_Cd_Nazione_Cd_Provincia(List<string> messages)
        {
            // Passes when both codes are set, when both are null, or when the nation is set and
            // not "IT". For example, "IT" with a null province fails every branch, while "FR" with
            // a null province passes on the last.
            if(
                sf.OR((Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null), 
                sf.AND(sf.NE(Cd_Nazione, "IT"), (Cd_Nazione != null))).IsNotFalse() 
            )return true;

            messages.Add("CK_DOSdTAnag_Cd_Nazione_Cd_Provincia");
            return false;
        }

		[CheckInfo(Name = "CK_DOSdTAnag_Cd_Provincia", Message = "", Columns = "Cd_Provincia",
            SourceTS = "{0}.Cd_Provincia.trimEnd().isUpperCase()"
        )]
		public bool ValidateCheck_CK_DOSdTAnag_Cd_Provincia(List<string> messages)
        {
            // Reruns the upper-case rule for the province code.
            if(
                sf.NIsUpper(Cd_Provincia).IsNotFalse() 
            )return true;

            messages.Add("CK_DOSdTAnag_Cd_Provincia");
            return false;
        }

    }
}
