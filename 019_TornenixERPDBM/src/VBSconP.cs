/*
 * Maps one row of the dbo.VBSconP table for LINQ to SQL: an identity key, a key pointing at a
 * VBSconT parent, a decimal amount, a one-character TipoPag code and a timestamp used as the row
 * version. The static FindByPK family builds a query filtered on the key, can narrow it with a
 * Dynamic LINQ filter and projection, and then returns the first match, a projected object or an
 * open SqlDataReader. Column setters report every real change through SendPropertyChanging and
 * SendPropertyChanged, which the change tracking, original-value and modified-member helpers in
 * the base entity build on. The Ref_VBSconT association keeps the parent's Set_VBSconP collection
 * and Id_VBSconT in step, and the check methods repeat the table's CHECK constraints in C# so a
 * row can be validated before it is saved.
 */
using System;
using System.Collections.Generic;
using Tornenix.Data.Linq;
using SC = System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

using Tornenix.DBM ;
using Tornenix.Extensions ;
using Tornenix.Linq ;
using Tornenix.Linq.Dynamic ;

using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	#region DBM_CLASS

	/// <summary>
	/// The table mapping names Id_VBSconP as the only primary key, and DebuggerStepThrough makes
	/// the debugger step over every member of the class.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.VBSconP")]
	[Tornenix.DBM.Attributes.DbTable(Name="dbo.VBSconP", PrimaryKeys = "Id_VBSconP")]
	[DebuggerStepThrough]
	[DebuggerDisplay("VBSconP [{Id_VBSconP}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable]
	public class VBSconP : DbmEntity, ISqlIdentity
	{
		#region DBM_FIELDS

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private global::System.Int32 _Id_VBSconP;
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private global::System.Int32 _Id_VBSconT;
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private global::System.Decimal _Importo;
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private global::System.String _TipoPag;
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;

		#region Associations

		/// <summary>
		/// While this reference has a loaded or assigned value, the Id_VBSconT setter throws, so
		/// the parent can then only be changed through Ref_VBSconT.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private EntityRef<VBSconT> _Ref_VBSconT;

		#endregion // Associations

		#endregion // DBM_FIELDS

		#region DBM_CONSTRUCTORS

		public VBSconP() {
			// The tracker is created before any property is set, because the setters below report
			// changes through the base notification methods.
			this.ChangeTracker = new ChangeTracker() ;
			// "C" matches the column's DefaultTS and is in the allowed list of CK_VbSconP_TipoPag,
			// so a new entity passes that check without further setup.
			TipoPag = "C";

			#region Associations

			// A default EntityRef has no loaded or assigned value, so Id_VBSconT can be set
			// directly until a parent is attached.
			_Ref_VBSconT = default(EntityRef<VBSconT>) ;

			#endregion // Associations
		}

		public VBSconP(global::System.Int32 id_VBSconP) : this()
		{
			// Goes through the property setter, so the key assignment raises the same
			// notifications as any later change.
			Id_VBSconP = id_VBSconP;
		}

		#endregion // DBM_CONSTRUCTORS

		#region DBM_PROPERTIES

		[JsonIgnore]
		public override IPK IPK         
		{
			get { return PK1; }
		}

		[JsonIgnore]
		public VBSconP.PK PK1
		{
			// A new PK object is built on every read, so changing it does not change this entity.
			get { return new VBSconP.PK(Id_VBSconP); }
		}

		/// <summary> E' un array di objects contenente i valori delle properties che compongono la PrimaryKey di questa tabella nell'ordine dichiarato nel PrimaryKey dell'attributo Table. Utilizzato dal Framework e dai generatori di codice. </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{ 
			get 
			{ 
				return new object[] { 
					Id_VBSconP};
			}
		} // PKAsObjectArray

		/// <summary> E' un array di stringhe contenente i valori (castati come stringhe) delle properties che compongono la PrimaryKey di questa tabella nell'ordine dichiarato nel PrimaryKey dell'attributo Table. Utilizzato dal Framework e dai generatori di codice. </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{ 
			get
			{ 
				return new string[] { 
					Id_VBSconP.ToSqlLiteral()};
			} 
		} // PKAsSqlLiteralArray

		#endregion // DBM_PROPERTIES

		#region DBM_CLASS_METHODS

		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{ 
			// The resource id is decoded to an int key, and the result is "Id_VBSconP = <key>",
			// wrapped together with extraFilter as "(...) && (...)" when a filter is given.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		} // ToDLinqWhere

		public static Expression<Func<VBSconP, bool>> PkToWhere(object[] pks)
		{ 
			// Only pks[0] is read, converted with Convert.ToInt32, and the resulting expression
			// compares Id_VBSconP with it.
			return new PK(pks).ToWhere();
		} // PkToWhere

		/// <summary>
		/// Returns a deferred query: nothing runs against the database until a caller enumerates
		/// it.
		/// </summary>
		private static IQueryable<VBSconP> findByPK(DC dc, global::System.Int32 Id_VBSconP)
		{ 
			return 
				from e in dc.VBSconP
				where e.Id_VBSconP == Id_VBSconP
				select e;
		} // findByPK

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static VBSconP FindByPK(DC dc, global::System.Int32 Id_VBSconP, string extraWhere = null)
		{ 
			var query = findByPK(dc, Id_VBSconP);
			// The Dynamic LINQ filter is added on top of the key filter, so a row that exists but
			// fails the filter gives null, just as a missing key does.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		} // FindByPK 

		public static VBSconP FindByPK(DC dc, VBSconP.PK pk, string extraWhere = null)
		{ 
			return FindByPK(dc, pk.Id_VBSconP, extraWhere);
		} // FindByPK 

		public static VBSconP FindByPK(DC dc, object[] pks, string extraWhere = null)
		{ 
			// Only the first element of pks is used; the DataContext is passed on to the PK
			// constructor, which does not read it.
			return FindByPK(dc, new VBSconP.PK(pks, dc), extraWhere);
		} // FindByPK 
		
		public static object FindByPK(DC dc, string projection, global::System.Int32 Id_VBSconP, string extraWhere = null)
		{ 
			IQueryable q = findByPK(dc, Id_VBSconP);

			if (extraWhere != null)
				q = q.Where(extraWhere); 
			// The projection and the extra filter are spliced into Dynamic LINQ text as given, so
			// they must be valid expressions over the entity. The filter is
			// applied before the projection, so it sees every member of the entity.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The result, when a projection is given, is a dynamically built object whose members
			// are the projected ones, not a VBSconP.
			return q.ToList<object>().FirstOrDefault(); // Evita eccezioni in caso di IEnumerable<dynamic> vuoto.
		} // FindByPK		

		public static object FindByPK(DC dc, string projection, VBSconP.PK pk, string extraWhere = null)
		{ 
			return FindByPK(dc, projection, pk.Id_VBSconP, extraWhere);
		} // FindByPK 

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{ 
			return FindByPK(dc, projection, new VBSconP.PK(pks, dc), extraWhere);
		} // FindByPK 

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, global::System.Int32 Id_VBSconP, string extraWhere = null)
		{ 
			IQueryable q = findByPK(dc, Id_VBSconP);

			if (extraWhere != null)
				q = q.Where(extraWhere); 

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The same query as FindByPK is turned into a SqlCommand and executed, and the reader
			// is returned open, so the caller must dispose it.
			return dc.GetSqlCommand(q).ExecReader();
		} // FindByPK1 

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, VBSconP.PK pk, string extraWhere = null)
		{ 
			return FindByPK1(dc, projection, pk.Id_VBSconP, extraWhere);
		} // FindByPK 

		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{ 
			return FindByPK1(dc, projection, new VBSconP.PK(pks, dc), extraWhere);
		} // FindByPK 

		#endregion // DBM_CLASS_METHODS

		#region DBM_INSTANCE_METHODS

		#region AttachToContext

		public void AttachToContext(DC dc, bool attachChildren = true) 
		{ 
			// Deferred loading must be off, otherwise this throws before anything is attached; the
			// check runs for every call.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.") ;

			AttachToContext((global::System.Data.Linq.DataContext)dc);
		} // AttachToContext

		#endregion // AttachToContext

		#region Clone

		/// <summary>
		/// With no changes, the backing fields are copied directly, so the setters, notifications
		/// and the Id_VBSconT guard are all bypassed. The clone gets its own ChangeTracker from the
		/// constructor and has no Ref_VBSconT loaded.
		/// </summary>
		public VBSconP Clone(Dictionary<string, object> changes = null)
		{
			var item = new VBSconP();
			if (changes == null)
			{ 
				item._Id_VBSconP = _Id_VBSconP;
				item._Id_VBSconT = _Id_VBSconT;
				item._Importo = _Importo;
				item._TipoPag = _TipoPag;
				item._Ts = _Ts;
			}
			else
			{ 
				// Any key missing from changes falls back to this entity's current value, so
				// changes holding only "Importo" copies every other column unchanged.
				item._Id_VBSconP = changes.GetValueOrDefault("Id_VBSconP", _Id_VBSconP); 
				item._Id_VBSconT = changes.GetValueOrDefault("Id_VBSconT", _Id_VBSconT); 
				item._Importo = changes.GetValueOrDefault("Importo", _Importo); 
				// TipoPag is passed through the same AdjustValue call as its setter, so a cloned
				// value is normalized just like an assigned one.
				item._TipoPag = AdjustValue(changes.GetValueOrDefault("TipoPag", _TipoPag), false, 1); 
				item._Ts = changes.GetValueOrDefault("Ts", _Ts); 
			} // else if (changes == null) 
			return item;			
		} // Clone

		public override object CloneBase(Dictionary<string, object> changes)
		{ 
			return Clone(changes);			
		} // CloneBase 

		#endregion // Clone

		#region GetOriginalEntity

		public VBSconP GetOriginalEntity()
		{ 
			return GetOriginalEntity<VBSconP>();
		} // GetOriginalEntity 

		#endregion // GetOriginalEntity

		#region GetMemberOriginalValue

		/// <summary>
		/// The lambda picks the member, for example x =&gt; x.Importo, and the base class returns
		/// the value recorded for it before the first change.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<VBSconP, T>> lamdba)
		{
			return base.GetMemberOriginalValue<VBSconP, T>(lamdba) ;

		} // GetMemberOriginalValue 

		#endregion // GetMemberOriginalValue

		#region IsMemberModified

		public bool IsMemberModified<T>(Expression<Func<VBSconP, T>> lamdba)
		{
			return base.IsMemberModified<VBSconP, T>(lamdba) ;

		} // IsMemberModified 

		#endregion // IsMemberModified

		#region ToString

		public override string ToString()
		{
			// For key 7 this yields "VBSconP(Id_VBSconP: 7)".
			return string.Format("VBSconP(Id_VBSconP: {0})", Id_VBSconP);
		} // ToString

		#endregion // ToString

		#endregion // DBM_INSTANCE_METHODS

		#region DBM_COLUMNS

		/// <summary>
		/// Identity column: the database generates the value and AutoSync.OnInsert copies it back
		/// into the entity after an insert.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_VBSconP", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public global::System.Int32 Id_VBSconP
		{
			get
			{
				return this._Id_VBSconP;
			}
			set
			{
				// An assignment of the current value is ignored, so the change tracker only sees
				// real changes; every setter below follows the same rule.
				if ((this._Id_VBSconP != value))
				{ 
					this.SendPropertyChanging("Id_VBSconP", this._Id_VBSconP, value) ;
					this._Id_VBSconP = value;
					this.SendPropertyChanged("Id_VBSconP") ;
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="VBSconT")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_VBSconT", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public global::System.Int32 Id_VBSconT
		{
			get
			{
				return this._Id_VBSconT;
			}
			set
			{
				if ((this._Id_VBSconT != value))
				{
					// Once a parent entity is loaded or assigned, the key cannot drift from it, so
					// this throws and the parent must be changed through Ref_VBSconT.
					if (this._Ref_VBSconT.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_VBSconT", this._Id_VBSconT, value) ;
					this._Id_VBSconT = value;
					this.SendPropertyChanged("Id_VBSconT") ;
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps Importo out of the optimistic concurrency check, which the Ts
		/// version column handles instead. The CHECK constraint rejects zero.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ChkName="CK_VbSconP_Importo", ChkExpr="([Importo] <> 0)")]
		[Column(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public global::System.Decimal Importo
		{
			get
			{
				return this._Importo;
			}
			set
			{
				if ((this._Importo != value))
				{ 
					this.SendPropertyChanging("Importo", this._Importo, value) ;
					this._Importo = value;
					this.SendPropertyChanged("Importo") ;
				}
			}
		} 
		
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\"C\"", ChkName="CK_VbSconP_TipoPag", ChkExpr="([TipoPag]='N' OR [TipoPag]='F' OR [TipoPag]='S' OR [TipoPag]='R' OR [TipoPag]='T' OR [TipoPag]='A' OR [TipoPag]='K' OR [TipoPag]='P' OR [TipoPag]='C' OR [TipoPag]='B')")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public global::System.String TipoPag
		{
			get
			{
				return AdjustValue(_TipoPag, false, 1);
			}
			set
			{
				// The value is normalized before the comparison, so an assignment that normalizes
				// to the stored value raises no notifications.
				value = AdjustValue(value, false, 1);
				if ((_TipoPag != value))
				{ 
					SendPropertyChanging("TipoPag", _TipoPag, value) ;
					_TipoPag = value;
					SendPropertyChanged("TipoPag") ;
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{ 
					this.SendPropertyChanging("Ts", this._Ts, value) ;
					this._Ts = value;
					this.SendPropertyChanged("Ts") ;
				}
			}
		} 
		
		#endregion // DBM_COLUMNS

		#region DBM_CHECKS

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null list, failures are collected in a throwaway list and the caller only
			// gets the bool.
			messages = messages ?? new List<string>() ;

			var ok = true ;

			// Every check runs even after an earlier one fails, so the list ends up with the names
			// of all failing constraints, not only the first.
			if (ValidateCheck_CK_VbSconP_Importo(messages) == false)
				ok = false ;

			if (ValidateCheck_CK_VbSconP_TipoPag(messages) == false)
				ok = false ;
		
			return ok ;

		} // ValidateChecks_All

		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_VbSconP_Importo", SourceCS="Importo != 0", SourceTS="sf.IsNotFalse(sf.NE({0}.Importo, 0))", Columns="Importo", SourceSQL="([Importo] <> 0)" )]
		public bool ValidateCheck_CK_VbSconP_Importo(List<string> messages)
		{
			// An amount of 0 or 0.00 fails; any other value, negative ones included, passes.
			if (Importo != 0)
				return true ;

			messages.Add("CK_VbSconP_Importo");
			return false ;

		} // ValidateCheck_CK_VbSconP_Importo 
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_VbSconP_TipoPag", SourceCS="sf.NnIn(TipoPag, \"N\", \"F\", \"S\", \"R\", \"T\", \"A\", \"K\", \"P\", \"C\", \"B\")", SourceTS="sf.IsNotFalse(({0}.TipoPag === \"N\" || {0}.TipoPag === \"F\" || {0}.TipoPag === \"S\" || {0}.TipoPag === \"R\" || {0}.TipoPag === \"T\" || {0}.TipoPag === \"A\" || {0}.TipoPag === \"K\" || {0}.TipoPag === \"P\" || {0}.TipoPag === \"C\" || {0}.TipoPag === \"B\"))", Columns="TipoPag", SourceSQL="([TipoPag]='N' OR [TipoPag]='F' OR [TipoPag]='S' OR [TipoPag]='R' OR [TipoPag]='T' OR [TipoPag]='A' OR [TipoPag]='K' OR [TipoPag]='P' OR [TipoPag]='C' OR [TipoPag]='B')" )]
		public bool ValidateCheck_CK_VbSconP_TipoPag(List<string> messages)
		{
			// Uses the same ten codes as the SQL and TypeScript sources in the attribute above, so
			// the three versions of the rule stay aligned.
			if (sf.NnIn(TipoPag, new string[] {"N", "F", "S", "R", "T", "A", "K", "P", "C", "B"}))
				return true ;

			messages.Add("CK_VbSconP_TipoPag");
			return false ;

		} // ValidateCheck_CK_VbSconP_TipoPag 
		
		#endregion // DBM_CHECKS

		#region DBM_ASSOCIATIONS

		[JsonIgnore]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconP_VbSconT", Storage="_Ref_VBSconT", ThisKey="Id_VBSconT", OtherKey="Id_VBSconT", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public VBSconT Ref_VBSconT
		{
			get 
			{
				return _Ref_VBSconT.Entity;
			}
			set
			{
				// The old parent is kept so this entity can be removed from its collection before
				// the new one is set.
				var o = _Ref_VBSconT.Entity;  // Stored old value.
				// Also runs when nothing was ever loaded or assigned, so a first assignment of
				// null still takes effect and clears the key.
				if ((o != value) || (_Ref_VBSconT.HasLoadedOrAssignedValue == false))
				{
					SendPropertyChanging("Ref_VBSconT") ;					
					if (o != null)
					{ 
						_Ref_VBSconT.Entity = null;
						// Removing this from the old parent's Set_VBSconP keeps both sides of the
						// relation consistent.
						o.Set_VBSconP.Remove(this);
					}
					_Ref_VBSconT.Entity = value;
					if (value != null)
					{ 
						value.Set_VBSconP.Add(this);
						// The backing field is written directly, so the Id_VBSconT guard, which
						// would throw now that a parent is assigned, is not triggered.
						_Id_VBSconT = value.Id_VBSconT;
					}
					else
					{ 
						// Clearing the parent sets the key to 0; with DeleteOnNull on the
						// association, LINQ to SQL treats the orphaned row as one to delete.
						_Id_VBSconT = 0;
					} 
					SendPropertyChanged("Ref_VBSconT") ;
				}
			}
		}

		#endregion // DBM_ASSOCIATIONS

		#region DBM_PK_CLASS
	
		/// <summary>
		/// Holds the single key value and converts it to a Dynamic LINQ filter, a LINQ expression
		/// or a resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public global::System.Int32 Id_VBSconP;

			public Domain Domain { get {  return Domain.ERP; } }

			private void initialize(global::System.Int32 Id_VBSconP)
			{ 
				this.Id_VBSconP = Id_VBSconP;
			} // initialize 
		
			public PK(global::System.Int32 Id_VBSconP)
			{ 
				initialize(Id_VBSconP) ;
			} // PK 

			public PK(object[] pk, DC dc = null)
			{ 
				// Only pk[0] is read: a string "15" or a long 15 both give 15, a non-numeric value
				// throws in Convert.ToInt32, and an empty array throws an index error.
				initialize(Convert.ToInt32(pk[0])) ;
			} // PK 

			/// <summary>
			/// The resource id is decoded as an int and the result is cast to object[] for the
			/// array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) {}

			public string ToDLinqWhere(string extraFilter = null)
			{ 
				var where = "Id_VBSconP = " + Id_VBSconP.ToDLinq();

				// Null, empty or whitespace-only filters return the key filter on its own.
				if (extraFilter.IsNullOrWhiteSpace())
					return where;

				return String_Extensions.Merge("({0}) && ({1})", where, extraFilter);
			} // ToDLinqWhere 

			public Expression<Func<VBSconP, bool>> ToWhere()
			{ 
				// The lambda reads Id_VBSconP from this PK instance when the expression is used,
				// so changing the field after the expression is built changes the key it matches.
				return 
					(entity) => 
						entity.Id_VBSconP == Id_VBSconP;

			} // ToWhere 

			public string ToResourceId(bool skipTenant = false)
			{ 
				return ResourceId.Encode(Id_VBSconP);
			} // ToResourceId 

			public override string ToString()
			{ 
				return Id_VBSconP.ToString();
			}		
		} // PK

		#endregion // DBM_PK_CLASS

		#region ISqlIdentity Class Implementation 

		public int SqlIdentityProperty
		{
			get { return Id_VBSconP; }
			// Setting the identity through this property goes through the Id_VBSconP setter, so it
			// raises the normal change notifications.
			set { Id_VBSconP = value; }
		} // SqlIdentityProperty

		#endregion // ISqlIdentity Class Implementation 
	} // VBSconP

	#endregion // DBM_CLASS
} // Tornenix.ERP.DBM
