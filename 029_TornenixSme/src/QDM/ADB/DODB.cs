/*
 * Maps one row of the dbo.DODB table to a LINQ to SQL entity. Its setters raise change
 * notifications, keep the Cd_AR foreign key in step with the Ref_AR parent reference, and keep the
 * five child EntitySets linked back through each child's Ref_DODB. The nested PK type carries the
 * single int key and turns it into a dynamic LINQ where string. The static FindByPK and FindByPK1
 * overloads all end in one key query on the DC context, then optionally add a dynamic filter and a
 * projection. AttachToContext needs a DataContext with deferred loading switched off, and
 * ValidateChecks_All repeats in code the database check on Cd_AR.
 */
using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Common;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{

    [TableExAttribute(Description="dbo.DODB", IsView=false, PrimaryKeys="Id_DODB")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DODB")]
    [System.Diagnostics.DebuggerDisplay("DODB [{Id_DODB}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
    public class DODB : IEntity<DODB>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DODB>
	{
        /// <summary>
        /// Key holder for a DODB row. Columns lists the key column names in the order that the
        /// object[] constructor and PK2 use.
        /// </summary>
        public class PK : IPK 
        {
            public int Id_DODB;

            #region Static methods 
            private static List<string> columns = new List<string>{ "Id_DODB"};
            #endregion

            #region ctro
            public PK(int Id_DODB)
            {
                this.Id_DODB = Id_DODB;
            }

            /// <summary>
            /// pk[0] must be a boxed int: an empty array throws IndexOutOfRangeException and any
            /// other boxed type throws InvalidCastException.
            /// </summary>
            public PK(object[] pk)
            {
                this.Id_DODB = (int)pk[0];
            }

            #endregion

            #region GetProperties

            public static List<string> Columns
            { get { return columns; } }

            #endregion

            /// <summary>
            /// With a null or whitespace extraFilter only the key condition is returned. Otherwise
            /// both parts are parenthesised and joined with &amp;&amp;, so operators inside
            /// extraFilter cannot regroup the key condition.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = 
                $"Id_DODB = {Id_DODB.ToDLinq()}";

                if (!extraFilter.IsNullOrWhiteSpace())
                    return "({0}) && ({1})".Merge(where, extraFilter);
                else
                    return where;
            }

            public override string ToString()
            {
                return Id_DODB.ToString();
            }
        }

        #region DataContext
        private DC context = null;

        /// <summary>
        /// Resolved through GetDataContext on first access and cached in the field, so later reads
        /// return the same context.
        /// </summary>
        public DC Context
        {
            get
            {
                return context ?? (context = this.GetDataContext<DODB, DC>());
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// One shared instance with an empty property name is sent for every PropertyChanging
        /// event, so listeners learn only that something is about to change, not what.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_DODB;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _AssemblyToOrder;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_AR;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _NoteDODB;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _PrezzoUnitarioV;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Holds the AR parent; the EntitySets below hold child rows and get their attach and
        /// detach callbacks in the constructor.
        /// </summary>
        private EntityRef<AR> _Ref_AR;
        private EntitySet<DODBAttivita> _Set_DODBAttivita;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<MGMov> _Set_MGMov;
        private EntitySet<MGOrdImp> _Set_MGOrdImp;
        private EntitySet<PROL> _Set_PROL;
        #endregion

        #region Events 
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region TrackChanges

	    [JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DODB> _ChangeTracker { get; set; }
		#endregion
	    #region ctor
		/// <summary>
		/// Defaults match the column constraints: AssemblyToOrder true as in its DefaultTS, Cd_AR
		/// empty because the column is not null, and Ts eight zero bytes until the database
		/// supplies a real row version.
		/// </summary>
		public DODB()
		{ 
		    this._ChangeTracker = new ChangeTracker<DODB>();
			this._AssemblyToOrder = true;
			this._Cd_AR = string.Empty;
			this._Ts = new byte[] {
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0))};
			this._Ref_AR = default(EntityRef<AR>);
			// Each set gets its callbacks here, so adding a child to the set or removing it also
			// sets or clears that child's Ref_DODB.
			this._Set_DODBAttivita = new EntitySet<DODBAttivita>(new Action<DODBAttivita>(this.attach_DODBAttivita), new Action<DODBAttivita>(this.detach_DODBAttivita));
			this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
			this._Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
			this._Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(this.attach_MGOrdImp), new Action<MGOrdImp>(this.detach_MGOrdImp));
			this._Set_PROL = new EntitySet<PROL>(new Action<PROL>(this.attach_PROL), new Action<PROL>(this.detach_PROL));
		}
		#endregion
		#region OnPropertyChanging
		 
		/// <summary>
		/// Called before a field is assigned, so that LINQ to SQL change tracking can record the
		/// entity before the change.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null)) 
			{
				this.PropertyChanging(this, global::Tornenix.Sme.QDM.ADB.DODB.emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null)) 
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

        #region Json ser/des.
        /// <summary>
        /// Works on the fields themselves, so serializing also changes the live object: trailing
        /// spaces go, and a null result becomes an empty string.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            _Cd_AR = _Cd_AR.NullSafeTrimEnd()?? string.Empty;
            _NoteDODB = _NoteDODB.NullSafeTrimEnd()?? string.Empty;
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Undoes the empty-string substitution for NoteDODB only, so a null note survives a round
        /// trip as null. Cd_AR stays empty, which its getter reports anyway.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Cd_AR = _Cd_AR.NullSafeTrimEnd();
            _NoteDODB = _NoteDODB.NullSafeTrimEnd();
			if (_NoteDODB== string.Empty ) _NoteDODB = null;
		}
        #endregion


        #region Properties

        /// <summary>
        /// PKList1 and PKList2 return the same static list; the instance form serves callers that
        /// only hold an object.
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
        /// PK0 and PK1 build a new PK on every read from the current Id_DODB, so a later key change
        /// is not reflected in an instance already taken.
        /// </summary>
        public Object PK0 
        {
			get { return new PK(Id_DODB); }
        }

        public PK PK1
        {
			get { return new PK(Id_DODB); }
        }

        public Object[] PK2
        {
			get { return new Object[] {Id_DODB};}
        }
        #endregion

        #region FindByPK 
        /// <summary>
        /// Returns a composable query that has not run yet; equality on the primary key matches at
        /// most one row.
        /// </summary>
        private static IQueryable<DODB> findByPK(DC dc, int Id_DODB)
		{
			return dc.DODB.Where(e => e.Id_DODB == Id_DODB);
		}

		/// <summary>
		/// extraWhere is a dynamic LINQ string added after the key filter. FirstOrDefault returns
		/// null when the key is absent or the filter rejects the row.
		/// </summary>
		public static DODB FindByPK(DC dc, int Id_DODB, string extraWhere = null)
		{
			var query = findByPK(dc, Id_DODB);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static DODB FindByPK(DC dc, DODB.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_DODB, extraWhere);
		}

		/// <summary>
		/// The array goes through PK(object[]), so it must hold one boxed int.
		/// </summary>
		public static DODB FindByPK(DC dc, Object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new DODB.PK(pk), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so extraWhere can name any member of
		/// the entity, projected or not. The method returns the first match, or null when
		/// nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_DODB, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_DODB);

            if (extraWhere != null)
                q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");
			
			// The cast holds both for plain DODB rows and for the class that the dynamic new(...)
			// projection produces. The list has at most one element because of the key filter.
			var x = ((IEnumerable<object>)q).ToList();
			return x.Count == 0 ? null : x[0];
		}	
	
		public static object FindByPK(DC dc, string projection, DODB.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_DODB, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new DODB.PK(pks), extraWhere);
		}

        /// <summary>
        /// Returns a live reader over the SQL generated for the query instead of materialised
        /// objects. The caller must dispose it, and ExecuteReader requires the command's connection
        /// to be open already.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_DODB, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_DODB);

            if (extraWhere != null)
                q = q.Where(extraWhere);

            if (projection != null)
                q = q.Select("new(" + projection + ")");
    
            return dc.GetCommand(q).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, DODB.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_DODB, extraWhere);
        }

        public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new DODB.PK(pks), extraWhere);
        }
        #endregion
         
        #region AttachToContext

        /// <summary>
        /// Throws a plain Exception when deferred loading is on. After attaching this entity, it
        /// cascades to every child in the five sets only when the change tracker says Insert; for
        /// any other action the children are not attached here.
        /// </summary>
        public void AttachToContext(DC dc) 
		{
			if (dc.DeferredLoadingEnabled) 
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity<DODB>(this);

            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {

				Set_DODBAttivita.ForEach(e => { e.AttachToContext(dc); });
				Set_DORig.ForEach(e => { e.AttachToContext(dc); });
				Set_MGMov.ForEach(e => { e.AttachToContext(dc); });
				Set_MGOrdImp.ForEach(e => { e.AttachToContext(dc); });
				Set_PROL.ForEach(e => { e.AttachToContext(dc); });
			}
		}
        #endregion

		#region ToString
		
        public override string ToString() 
		{
            return string.Format("DODB(Id_DODB: {0})",this._Id_DODB);
		}

		#endregion

		#region Clone
        /// <summary>
        /// Copies only the scalar column fields. The clone gets a fresh ChangeTracker from the
        /// constructor, empty child sets and no loaded AR, while Cd_AR and the same Ts instance
        /// carry over.
        /// </summary>
        public DODB Clone()
        {
            return new DODB
            {
                _Id_DODB = this._Id_DODB,
                _AssemblyToOrder = this._AssemblyToOrder,
                _Cd_AR = this._Cd_AR,
                _NoteDODB = this._NoteDODB,
                _PrezzoUnitarioV = this._PrezzoUnitarioV,
                _Ts = this._Ts
            };
        }
        #endregion


        #region DB Properties

        /// <summary>
        /// Generated by the identity column; AutoSync.OnInsert writes the new value back after an
        /// insert. Like every setter here, it raises events only when the value really differs.
        /// </summary>
        [Column(Storage="_Id_DODB", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        [ColumnEx(Length = 4, Precision = 10)]
        public int Id_DODB
		{
			get
			{
				return this._Id_DODB;
			}
			set
			{
                if ((this._Id_DODB != value)) 
				{
					this.SendPropertyChanging();
					this._Id_DODB = value;
					this.SendPropertyChanged("Id_DODB");
				}
			}
		}

        [Column(Storage="_AssemblyToOrder", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "true")]
        public System.Boolean AssemblyToOrder
		{
			get
			{
				return this._AssemblyToOrder;
			}
			set
			{
                if ((this._AssemblyToOrder != value)) 
				{
					this.SendPropertyChanging();
					this._AssemblyToOrder = value;
					this.SendPropertyChanged("AssemblyToOrder");
				}
			}
		}

        /// <summary>
        /// The value is normalised before comparing: null becomes "" and trailing spaces are
        /// trimmed, so "AB  " over "AB" raises nothing.
        /// </summary>
        [Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, VEName = "AR", VEOtherKey = "Cd_AR", CheckName = "CK_DODB_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public string Cd_AR
		{
			get
			{
				return this._Cd_AR ?? string.Empty;
			}
			set
			{
			    if ((value == null))
			        value = string.Empty;
                value = value.TrimEnd();

                if ((this._Cd_AR != value)) 
				{
					// Once the AR reference is loaded or assigned, the key can only change through
					// Ref_AR; setting it here throws instead.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

        [Column(Storage="_NoteDODB", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16)]
        public string NoteDODB
		{
			get
			{
				return this._NoteDODB;
			}
			set
			{
			    // Trailing spaces are trimmed before the comparison, and null is kept as a valid
			    // value because the column allows it.
			    value = value.NullSafeTrimEnd();

                if ((this._NoteDODB != value)) 
				{
					this.SendPropertyChanging();
					this._NoteDODB = value;
					this.SendPropertyChanged("NoteDODB");
				}
			}
		}

        [Column(Storage="_PrezzoUnitarioV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 6)]
        public decimal PrezzoUnitarioV
		{
			get
			{
				return this._PrezzoUnitarioV;
			}
			set
			{
                if ((this._PrezzoUnitarioV != value)) 
				{
					this.SendPropertyChanging();
					this._PrezzoUnitarioV = value;
					this.SendPropertyChanged("PrezzoUnitarioV");
				}
			}
		}

        /// <summary>
        /// Row version used for concurrency and refreshed after every insert or update. Reads never
        /// return null: a missing value reads as eight zero bytes, and assigning null stores eight
        /// zero bytes.
        /// </summary>
        [Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
        [ColumnEx(Length = 8)]
        public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts ?? new byte[8];
			}
			set
			{
                if ((value == null))
                    value = new byte[] {
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),
				((byte)(0)),};

                if ((this._Ts != value)) 
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

        #region DB Relation Properties

        [ColumnRefAttribute(CanBeNull = false)]
		[Association(Name="FK_DoDB_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			// Runs when the parent really changes or when nothing has been loaded yet. It removes
			// this row from the old AR's Set_DODB, adds it to the new one, and copies the new
			// parent's Cd_AR.
			set
			{
                AR previousValue = this._Ref_AR.Entity;
                if ((((object)previousValue != (object)value) 
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_AR.Entity = null;
						previousValue.Set_DODB.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_DODB.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Clearing the parent leaves the field null, which the Cd_AR getter still
						// reports as an empty string.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		[Association(Name="FK_DoDBAttivita_DoDB", Storage="_Set_DODBAttivita", ThisKey="Id_DODB", OtherKey="Id_DODB")]
        public EntitySet<DODBAttivita> Set_DODBAttivita
		{
			get
			{
				return this._Set_DODBAttivita;
			}
			// Assign replaces the set's contents; removed and added children go through the detach
			// and attach callbacks below.
			set
			{
				this._Set_DODBAttivita.Assign(value);
			}
		}

        /// <summary>
        /// Runs when a child enters the set: it raises PropertyChanging on this parent and points
        /// the child back at it. The detach callback clears the child's reference.
        /// </summary>
        private void attach_DODBAttivita(DODBAttivita entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = this;
		}
		
		private void detach_DODBAttivita(DODBAttivita entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = null;
		}

		[Association(Name="FK_DORig_DoDB", Storage="_Set_DORig", ThisKey="Id_DODB", OtherKey="Id_DODB")]
        public EntitySet<DORig> Set_DORig
		{
			get
			{
				return this._Set_DORig;
			}
			set
			{
				this._Set_DORig.Assign(value);
			}
		}

        /// <summary>
        /// Same pattern for DORig children: adding sets Ref_DODB to this row, and removing clears
        /// it.
        /// </summary>
        private void attach_DORig(DORig entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = this;
		}
		
		private void detach_DORig(DORig entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = null;
		}

		[Association(Name="FK_MGMov_DoDB", Storage="_Set_MGMov", ThisKey="Id_DODB", OtherKey="Id_DODB")]
        public EntitySet<MGMov> Set_MGMov
		{
			get
			{
				return this._Set_MGMov;
			}
			set
			{
				this._Set_MGMov.Assign(value);
			}
		}

        /// <summary>
        /// Same pattern for MGMov children, keeping each movement's Ref_DODB in step with the set.
        /// </summary>
        private void attach_MGMov(MGMov entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = this;
		}
		
		private void detach_MGMov(MGMov entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = null;
		}

		[Association(Name="FK_MGOrdImp_DoDB", Storage="_Set_MGOrdImp", ThisKey="Id_DODB", OtherKey="Id_DODB")]
        public EntitySet<MGOrdImp> Set_MGOrdImp
		{
			get
			{
				return this._Set_MGOrdImp;
			}
			set
			{
				this._Set_MGOrdImp.Assign(value);
			}
		}

        /// <summary>
        /// Same pattern for MGOrdImp children, keeping each child's Ref_DODB in step with the set.
        /// </summary>
        private void attach_MGOrdImp(MGOrdImp entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = this;
		}
		
		private void detach_MGOrdImp(MGOrdImp entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = null;
		}

		[Association(Name="FK_PrOL_DoDB", Storage="_Set_PROL", ThisKey="Id_DODB", OtherKey="Id_DODB")]
        public EntitySet<PROL> Set_PROL
		{
			get
			{
				return this._Set_PROL;
			}
			set
			{
				this._Set_PROL.Assign(value);
			}
		}

        /// <summary>
        /// Same pattern for PROL children, keeping each child's Ref_DODB in step with the set.
        /// </summary>
        private void attach_PROL(PROL entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = this;
		}
		
		private void detach_PROL(PROL entity) 
		{
			this.SendPropertyChanging();
			entity.Ref_DODB = null;
		}

		#endregion

        #region Checks
    /// <summary>
    /// Every check runs even after one fails, so all failures are collected. When messages is null
    /// a local list is used and its message keys are lost. The result is false if any check failed.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null)
    {
        if (messages == null)
            messages = new List<string>();

        bool result = true;

        if (!ValidateCheck_CK_DODB_Cd_AR(messages))
        {
            result = false;
        }

        return result;
    }
    

    [CheckInfo(Name = "CK_DODB_Cd_AR",
               SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()",
               Message = "{CK_DODB_Cd_AR}",
               Columns = "Cd_AR"
    )]
    public bool ValidateCheck_CK_DODB_Cd_AR(List<string> messages)
    {
        // Repeats the database check CK_DODB_Cd_AR in code. On failure the check name itself, not
        // a text, is added as the message key.
        if (Cd_AR.NnIsUpper()) return true;

        messages.Add("CK_DODB_Cd_AR");

        return false;
    }
    #endregion

    }

}
