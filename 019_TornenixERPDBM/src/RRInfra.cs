/*
 * Maps one row of the dbo.RRInfra table to a LINQ to SQL entity whose properties raise change
 * events through SendPropertyChanging and SendPropertyChanged, so the base DbmEntity can track
 * edits. A nested PK class carries the single integer key and turns it into a dynamic-LINQ filter,
 * an expression filter, a resource id or a string. Static FindByPK overloads all narrow to one row
 * by key, optionally add a dynamic-LINQ filter and a "new(...)" projection, and either materialize
 * the result or hand back a SqlDataReader. Four nullable code columns stay in step with EntityRef
 * associations, whose setters also update the related entity's child collection, and
 * ValidateChecks_All mirrors the table's TipoRettif check constraint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	// RRInfra Entity
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.RRInfra")]
	[DbTable(Name="dbo.RRInfra", PrimaryKeys="Id_RRInfra"), DebuggerStepThrough,
	 DebuggerDisplay("RRInfra [{Id_RRInfra}] (ChangeAction: {ChangeTracker.ChangeAction}) "),
	 Serializable]
    public class RRInfra: DbmEntity, ISqlIdentity
    {
		#region "Private fields members" 

		/// <summary>
		/// Backing stores for the mapped columns; Clone writes these directly, so copies are built
		/// without change events or foreign-key guards.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int				_Id_RRInfra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_Cd_CGCausRett;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_Cd_CGContoRett;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_Cd_CGEsercizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_Cd_Simulazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_DareAvere;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_DareAvereRettif;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime		_DataCalcolo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime		_DataFine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime		_DataInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime		_DataReg;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int>	_GiorniCompet;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int				_GiorniTotale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int>	_Id_CGMovR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int>	_Id_CGmovT_Rett;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal			_ImportoCompet;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal			_ImportoRettif;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal			_ImportoTotale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string			_Note_RRInfra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<byte>	_TipoRettif;
		/// <summary>
		/// Row version used by the Ts property; being the IsVersion column, LINQ to SQL compares it
		/// on update and delete to detect concurrent changes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary			_Ts;

		// References ("AssociationExAttribute")
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGCausale>	_Ref_CGCausRett;
		/// <summary>
		/// The association stores start as default(EntityRef&lt;T&gt;), so HasLoadedOrAssignedValue
		/// is false until an entity is loaded or a Ref_ setter runs; the Cd_ setters rely on that
		/// flag.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto>		_Ref_CGContoRett;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGEsercizio>	_Ref_CGEsercizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Simulazione>	_Ref_Simulazione;

		#endregion

		#region "Constructor" members

		/// <summary>
		/// The ChangeTracker must exist before any setter runs, which is why the keyed constructor
		/// chains to this one first.
		/// </summary>
		public RRInfra()
        {
			ChangeTracker = new ChangeTracker();
			
			_Ref_CGCausRett				= default(EntityRef<CGCausale>);
			_Ref_CGContoRett				= default(EntityRef<CGConto>);
			_Ref_CGEsercizio				= default(EntityRef<CGEsercizio>);
			_Ref_Simulazione				= default(EntityRef<Simulazione>);
        }
        
		/// <summary>
		/// Goes through the Id_RRInfra setter, so change events are raised; passing 0 on a fresh
		/// instance changes nothing because the field is already 0.
		/// </summary>
		public RRInfra(int id_RRInfra) : this()
        {
			Id_RRInfra	= id_RRInfra;
        }

		#endregion

		#region "Primary Keys" members

		/// <summary>
		/// A new PK is built on every read, so it reflects the current Id_RRInfra rather than a
		/// cached value.
		/// </summary>
		[JsonIgnore()]
		public override IPK IPK => new PK(this.Id_RRInfra);
	
		[JsonIgnore()]
		public PK PK1 => new PK(this.Id_RRInfra);
	
		[JsonIgnore()]
		public override object[] PKAsObjectArray => new object[]{this.Id_RRInfra};
		
		/// <summary>
		/// The key is rendered with ToSqlLiteral so it can be spliced into SQL text.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray => new string[]{this.Id_RRInfra.ToSqlLiteral()};
		
		//-----------------------------------
		// Type-Safe Primary Key
		//-----------------------------------
		public class PK: IPK, IResourceId 
		{
		    /// <summary>
		    /// The only key member; every PK method reads this field at call time.
		    /// </summary>
		    public int Id_RRInfra;
		
			#region "BLL Resources" support
		
			/// <summary>
			/// Places this key in the ERP domain for resource lookups.
			/// </summary>
			public Domain Domain => Domain.ERP;
		
			#endregion		
					
			#region "PK Constructors"
		
			/// <summary>
			/// Shared by all constructors, so every path ends with the key stored in the same
			/// field.
			/// </summary>
			private void initialize(int Id_RRInfra)
			{
			    this.Id_RRInfra	= Id_RRInfra;
			
			}
		
			public PK(int Id_RRInfra)
			{
				initialize(Id_RRInfra);
			
			}
		
			/// <summary>
			/// Only pk[0] is read and passed through Convert.ToInt32; an empty array throws
			/// IndexOutOfRangeException, extra elements are ignored, and a string element such as
			/// "17" becomes 17.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
                initialize(Convert.ToInt32(pk[0]));			
			
			}
		
			/// <summary>
			/// DecodeKey is asked for one int key and its result is cast to object[]; any other
			/// result type makes the cast throw before the array constructor runs.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) 
		    {}
		
			#endregion

			public string ToDLinqWhere(string extraFilter = null)
			{
			    var pkFilter = "Id_RRInfra = " + this.Id_RRInfra.ToDLinq();
			
		    	return (extraFilter.IsNullOrWhiteSpace()) ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
		    }

		    /// <summary>
		    /// The lambda captures this PK instance, so the key is read when the expression is
		    /// evaluated, not when it is built.
		    /// </summary>
		    public Expression<Func<RRInfra, bool>> ToWhere()
		        =>  _x => _x.Id_RRInfra == this.Id_RRInfra;

		    /// <summary>
		    /// Encodes the single key value with ResourceId.Encode, the counterpart of the
		    /// ResourceId constructor above.
		    /// </summary>
		    public string ToResourceId(bool skipTenant=false)
            {
                return ResourceId.Encode(this.Id_RRInfra);
            }
            
            /// <summary>
            /// Returns the bare key, e.g. "42", with no type name.
            /// </summary>
            public override string ToString()
            {
                return Id_RRInfra.ToString();
            }   
		}

        /// <summary>
        /// Decodes a resource id into a PK and reuses its filter text, so both paths produce
        /// identical filters.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
            => new PK(resourceId).ToDLinqWhere(extraFilter);

        /// <summary>
        /// Builds the key from pks[0] through the array constructor, with the same empty-array and
        /// conversion rules.
        /// </summary>
        public static Expression<Func<RRInfra, bool>> PkToWhere(object[] pks) 
            => new PK(pks).ToWhere();
	
		/// <summary>
		/// Returns an unexecuted query; every FindByPK variant layers its extra filter and
		/// projection onto this before anything reaches the database.
		/// </summary>
		private static IQueryable<RRInfra> findByPK(DC dc, int Id_RRInfra) 
            => dc.RRInfra.Where(e => e.Id_RRInfra == Id_RRInfra);
		
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static RRInfra FindByPK(DC dc, int Id_RRInfra, string extraWhere = null)
		{
			// The key filter comes first, so extraWhere can only narrow the single row, never
			// select a different one.
			var query = findByPK(dc, Id_RRInfra);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or when extraWhere excludes it.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the typed key and delegates, so behaviour matches the int overload exactly.
		/// </summary>
		public static RRInfra FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_RRInfra, extraWhere);
		}		
		
		/// <summary>
		/// The array is converted by the PK constructor, which reads only the first element.
		/// </summary>
		public static RRInfra FindByPK(DC dc, object[] pks, string extraWhere = null)
			=> FindByPK(dc, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Untyped IQueryable is used so the dynamic-LINQ Where and Select string overloads apply
		/// after the typed key filter.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_RRInfra, string extraWhere = null)
		{
			IQueryable q	= findByPK(dc, Id_RRInfra);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere runs before the projection, so the filter can name any member of the
			// entity, projected or not.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// With a projection such as "Id_RRInfra, DataReg" the query selects "new(Id_RRInfra,
			// DataReg)" and returns that dynamic object; with a null projection it returns the
			// entity itself, or null when nothing matches.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Same as the int overload, with the key taken from the typed PK.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK(dc, projection, pk.Id_RRInfra, extraWhere);
		
		/// <summary>
		/// Same as the int overload, with the key taken from pks[0].
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK(dc, projection, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Builds the same filtered and projected query as FindByPK, but turns it into a SqlCommand
		/// and returns the reader instead of materializing objects, so rows are read by the caller.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_RRInfra, string extraWhere = null)
		{
			IQueryable q	= findByPK(dc, Id_RRInfra);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The query is translated to SQL without running through LINQ to SQL materialization;
			// column names in the reader follow the projection.
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Unwraps the typed key and delegates to the int overload.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK1(dc, projection, pk.Id_RRInfra, extraWhere);
		
		/// <summary>
		/// Reaches the int overload through the PK array constructor, so only pks[0] counts.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) 
			=> FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

		#endregion

		/// <summary>
		/// Attaching requires deferred loading to be off; the check runs before
		/// base.AttachToContext, so a context with DeferredLoadingEnabled true attaches nothing and
		/// throws.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
        {
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext((DataContext)dc);
			 
            if (attachChildren)
            {
            	var noop = this.ChangeTracker.ChangeAction;
            }                
        }

		/// <summary>
		/// With no changes, every column field is copied as is; association stores are not copied,
		/// so the clone gets fresh EntityRefs and a new ChangeTracker from the default constructor.
		/// </summary>
		public RRInfra Clone(Dictionary<string, object> changes = null)
        {
            var _e	= new RRInfra(); 
            if (changes == null)
            {   
                _e._Id_RRInfra 					= _Id_RRInfra;
                _e._Cd_CGCausRett 				= _Cd_CGCausRett;
                _e._Cd_CGContoRett 				= _Cd_CGContoRett;
                _e._Cd_CGEsercizio 				= _Cd_CGEsercizio;
                _e._Cd_Simulazione 				= _Cd_Simulazione;
                _e._DareAvere 					= _DareAvere;
                _e._DareAvereRettif 			= _DareAvereRettif;
                _e._DataCalcolo 				= _DataCalcolo;
                _e._DataFine 					= _DataFine;
                _e._DataInizio 					= _DataInizio;
                _e._DataReg 					= _DataReg;
                _e._GiorniCompet 				= _GiorniCompet;
                _e._GiorniTotale 				= _GiorniTotale;
                _e._Id_CGMovR 					= _Id_CGMovR;
                _e._Id_CGmovT_Rett 				= _Id_CGmovT_Rett;
                _e._ImportoCompet 				= _ImportoCompet;
                _e._ImportoRettif 				= _ImportoRettif;
                _e._ImportoTotale 				= _ImportoTotale;
                _e._Note_RRInfra 				= _Note_RRInfra;
                _e._TipoRettif 					= _TipoRettif;
                _e._Ts 							= _Ts;
			}
			else
			{
                // Each column is looked up by its property name and falls back to the current
                // value when absent; e.g. changes {"Cd_Simulazione": "S1"} gives AdjustValue("S1",
                // true, 10) for that column and copies every other field unchanged.
                _e._Id_RRInfra 					= changes.GetValueOrDefault("Id_RRInfra", _Id_RRInfra);
                // String codes pass through AdjustValue with the same lengths their property
                // setters use (3, 12, 4, 10, 1, 1), so values from the dictionary are treated as
                // if they were assigned through the setters.
                _e._Cd_CGCausRett 				= AdjustValue(changes.GetValueOrDefault("Cd_CGCausRett", 	_Cd_CGCausRett),	true, 3);
                _e._Cd_CGContoRett 				= AdjustValue(changes.GetValueOrDefault("Cd_CGContoRett", 	_Cd_CGContoRett),	true, 12);
                _e._Cd_CGEsercizio 				= AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio", 	_Cd_CGEsercizio), 	true, 4);
                _e._Cd_Simulazione 				= AdjustValue(changes.GetValueOrDefault("Cd_Simulazione", 	_Cd_Simulazione),	true, 10);
                _e._DareAvere 					= AdjustValue(changes.GetValueOrDefault("DareAvere", 		_DareAvere), 		true, 1);
                _e._DareAvereRettif 			= AdjustValue(changes.GetValueOrDefault("DareAvereRettif", 	_DareAvereRettif), 	true, 1);
                // Dates, numbers, TipoRettif and Ts are taken as given, without the AdjustValue
                // step.
                _e._DataCalcolo 				= changes.GetValueOrDefault("DataCalcolo", 					_DataCalcolo);
                _e._DataFine 					= changes.GetValueOrDefault("DataFine", 					_DataFine);
                _e._DataInizio 					= changes.GetValueOrDefault("DataInizio", 					_DataInizio);
                _e._DataReg 					= changes.GetValueOrDefault("DataReg", 						_DataReg);
                _e._GiorniCompet 				= changes.GetValueOrDefault("GiorniCompet", 				_GiorniCompet);
                _e._GiorniTotale 				= changes.GetValueOrDefault("GiorniTotale", 				_GiorniTotale);
                _e._Id_CGMovR 					= changes.GetValueOrDefault("Id_CGMovR", 					_Id_CGMovR);
                _e._Id_CGmovT_Rett 				= changes.GetValueOrDefault("Id_CGmovT_Rett", 				_Id_CGmovT_Rett);
                _e._ImportoCompet 				= changes.GetValueOrDefault("ImportoCompet", 				_ImportoCompet);
                _e._ImportoRettif 				= changes.GetValueOrDefault("ImportoRettif", 				_ImportoRettif);
                _e._ImportoTotale 				= changes.GetValueOrDefault("ImportoTotale", 				_ImportoTotale);
                _e._Note_RRInfra 				= AdjustValue(changes.GetValueOrDefault("Note_RRInfra", 	_Note_RRInfra),	true);
                _e._TipoRettif 					= changes.GetValueOrDefault("TipoRettif", 					_TipoRettif);
                _e._Ts 							= changes.GetValueOrDefault("Ts", 							_Ts);
			}
            // The clone is never attached or linked to related entities; callers that need
            // associations must set them afterwards.
            return _e;
        }
        
		/// <summary>
		/// Lets the base class clone without knowing the concrete type; a null dictionary yields a
		/// plain field copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => this.Clone(changes);

		/// <summary>
		/// Fixes the generic base helper to this entity type.
		/// </summary>
		public RRInfra GetOriginalEntity() => GetOriginalEntity<RRInfra>();

		/// <summary>
		/// The lambda names a member of RRInfra; the base class resolves it and returns that
		/// member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<RRInfra, T>> lamdba) 
			=> base.GetMemberOriginalValue<RRInfra, T>(lamdba); 

		/// <summary>
		/// Same member-by-lambda lookup as above, reporting whether the member differs from its
		/// original value.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<RRInfra, T>> lamdba) 
			=> base.IsMemberModified<RRInfra, T>(lamdba);
		
		/// <summary>
		/// Shows only the key, e.g. "RRInfra(Id_RRInfra: 42)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("RRInfra(Id_RRInfra: {0})"
								, this.Id_RRInfra
);        
        
		} 
        
        #region "Column properties members"

		/// <summary>
		/// Identity key: IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the generated
		/// value back into _Id_RRInfra after an insert.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_RRInfra", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_RRInfra 
		{ 
			get => _Id_RRInfra;
			set 
			{ 
				// Equal assignments are ignored, so no change event is raised when the key is set
				// to its current value.
				if (_Id_RRInfra != value)
				{
					SendPropertyChanging("Id_RRInfra", _Id_RRInfra, value);
					
					_Id_RRInfra	= value;
					
					SendPropertyChanged("Id_RRInfra");
				}
			}
		}			 

		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale"), 
		 Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausRett 
		{ 
			// Both getter and setter adjust to length 3, so the compare in the setter is between
			// adjusted values and an input that adjusts to the stored value counts as no change.
			get => AdjustValue(_Cd_CGCausRett, true, 3);
			set 
			{ 
				value = AdjustValue(value, true, 3);
				
				if (_Cd_CGCausRett != value)
				{
					// Once the reference has been loaded or assigned, the code must be changed
					// through Ref_CGCausRett; changing it here would leave the key and the
					// referenced entity out of step, so it throws instead.
					if (_Ref_CGCausRett.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
				
					SendPropertyChanging("Cd_CGCausRett", _Cd_CGCausRett, value);
					
					_Cd_CGCausRett	= value;
					
					SendPropertyChanged("Cd_CGCausRett");
				}
			}
		}			 

		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto"), 
		 Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGContoRett 
		{ 
			// Same adjust-then-compare pattern as Cd_CGCausRett, with length 12.
			get => AdjustValue(_Cd_CGContoRett, true, 12);
			set 
			{ 
				value = AdjustValue(value, true, 12);
				
				if (_Cd_CGContoRett != value)
				{
					// Guards the key against changes once Ref_CGContoRett is loaded or assigned.
					if (_Ref_CGContoRett.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
				
					SendPropertyChanging("Cd_CGContoRett", _Cd_CGContoRett, value);
					
					_Cd_CGContoRett	= value;
					
					SendPropertyChanged("Cd_CGContoRett");
				}
			}
		}			 

		[ColumnEx(Length=4, SqlUserTypeId=175, VEName="CGEsercizio"), 
		 Column(DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGEsercizio 
		{ 
			// Same adjust-then-compare pattern, with length 4.
			get => AdjustValue(_Cd_CGEsercizio, true, 4);
			set 
			{ 
				value = AdjustValue(value, true, 4);
				
				if (_Cd_CGEsercizio != value)
				{
					// Guards the key against changes once Ref_CGEsercizio is loaded or assigned.
					if (_Ref_CGEsercizio.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
				
					SendPropertyChanging("Cd_CGEsercizio", _Cd_CGEsercizio, value);
					
					_Cd_CGEsercizio	= value;
					
					SendPropertyChanged("Cd_CGEsercizio");
				}
			}
		}			 

		[ColumnEx(Length=10, SqlUserTypeId=175, VEName="Simulazione"), 
		 Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Simulazione 
		{ 
			// Same adjust-then-compare pattern, with length 10.
			get => AdjustValue(_Cd_Simulazione, true, 10);
			set 
			{ 
				value = AdjustValue(value, true, 10);
				
				if (_Cd_Simulazione != value)
				{
					// Guards the key against changes once Ref_Simulazione is loaded or assigned.
					if (_Ref_Simulazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
				
					SendPropertyChanging("Cd_Simulazione", _Cd_Simulazione, value);
					
					_Cd_Simulazione	= value;
					
					SendPropertyChanged("Cd_Simulazione");
				}
			}
		}			 

		[ColumnEx(Length=1, SqlUserTypeId=175), 
		 Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string DareAvere 
		{ 
			// Length 1 matches the char(1) column; this column has no association, so no reference
			// guard is needed.
			get => AdjustValue(_DareAvere, true, 1);
			set 
			{ 
				value = AdjustValue(value, true, 1);
				
				if (_DareAvere != value)
				{
					SendPropertyChanging("DareAvere", _DareAvere, value);
					
					_DareAvere	= value;
					
					SendPropertyChanged("DareAvere");
				}
			}
		}			 

		[ColumnEx(Length=1, SqlUserTypeId=175), 
		 Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string DareAvereRettif 
		{ 
			// Same single-character handling as DareAvere.
			get => AdjustValue(_DareAvereRettif, true, 1);
			set 
			{ 
				value = AdjustValue(value, true, 1);
				
				if (_DareAvereRettif != value)
				{
					SendPropertyChanging("DareAvereRettif", _DareAvereRettif, value);
					
					_DareAvereRettif	= value;
					
					SendPropertyChanged("DareAvereRettif");
				}
			}
		}			 

		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		public DateTime DataCalcolo 
		{ 
			get => _DataCalcolo;
			set 
			{ 
				// DateTime compare is by value, so reassigning the same instant raises no events.
				if (_DataCalcolo != value)
				{
					SendPropertyChanging("DataCalcolo", _DataCalcolo, value);
					
					_DataCalcolo	= value;
					
					SendPropertyChanged("DataCalcolo");
				}
			}
		}			 

		/// <summary>
		/// AutoSync.Always makes LINQ to SQL refresh this field from the database after both
		/// inserts and updates.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58),
		 Column(Storage="_DataFine", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, AutoSync=AutoSync.Always)]
		public DateTime DataFine 
		{ 
			get => _DataFine;
			set 
			{ 
				if (_DataFine != value)
				{
					SendPropertyChanging("DataFine", _DataFine, value);
					
					_DataFine	= value;
					
					SendPropertyChanged("DataFine");
				}
			}
		}			 

		/// <summary>
		/// Same AutoSync.Always refresh as DataFine.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58),
		 Column(Storage="_DataInizio", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, AutoSync=AutoSync.Always)]
		public DateTime DataInizio 
		{ 
			get => _DataInizio;
			set 
			{ 
				if (_DataInizio != value)
				{
					SendPropertyChanging("DataInizio", _DataInizio, value);
					
					_DataInizio	= value;
					
					SendPropertyChanged("DataInizio");
				}
			}
		}			 

		/// <summary>
		/// Same AutoSync.Always refresh as DataFine.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58),
		 Column(Storage="_DataReg", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, AutoSync=AutoSync.Always)]
		public DateTime DataReg 
		{ 
			get => _DataReg;
			set 
			{ 
				if (_DataReg != value)
				{
					SendPropertyChanging("DataReg", _DataReg, value);
					
					_DataReg	= value;
					
					SendPropertyChanged("DataReg");
				}
			}
		}			 

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public Nullable<int> GiorniCompet 
		{ 
			get => _GiorniCompet;
			set 
			{ 
				// Nullable compare: null to null is no change, while null to 0 is a change.
				if (_GiorniCompet != value)
				{
					SendPropertyChanging("GiorniCompet", _GiorniCompet, value);
					
					_GiorniCompet	= value;
					
					SendPropertyChanged("GiorniCompet");
				}
			}
		}			 

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public int GiorniTotale 
		{ 
			get => _GiorniTotale;
			set 
			{ 
				// Plain int column; the change events fire only when the value differs.
				if (_GiorniTotale != value)
				{
					SendPropertyChanging("GiorniTotale", _GiorniTotale, value);
					
					_GiorniTotale	= value;
					
					SendPropertyChanged("GiorniTotale");
				}
			}
		}			 

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56), 
		 Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<int> Id_CGMovR 
		{ 
			get => _Id_CGMovR;
			set 
			{ 
				// Nullable compare, as with GiorniCompet; setting null clears the value and raises
				// the events.
				if (_Id_CGMovR != value)
				{
					SendPropertyChanging("Id_CGMovR", _Id_CGMovR, value);
					
					_Id_CGMovR	= value;
					
					SendPropertyChanged("Id_CGMovR");
				}
			}
		}			 

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public Nullable<int> Id_CGmovT_Rett 
		{ 
			get => _Id_CGmovT_Rett;
			set 
			{ 
				// Same nullable handling as Id_CGMovR.
				if (_Id_CGmovT_Rett != value)
				{
					SendPropertyChanging("Id_CGmovT_Rett", _Id_CGmovT_Rett, value);
					
					_Id_CGmovT_Rett	= value;
					
					SendPropertyChanged("Id_CGmovT_Rett");
				}
			}
		}			 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
		public decimal ImportoCompet 
		{ 
			get => _ImportoCompet;
			set 
			{ 
				// Decimal equality ignores trailing zeros, so 10.0 and 10.00 count as the same
				// value.
				if (_ImportoCompet != value)
				{
					SendPropertyChanging("ImportoCompet", _ImportoCompet, value);
					
					_ImportoCompet	= value;
					
					SendPropertyChanged("ImportoCompet");
				}
			}
		}			 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
		public decimal ImportoRettif 
		{ 
			get => _ImportoRettif;
			set 
			{ 
				// Same decimal equality rule as ImportoCompet.
				if (_ImportoRettif != value)
				{
					SendPropertyChanging("ImportoRettif", _ImportoRettif, value);
					
					_ImportoRettif	= value;
					
					SendPropertyChanged("ImportoRettif");
				}
			}
		}			 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
		public decimal ImportoTotale 
		{ 
			get => _ImportoTotale;
			set 
			{ 
				// Same decimal equality rule as ImportoCompet.
				if (_ImportoTotale != value)
				{
					SendPropertyChanging("ImportoTotale", _ImportoTotale, value);
					
					_ImportoTotale	= value;
					
					SendPropertyChanged("ImportoTotale");
				}
			}
		}			 

		[ColumnEx(Length=-1, SqlUserTypeId=167), 
		 Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_RRInfra 
		{ 
			get => AdjustValue(_Note_RRInfra, true);
			set 
			{ 
				// Adjusted with no length, matching the varchar(max) column; comparison is on the
				// adjusted value.
				value = AdjustValue(value, true);
				
				if (_Note_RRInfra != value)
				{
					SendPropertyChanging("Note_RRInfra", _Note_RRInfra, value);
					
					_Note_RRInfra	= value;
					
					SendPropertyChanged("Note_RRInfra");
				}
			}
		}			 

		/// <summary>
		/// The check allows only 1 through 4; a NULL makes a SQL CHECK evaluate to unknown, which
		/// SQL Server accepts, so null passes in the database.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, ChkExpr="([TipoRettif]=(4) OR [TipoRettif]=(3) OR [TipoRettif]=(2) OR [TipoRettif]=(1))", ChkName="CK_RRInfra_TipoRettif")]
		public Nullable<byte> TipoRettif 
		{ 
			get => _TipoRettif;
			set 
			{ 
				// Nullable byte compare; assigning 5 is not rejected here, only by
				// ValidateCheck_CK_RRInfra_TipoRettif or the database.
				if (_TipoRettif != value)
				{
					SendPropertyChanging("TipoRettif", _TipoRettif, value);
					
					_TipoRettif	= value;
					
					SendPropertyChanged("TipoRettif");
				}
			}
		}			 

		/// <summary>
		/// Database-generated version: IsVersion adds it to update and delete conditions and
		/// AutoSync.Always reloads it after every write, so a stale Ts causes a change conflict.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189), 
		 Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts 
		{ 
			get => _Ts;
			set 
			{ 
				// Binary compares by content, so an equal byte sequence is no change.
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					
					_Ts	= value;
					
					SendPropertyChanged("Ts");
				}
			}
		}			 

		#endregion			

		#region "CLR properties (Associations, etc.)"

		/// <summary>
		/// Ref_CGCausRett is linked to Cd_CGCausRett by the FK_RRInfra_Cd_CGCausRett association
		/// and is left out of JSON.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable=true), 
		 Association(Name="FK_RRInfra_Cd_CGCausRett", Storage="_Ref_CGCausRett", ThisKey="Cd_CGCausRett", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausRett 
		{
			get => _Ref_CGCausRett.Entity;
			set
			{
				var _entity = _Ref_CGCausRett.Entity;
				// Skips only when the same instance is reassigned after a load or assignment; on a
				// fresh entity even assigning null proceeds, clearing the code and marking the
				// reference as assigned.
				if (!ReferenceEquals(_entity, value) || !_Ref_CGCausRett.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_CGCausRett");

					// The old parent is unlinked first, and its child set loses this row before
					// the new parent is stored, so the row is never in two parents' sets.
					if (_entity != null)
					{
						_Ref_CGCausRett.Entity = null;
						_entity.Set_RRInfra_CGCausRett.Remove(this);
					}
					_Ref_CGCausRett.Entity = value;
					if (value != null)
					{
						value.Set_RRInfra_CGCausRett.Add(this);
						// Writes the backing field directly because the Cd_CGCausRett setter would
						// throw now that the reference holds a value.
						_Cd_CGCausRett = value.Cd_CGCausale;
					}
					else
					{
						// Clearing the reference clears the foreign key code too, keeping both in
						// step.
						_Cd_CGCausRett = default(string);
					}

					SendPropertyChanged("Ref_CGCausRett");
				}
			}
		}		

		[JsonIgnore()]
		[AssociationEx(IsNullable=true), 
		 Association(Name="FK_RRInfra_Cd_CGContoRett", Storage="_Ref_CGContoRett", ThisKey="Cd_CGContoRett", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGContoRett 
		{
			// Ref_CGContoRett follows the same pattern; note the related child set is
			// Set_RRInfraRett.
			get => _Ref_CGContoRett.Entity;
			set
			{
				var _entity = _Ref_CGContoRett.Entity;
				if (!ReferenceEquals(_entity, value) || !_Ref_CGContoRett.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_CGContoRett");

					if (_entity != null)
					{
						_Ref_CGContoRett.Entity = null;
						_entity.Set_RRInfraRett.Remove(this);
					}
					_Ref_CGContoRett.Entity = value;
					if (value != null)
					{
						value.Set_RRInfraRett.Add(this);
						// Copies Cd_CGConto into the field directly, bypassing the throwing
						// setter.
						_Cd_CGContoRett = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGContoRett = default(string);
					}

					SendPropertyChanged("Ref_CGContoRett");
				}
			}
		}		

		[JsonIgnore()]
		[AssociationEx(IsNullable=true), 
		 Association(Name="FK_RRInfra_CD_CGEsercizio", Storage="_Ref_CGEsercizio", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		public CGEsercizio Ref_CGEsercizio 
		{
			// Ref_CGEsercizio follows the same pattern; the child set on CGEsercizio is
			// Set_RRInfra.
			get => _Ref_CGEsercizio.Entity;
			set
			{
				var _entity = _Ref_CGEsercizio.Entity;
				if (!ReferenceEquals(_entity, value) || !_Ref_CGEsercizio.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_CGEsercizio");

					if (_entity != null)
					{
						_Ref_CGEsercizio.Entity = null;
						_entity.Set_RRInfra.Remove(this);
					}
					_Ref_CGEsercizio.Entity = value;
					if (value != null)
					{
						value.Set_RRInfra.Add(this);
						// Copies the parent's Cd_CGEsercizio directly into the backing field.
						_Cd_CGEsercizio = value.Cd_CGEsercizio;
					}
					else
					{
						_Cd_CGEsercizio = default(string);
					}

					SendPropertyChanged("Ref_CGEsercizio");
				}
			}
		}		

		[JsonIgnore()]
		[AssociationEx(IsNullable=true), 
		 Association(Name="FK_RRInfra_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		public Simulazione Ref_Simulazione 
		{
			// Ref_Simulazione follows the same pattern; the child set on Simulazione is
			// Set_RRInfra.
			get => _Ref_Simulazione.Entity;
			set
			{
				var _entity = _Ref_Simulazione.Entity;
				if (!ReferenceEquals(_entity, value) || !_Ref_Simulazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_Simulazione");

					if (_entity != null)
					{
						_Ref_Simulazione.Entity = null;
						_entity.Set_RRInfra.Remove(this);
					}
					_Ref_Simulazione.Entity = value;
					if (value != null)
					{
						value.Set_RRInfra.Add(this);
						// Copies the parent's Cd_Simulazione directly into the backing field.
						_Cd_Simulazione = value.Cd_Simulazione;
					}
					else
					{
						_Cd_Simulazione = default(string);
					}

					SendPropertyChanged("Ref_Simulazione");
				}
			}
		}		
		#endregion

		#region "Checks Validation members"

        /// <summary>
        /// Runs every check and reports false if any fails; a null list is replaced locally, so a
        /// caller passing null gets the result but not the messages.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) 
        {
            var _return	= true;
                     
            messages = (messages == null) ? messages = new List<string>() : messages;     

			if (!this.ValidateCheck_CK_RRInfra_TipoRettif(messages))
				_return = false;
			return _return;
		}

		[CheckMethod(Name="CK_RRInfra_TipoRettif"
			  , SourceCS="(sf.In(TipoRettif, 4, 3, 2, 1)).IsNotFalse()"
			  , SourceTS="sf.IsNotFalse(({0}.TipoRettif === 4 || {0}.TipoRettif === 3 || {0}.TipoRettif === 2 || {0}.TipoRettif === 1))"
			  , Columns="TipoRettif"
			  , SourceSQL="([TipoRettif]=(4) OR [TipoRettif]=(3) OR [TipoRettif]=(2) OR [TipoRettif]=(1))")]
		public bool ValidateCheck_CK_RRInfra_TipoRettif(List<string> messages)
		{ 
			// TipoRettif is cast to int? so it can be compared with the int constants 4, 3, 2 and
			// 1.
			if (sf.In((int? ) this.TipoRettif, 4, 3, 2, 1).IsNotFalse()) return true;
			
			// The constraint name, not a readable message, is what callers receive for a failed
			// check.
			messages.Add("CK_RRInfra_TipoRettif");
			return false;
		}
		#endregion

		#region "ISqlIdentity"

		/// <summary>
		/// Exposes the identity key for ISqlIdentity; writes go through the Id_RRInfra setter and
		/// so raise change events.
		/// </summary>
		public int SqlIdentityProperty 
		{ 
			get => Id_RRInfra;
			set => Id_RRInfra = value;
		}

		#endregion
    }
}
