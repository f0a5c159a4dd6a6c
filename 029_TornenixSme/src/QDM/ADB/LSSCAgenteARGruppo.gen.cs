/*
 * Maps one row of the dbo.LSSCAgenteARGruppo table for LINQ to SQL, with private fields behind
 * mapped column properties. Each setter raises PropertyChanging and then PropertyChanged only when
 * the new value differs, so a listening context can see edits. The static FindByPK overloads all
 * lead to one private key query. That query can be narrowed by a dynamic LINQ filter string and
 * shaped by a dynamic "new(...)" projection, and it returns the entity, the first projected object
 * or an open data reader. The nested PK class holds the single key value and renders it as a
 * filter string, while the serialization callbacks normalize the nullable and trimmed string
 * fields around writing and reading.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.Linq.Dynamic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Data.Common;
    using System.Data.Linq;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core;
    using Tornenix.Sme.Core.Extensions;
    
    
    [System.Serializable()]
    [TableExAttribute(Description="dbo.LSSCAgenteARGruppo", IsView=false, PrimaryKeys="Id_LSScAgenteARGruppo")]
    [System.Diagnostics.DebuggerDisplayAttribute("LSSCAgenteARGruppo [{Id_LSScAgenteARGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LSSCAgenteARGruppo")]
    public class LSSCAgenteARGruppo : IEntity<LSSCAgenteARGruppo>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<LSSCAgenteARGruppo>
    {
      
      /// <summary>
      /// Holds the context returned by the Context getter; it stays null until Context is first
      /// read, and Clone does not copy it.
      /// </summary>
      private DC context;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private int _Id_LSScAgenteARGruppo;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private global::System.Guid _Ud_LSScAgenteARGruppo;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private System.DateTime _AData;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Cd_Agente;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Cd_ARGruppo;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Cd_ARGruppo1;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Cd_ARGruppo2;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Cd_ARGruppo3;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private System.DateTime _DaData;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Note;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Provvigione;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private string _Sconto;
      
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private System.Data.Linq.Binary _Ts;

      /// <summary>
      /// Created by the constructor and serialized under the JSON name "$ChangeTracker"; the
      /// debugger display and AttachToContext both read its ChangeAction.
      /// </summary>
      [JsonProperty(PropertyName="$ChangeTracker")]
      public ChangeTracker<LSSCAgenteARGruppo> _ChangeTracker { get; set; }
      
      public DC Context
      {
          get
          {
              // The lookup runs on the first read and its result is cached in the field; if the
              // lookup returns null, the ?? operator makes every later read call it again.
              return this.context ?? (this.context = ExtMth_Entity.GetDataContext<LSSCAgenteARGruppo, DC>(this));
          }
      }
      
      [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
      public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
      
      [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      /// <summary>
      /// Raised before a field is written. It reuses one static args object whose property name is
      /// empty, so listeners learn that something is changing but not which property.
      /// </summary>
      protected virtual void SendPropertyChanging() 
      {
          if ((this.PropertyChanging != null)) 
          {
              this.PropertyChanging(this, emptyChangingEventArgs);
          }
      }
      
      /// <summary>
      /// Allocates new event args carrying the property name on every call, after the field already
      /// holds the new value.
      /// </summary>
      protected virtual void SendPropertyChanged(String propertyName) 
      {
          if ((this.PropertyChanged != null)) 
          {
              this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
          }
      }
      
      /// <summary>
      /// Starts the entity with a fresh tracker and a new Guid. The non-null string columns start
      /// empty, while Cd_ARGruppo2, Cd_ARGruppo3 and Note stay null, and the Id and both dates keep
      /// their default values.
      /// </summary>
      public LSSCAgenteARGruppo()
      {
          this._ChangeTracker = new ChangeTracker<LSSCAgenteARGruppo>();
          // The column is mapped as database-generated with AutoSync.Always, so this locally made
          // Guid is replaced by the stored value whenever the context syncs the row.
          this._Ud_LSScAgenteARGruppo = Guid.NewGuid();
          this._Cd_Agente = string.Empty;
          this._Cd_ARGruppo = string.Empty;
          this._Cd_ARGruppo1 = string.Empty;
          this._Provvigione = string.Empty;
          this._Sconto = string.Empty;
          // Gives the version column an eight-byte array, the length declared for it, through the
          // implicit byte-array-to-Binary conversion, so Ts is never null on a new instance.
          this._Ts = new byte[8];
      }
        
        [System.Runtime.Serialization.OnSerializing()]
        public void OnJsonSerializing(StreamingContext context){
				// Serializing changes the instance itself. While it runs, the nullable columns
				// Cd_ARGruppo2, Cd_ARGruppo3 and Note hold empty strings instead of null, and the
				// serialized handler turns empty strings back into null.
				_Cd_ARGruppo2 = _Cd_ARGruppo2 ?? string.Empty;
				_Cd_ARGruppo3 = _Cd_ARGruppo3 ?? string.Empty;
				// Note, Provvigione and Sconto go through NullSafeTrimEnd first, and a null result
				// becomes an empty string for the length of the write.
				_Note = ExtMth_String.NullSafeTrimEnd(_Note) ?? string.Empty;
				_Provvigione = ExtMth_String.NullSafeTrimEnd(_Provvigione) ?? string.Empty;
				_Sconto = ExtMth_String.NullSafeTrimEnd(_Sconto) ?? string.Empty;}
        
        [System.Runtime.Serialization.OnSerialized()]
        public void OnJsonSerialized(StreamingContext context){
				// Reuses the deserialization normalization, so both paths share one rule; any
				// change to OnJsonDeserialized also changes the state an instance is left in after
				// it is serialized.
				this.OnJsonDeserialized(context);}
        
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnJsonDeserializing(StreamingContext context){
				}
        
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnJsonDeserialized(StreamingContext context){
				// Runs after the fields are filled from the payload. Only Cd_ARGruppo2,
				// Cd_ARGruppo3 and Note are turned back to null below, so an empty Provvigione or
				// Sconto stays an empty string, matching their non-null columns.
				_Note = ExtMth_String.NullSafeTrimEnd(_Note);
				_Provvigione = ExtMth_String.NullSafeTrimEnd(_Provvigione);
				_Sconto = ExtMth_String.NullSafeTrimEnd(_Sconto);
				// The test is an exact match with the empty string and no trimming happens here. A
				// payload value of "" becomes null and adds three blanks to Cd_ARGruppo, while "
				// " stays as it is.
				if ((_Cd_ARGruppo2 == string.Empty)) 
				{
					_Cd_ARGruppo2 = null;
				}
				if ((_Cd_ARGruppo3 == string.Empty)) 
				{
					_Cd_ARGruppo3 = null;
				}
				if ((_Note == string.Empty)) 
				{
					_Note = null;
				}}
        
        /// <summary>
        /// Both properties return the same static list instance held by PK, so a change made
        /// through one is seen through the other and by every PK.
        /// </summary>
        public  static List<string> PKList1 {get { return PK.Columns; } } 
        public List<string> PKList2 {get { return PK.Columns; } }
        
        /// <summary>
        /// PK0 and PK1 build a new PK on every read, and PK2 gives the key as a one-element array
        /// in the layout that PK(object[]) reads back.
        /// </summary>
        public object PK0 { get { return new PK(this.Id_LSScAgenteARGruppo); } }
        public PK PK1 { get { return new PK(this.Id_LSScAgenteARGruppo); } }
        public object[] PK2 { get { return new object[]{ this.Id_LSScAgenteARGruppo }; } } 
        
        /// <summary>
        /// Builds a deferred query: nothing runs until a caller enumerates it, so the overloads can
        /// add a filter and a projection first. The leading "true &amp;&amp;" only prefixes the key
        /// test.
        /// </summary>
        private static IQueryable<LSSCAgenteARGruppo> findByPK(DC dc, int Id_LSScAgenteARGruppo)
        {
				return 
					from e in dc.LSSCAgenteARGruppo 
					where true
						&& e.Id_LSScAgenteARGruppo == Id_LSScAgenteARGruppo
					select e;}
        
        /// <summary>
        /// The extraWhere string is parsed as dynamic LINQ and applied after the key test. The
        /// method returns null both when no row has the key and when the filter excludes that row.
        /// </summary>
        public static LSSCAgenteARGruppo FindByPK(DC dc, int Id_LSScAgenteARGruppo, string extraWhere = null){
				var query = findByPK(dc, Id_LSScAgenteARGruppo);
				if (extraWhere != null) query = query.Where(extraWhere);
				return query.FirstOrDefault();}
        
        /// <summary>
        /// The key is read straight from pk, so a null pk throws NullReferenceException before any
        /// query is built.
        /// </summary>
        public static LSSCAgenteARGruppo FindByPK(DC dc, PK pk, string extraWhere = null){
				return FindByPK(dc, pk.Id_LSScAgenteARGruppo, extraWhere);}
        
        /// <summary>
        /// PK(object[]) casts the first element to Int32, so an empty array throws
        /// IndexOutOfRangeException and a boxed long or string throws InvalidCastException.
        /// </summary>
        public static LSSCAgenteARGruppo FindByPK(DC dc, object[] pk, string extraWhere = null){
				return FindByPK(dc, new PK(pk), extraWhere);}
        
        public static object FindByPK(DC dc, string projection, int Id_LSScAgenteARGruppo, string extraWhere = null)
        {
				// The query is handled as a non-generic IQueryable because a projection changes
				// the element type to a dynamically built class.
				IQueryable q = findByPK(dc, Id_LSScAgenteARGruppo);
				if (extraWhere != null) { q = q.Where(extraWhere); }
				// The filter is applied before the projection, so when a projection is given,
				// extraWhere can still name any column of the entity, projected or not.
				if (projection != null) { q = q.Select("new(" + projection + ")"); }
				// The cast covers both the entity and projected rows. The key test limits the
				// result to at most one row, so materializing the list costs no more than reading
				// one row.
				var l = ((IEnumerable<object>)q).ToList();
				return l.Count > 0 ? l[0] : null;}
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null){
				return FindByPK(dc, projection, pk.Id_LSScAgenteARGruppo, extraWhere);}
        
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null){
				return FindByPK(dc, projection, new PK(pks), extraWhere);}
        
        /// <summary>
        /// Builds the same filtered and projected query but returns the reader from executing its
        /// command. The reader comes back open, and the caller owns it and must dispose of it.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_LSScAgenteARGruppo, string extraWhere = null)
        {
				IQueryable q = findByPK(dc, Id_LSScAgenteARGruppo);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            if (projection != null) { q = q.Select("new(" + projection + ")"); }
				return dc.GetCommand(q).ExecuteReader();}
        
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null){
				return FindByPK1(dc, projection, pk.Id_LSScAgenteARGruppo, extraWhere);}
        
        /// <summary>
        /// Same as FindByPK1 but takes the key as an object array, with the same casting rules as
        /// PK(object[]).
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null){
				return FindByPK1(dc, projection, new PK(pks), extraWhere);}
        
        public void AttachToContext(DC dc) 
        {
				// Attaching is refused unless deferred loading is off; the message asks for a
				// context with DeferredLoadingEnabled=false to save the ViewModel.
				if (dc.DeferredLoadingEnabled) 
				{
					throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
				}
				
				dc.AttachEntity(this);
				
				var trackerAction = this._ChangeTracker.ChangeAction;}
        
        public LSSCAgenteARGruppo Clone()
        {
            // The initializer runs after the constructor, so the new Guid from the constructor is
            // overwritten with the original Ud. The clone still keeps its own new tracker, gets no
            // event handlers and no cached context, and shares the same Ts reference.
            return new LSSCAgenteARGruppo
            {
                _Id_LSScAgenteARGruppo = this._Id_LSScAgenteARGruppo,
                _Ud_LSScAgenteARGruppo = this._Ud_LSScAgenteARGruppo,
                _AData = this._AData,
                _Cd_Agente = this._Cd_Agente,
                _Cd_ARGruppo = this._Cd_ARGruppo,
                _Cd_ARGruppo1 = this._Cd_ARGruppo1,
                _Cd_ARGruppo2 = this._Cd_ARGruppo2,
                _Cd_ARGruppo3 = this._Cd_ARGruppo3,
                _DaData = this._DaData,
                _Note = this._Note,
                _Provvigione = this._Provvigione,
                _Sconto = this._Sconto,
                _Ts = this._Ts,
            };
        }
        
        /// <summary>
        /// Key wrapper for the single identity column, used by the FindByPK overloads and exposed
        /// through PK0, PK1 and PKList.
        /// </summary>
        public class PK :IPK
        {
            public Int32 Id_LSScAgenteARGruppo;
            
            public static List<string> Columns
            {
                get { return PK.columns; }
            }
            
            public PK(
            Int32 Id_LSScAgenteARGruppo)
            {
                this.Id_LSScAgenteARGruppo = Id_LSScAgenteARGruppo;
            }
        
            public PK(object[] pk)
            {
                // The array layout must match Columns and PK2: element 0 is the identity value as
                // a boxed Int32.
                this.Id_LSScAgenteARGruppo = (Int32)pk[0];
            }
            
            /// <summary>
    /// Una condizione filtro che può essere compresa tra parentesi se soggetta ad espressioni in OR
    /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Renders the key test as a dynamic LINQ string, with the value formatted by
                // ExtMth_ToDLinq.ToDLinq.
                var res =    
                    "Id_LSScAgenteARGruppo = " + ExtMth_ToDLinq.ToDLinq(this.Id_LSScAgenteARGruppo);
            
                // A null, empty or blank extra filter is ignored, and the key test is returned
                // alone.
                if (!ExtMth_String.IsNullOrWhiteSpace(extraFilter))
                {
                    // The format string puts each part in parentheses, so an extra filter such as
                    // "A || B" is combined with the key as a single unit rather than splitting the
                    // condition.
                    res = ExtMth_String.Merge("({0}) && ({1})", res, extraFilter);
                }
                return res;}
            
            public override string ToString()
            {
                return Id_LSScAgenteARGruppo.ToString();}
            
            /// <summary>
            /// Initialized once for the type; its order defines the element order that PK(object[])
            /// and PK2 rely on.
            /// </summary>
            static List<string> columns = new List<string>{"Id_LSScAgenteARGruppo"};
        }
        
        //---- Membri ------------------------------
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Identity primary key generated by the database. It keeps its default value until an
        /// insert, after which AutoSync.OnInsert reads the generated value back into the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_LSScAgenteARGruppo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=10)]
        public int Id_LSScAgenteARGruppo
        {
            get
            {
                return this._Id_LSScAgenteARGruppo;
            }
            set
            {
                // As in every setter here, assigning an equal value raises no events, so repeated
                // bindings of the same value do not mark the entity as changing.
                if ((this._Id_LSScAgenteARGruppo != value))
                {
                    this.SendPropertyChanging();
                    this._Id_LSScAgenteARGruppo = value;
                    this.SendPropertyChanged("Id_LSScAgenteARGruppo");
                }
            }
        }
        
        /// <summary>
        /// Database-generated and re-read on every sync, as the attribute says; setting it locally
        /// only lasts until the next refresh.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_LSScAgenteARGruppo", DbType="uniqueidentifier Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16, DefaultTS="Guid.NewTsGuid()", Description="Identificativo univoco utile per la sincronizzazione dati")]
        public global::System.Guid Ud_LSScAgenteARGruppo
        {
            get
            {
                return this._Ud_LSScAgenteARGruppo;
            }
            set
            {
                if ((this._Ud_LSScAgenteARGruppo != value))
                {
                    this.SendPropertyChanging();
                    this._Ud_LSScAgenteARGruppo = value;
                    this.SendPropertyChanged("Ud_LSScAgenteARGruppo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=16)]
        public System.DateTime AData
        {
            get
            {
                return this._AData;
            }
            set
            {
                if ((this._AData != value))
                {
                    this.SendPropertyChanging();
                    this._AData = value;
                    this.SendPropertyChanged("AData");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Agente", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=3)]
        public string Cd_Agente
        {
            get
            {
                // Never returns null, even when the field holds null.
                return this._Cd_Agente ?? string.Empty;
            }
            set
            {
                // Null is turned into an empty string before the comparison, so assigning null
                // when the value is already "" raises no events.
                value = value ?? string.Empty;
                if ((this._Cd_Agente != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_Agente = value;
                    this.SendPropertyChanged("Cd_Agente");
                }
            }
        }
        
        /// <summary>
        /// Has no setter, so bindings cannot write it. The _Cd_ARGruppo field named as its storage
        /// can be written by the constructor, Clone and the mapping, but the getter below ignores
        /// that field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo", DbType="char(9) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=9, ExpressionTSQL="(([Cd_ARGruppo1]+isnull([Cd_ARGruppo2],\'   \'))+isnull([Cd_ARGruppo3],\'   \'))", ExpressionTS="{0}.Cd_ARGruppo1.trimEnd() + ({0}.Cd_ARGruppo2.trimEnd() ? {0}.Cd_ARGruppo2.t" +
            "rimEnd() : \"   \") + ({0}.Cd_ARGruppo3.trimEnd() ? {0}.Cd_ARGruppo3.trimEnd() : \"   \")", DepOnColums="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public string Cd_ARGruppo
        {
            get
            {
                // This is computed locally from the three parts, with null parts adding three
                // blanks as in the database expression. For example, "A01", "B02" and null give
                // "A01B02   ". The column is also database-generated with AutoSync.Always, so the
                // stored value is re-read after each save.
                return this.Cd_ARGruppo1 + (this.Cd_ARGruppo2 ?? "   ") + (this.Cd_ARGruppo3 ?? "   ");
            }
        }
        
        /// <summary>
        /// Always non-null, because null is stored as an empty string; a null here would still read
        /// as empty in the combined Cd_ARGruppo code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=3)]
        public string Cd_ARGruppo1
        {
            get
            {
                return this._Cd_ARGruppo1 ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                if ((this._Cd_ARGruppo1 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_ARGruppo1 = value;
                    this.SendPropertyChanged("Cd_ARGruppo1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo2", DbType="char(3) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=3)]
        public string Cd_ARGruppo2
        {
            get
            {
                return this._Cd_ARGruppo2;
            }
            set
            {
                // Unlike Cd_ARGruppo1, null is kept, matching the nullable column, and it means
                // three blanks in Cd_ARGruppo.
                if ((this._Cd_ARGruppo2 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_ARGruppo2 = value;
                    this.SendPropertyChanged("Cd_ARGruppo2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo3", DbType="char(3) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=3)]
        public string Cd_ARGruppo3
        {
            get
            {
                return this._Cd_ARGruppo3;
            }
            set
            {
                // Same null rule as Cd_ARGruppo2; changing this part changes Cd_ARGruppo without
                // any event being raised for Cd_ARGruppo itself.
                if ((this._Cd_ARGruppo3 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_ARGruppo3 = value;
                    this.SendPropertyChanged("Cd_ARGruppo3");
                }
            }
        }
        
        /// <summary>
        /// Plain date column with no normalization; any DateTime is accepted here, whatever the
        /// column type can store.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=16)]
        public System.DateTime DaData
        {
            get
            {
                return this._DaData;
            }
            set
            {
                if ((this._DaData != value))
                {
                    this.SendPropertyChanging();
                    this._DaData = value;
                    this.SendPropertyChanged("DaData");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="varchar(max) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=-1)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                // The value passes through NullSafeTrimEnd before the comparison, so both the test
                // and the stored field use that result rather than the raw input.
                value = ExtMth_String.NullSafeTrimEnd(value);
                if ((this._Note != value))
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }
        
        /// <summary>
        /// The expression text is stored as given; nothing here parses or checks it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=10, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)")]
        public string Provvigione
        {
            get
            {
                return this._Provvigione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Null becomes "" and trailing blanks are cut before the comparison. For example,
                // "10+4  " is stored as "10+4", and assigning "10+4 " while "10+4" is held raises
                // no events.
                value = value.TrimEnd();
                if ((this._Provvigione != value))
                {
                    this.SendPropertyChanging();
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)")]
        public string Sconto
        {
            get
            {
                return this._Sconto ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Same normalization as Provvigione: a null or a trailing-blank variant of the
                // current value leaves the field untouched and raises nothing.
                value = value.TrimEnd();
                if ((this._Sconto != value))
                {
                    this.SendPropertyChanging();
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }
        
        /// <summary>
        /// Version column used for concurrency checks and re-read after each sync; it is
        /// database-generated, so local values only matter until the next refresh.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=8)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                // Reading never returns null, because a missing value is read as a new eight-byte
                // Binary.
                return this._Ts ?? new byte[8];
            }
            set
            {
                value = value ?? new byte[8];
                // The comparison uses Binary's own inequality operator, which compares the stored
                // bytes rather than the references.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        //---- Metodi ------------------------------
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        public override String ToString()
        {
            // Shows only the key, so every unsaved entity prints with the same default Id.
            return string.Format("LSSCAgenteARGruppo(Id_LSScAgenteARGruppo: {0})", _Id_LSScAgenteARGruppo);
        }
        
        public bool ValidateChecks_All (List<string> messages = null)
        {
            // Returns true for every instance, and the messages list is neither read nor written.
            return true;}
}
}
