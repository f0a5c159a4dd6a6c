/*
 * Maps one row of a table keyed by three codes onto a LINQ to SQL entity, with change
 * notifications, three parent references and three child sets. The static FindByPK overloads build
 * a key-filtered query on a DC context and may add a dynamic-LINQ filter and projection. They
 * return an entity, a projected object or an open SqlDataReader. AttachToContext needs a context
 * with deferred loading off and attaches loaded children for rows that are not being inserted.
 * Clone copies field values, optionally overridden from a dictionary, and the ValidateCheck
 * methods repeat the table's check constraints in C#. The nested PK class holds the three key
 * strings and turns them into where clauses, expression trees and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The LINQ to SQL Table attribute drives query translation, while DbTable lists the composite
	/// key in the same order used by PK, PKAsObjectArray and ToResourceId.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CFGruppo3 [{Cd_CFGruppo1},{Cd_CFGruppo2},{Cd_CFGruppo3}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFGruppo3")]
	[DbTable(Name="dbo.CFGruppo3", PrimaryKeys="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
	public class CFGruppo3
		: DbmEntity
	{
		#region fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CFGruppo3_Def;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CACda> _Ref_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo1> _Ref_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo2> _Ref_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

		#endregion

		#region ctor

		/// <summary>
		/// Key columns start as three spaces, matching their char(3) width, and text columns start
		/// empty; Cd_CACda and Ts stay null.
		/// </summary>
		public CFGruppo3()
		{
			ChangeTracker = new ChangeTracker();

			Cd_CFGruppo1 = "   ";
			Cd_CFGruppo2 = "   ";
			Cd_CFGruppo3 = "   ";
			CFGruppo3_Def = false;
			Descrizione = String.Empty;
			Provvigione = String.Empty;
			Sconto = String.Empty;
			
			// A default EntityRef has no loaded or assigned value, so the key setters do not throw
			// until a parent reference is set.
			_Ref_CACda = default(EntityRef<CACda>);
			_Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			_Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
			
			// Adding a CF to this set calls attach_CF and removing one calls detach_CF, which
			// keeps both sides of the association consistent.
			_Set_CF =	new EntitySet<CF>(attach_CF, detach_CF);
			
			_Set_LSSCARCFGruppo =	new EntitySet<LSSCARCFGruppo>(attach_LSSCARCFGruppo, detach_LSSCARCFGruppo);
			
			_Set_LSSCCFGruppoARGruppo =	new EntitySet<LSSCCFGruppoARGruppo>(attach_LSSCCFGruppoARGruppo, detach_LSSCCFGruppoARGruppo);
		}
		
		/// <summary>
		/// Runs the default constructor first, then overwrites the key defaults through the
		/// setters, so the values pass through AdjustValue.
		/// </summary>
		public CFGruppo3(string cd_CFGruppo1, string cd_CFGruppo2, string cd_CFGruppo3) : this()
		{
			this.Cd_CFGruppo1 = cd_CFGruppo1;
			this.Cd_CFGruppo2 = cd_CFGruppo2;
			this.Cd_CFGruppo3 = cd_CFGruppo3;
		}
		
		#endregion

		#region IPK

		/// <summary>
		/// A new PK is built on every read, so it reflects the current key values and two reads are
		/// never the same instance.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{ 
			get
			{
				return new PK(Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3 );
			}
		}

		[JsonIgnore]
		public PK PK1
		{ 
			get
			{
				return new PK(Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3 );
			}
		}


		[JsonIgnore]
		public override object[] PKAsObjectArray
		{ 
			get
			{
				return new object[] { Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3 };
			}
		}

		/// <summary>
		/// Each key is converted with ToSqlLiteral, in primary key order, for use in hand-built SQL
		/// text.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{ 
			get
			{
				return new string[] { Cd_CFGruppo1.ToSqlLiteral(), Cd_CFGruppo2.ToSqlLiteral(), Cd_CFGruppo3.ToSqlLiteral() };
			}
		}



		#endregion
		
		
		#region toWhere

		/// <summary>
		/// The resource id is decoded into three strings by the PK constructor before the where
		/// text is built.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Needs at least three elements in pks; each one is turned into a string with
		/// Convert.ToString.
		/// </summary>
		public static Expression<Func<CFGruppo3, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		#endregion

		#region Resource find methods

		/// <summary>
		/// Builds a deferred query: nothing runs against the database until the caller enumerates
		/// it.
		/// </summary>
		private static IQueryable<CFGruppo3> findByPK(DC dc, string Cd_CFGruppo1, string Cd_CFGruppo2, string Cd_CFGruppo3 )
		{
			return 
				from e in dc.CFGruppo3
				where
					e.Cd_CFGruppo1 == Cd_CFGruppo1 && 
					e.Cd_CFGruppo2 == Cd_CFGruppo2 && 
					e.Cd_CFGruppo3 == Cd_CFGruppo3
				select e;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CFGruppo3 FindByPK(
			DC dc, 
			string Cd_CFGruppo1, 
			string Cd_CFGruppo2, 
			string Cd_CFGruppo3 ,
			string extraWhere = null)
		{
			// The full key matches at most one row, so FirstOrDefault yields that row or null when
			// none matches or extraWhere excludes it.
			var query = findByPK(dc, Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);
			// extraWhere is dynamic LINQ text parsed by Tornenix.Linq.Dynamic against CFGruppo3
			// members.
			if (extraWhere != null) query = query.Where(extraWhere);
			return 
				query.FirstOrDefault();
		}

		public static CFGruppo3 FindByPK(
			DC dc, 
			CFGruppo3.PK pk,
			string extraWhere = null)
		{
			return FindByPK(
				dc,				
				pk.Cd_CFGruppo1 ,
				pk.Cd_CFGruppo2 ,
				pk.Cd_CFGruppo3, extraWhere );
		}
		
		/// <summary>
		/// Converts the loose key values through PK(object[]), so a null element becomes an empty
		/// string before the lookup.
		/// </summary>
		public static CFGruppo3 FindByPK(
			DC dc, 
			Object[] pks,
			string extraWhere = null)
		{
			return FindByPK(
				dc,
				new CFGruppo3.PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Returns either a CFGruppo3 or, when a projection is given, an instance of the dynamic
		/// type built by Select, so callers get Object.
		/// </summary>
		public static Object FindByPK(
			DC dc, 
			string projection,
			string Cd_CFGruppo1, 
			string Cd_CFGruppo2, 
			string Cd_CFGruppo3,
			string extraWhere = null)
		{
			// Held as a non-generic IQueryable so that the string-based Select can change the
			// element type.
			IQueryable query = findByPK(dc, Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);

			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}

			if (projection != null)
			{
				// The projection is a dynamic LINQ member list, e.g. "Descrizione, Sconto"; extraWhere,
				// applied before it, can name any member of the entity.
				query = query.Select("new(" + projection + ")");
			}

			// The list holds zero or one item, so the result is null when no row matches.
			return query.ToList<Object>().FirstOrDefault();
		}
		public static Object FindByPK(
			DC dc, 
			string projection,
			CFGruppo3.PK pk,
			string extraWhere = null)
		{
			return FindByPK(
				dc, 
				projection, 
				pk.Cd_CFGruppo1 , 
				pk.Cd_CFGruppo2 , 
				pk.Cd_CFGruppo3 , 
				extraWhere);
		}

		public static Object FindByPK(
			DC dc, 
			string projection,
			Object[] pks,
			string extraWhere = null)
		{
			return FindByPK(
				dc, 
				projection, 
				new CFGruppo3.PK(pks, dc),
				extraWhere);
		}

		/// <summary>
		/// Runs the same query as the projection overload but hands back the open reader; the
		/// caller must close it, and CommandBehavior.Default leaves the connection open when the
		/// reader closes.
		/// </summary>
		public static SqlDataReader FindByPK1(
			DC dc, 
			string projection,
			string Cd_CFGruppo1, 
			string Cd_CFGruppo2, 
			string Cd_CFGruppo3,
			string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);

			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}

			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(
			DC dc, 
			string projection,
			CFGruppo3.PK pk,
			string extraWhere = null)
		{
			return FindByPK1(
				dc, 
				projection, 
				pk.Cd_CFGruppo1, 
				pk.Cd_CFGruppo2, 
				pk.Cd_CFGruppo3, 
				extraWhere);
		}

		/// <summary>
		/// Converts pks through PK(object[]) and delegates to the PK overload of FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(
			DC dc, 
			string projection,
			Object[] pks,
			string extraWhere = null)
		{
			return FindByPK1(
				dc,
				projection, 
				new CFGruppo3.PK(pks, dc),
				extraWhere);
		}
		#endregion



		#region AttachToContext

		/// <summary>
		/// Throws unless deferred loading is disabled on dc, then attaches this entity and, if
		/// asked, its children.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
		
			// The parent is attached before any of its children.
			base.AttachToContext(dc);
			
			//deve essere fatto un attach di tutte le righe di tutte le eventuali tabelle figlie
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{ 
				foreach (CF _CF in Set_CF)
				{
					_CF.AttachToContext(dc);
				}
				foreach (LSSCARCFGruppo _LSSCARCFGruppo in Set_LSSCARCFGruppo)
				{
					_LSSCARCFGruppo.AttachToContext(dc);
				}
				foreach (LSSCCFGruppoARGruppo _LSSCCFGruppoARGruppo in Set_LSSCCFGruppoARGruppo)
				{
					_LSSCCFGruppoARGruppo.AttachToContext(dc);
				}
			}
			return;
		}
		#endregion
		
		#region Clone
		
		/// <summary>
		/// Builds a fresh instance through the default constructor, so the copy has its own
		/// ChangeTracker, empty child sets and unset parent references; only column fields are
		/// copied.
		/// </summary>
		public CFGruppo3 Clone(Dictionary<string, object> changes = null)
		{
			CFGruppo3 o = new CFGruppo3();

			// Writing backing fields directly skips the setters, so the copy raises no change
			// notifications and no foreign key checks.
			if(changes == null)
			{
				o._Cd_CFGruppo1 = this._Cd_CFGruppo1;
				o._Cd_CFGruppo2 = this._Cd_CFGruppo2;
				o._Cd_CFGruppo3 = this._Cd_CFGruppo3;
				o._Cd_CACda = this._Cd_CACda;
				o._CFGruppo3_Def = this._CFGruppo3_Def;
				o._Descrizione = this._Descrizione;
				o._Provvigione = this._Provvigione;
				o._Sconto = this._Sconto;
				o._Ts = this._Ts;
			}
			else
			{
				// Each column is taken from changes when the key is present, with the current
				// field as the fallback, and strings go through AdjustValue with the same
				// arguments as their setters. For example, changes holding only "Descrizione"
				// yields a copy that differs only in Descrizione.
				o._Cd_CFGruppo1 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CFGruppo1", this._Cd_CFGruppo1), false, 3); 
				o._Cd_CFGruppo2 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CFGruppo2", this._Cd_CFGruppo2), false, 3); 
				o._Cd_CFGruppo3 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CFGruppo3", this._Cd_CFGruppo3), false, 3); 
				o._Cd_CACda = AdjustValue(changes.GetValueOrDefault<string>("Cd_CACda", this._Cd_CACda), true); 
				o._CFGruppo3_Def = changes.GetValueOrDefault<bool>("CFGruppo3_Def", this._CFGruppo3_Def);
				o._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false); 
				o._Provvigione = AdjustValue(changes.GetValueOrDefault<string>("Provvigione", this._Provvigione), false); 
				o._Sconto = AdjustValue(changes.GetValueOrDefault<string>("Sconto", this._Sconto), false); 
				o._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return o;
		}
		
		/// <summary>
		/// Lets base-class code clone the entity without knowing its concrete type.
		/// </summary>
		public override Object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		#endregion
		
		#region GetMemberOriginalValue

		/// <summary>
		/// Each of these three wrappers fixes the entity type to CFGruppo3 and delegates to the
		/// generic base method.
		/// </summary>
		public CFGruppo3 GetOriginalEntity()
		{
			return GetOriginalEntity<CFGruppo3>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CFGruppo3, T>> lamdba)
		{
			return GetMemberOriginalValue<CFGruppo3, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CFGruppo3, T>> lamdba)
		{
			return IsMemberModified<CFGruppo3, T>(lamdba);
		}

		#endregion

		/// <summary>
		/// Reads the key properties, so the text shows the adjusted values.
		/// </summary>
		public override string ToString()
		{
			return "CFGruppo3(Cd_CFGruppo1: " + Cd_CFGruppo1 + ",Cd_CFGruppo2: " + Cd_CFGruppo2 + ",Cd_CFGruppo3: " + Cd_CFGruppo3 + ")";
		}
		
						
				
		/// <summary>
		/// Both Ref_CFGruppo1 and Ref_CFGruppo2 use this column in ThisKey, so the setter refuses a
		/// change while either reference is loaded or assigned.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 175, Length = 3, Description = "Codice gruppo cliente/fornitore primo livello.", VEName = "CFGruppo1")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_CFGruppo1
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo1, false, 3); 
			}
			set
			{
				// The incoming value is adjusted before the comparison, so a value that adjusts to
				// the stored one changes nothing and raises no events.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CFGruppo1 != value))
				{
					if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event receives the old and new values before the field is
					// written, and the changed event follows the write.
					this.SendPropertyChanging("Cd_CFGruppo1", _Cd_CFGruppo1, value); 
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}
		
		/// <summary>
		/// Only Ref_CFGruppo2 includes this column in its key, so it is the only reference checked.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 175, Length = 3, Description = "Codice gruppo cliente/fornitore secondo livello.", VEName = "CFGruppo2")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_CFGruppo2
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo2, false, 3); 
			}
			set
			{
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CFGruppo2 != value))
				{
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CFGruppo2", _Cd_CFGruppo2, value); 
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
				}
			}
		}
		
		/// <summary>
		/// No parent reference uses this column, so there is no foreign key guard; the child sets
		/// use it in their keys, but they are not EntityRefs.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 175, Length = 3, Description = "Codice gruppo cliente/fornitore terzo livello.", ChkName = "CK_CFGruppo3_Cd_CFGruppo3", ChkExpr = "([Cd_CFGruppo3] <> '')")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_CFGruppo3
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo3, false, 3); 
			}
			set
			{
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CFGruppo3 != value))
				{
					this.SendPropertyChanging("Cd_CFGruppo3", _Cd_CFGruppo3, value); 
					this._Cd_CFGruppo3 = value;
					this.SendPropertyChanged("Cd_CFGruppo3");
				}
			}
		}
		
		/// <summary>
		/// Nullable column: AdjustValue is called with true here, while every not-null string
		/// column passes false.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 167, Length = 20, VEName = "CACda")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_CACda
		{
			get
			{
				return AdjustValue(this._Cd_CACda, true); 
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Cd_CACda != value))
				{
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CACda", _Cd_CACda, value); 
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}
		
		[ColumnEx(SqlUserTypeId = 104, Precision = 1, Length = 1, DefaultTS = "false", Description = "Valore logico che indica se il codice gruppo va proposto in caso di un nuovo inserimento di  cliente/fornitore")]
		[Column(Storage="_CFGruppo3_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool CFGruppo3_Def
		{
			get
			{
				return this._CFGruppo3_Def; 
			}
			set
			{
				if ((this._CFGruppo3_Def != value))
				{
					this.SendPropertyChanging("CFGruppo3_Def", _CFGruppo3_Def, value); 
					this._CFGruppo3_Def = value;
					this.SendPropertyChanged("CFGruppo3_Def");
				}
			}
		}
		
		[ColumnEx(SqlUserTypeId = 167, Length = 50, DefaultTS = "\"\"", Description = "Descrizione gruppo cliente/fornitore terzo livello.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(this._Descrizione, false); 
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value); 
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// The same expression rule is enforced by the database constraint named in ChkName and by
		/// ValidateCheck_CK_CFGruppo3_Provvigione.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 167, Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_CFGruppo3_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Provvigione
		{
			get
			{
				return AdjustValue(this._Provvigione, false); 
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging("Provvigione", _Provvigione, value); 
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		[ColumnEx(SqlUserTypeId = 167, Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", ChkName = "CK_CFGruppo3_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Sconto
		{
			get
			{
				return AdjustValue(this._Sconto, false); 
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging("Sconto", _Sconto, value); 
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL use this value for optimistic concurrency on update and
		/// delete, and AutoSync.Always reloads it after each insert and update.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 189, Length = 8)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Always)]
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
					this.SendPropertyChanging("Ts", _Ts, value); 
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
			
				
				
		
		
		
		[JsonIgnore][AssociationEx(IsNullable = true)]
		[Association(Name="FK_CFGruppo3_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity; 
			}
			set
			{
				// The body also runs when the reference was never loaded, so even a first
				// assignment of null is recorded.
				CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CACda");
					// The entity leaves the old parent's Set_CFGruppo3 before joining the new one,
					// so it is never in both.
					if ((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_CFGruppo3.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo3.Add(this);
						// The backing field is written directly because the Cd_CACda setter would
						// throw now that the reference holds an assigned value.
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						// Clearing the reference also sets the foreign key to null.
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		[JsonIgnore][AssociationEx(IsNullable = false)]
		[Association(Name="FK_CFGruppo3_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		public CFGruppo1 Ref_CFGruppo1
		{
			get
			{
				return this._Ref_CFGruppo1.Entity; 
			}
			set
			{
				CFGruppo1 previousValue = this._Ref_CFGruppo1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFGruppo1");
					if ((previousValue != null))
					{
						this._Ref_CFGruppo1.Entity = null;
						previousValue.Set_CFGruppo3.Remove(this);
					}
					this._Ref_CFGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo3.Add(this);
						// Only the first key column follows this parent, since the association's
						// ThisKey is Cd_CFGruppo1 alone.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo1");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on SubmitChanges when the reference is
		/// set to null.
		/// </summary>
		[JsonIgnore][AssociationEx(IsNullable = false)]
		[Association(Name="FK_CFGruppo3_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CFGruppo2 Ref_CFGruppo2
		{
			get
			{
				return this._Ref_CFGruppo2.Entity; 
			}
			set
			{
				CFGruppo2 previousValue = this._Ref_CFGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFGruppo2");
					if ((previousValue != null))
					{
						this._Ref_CFGruppo2.Entity = null;
						previousValue.Set_CFGruppo3.Remove(this);
					}
					this._Ref_CFGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo3.Add(this);
						// The composite key copies both columns. Assigning null clears both,
						// including Cd_CFGruppo1, which Ref_CFGruppo1 also drives.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo2");
				}
			}
		}

		

		
		
		/// <summary>
		/// Assigning replaces the set's contents, which calls detach for each removed child and
		/// attach for each added one.
		/// </summary>
		[Association(Name="FK_CF_CFGruppo3", Storage="_Set_CF", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public EntitySet<CF> Set_CF
		{
			get
			{
				return this._Set_CF; 
			}
			set
			{
				this._Set_CF.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when a CF is added; it points the child's Ref_CFGruppo3 back at
		/// this entity.
		/// </summary>
		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo3");
			entity.Ref_CFGruppo3 = this;
		}
		
		/// <summary>
		/// Called when a CF is removed; it clears the child's Ref_CFGruppo3.
		/// </summary>
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo3");
			entity.Ref_CFGruppo3 = null;
		}
	
		
		[Association(Name="FK_LSScARCFGruppo_CFGruppo3", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
				return this._Set_LSSCARCFGruppo; 
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}

		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo3");
			entity.Ref_CFGruppo3 = this;
		}
		
		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo3");
			entity.Ref_CFGruppo3 = null;
		}
	
		
		[Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo3", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
				return this._Set_LSSCCFGruppoARGruppo; 
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}

		private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo3");
			entity.Ref_CFGruppo3 = this;
		}
		
		private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo3");
			entity.Ref_CFGruppo3 = null;
		}
	
		
		#region ValidateCheck 
		/// <summary>
		/// Runs every check without stopping at the first failure, so all failed constraint names
		/// are collected; with a null list they go into a local list that the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			
			bool ret = true;
			
			
			if (!ValidateCheck_CK_CFGruppo3_Cd_CFGruppo3(messages)) { ret = false; }
			
			if (!ValidateCheck_CK_CFGruppo3_Provvigione(messages)) { ret = false; }
			
			if (!ValidateCheck_CK_CFGruppo3_Sconto(messages)) { ret = false; }
			

			return ret;
		}
		
		/// <summary>
		/// CK_CFGruppo3_Cd_CFGruppo3
		/// </summary>
		[CheckMethod(Name="CK_CFGruppo3_Cd_CFGruppo3", 
			SourceCS="Cd_CFGruppo3.TrimEnd() != String.Empty", 
			SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CFGruppo3, \"\"))", 
			SourceSQL="([Cd_CFGruppo3] <> '')", 
			Columns="Cd_CFGruppo3")]
		public bool ValidateCheck_CK_CFGruppo3_Cd_CFGruppo3(List<string> messages)
		{
			// A value made only of spaces, such as the constructor's "   ", fails once trimmed.
			// This agrees with the SQL constraint, because SQL Server ignores trailing spaces when
			// comparing with ''.
			if (this.Cd_CFGruppo3.TrimEnd()!= String.Empty){return true;}
			messages.Add("CK_CFGruppo3_Cd_CFGruppo3");
			return false;
		}

		/// <summary>
		/// CK_CFGruppo3_Provvigione
		/// </summary>
		[CheckMethod(Name="CK_CFGruppo3_Provvigione", 
			SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", 
			SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", 
			SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))", 
			Columns="Provvigione")]
		public bool ValidateCheck_CK_CFGruppo3_Provvigione(List<string> messages)
		{
			// C# form of the SourceSQL constraint in the attribute above; on failure, the
			// constraint name is added to messages.
			if ((sf.EQ(sf.PercStrValid(this.Provvigione), true)).IsNotFalse()){return true;}
			messages.Add("CK_CFGruppo3_Provvigione");
			return false;
		}

		/// <summary>
		/// CK_CFGruppo3_Sconto
		/// </summary>
		[CheckMethod(Name="CK_CFGruppo3_Sconto", 
			SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", 
			SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", 
			SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))", 
			Columns="Sconto")]
		public bool ValidateCheck_CK_CFGruppo3_Sconto(List<string> messages)
		{
			// Same rule as the Provvigione check, applied to Sconto.
			if ((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()){return true;}
			messages.Add("CK_CFGruppo3_Sconto");
			return false;
		}
		#endregion
		
		/// <summary>
		/// Holds the three key values as public fields, without AdjustValue, so they are used
		/// exactly as given.
		/// </summary>
		public class PK: IPK, IResourceId
		{ 
		
			public string Cd_CFGruppo1;
			public string Cd_CFGruppo2;
			public string Cd_CFGruppo3;
		
		
			public Domain Domain
			{ 
				get
				{
					return Domain.ERP;
				}
			}


			private void initialize(string Cd_CFGruppo1, string Cd_CFGruppo2, string Cd_CFGruppo3)
			{
				this.Cd_CFGruppo1 = Cd_CFGruppo1;
				this.Cd_CFGruppo2 = Cd_CFGruppo2;
				this.Cd_CFGruppo3 = Cd_CFGruppo3;
			}
			
			public PK(string Cd_CFGruppo1, string Cd_CFGruppo2, string Cd_CFGruppo3)
			{
				initialize(Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);
			}
			/// <summary>
			/// pk must have at least three elements; Convert.ToString turns a null element into an
			/// empty string.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]), Convert.ToString(pk[2]));
			}
			/// <summary>
			/// Decodes the resource id as three strings, in key order, and passes them through the
			/// array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this(resourceId.DecodeKey(new Type[] { typeof(String) , typeof(String) , typeof(String) }), dc)
			{
			}


			/// <summary>
			/// With keys "A", "B" and "C" the text is the three equality tests on their ToDLinq
			/// literals joined by &amp;&amp;. A non-blank extraFilter is wrapped with the key
			/// clause in separate parentheses, so its own operators cannot regroup with the key
			/// tests.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where =
					"Cd_CFGruppo1 = " + Cd_CFGruppo1.ToDLinq() + " && " + 
					"Cd_CFGruppo2 = " + Cd_CFGruppo2.ToDLinq() + " && " + 
					"Cd_CFGruppo3 = " + Cd_CFGruppo3.ToDLinq()
					;
					
				if (extraFilter.IsNullOrWhiteSpace())
					return where;
				else
					return "({0}) && ({1})".Merge(where, extraFilter);
			}
			
			/// <summary>
			/// The lambda captures this PK instance, so changing its fields before the query runs
			/// changes what the query matches.
			/// </summary>
			public Expression<Func<CFGruppo3, bool>> ToWhere()
			{
				return 
					e => 
						e.Cd_CFGruppo1 == Cd_CFGruppo1 && 
						e.Cd_CFGruppo2 == Cd_CFGruppo2 && 
						e.Cd_CFGruppo3 == Cd_CFGruppo3
				;
			}
			
			/// <summary>
			/// Encodes the keys in the same order that the ResourceId constructor decodes them, so
			/// the two round-trip.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(new object[] {Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3});
			}

			/// <summary>
			/// Joins the three keys with hyphens, for example "A-B-C".
			/// </summary>
			public override string ToString()
			{
				return 
					Cd_CFGruppo1.ToString() + "-" +
					Cd_CFGruppo2.ToString() + "-" +
					Cd_CFGruppo3.ToString()
					;
			}
		}
	}
}
