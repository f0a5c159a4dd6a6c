/*
 * A LINQ to SQL entity for one row of dbo.CGMovT_NumProt, keyed by the three columns Cd_CN,
 * NumProt and Year_DtReg. Static FindByPK and FindByPK1 overloads build the same key query and
 * return an entity, a projected object or an open data reader. Property setters raise
 * PropertyChanging and PropertyChanged only when a value actually changes. Foreign-key setters
 * refuse edits once the matching Ref_ entity is loaded or assigned, while each Ref_ setter writes
 * the key field itself and keeps the parent's Set_CGMovT_NumProt collection in step. Json
 * callbacks replace nulls before serialization and turn zeros back into nulls afterwards.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Tornenix.Linq.Dynamic;



using log4net;

#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The TableEx PrimaryKeys string, the PK.Columns list and the PK constructors all list the key
	/// parts in the same order: Cd_CN, NumProt, Year_DtReg.
	/// </summary>
	[Serializable]
	[Table(Name="dbo.CGMovT_NumProt")]
	[DebuggerDisplay("CGMovT_NumProt [{Cd_CN},{NumProt},{Year_DtReg}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(IsView = false, PrimaryKeys = "Cd_CN,NumProt,Year_DtReg", Description = "dbo.CGMovT_NumProt")]
	public class CGMovT_NumProt :  IEntity<CGMovT_NumProt>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGMovT_NumProt>
	{
	    /// <summary>
	    /// Serialized under the JSON name "$ChangeTracker" and replaced with a new instance by
	    /// every constructor call, Clone included.
	    /// </summary>
	    [JsonProperty(PropertyName="$ChangeTracker")]
	    public ChangeTracker<CGMovT_NumProt> _ChangeTracker { get; set; }

		/// <summary>
		/// The context is fetched on first use of Context and cached here. If the lookup returns
		/// null, the next read tries again.
		/// </summary>
		private DC context;
		public DC Context 				{					
			get
			{
				return (context ?? (context = this.GetDataContext<CGMovT_NumProt, DC>()));
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CN;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NumProt;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Year_DtReg;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private DateTime? _DtReg;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32? _Id_CGMovT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32? _Id_DOTes;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32? _NumProtI;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// These references start as default EntityRef values, so HasLoadedOrAssignedValue is false
		/// until the matching Ref_ property is set or loaded. The foreign-key setters depend on
		/// that flag.
		/// </summary>
		private EntityRef<CGMovT> _Ref_CGMovT;
		private EntityRef<CN> _Ref_CN;
		private EntityRef<DOTes> _Ref_DOTes;

		/// <summary>
		/// Both string keys start empty instead of null and Year_DtReg starts at 0. A new row
		/// therefore needs all three key parts set before it can be saved.
		/// </summary>
		public CGMovT_NumProt()
		{
			this._ChangeTracker = new ChangeTracker<CGMovT_NumProt>() ;
			this._Cd_CN = string.Empty;
			this._NumProt = string.Empty;
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_CN = default(EntityRef<CN>);
			this._Ref_DOTes = default(EntityRef<DOTes>);
		}

		#region Json serialize/deserialize
		
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
		    // These assignments change the live object, not a copy, and OnJsonSerialized leaves
		    // them in place. After serializing, a null Id_CGMovT reads as 0 and a null DtReg reads
		    // as default(DateTime) until something resets them.
		    this._NumProt = _NumProt.NullSafeTrimEnd() ?? string.Empty;
		    this._DtReg = ((DateTime?)_DtReg) ?? new DateTime();
		    this._Id_CGMovT = ((int?)_Id_CGMovT) ?? 0;
		    this._Id_DOTes = ((int?)_Id_DOTes) ?? 0;
		    this._NumProtI = ((int?)_NumProtI) ?? 0;
		    this._Ts = this._Ts ?? new byte[8];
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
		    // On the way back in, a 0 in any of the three int ids becomes null. A row whose real
		    // id is 0 therefore comes back with null in that field.
		    this._NumProt = _NumProt.NullSafeTrimEnd();
		    if (this._Id_CGMovT == 0 && this._Id_CGMovT != null) { this._Id_CGMovT = null; }
		    if (this._Id_DOTes == 0 && this._Id_DOTes != null) { this._Id_DOTes = null; }
		    if (this._NumProtI == 0 && this._NumProtI != null) { this._NumProtI = null; }
		}
		#endregion

		#region Primary keys management
		/// <summary>
		/// A key value object. Because Columns is static, every PK instance and every
		/// CGMovT_NumProt share one list.
		/// </summary>
		public class PK : IPK
		{
			public static List<string> Columns	{
				get { return columns; }
			}
			/// <summary>
			/// This order has to match pk[0], pk[1] and pk[2] in the array constructor and the
			/// order used by PK2.
			/// </summary>
			private static List<string> columns = new List<string>() { "Cd_CN", "NumProt", "Year_DtReg" };

			public string Cd_CN;
			public string NumProt;
			public int Year_DtReg;

			public PK(string Cd_CN, string NumProt, int Year_DtReg) 
			{
				this.Cd_CN = Cd_CN;
				this.NumProt = NumProt;
				this.Year_DtReg = Year_DtReg;
			}
			/// <summary>
			/// Expects at least three elements: a string, a string and a boxed int, in that order.
			/// A boxed long or short in pk[2] fails the unboxing cast, and a shorter array throws.
			/// </summary>
			public PK(object[] pk) 
			{
				this.Cd_CN = (string)pk[0];
				this.NumProt = (string)pk[1];
				this.Year_DtReg = (int)pk[2];
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds a Dynamic LINQ predicate over the three key columns with &&. Each value
				// is turned into a literal by ToDLinq.
				var where = "Cd_CN = " + this.Cd_CN.ToDLinq() + " && NumProt = " + this.NumProt.ToDLinq() + " && Year_DtReg = " + this.Year_DtReg.ToDLinq() ;
				// A non-blank extraFilter is merged with the key predicate through the template,
				// and each part is wrapped in parentheses. A blank or null extraFilter returns the
				// key predicate alone.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}
			public override string ToString()
			{
				// The parts are joined with no separator, so ("ABC", "12", 2020) gives
				// "ABC122020".
				return this.Cd_CN.ToString() + this.NumProt.ToString() + this.Year_DtReg.ToString();
			}
		}

		/// <summary>
		/// Both list properties return the shared static list itself, so a change to it affects
		/// every caller.
		/// </summary>
		public static List<string> PKList1 {  get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0, PK1 and PK2 read through the public getters, so a null string key appears as an
		/// empty string. Each read builds a new object.
		/// </summary>
		public object PK0 { get { return new PK(Cd_CN, NumProt, Year_DtReg); } }
		public PK PK1 { get { return new PK(Cd_CN, NumProt, Year_DtReg); } }
		public object[] PK2 { get { return new object[] { Cd_CN, NumProt, Year_DtReg }; } }			

		/// <summary>
		/// Returns a deferred query. Nothing runs until a caller enumerates it or turns it into a
		/// command.
		/// </summary>
		private static IQueryable<CGMovT_NumProt> findByPK(DC dc, string Cd_CN, string NumProt, int Year_DtReg)
		{
			return dc.CGMovT_NumProt.Where(e => e.Cd_CN == Cd_CN && e.NumProt == NumProt && e.Year_DtReg == Year_DtReg);
		}
		
		/// <summary>LINQ-to-SQL/SQL: FindByPK
		/// <para>If filter is provided, it appends to the select command a where filter (e.g. RowForUI's</para>
		/// </summary>
		/// <param name="dc">LINQ-to-Entities/SQL DataContext</param>
		/// <param name="projection">If null, all columns are returned, else use anonymous types, e.g. "new (Column1, ..)"</param>
		/// <param name="extraWhere">Appends to the select command a Where filter</param>
		/// <returns>Returns the first row found, or null</returns>
		public static object FindByPK(DC dc, string projection, string Cd_CN, string NumProt, int Year_DtReg, string extraWhere = null)
		{
            IQueryable all = findByPK(dc, Cd_CN, NumProt, Year_DtReg); 
			if(extraWhere != null) all = all.Where(extraWhere);
			// extraWhere is applied before the projection, so when a projection is given,
			// extraWhere can still name any entity member, projected or not.
			if(projection != null) all = all.Select("new(" + projection + ")");
			// The query runs here. Because of the key filter, at most one row is normally
			// returned, and an empty result gives null instead of throwing.
			var result = ((IEnumerable<object>)all).ToList();
			return result.Count == 0 ? null : result[0];
		}		
		
		/// <summary>LINQ-to-SQL/SQL: FindByPK
		/// <para>If filter is provided, it appends to the select command a where filter (e.g. RowForUI's</para>
		/// </summary>
		/// <param name="dc">LINQ-to-Entities/SQL DataContext</param>
		/// <param name="projection">If null, all columns are returned, else use anonymous types, e.g. "new (Column1, ..)"</param>
		/// <param name="extraWhere">Appends to the select command a Where filter</param>
		/// <returns>Returns the first row found, or null</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CN, pk.NumProt, pk.Year_DtReg, extraWhere);
		}
		
		/// <summary>
		/// LINQ-to-SQL/SQL: FindByPK
		/// <para>If filter is provided, it appends to the select command a where filter (e.g. RowForUI's</para>
		/// </summary>
		/// <param name="dc">LINQ-to-Entities/SQL DataContext</param>
		/// <param name="projection">If null, all columns are returned, else use anonymous types, e.g. "new (Column1, ..)"</param>
		/// <param name="extraWhere">Appends to the select command a Where filter</param>
		/// <returns>Returns the first row found, or null</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as FindByPK, but it runs through DataContext.GetCommand, so
		/// entities are neither materialized nor tracked.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CN, string NumProt, int Year_DtReg, string extraWhere = null)
		{
			IQueryable all = findByPK(dc, Cd_CN, NumProt, Year_DtReg);
			if(extraWhere != null) all = all.Where(extraWhere);
			if(projection != null) all = all.Select("new(" + projection + ")");
			// The command runs at once, and the returned reader belongs to the caller, who must
			// dispose of it.
			return dc.GetCommand(all).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CN, pk.NumProt, pk.Year_DtReg, extraWhere);
		}

		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Unlike the object overloads, this one returns a typed entity, takes no projection, and
		/// returns null through FirstOrDefault when no row matches.
		/// </summary>
		public static CGMovT_NumProt FindByPK(DC dc, string Cd_CN, string NumProt, int Year_DtReg, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CN, NumProt, Year_DtReg);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static CGMovT_NumProt FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CN, pk.NumProt, pk.Year_DtReg, extraWhere);
		}
		
		public static CGMovT_NumProt FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		
		#endregion

		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is on. The message, in Italian, says
			// that saving the ViewModel needs a DataContext with DeferredLoadingEnabled set to
			// false.
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			dc.AttachEntity<CGMovT_NumProt>(this);
			var ch = _ChangeTracker.ChangeAction;
		}
		
		/// <summary>
		/// Copies only the scalar backing fields, without raising any change events. The copy gets
		/// empty Ref_ references and a fresh ChangeTracker, and it shares the same Ts Binary
		/// instance.
		/// </summary>
		public CGMovT_NumProt Clone()
		{
			return new CGMovT_NumProt() {
				_Cd_CN = this._Cd_CN,
				_NumProt = this._NumProt,
				_Year_DtReg = this._Year_DtReg,
				_DtReg = this._DtReg,
				_Id_CGMovT = this._Id_CGMovT,
				_Id_DOTes = this._Id_DOTes,
				_NumProtI = this._NumProtI,
				_Ts = this._Ts,
			};
		}
		
		public override string ToString()
		{
			return string.Format("CGMovT_NumProt(Cd_CN: {0},NumProt: {1},Year_DtReg: {2})", _Cd_CN, _NumProt, _Year_DtReg);
		}

		/// <summary>
		/// The setter stores null as an empty string. The field itself can still hold null after
		/// Ref_CN is set to null, and in that case the getter returns an empty string.
		/// </summary>
		[ColumnEx(Length = 3, VEName = "CN", VEOtherKey = "Cd_CN")]
		[Column(Name = nameof(Cd_CN), Storage = "_Cd_CN", AutoSync = AutoSync.Never, DbType = "char(3) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false, IsPrimaryKey = true)]
		public string Cd_CN
		{
			get
			{
				return (this._Cd_CN ?? string.Empty);
			}
			set
			{
			    value = ((string)value ?? string.Empty);
				if ((this._Cd_CN != value))
				{
					// Once Ref_CN is loaded or assigned, the key can change only through Ref_CN.
					// Setting Cd_CN to a different value throws, while setting the same value does
					// nothing.
					if (this._Ref_CN.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}
		
		[ColumnEx(Length = 10, CheckName = "CK_CGMovT_NumProt_NumProt", CheckExpr = @"(convert(int,left([NumProt],6)) <> 0)")]
		[Column(Name = nameof(NumProt), Storage = "_NumProt", AutoSync = AutoSync.Never, DbType = "varchar(10) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false, IsPrimaryKey = true)]
		public string NumProt
		{
			get
			{
				return (this._NumProt ?? string.Empty);
			}
			set
			{
			    // Trailing whitespace is removed before the comparison, so setting "42  " when the
			    // stored value is "42" raises no events.
			    value = ((string)value ?? string.Empty).TrimEnd();
				if ((this._NumProt != value))
				{
					this.SendPropertyChanging();
					this._NumProt = value;
					this.SendPropertyChanged("NumProt");
				}
			}
		}
		
		/// <summary>
		/// A plain key column. Nothing here derives it from DtReg, so callers have to keep the two
		/// consistent.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10)]
		[Column(Name = nameof(Year_DtReg), Storage = "_Year_DtReg", AutoSync = AutoSync.Never, DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false, IsPrimaryKey = true)]
		public int Year_DtReg
		{
			get
			{
				return this._Year_DtReg;
			}
			set
			{
				if ((this._Year_DtReg != value))
				{
					this.SendPropertyChanging();
					this._Year_DtReg = value;
					this.SendPropertyChanged("Year_DtReg");
				}
			}
		}
		[ColumnEx(Length = 4, Precision = 16)]
		[Column(Name = nameof(DtReg), Storage = "_DtReg", AutoSync = AutoSync.Never, DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true, IsPrimaryKey = false)]
		public DateTime? DtReg
		{
			get
			{
				return this._DtReg;
			}
			set
			{
				if ((this._DtReg != value))
				{
					this.SendPropertyChanging();
					this._DtReg = value;
					this.SendPropertyChanged("DtReg");
				}
			}
		}
		
		[ColumnEx(Length = 4, Precision = 10, VEName = "CGMovT", VEOtherKey = "Id_CGMovT")]
		[Column(Name = nameof(Id_CGMovT), Storage = "_Id_CGMovT", AutoSync = AutoSync.Never, DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true, IsPrimaryKey = false)]
		public Int32? Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				if ((this._Id_CGMovT != value))
				{
					// Same rule as Cd_CN: once Ref_CGMovT is loaded or assigned, a different id
					// can only come from assigning Ref_CGMovT.
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		[ColumnEx(Length = 4, Precision = 10, VEName = "DOTes", VEOtherKey = "Id_DOTes")]
		[Column(Name = nameof(Id_DOTes), Storage = "_Id_DOTes", AutoSync = AutoSync.Never, DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true, IsPrimaryKey = false)]
		public Int32? Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		/// <summary>
		/// The database computes this column and syncs it back on every save. The getter works it
		/// out from NumProt and ignores _NumProtI; a prefix that is not an integer gives null.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, Description = @"Parte intera del protocollo (serve solo per fare il covering index)", ExpressionTSQL = @"(convert(int,left([NumProt],6)))", ExpressionTS = @"+(({0}.NumProt.trimEnd()).left(6))", DepOnColums = "NumProt")]
		[Column(Name = nameof(NumProtI), Storage = "_NumProtI", AutoSync = AutoSync.Always, DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true, IsPrimaryKey = false, IsDbGenerated = true)]
		public Int32? NumProtI { get { int n; return int.TryParse(this.NumProt.Left(6), out n) ? n : (Int32?)null; } }
		
		/// <summary>
		/// Marked as the version column and generated by the database, so LINQ to SQL uses it for
		/// concurrency checks on update and reads it back after a save.
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Name = nameof(Ts), Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true, IsPrimaryKey = false, IsVersion = true, IsDbGenerated = true)]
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
		
		/// <summary>
		/// Assigning null to an unloaded reference still runs the body, because the condition also
		/// holds when nothing has been loaded or assigned yet.
		/// </summary>
		[Association(Name="FK_CGMovT_NumProt_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				// The setter detaches this row from the old parent's collection before attaching
				// it to the new one. It writes the foreign key field directly, so no Id_CGMovT
				// change event is raised and the id setter's guard is skipped.
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_CGMovT_NumProt.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_NumProt.Add(this);
						// The id is copied from the parent when the reference is set. If the
						// parent has no id yet, its current value is copied anyway.
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						// Clearing the reference sets Id_CGMovT to null.
						this._Id_CGMovT = null;
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
		
		[Association(Name="FK_CGMovT_NumProt_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public CN Ref_CN
		{
			get
			{
				return this._Ref_CN.Entity;
			}
			set
			{
				CN previousValue = this._Ref_CN.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CN.Entity = null;
						previousValue.Set_CGMovT_NumProt.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_NumProt.Add(this);
						this._Cd_CN = value.Cd_CN;
					}
					else
					{
						// Clearing the reference stores null in _Cd_CN. The Cd_CN getter then
						// returns an empty string, and a later Cd_CN = "" counts as a change.
						this._Cd_CN = default(string);
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		[Association(Name="FK_CGMovT_NumProt_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_CGMovT_NumProt.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_NumProt.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						this._Id_DOTes = null;
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		#region Validators
		
		/// <summary>
		/// Runs every check and collects the names of the failed ones in messages. If the caller
		/// passes null, a private list is used and the names are lost. Only one check exists now,
		/// so the result is just that check's result.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			if(messages == null) { messages = new List<string>(); }
			var ok = true;
			if(!this.ValidateCheck_CK_CGMovT_NumProt_NumProt(messages)) { ok = false; }
			return ok;
		}
		
		[CheckInfo(Name = "CK_CGMovT_NumProt_NumProt", Message = @"", SourceTS = @"!!+(({0}.NumProt.trimEnd()).left(6))", Columns = @"NumProt")]
		public bool ValidateCheck_CK_CGMovT_NumProt_NumProt(List<string> messages)
		{
			// This mirrors the database check. For example, "000042" passes and "000000X" fails. A
			// prefix that is not an integer fails too.
			if((this.NumProtI ?? 0) != 0) { return true; }
			messages.Add("CK_CGMovT_NumProt_NumProt");
			return false;
		}
		
		#endregion
		
		#region Notify property changing

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Every call raises the same shared event args, so a PropertyChanging listener cannot tell
		/// from the args which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		private static readonly PropertyChangingEventArgs emptyChangingEventArgs =
			new PropertyChangingEventArgs(String.Empty);

		#endregion

		#region Notify property changed

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike PropertyChanging, each call builds new event args that carry the property name,
		/// for example "Ref_CGMovT" after the reference changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
