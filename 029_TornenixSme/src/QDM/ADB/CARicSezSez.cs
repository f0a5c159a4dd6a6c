/*
 * Maps one row of dbo.CARicSezSez as a LINQ to SQL entity that forms a tree: each node belongs to
 * a CARicSez section through Ud_CARicSez and may point to a parent node of the same table through
 * Ud_CARicSezSez_P, with its children held in Set_CARicSezSez_P. Property setters raise
 * PropertyChanging before and PropertyChanged after a write, and the association setters keep the
 * reference, the foreign key field and the other side's collection in step. The static FindByPK
 * and FindByPK1 overloads all end in findByPK and may add a Dynamic LINQ filter string and
 * projection. AttachToContext attaches a node and, for inserts, its whole subtree. The JSON hooks
 * adjust nullable fields around writing and reading, and the ValidateCheck methods test the rules
 * recorded for the table's check constraints.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ComponentModel;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Diagnostics;
using Tornenix.Linq.Dynamic;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
 
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.CARicSezSez")]
	[TableEx(Description = "dbo.CARicSezSez", IsView = false, PrimaryKeys = "Ud_CARicSezSez")]
    [DebuggerDisplay("CARicSezSez [{Ud_CARicSezSez}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Serializable]
	public class CARicSezSez : IEntity<CARicSezSez>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CARicSezSez>
	{

        /// <summary>
        /// Filled lazily by Context on first access and reused afterwards; a null result from the
        /// lookup is not cached, so the next access repeats it.
        /// </summary>
        private DC context;
        public DC Context
        {
            get { return this.context ?? (this.context = this.GetDataContext<CARicSezSez, DC>()); }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Uses one shared args object whose property name is empty, so handlers learn that a
        /// change is coming but not which property; every setter calls it before writing the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null) {
                PropertyChanging(this, emptyChangingEventArgs);
                }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called after the field is written, with the property's name, so a handler sees the new
        /// value when it reads the property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
        }

        /// <summary>
        /// The Column attributes name these fields as Storage, so LINQ to SQL reads and writes them
        /// directly when loading rows, without passing through the setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Guid _Ud_CARicSezSez;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _Segno;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int32 _Sequenza;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Guid _Ud_CARicSez;
        /// <summary>
        /// Null marks a root node with no parent row.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<System.Guid> _Ud_CARicSezSez_P;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Section reference; its Entity and the Ud_CARicSez field are kept in step by
        /// Ref_CARicSez.
        /// </summary>
        private EntityRef<CARicSez> _Ref_CARicSez;
        private EntityRef<CARicSezSez> _Ref_CARicSezSez_P;
        /// <summary>
        /// Child nodes, i.e. rows whose Ud_CARicSezSez_P equals this node's key.
        /// </summary>
        private EntitySet<CARicSezSez> _Set_CARicSezSez_P;
        
        /// <summary>
        /// Segno 1 and Sequenza 0 pass both validation checks, so a new entity is valid on those
        /// two columns. The child set is built with attach and detach callbacks, so adding or
        /// removing a child also sets or clears that child's parent reference.
        /// </summary>
        public CARicSezSez()
		{
			this._ChangeTracker = new ChangeTracker<CARicSezSez>();
            this._Segno = 1;
            this._Sequenza = 0;
            this._Ref_CARicSez = default(EntityRef<CARicSez>);
            this._Ref_CARicSezSez_P = default(EntityRef<CARicSezSez>);
            this._Set_CARicSezSez_P = new EntitySet<CARicSezSez>(new Action<CARicSezSez>(this.attach_CARicSezSez_P), new Action<CARicSezSez>(this.detach_CARicSezSez_P));
        }

        /// <summary>
        /// A single instance reused by every entity and every property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Written under the "$ChangeTracker" JSON name so the tracked change state travels with
        /// the serialized entity.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<CARicSezSez> _ChangeTracker {get; set;}
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Serializing changes this instance itself. A null parent key becomes new Guid() and a
            // null Ts becomes an 8-byte array; OnJsonSerialized turns a root node's parent key
            // back to null. The fields are written directly, so no change events fire.
            this._Ud_CARicSezSez_P = _Ud_CARicSezSez_P ?? (Guid)new Guid();
            this._Ts = this._Ts ?? (Binary)new byte[8];
        }
        
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // Delegates to the deserialization hook, so one rule handles both the undo after
            // writing and the conversion after reading; the 8-byte Ts filled in before writing is
            // left in place.
            this.OnJsonDeserialized(context);
        }
        
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }
        
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Any parent key read back as Guid.Empty becomes null, making the node a root.
            if (this._Ud_CARicSezSez_P == Guid.Empty) this._Ud_CARicSezSez_P = null;
        }

        /// <summary>
        /// PK.Columns DataContext indipendent
        /// </summary>
        public static List<string> PKList1
        {
            // Both list properties return the same static list from PK, so every caller gets one
            // shared instance.
            get {return CARicSezSez.PK.Columns;}
        }
        /// <summary>
        /// PK.Columns DataContext dependent
        /// </summary>
        public List<string> PKList2
        {
            get {return CARicSezSez.PK.Columns;}
        }

        /// <summary>
        /// PK as new CARicSezSez.PK() DataContext indipendent 
        /// </summary>
        public object PK0
        {
            // Same key as PK1, but typed as object.
            get {return new CARicSezSez.PK(this.Ud_CARicSezSez);}
        }
        /// <summary>
        /// PK as new CARicSezSez.PK() DataContext dependent 
        /// </summary>
        public CARicSezSez.PK PK1
        {
            get {return new CARicSezSez.PK(this.Ud_CARicSezSez);}
        }
        /// <summary>
        /// PK as new object[] DataContext dependent 
        /// </summary>
        public object[] PK2
        {
            // One element, in the same order as PK.Columns, which is the layout the object[]
            // overloads read back.
            get {return new object[]  { Ud_CARicSezSez};}
        }
        
        /// <summary>
        /// Builds the key query without running it; all lookup overloads start here.
        /// </summary>
        private static IQueryable<CARicSezSez> findByPK(DC dc, System.Guid Ud_CARicSezSez)
        {
            return dc.CARicSezSez.Where(e=>e.Ud_CARicSezSez == Ud_CARicSezSez);
        }
        
        /// <summary>
        /// extraWhere is a Dynamic LINQ condition added to the key filter; if no row matches, or
        /// the filter excludes it, the result is null.
        /// </summary>
        public static CARicSezSez FindByPK(DC dc, System.Guid Ud_CARicSezSez, string extraWhere = null)
        {
            var query = findByPK(dc, Ud_CARicSezSez);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static CARicSezSez FindByPK(DC dc, CARicSezSez.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, (System.Guid)pk.Ud_CARicSezSez, extraWhere);
        }

        public static CARicSezSez FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // Only element 0 is read: an empty array throws IndexOutOfRangeException and a
            // non-Guid element throws InvalidCastException.
            return FindByPK(dc, (System.Guid)pk[0], extraWhere);
        }

        public static object FindByPK(DC dc, string projection, System.Guid Ud_CARicSezSez, string extraWhere = null)
        {
            // Kept as the non-generic IQueryable because the projection changes the element type
            // to a dynamic class.
            IQueryable q = findByPK(dc, Ud_CARicSezSez);
            
            if(extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if(projection != null) {
                // The projection is put into a Dynamic LINQ "new(...)": "Segno, Sequenza" becomes
                // new(Segno, Sequenza). extraWhere is applied before the projection, so the filter
                // can name any member of the entity.
                q = q.Select(string.Format("new({0})", projection));
            }

            // ToList runs the query; the cast works because both the entity and the projected
            // class are reference types. With no match, null is returned.
            List<object> rq = ((IEnumerable<object>)q).ToList();
            return rq.Count > 0 ? rq[0] : null;
        }

        public static object FindByPK(DC dc, string projection, CARicSezSez.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, (System.Guid)pk.Ud_CARicSezSez, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // The array goes through the PK constructor, so the same element-0 rule applies.
            return FindByPK(dc, projection, new CARicSezSez.PK(pks), extraWhere);
        }        

        /// <summary>
        /// Builds the same query as FindByPK but returns a data reader over the command LINQ to SQL
        /// generates, so no objects are materialized; the caller owns the reader and must dispose
        /// it.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, System.Guid Ud_CARicSezSez, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Ud_CARicSezSez);
            
            if(extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if(projection != null) {
                q = q.Select(string.Format("new({0})", projection));
            }
            
            // The reader's columns follow the projection when one is given, otherwise the entity's
            // mapped columns.
            return dc.GetCommand(q).ExecuteReader();
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, CARicSezSez.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, (System.Guid)pk.Ud_CARicSezSez, extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new CARicSezSez.PK(pks), extraWhere);
        }        

        /// <summary>
        /// Must be called with deferred loading off (see the exception text); attaches this node
        /// and, only when it is marked for insert, walks its children.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");   // Non si deve utilizzare il DefferLoading per non inficiare la gestione delle Cascade nel Ts

            dc.AttachEntity(this);
            
            if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert){
                // Recurses through every new child, so a new subtree is attached node by node down
                // to its leaves; children of nodes not marked Insert are not visited.
                this.Set_CARicSezSez_P.ForEach(e => e.AttachToContext(dc));
            }
        }
        
        /// <summary>
        /// Entità clonata 
        /// </summary>
        /// <returns></returns>
        public CARicSezSez Clone()
		{
			// Copies the six column fields only: the clone has no section or parent reference and
			// no children, and gets its own fresh ChangeTracker from the constructor. The
			// initializer writes fields directly, so no change events fire.
			return new CARicSezSez
			{
				_Ud_CARicSezSez = this._Ud_CARicSezSez,
				_Segno = this._Segno,
				_Sequenza = this._Sequenza,
				_Ud_CARicSez = this._Ud_CARicSez,
				_Ud_CARicSezSez_P = this._Ud_CARicSezSez_P,
				_Ts = this._Ts
			};
		}
        
        /// <summary>
        /// Entity description
        /// </summary>
        public override string ToString()
        {
            return String.Format("CARicSezSez(Ud_CARicSezSez: {0})", _Ud_CARicSezSez);	    
        }

        public class PK : IPK
        {
            public System.Guid Ud_CARicSezSez;

            /// <summary>
            /// Static and shared; Columns returns this same list instance to every caller.
            /// </summary>
            private static List<string> columns = new List<string>() { "Ud_CARicSezSez" };

            public static List<string> Columns
            {
                get {return columns;}
            }
        
            public PK(System.Guid Ud_CARicSezSez)
            {
                this.Ud_CARicSezSez = Ud_CARicSezSez;
            }

            public PK(object[] pk)
            {
                // Reads only element 0, with the same failures as the object[] FindByPK overload.
                this.Ud_CARicSezSez = (System.Guid)pk[0];
            }
            
            /// <summary>
            /// Espressione di filtro DynamicLinq, include la clausola: WHERE extraFilter
            /// </summary>
            /// <param name="extraFilter">Elenco di condizioni aggiuntive</param>
            /// <returns>Restituisce una stringa come "PK1 = getDate() && extraFilter"</returns>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // With extraFilter "Segno = 1" the result has the shape (key condition) && (Segno
                // = 1); a null or whitespace filter returns the key condition alone.
                string sCond_Ud_CARicSezSez = "Ud_CARicSezSez = " + Ud_CARicSezSez.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? sCond_Ud_CARicSezSez : ExtMth_String.Merge("({0}) && ({1})", sCond_Ud_CARicSezSez, extraFilter);
            }
            
            public override string ToString()
            {
                return Ud_CARicSezSez.ToString();					
            }
        }
		
		// ----------------------------------------------- STORAGE --------------------- ----------------------------------------------- // 
		// 																					    										// 
		// TYPE               Name 					 Entity Base      Storage				COL SQL 		IDENTITY PK  	UK U1	U2 U3 	FK		Remark																	//
		// ------------------ ------------------------- -----------------------------------	------ ----------- -------- 	-- 	-- -- 	-- 		--------------------------------------------------------	//
		// System.Guid        Ud_CARicSezSez            _Ud_CARicSezSez         			 0      uniqueid    true     	          		Identificatore nodo struttura								//
		// System.Int16       Segno                     _Segno                              1      smallint            	          		Segno addendo per il calcolo del totale						//
		// System.Int32       Sequenza                  _Sequenza                           2      int                 	          		Progressivo riga											//
		// System.Guid        Ud_CARicSez               _Ud_CARicSez            			 3      uniqueid            	  	FK_CARicSez	Identificatore sezione										//
		// System.Nullable`1[[System.Guid, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]] Ud_CARicSezSez_P _Ud_CARicSezSez_P   4      uniqueid            	  	FK_CARicSezSez	Identificatore nodo parent struttura						//
		// System.Data.Linq.Binary Ts                   _Ts                     			 5      timestamp   	            	          															//
		// // 																													//
		// ------------------ ------------------------- -----------------------------------	------ ----------- -------- 	-- 	-- -- 	-- 		--------------------------------------------------------	//
		// 																					   										// 
		// ------------- ---------- ----------------------------------------------- -------------- 	-------------- 	-------------- 	-------------- 	-------------- 		//				
		// Association    Collection Name                                            RefTable         ThisKey          OtherKey         DeleteRule      IsUnique		c		//
		// =============  ========== =============================================== ==============	============== 	============== 	============== 	==============        //		
		// EntityRef      Reference  CARicSez                                        CARicSez         Ud_CARicSez      Ud_CARicSez      NULL            False        		//
		// EntityRef      Reference  CARicSezSez_P                                   CARicSezSez      Ud_CARicSezSez_P Ud_CARicSezSez   NULL            False        		//
		// EntitySet      Collection CARicSezSez_P                                   CARicSezSez      Ud_CARicSezSez   Ud_CARicSezSez_P NULL            False        		//
		// ============== ========== =============================================== ==============	============== 	============== 	============== 	==============		//

		[Column(Storage="_Ud_CARicSezSez", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16, Description = "Identificatore nodo struttura")]
		public System.Guid Ud_CARicSezSez
		{
			get
			{
				return this._Ud_CARicSezSez;
			}
			set
			{
				// Events fire only when the value really differs, so assigning the current value
				// leaves change tracking untouched; the other scalar setters follow the same rule.
				if ((this._Ud_CARicSezSez != value))
				{
					this.SendPropertyChanging();
					this._Ud_CARicSezSez = value;
					this.SendPropertyChanged("Ud_CARicSezSez");
				}
			}
		}

		/// <summary>
		/// The check expression allows only 1 or -1, but the setter accepts any Int16;
		/// ValidateCheck_CK_CARicSezSez_Segno is where the rule is tested.
		/// </summary>
		[Column(Storage="_Segno", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2, Precision = 5, DefaultTS = "1", Description = "Segno addendo per il calcolo del totale", CheckName = "CK_CARicSezSez_Segno", CheckExpr = "([Segno] = 1 or [Segno] = (-1))")]
		public System.Int16 Segno
		{
			get
			{
				return this._Segno;
			}
			set
			{
				if ((this._Segno != value))
				{
					this.SendPropertyChanging();
					this._Segno = value;
					this.SendPropertyChanged("Segno");
				}
			}
		}

		/// <summary>
		/// Negative values are accepted here and caught only by
		/// ValidateCheck_CK_CARicSezSez_Sequenza or the database check.
		/// </summary>
		[Column(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", Description = "Progressivo riga", CheckName = "CK_CARicSezSez_Sequenza", CheckExpr = "([Sequenza] >= 0)")]
		public System.Int32 Sequenza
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

		[Column(Storage="_Ud_CARicSez", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16, Description = "Identificatore sezione", VEName = "CARicSez", VEOtherKey = "Ud_CARicSez")]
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
					// Once the section reference has been loaded or assigned, the key can no
					// longer be set directly; assign Ref_CARicSez instead, which writes the key
					// field itself.
					if (this._Ref_CARicSez.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Ud_CARicSez = value;
					this.SendPropertyChanged("Ud_CARicSez");
				}
			}
		}

		[Column(Storage="_Ud_CARicSezSez_P", DbType="uniqueidentifier Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16, Description = "Identificatore nodo parent struttura", VEName = "CARicSezSez", VEOtherKey = "Ud_CARicSezSez")]
		public Nullable<System.Guid> Ud_CARicSezSez_P
		{
			get
			{
				return this._Ud_CARicSezSez_P;
			}
			set
			{
				if ((this._Ud_CARicSezSez_P != value))
				{
					// Same rule for the parent: after Ref_CARicSezSez_P is loaded or assigned,
					// change the parent through that property.
					if (this._Ref_CARicSezSez_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Ud_CARicSezSez_P = value;
					this.SendPropertyChanged("Ud_CARicSezSez_P");
				}
			}
		}

		/// <summary>
		/// As the version column it is used for optimistic concurrency, and AutoSync.Always makes
		/// LINQ to SQL refresh it from the database after inserts and updates.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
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

		// Foreign keys
		[ColumnRef(CanBeNull = false)]
		[System.Data.Linq.Mapping.Association(Name="FK_CARicSezSez_CARicSez", Storage="_Ref_CARicSez", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez", IsForeignKey=true)]
		public CARicSez Ref_CARicSez
		{
			get 
			{
				return this._Ref_CARicSez.Entity;
			}
			set
			{
				CARicSez previousValue = this._Ref_CARicSez.Entity;
				// The second test lets a first assignment run even when the value equals the
				// current one (for example null), which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_CARicSez.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CARicSez.Entity = null;
						// The old section loses this node before the new one gains it, so the node
						// is never listed under two sections.
						previousValue.Set_CARicSezSez.Remove(this);
					}
					this._Ref_CARicSez.Entity = value;
					if ((value != null))
					{
						value.Set_CARicSezSez.Add(this);
						this._Ud_CARicSez = value.Ud_CARicSez;
					}
					else
					{
                        // The column is not nullable, so clearing the section leaves Guid.Empty in
                        // the key rather than null.
                        this._Ud_CARicSez = default(System.Guid);
					}
					this.SendPropertyChanged("Ref_CARicSez");
				}
			}
		}

		// Foreign keys
		[ColumnRef(CanBeNull = true)]
		[System.Data.Linq.Mapping.Association(Name="FK_CARicSezSez_CARicSezSez", Storage="_Ref_CARicSezSez_P", ThisKey="Ud_CARicSezSez_P", OtherKey="Ud_CARicSezSez", IsForeignKey=true)]
		public CARicSezSez Ref_CARicSezSez_P
		{
			get 
			{
				return this._Ref_CARicSezSez_P.Entity;
			}
			set
			{
				CARicSezSez previousValue = this._Ref_CARicSezSez_P.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CARicSezSez_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the Remove for the same reason: the parent's detach
						// callback sets this property to null, which now already equals the stored
						// value, so the nested call does nothing.
						this._Ref_CARicSezSez_P.Entity = null;
						previousValue.Set_CARicSezSez_P.Remove(this);
					}
					// The reference is stored before the Add below: Add runs the parent's attach
					// callback, which sets this property to the same value again, and that nested
					// call stops because previousValue already equals value and the reference is
					// marked assigned.
					this._Ref_CARicSezSez_P.Entity = value;
					if ((value != null))
					{
						value.Set_CARicSezSez_P.Add(this);
						this._Ud_CARicSezSez_P = value.Ud_CARicSezSez;
					}
					else
					{
						// Clearing the parent makes this node a root, with a null key.
						this._Ud_CARicSezSez_P = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Ref_CARicSezSez_P");
				}
			}
		}
		
		// Foreign keys
		[System.Data.Linq.Mapping.Association(Name="FK_CARicSezSez_CARicSezSez", Storage="_Set_CARicSezSez_P", ThisKey="Ud_CARicSezSez", OtherKey="Ud_CARicSezSez_P")]
		public EntitySet<CARicSezSez> Set_CARicSezSez_P
		{
			get
			{
				return this._Set_CARicSezSez_P;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks still run for the children it adds and removes.
				this._Set_CARicSezSez_P.Assign(value);
			}
		}
		
        private void attach_CARicSezSez_P(CARicSezSez entity)
		{
			// The parent raises PropertyChanging before the child's reference and foreign key are
			// rewritten.
			this.SendPropertyChanging();
			entity.Ref_CARicSezSez_P = this;
		}
		
        private void detach_CARicSezSez_P(CARicSezSez entity)
		{
			this.SendPropertyChanging();
			// The detached child becomes a root node, and its parent key becomes null.
			entity.Ref_CARicSezSez_P = null;
		}
		
		/// <summary>
		/// Each check runs even after a failure, so every failing constraint name is collected;
		/// with a null list the names go into a local list and are lost. Example: Segno 0 and
		/// Sequenza -1 add both names and return false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
            messages = messages ?? new List<string>();
			bool bRet = true;

            if (!ValidateCheck_CK_CARicSezSez_Segno(messages))
                bRet = false;
            if (!ValidateCheck_CK_CARicSezSez_Sequenza(messages))
                bRet = false;
				
			return bRet;
		}

        [CheckInfo(Name = "CK_CARicSezSez_Segno", SourceTS = "({0}.Segno === 1 || {0}.Segno === -1)", Message = "", Columns = "Segno")]
		public bool ValidateCheck_CK_CARicSezSez_Segno(List<string> messages) {
			if (sf.In<int>(this.Segno, 1, -1))
				return true;
				 
			// The constraint name is recorded rather than a message; the Message attribute is
			// empty.
			messages.Add("CK_CARicSezSez_Segno");
			return false;
		}

        [CheckInfo(Name = "CK_CARicSezSez_Sequenza", SourceTS = "{0}.Sequenza >= 0", Message = "", Columns = "Sequenza")]
		public bool ValidateCheck_CK_CARicSezSez_Sequenza(List<string> messages) {
			// 0 passes and -1 fails, matching the check expression [Sequenza] >= 0.
			if (this.Sequenza >= 0)
				return true;
				 
			messages.Add("CK_CARicSezSez_Sequenza");
			return false;
		}

	}
}
#pragma warning restore 1591
