/*
 * Maps the dbo.FactoringConfig table to a LINQ to SQL entity. The row has an int key, seven
 * 3-character codes that point at CGCausale rows, six 12-character codes that point at CGConto
 * rows, a SistemaRischi bit and a timestamp row version. Each code column has a paired EntityRef
 * association. Setting the association writes the code field directly and keeps the other side's
 * set in step. Once the association is loaded or assigned, the code can no longer be changed
 * directly. All static FindByPK and FindByPK1 overloads start from one private key query, which
 * can be narrowed by a dynamic-LINQ filter string and projected; the nested PK class turns ints,
 * object arrays or resource ids into key filters. Saving goes through AttachToContext on a context
 * with deferred loading off.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

/*
(col: Id_FactoringConfig, type: int NOT NULL) (role: primarykey)
(col: Cd_CGCausale_Anticipo, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGCausale_CessioneCrediti, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGCausale_ChiusuraDebitoFactor, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGCausale_Insoluti, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGCausale_PagamentoFactor, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGCausale_Saldo, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGCausale_SistemaRischi, type: char(3) NULL, ref.table: CGCausale, ref.type: VE)
(col: Cd_CGConto_Commissioni, type: char(12) NULL, ref.table: CGConto, ref.type: VE)
(col: Cd_CGConto_CreditoFactor, type: char(12) NULL, ref.table: CGConto, ref.type: VE)
(col: Cd_CGConto_DebitoFactor, type: char(12) NULL, ref.table: CGConto, ref.type: VE)
(col: Cd_CGConto_Interessi, type: char(12) NULL, ref.table: CGConto, ref.type: VE)
(col: Cd_CGConto_SistemaRischi_A, type: char(12) NULL, ref.table: CGConto, ref.type: VE)
(col: Cd_CGConto_SistemaRischi_D, type: char(12) NULL, ref.table: CGConto, ref.type: VE)
(col: SistemaRischi, type: bit NOT NULL, Default: (1))
(col: Ts, type: timestamp NULL)
*/
namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// LINQ to SQL maps this class through its Table, Column and Association attributes, and
	/// DbTable from Tornenix.DBM.Attributes names the same table and key column. Change
	/// notifications go through SendPropertyChanging and SendPropertyChanged, which come from
	/// DbmEntity. The DebuggerDisplay string reads ChangeTracker.ChangeAction, and the constructor
	/// creates that ChangeTracker.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.FactoringConfig")]
	[DbTable(Name="dbo.FactoringConfig", PrimaryKeys="Id_FactoringConfig")]
	[Serializable]
	[DebuggerDisplay("FactoringConfig [{Id_FactoringConfig}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	public class FactoringConfig : DbmEntity
	{
		#region Private fields

		/// <summary>
		/// Backing store for the key. The Id column mapping names this field as Storage, so LINQ to
		/// SQL reads and writes it directly and skips the notifying setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_FactoringConfig;

		/// <summary>
		/// The thirteen code fields hold the value exactly as it was last written. The public
		/// getters pass it through AdjustValue with the column length (3 for CGCausale codes, 12
		/// for CGConto codes), so callers read the adjusted value, not the raw field. The Ref
		/// setters and the plain-copy branch of Clone write these fields directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Anticipo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_CessioneCrediti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_ChiusuraDebitoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Insoluti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_PagamentoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Saldo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_SistemaRischi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Commissioni;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_CreditoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_DebitoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Interessi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_SistemaRischi_A;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_SistemaRischi_D;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _SistemaRischi;

		/// <summary>
		/// Row version that SQL Server fills in; the Ts property mapping explains how LINQ to SQL
		/// keeps it in sync.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Each EntityRef starts as the default struct, with no entity and HasLoadedOrAssignedValue
		/// false. That flag decides whether the matching Cd_ setter may still change its code.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Anticipo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_CessioneCrediti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_ChiusuraDebitoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Insoluti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_PagamentoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Saldo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_SistemaRischi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Commissioni;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CreditoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_DebitoFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Interessi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_SistemaRischi_A;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_SistemaRischi_D;

		#endregion

		#region Ctor

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		public FactoringConfig()
		{
			// Created before the property assignments below, so it already exists when their
			// setters raise SendPropertyChanging.
			this.ChangeTracker = new ChangeTracker();
			// Assigned through the properties, so these defaults pass through change notification.
			// The key moves from 0 to 1, which is its DefaultTS, and SistemaRischi moves from
			// false to true, matching the column default (1).
			Id_FactoringConfig = 1;
			SistemaRischi = true;


			// Every reference starts empty, so each Cd_ setter accepts changes until its Ref
			// property is assigned or loaded.
			_Ref_CGCausale_Anticipo = default(EntityRef<CGCausale>);
			_Ref_CGCausale_CessioneCrediti = default(EntityRef<CGCausale>);
			_Ref_CGCausale_ChiusuraDebitoFactor = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Insoluti = default(EntityRef<CGCausale>);
			_Ref_CGCausale_PagamentoFactor = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Saldo = default(EntityRef<CGCausale>);
			_Ref_CGCausale_SistemaRischi = default(EntityRef<CGCausale>);
			_Ref_CGConto_Commissioni = default(EntityRef<CGConto>);
			_Ref_CGConto_CreditoFactor = default(EntityRef<CGConto>);
			_Ref_CGConto_DebitoFactor = default(EntityRef<CGConto>);
			_Ref_CGConto_Interessi = default(EntityRef<CGConto>);
			_Ref_CGConto_SistemaRischi_A = default(EntityRef<CGConto>);
			_Ref_CGConto_SistemaRischi_D = default(EntityRef<CGConto>);

		}

		/// <summary>
		/// Compound ctor
		/// </summary>
		public FactoringConfig(int id_FactoringConfig) : this()
		{
			// Runs after the parameterless constructor has already set the key to 1. So new
			// FactoringConfig(7) raises a change from 1 to 7, while new FactoringConfig(1) raises
			// nothing more.
			Id_FactoringConfig = id_FactoringConfig;

		}

		#endregion

		#region IPK

		[JsonIgnore]
		public override IPK IPK
		{
			// Each read builds a new PK from the current key, so a PK taken earlier does not
			// follow later key changes.
			get { return new FactoringConfig.PK(Id_FactoringConfig); }
		}

		[JsonIgnore]
		public PK PK1
		{
			// Same value as IPK but typed as the nested PK, which gives access to ToWhere and
			// ToDLinqWhere without a cast.
			get { return new FactoringConfig.PK(Id_FactoringConfig); }
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				// One element because the key has one column, in the order of the PrimaryKeys list
				// in DbTable.
				return new object[] { Id_FactoringConfig };
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// Holds one SQL literal per key column, made by the ToSqlLiteral extension on int,
				// parallel to PKAsObjectArray.
				return new string[] { 
                    Id_FactoringConfig.ToSqlLiteral()
				};
			}

		}

		#endregion

		#region ToDLinqWhere

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Builds a PK with the constructor that decodes the resource id. It then returns that
			// key's dynamic-LINQ filter, joined with extraFilter when extraFilter is not blank.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

        #endregion

		#region PK Utilities

		public static Expression<Func<FactoringConfig, bool>> PkToWhere(object[] pks)
		{
			// pks[0] goes through Convert.ToInt32 inside PK, so {5} and {"5"} give the same
			// expression. An empty array throws IndexOutOfRangeException.
			return (new PK(pks)).ToWhere();
		}

		#region FindByPK, FindByPK1
		
		/// <summary>
		/// Returns a query aimed at fetching a record by its PK
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="Id_FactoringConfig"></param>
		/// <returns></returns>
        private static IQueryable<FactoringConfig> findByPK(DC dc, int Id_FactoringConfig)
		{
			// Deferred query over the DC table; nothing runs until a caller enumerates it. Every
			// FindByPK and FindByPK1 overload starts from this query.
			return from p in dc.FactoringConfig
				   where p.Id_FactoringConfig == Id_FactoringConfig
				   select p;
		}

        /// <summary>
        /// Returns the record given its PK, or null if not exists
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="Id_FactoringConfig"></param>
        /// <returns></returns>
        public static FactoringConfig FindByPK(DC dc, int Id_FactoringConfig, string extraWhere =null)
		{
			// extraWhere is a dynamic-LINQ string parsed against FactoringConfig and composed onto
			// the same query. A row whose key matches but which fails the filter therefore also
			// gives null.
			var query = findByPK(dc, Id_FactoringConfig);
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key column is the whole primary key, so at most one row can match.
			// FirstOrDefault turns no match into null.
			return query.FirstOrDefault();
		}

        /// <summary>
        /// Returns the record given its PK, or null if not exists
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="pk"></param>
        /// <returns></returns>
        public static FactoringConfig FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Only the key field of pk is read, and a null pk throws NullReferenceException here.
			return FindByPK(dc, pk.Id_FactoringConfig, extraWhere);
		}

        public static FactoringConfig FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Converts the array through the PK constructor, which reads Convert.ToInt32(pks[0]),
			// then looks up that key.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Returns the record given its PK, or null if not exists
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="Id_FactoringConfig"></param>
		/// <returns>it returns an anonymous object, use a reflection method to inspect the actual projection fields...</returns>
        public static object FindByPK(DC dc, string projection, int Id_FactoringConfig, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because the Select below replaces the element type
			// with a class generated at runtime.
			IQueryable q = findByPK(dc, Id_FactoringConfig);
			// The filter is applied before the projection, so it may name any member of the entity.
			if (extraWhere != null) q = q.Where(extraWhere);
			// projection is pasted inside new(...). For example, "Id_FactoringConfig,
			// SistemaRischi" becomes new(Id_FactoringConfig, SistemaRischi). A null projection
			// skips the Select, and the entity itself is returned as object.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Materializes the matches as a list of objects and takes the first. The result is
			// null when the key or the filter matches nothing.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Returns the record given its PK, or null if not exists
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pk"></param>
		/// <returns>it returns an anonymous object, use a reflection method to inspect the actual projection fields...</returns>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the key from pk and reuses the int overload, so the filter and projection
			// behave the same.
			return FindByPK(dc, projection, pk.Id_FactoringConfig, extraWhere);
		}

		/// <summary>
		/// Returns the record given its PK, or null if not exists
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pk"></param>
		/// <returns>it returns an anonymous object, use a reflection method to inspect the actual projection fields...</returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the array through PK first. A first element that Convert.ToInt32 cannot
			// read, such as "abc", throws FormatException before any query runs.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Returns a data reader given tne projection, or null if not exists
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="Id_FactoringConfig"></param>
		/// <returns>a data reader over the projected fields</returns>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_FactoringConfig, string extraWhere = null)
		{
			// Builds the same filtered and projected query as the projecting FindByPK. Instead of
			// materializing it, this passes the translated SQL command to ExecReader.
			IQueryable q = findByPK(dc, Id_FactoringConfig);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The caller receives the SqlDataReader and is responsible for reading and disposing
			// it, which frees the connection for other commands.
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Returns a data reader given tne projection, or null if not exists
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pk"></param>
		/// <returns>a data reader over the projected fields</returns>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the key from pk and reuses the int overload of FindByPK1.
			return FindByPK1(dc, projection, pk.Id_FactoringConfig, extraWhere);
		}

		/// <summary>
		/// Returns a data reader given the projection, or null if not exists
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pk"></param>
		/// <returns>a data reader over the projected fields</returns>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Same as FindByPK1 but takes a key array, which is converted through the PK
			// constructor before forwarding.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		
		#endregion

		#endregion

		#region AttachToContext

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Checked before the base attach, so on a context with deferred loading on, nothing is
			// attached and the caller gets the exception. The message says the model can only be
			// saved with a DataContext whose DeferredLoadingEnabled is false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The attach itself is done by DbmEntity.
			base.AttachToContext(dc);
			if (attachChildren)
			{
				var DynamicAction = this.ChangeTracker.ChangeAction;
			}
		}

		#endregion

		#region Clone, CloneBase, GetOriginalEntity

		/// <summary>
		/// Clones the entity optionally applying the provided changes
		/// </summary>
		/// <param name="changes">a dictionary of member=>values to override in the source enitity before returning the clone or null to just copy</param>
		/// <returns></returns>
        public FactoringConfig Clone(Dictionary<string, object> changes = null)
		{
			// The clone comes from the parameterless constructor, so it gets its own ChangeTracker
			// and empty references; the Ref entities are never copied. Apart from the
			// notifications that constructor raised for its defaults, the field writes below raise
			// none.
			var o = new FactoringConfig();
			if (changes == null)
			{
				// Without changes, the raw fields are copied as stored, including Ts, so the clone
				// carries the same row version.
				o._Id_FactoringConfig = _Id_FactoringConfig;
				o._Cd_CGCausale_Anticipo = _Cd_CGCausale_Anticipo;
				o._Cd_CGCausale_CessioneCrediti = _Cd_CGCausale_CessioneCrediti;
				o._Cd_CGCausale_ChiusuraDebitoFactor = _Cd_CGCausale_ChiusuraDebitoFactor;
				o._Cd_CGCausale_Insoluti = _Cd_CGCausale_Insoluti;
				o._Cd_CGCausale_PagamentoFactor = _Cd_CGCausale_PagamentoFactor;
				o._Cd_CGCausale_Saldo = _Cd_CGCausale_Saldo;
				o._Cd_CGCausale_SistemaRischi = _Cd_CGCausale_SistemaRischi;
				o._Cd_CGConto_Commissioni = _Cd_CGConto_Commissioni;
				o._Cd_CGConto_CreditoFactor = _Cd_CGConto_CreditoFactor;
				o._Cd_CGConto_DebitoFactor = _Cd_CGConto_DebitoFactor;
				o._Cd_CGConto_Interessi = _Cd_CGConto_Interessi;
				o._Cd_CGConto_SistemaRischi_A = _Cd_CGConto_SistemaRischi_A;
				o._Cd_CGConto_SistemaRischi_D = _Cd_CGConto_SistemaRischi_D;
				o._SistemaRischi = _SistemaRischi;
				o._Ts = _Ts;
			}
			else
			{
				// Each member falls back to the current field when its name is missing from
				// changes. The casts unbox the stored object: a boxed long for the key throws
				// InvalidCastException, and null for SistemaRischi throws NullReferenceException.
				// Null for a string code is allowed.
				o._Id_FactoringConfig = (int) changes.GetValueOrDefault("Id_FactoringConfig", _Id_FactoringConfig);
				// Codes taken from changes pass through AdjustValue with their column length,
				// unlike the plain-copy branch. Example: changes { "Cd_CGCausale_Saldo": x }
				// leaves every other member as in this entity and stores AdjustValue(x, true, 3)
				// for Saldo.
				o._Cd_CGCausale_Anticipo = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_Anticipo", _Cd_CGCausale_Anticipo), true, 3);
				o._Cd_CGCausale_CessioneCrediti = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_CessioneCrediti", _Cd_CGCausale_CessioneCrediti), true, 3);
				o._Cd_CGCausale_ChiusuraDebitoFactor = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_ChiusuraDebitoFactor", _Cd_CGCausale_ChiusuraDebitoFactor), true, 3);
				o._Cd_CGCausale_Insoluti = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_Insoluti", _Cd_CGCausale_Insoluti), true, 3);
				o._Cd_CGCausale_PagamentoFactor = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_PagamentoFactor", _Cd_CGCausale_PagamentoFactor), true, 3);
				o._Cd_CGCausale_Saldo = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_Saldo", _Cd_CGCausale_Saldo), true, 3);
				o._Cd_CGCausale_SistemaRischi = AdjustValue((string) changes.GetValueOrDefault("Cd_CGCausale_SistemaRischi", _Cd_CGCausale_SistemaRischi), true, 3);
				o._Cd_CGConto_Commissioni = AdjustValue((string) changes.GetValueOrDefault("Cd_CGConto_Commissioni", _Cd_CGConto_Commissioni), true, 12);
				o._Cd_CGConto_CreditoFactor = AdjustValue((string) changes.GetValueOrDefault("Cd_CGConto_CreditoFactor", _Cd_CGConto_CreditoFactor), true, 12);
				o._Cd_CGConto_DebitoFactor = AdjustValue((string) changes.GetValueOrDefault("Cd_CGConto_DebitoFactor", _Cd_CGConto_DebitoFactor), true, 12);
				o._Cd_CGConto_Interessi = AdjustValue((string) changes.GetValueOrDefault("Cd_CGConto_Interessi", _Cd_CGConto_Interessi), true, 12);
				o._Cd_CGConto_SistemaRischi_A = AdjustValue((string) changes.GetValueOrDefault("Cd_CGConto_SistemaRischi_A", _Cd_CGConto_SistemaRischi_A), true, 12);
				o._Cd_CGConto_SistemaRischi_D = AdjustValue((string) changes.GetValueOrDefault("Cd_CGConto_SistemaRischi_D", _Cd_CGConto_SistemaRischi_D), true, 12);
				o._SistemaRischi = (bool) changes.GetValueOrDefault("SistemaRischi", _SistemaRischi);
				// Ts can be overridden too, so a caller can give the clone a row version different
				// from the source's.
				o._Ts = (Binary) changes.GetValueOrDefault("Ts", _Ts);
			}

			return o;
		}

		/// <summary>
		/// Non-generic entry point for base-class code; it returns the typed Clone result as
		/// object.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}


		public FactoringConfig GetOriginalEntity()
		{
			// Passes this entity type to the generic base method, which tracks what counts as the
			// original.
			return base.GetOriginalEntity<FactoringConfig>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<FactoringConfig, T>> lamdba)
		{
			// The lambda picks the member, for example e => e.Cd_CGCausale_Saldo, and the base
			// returns that member's original value typed as T.
			return base.GetMemberOriginalValue<FactoringConfig, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<FactoringConfig, T>> lamdba)
		{
			// Takes the same member-selecting lambda as GetMemberOriginalValue; the base reports
			// whether that member changed.
			return base.IsMemberModified<FactoringConfig, T>(lamdba);
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// Only the key appears; a fresh entity prints FactoringConfig(Id_FactoringConfig: 1).
			return String.Format("FactoringConfig(Id_FactoringConfig: {0})", Id_FactoringConfig);
		}

		#endregion
		#region Columns properties

		/// <summary>
		/// Model: int NOT NULL
		/// </summary>
		[Column(Storage="_Id_FactoringConfig", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="1")]
		public int Id_FactoringConfig
		{
			// The setter compares first, so assigning the current value raises no events. On a
			// change, SendPropertyChanging receives the old and new values before the field
			// changes, and SendPropertyChanged follows after.
			get { return _Id_FactoringConfig; }
			set
			{
				if ((_Id_FactoringConfig != value))
				{

					this.SendPropertyChanging("Id_FactoringConfig", _Id_FactoringConfig, value);


					_Id_FactoringConfig = value;
					this.SendPropertyChanged("Id_FactoringConfig");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_Anticipo
		{
			// Column maps this property without Storage, so LINQ to SQL reads and writes the
			// column through this getter and setter. AdjustValue(…, true, 3) therefore also runs
			// on loads and saves, and 3 matches char(3).
			get { return AdjustValue(_Cd_CGCausale_Anticipo, true, 3); }
			set
			{
				// Normalized before the comparison, so two inputs that AdjustValue maps to the
				// same string count as no change and raise nothing.
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_Anticipo != value))
				{


					// Once Ref_CGCausale_Anticipo has loaded or been assigned an entity, the code
					// can only change through that Ref property. Here it throws
					// ForeignKeyReferenceAlreadyHasValueException and leaves the field unchanged.
					if (_Ref_CGCausale_Anticipo.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					// The old value passed here is the raw field, not the adjusted value the
					// getter would return.
					this.SendPropertyChanging("Cd_CGCausale_Anticipo", _Cd_CGCausale_Anticipo, value);


					_Cd_CGCausale_Anticipo = value;
					this.SendPropertyChanged("Cd_CGCausale_Anticipo");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_CessioneCrediti
		{
			// Same adjust, compare, guard and notify steps as Cd_CGCausale_Anticipo, guarded by
			// Ref_CGCausale_CessioneCrediti.
			get { return AdjustValue(_Cd_CGCausale_CessioneCrediti, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_CessioneCrediti != value))
				{


					if (_Ref_CGCausale_CessioneCrediti.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGCausale_CessioneCrediti", _Cd_CGCausale_CessioneCrediti, value);


					_Cd_CGCausale_CessioneCrediti = value;
					this.SendPropertyChanged("Cd_CGCausale_CessioneCrediti");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_ChiusuraDebitoFactor
		{
			// Reads through AdjustValue with length 3, so a value that
			// Ref_CGCausale_ChiusuraDebitoFactor wrote raw into the field is adjusted here on the
			// way out.
			get { return AdjustValue(_Cd_CGCausale_ChiusuraDebitoFactor, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_ChiusuraDebitoFactor != value))
				{


					// The value is adjusted and compared before this guard, so setting an equal
					// code is allowed even while the reference holds an entity; only a real change
					// throws.
					if (_Ref_CGCausale_ChiusuraDebitoFactor.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGCausale_ChiusuraDebitoFactor", _Cd_CGCausale_ChiusuraDebitoFactor, value);


					_Cd_CGCausale_ChiusuraDebitoFactor = value;
					this.SendPropertyChanged("Cd_CGCausale_ChiusuraDebitoFactor");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_Insoluti
		{
			// Paired with Ref_CGCausale_Insoluti, whose setter also adds this entity to the
			// cause's Set_FactoringConfig_Insoluti.
			get { return AdjustValue(_Cd_CGCausale_Insoluti, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_Insoluti != value))
				{


					if (_Ref_CGCausale_Insoluti.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGCausale_Insoluti", _Cd_CGCausale_Insoluti, value);


					_Cd_CGCausale_Insoluti = value;
					this.SendPropertyChanged("Cd_CGCausale_Insoluti");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_PagamentoFactor
		{
			// After a successful set, only the code property is notified. The reference stays
			// untouched, because the guard lets changes through only while the reference is empty.
			get { return AdjustValue(_Cd_CGCausale_PagamentoFactor, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_PagamentoFactor != value))
				{


					if (_Ref_CGCausale_PagamentoFactor.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGCausale_PagamentoFactor", _Cd_CGCausale_PagamentoFactor, value);


					_Cd_CGCausale_PagamentoFactor = value;
					this.SendPropertyChanged("Cd_CGCausale_PagamentoFactor");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_Saldo
		{
			// The column is char(3) NULL, and null reaches AdjustValue like any other value; the
			// comparison after it decides whether events are raised.
			get { return AdjustValue(_Cd_CGCausale_Saldo, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_Saldo != value))
				{


					if (_Ref_CGCausale_Saldo.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGCausale_Saldo", _Cd_CGCausale_Saldo, value);


					_Cd_CGCausale_Saldo = value;
					this.SendPropertyChanged("Cd_CGCausale_Saldo");
				}
			}
		}

		/// <summary>
		/// VE: char(3) NULL
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		public string Cd_CGCausale_SistemaRischi
		{
			// Setting the SistemaRischi bit does not change this code, and setting this code does
			// not change the bit.
			get { return AdjustValue(_Cd_CGCausale_SistemaRischi, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGCausale_SistemaRischi != value))
				{


					if (_Ref_CGCausale_SistemaRischi.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGCausale_SistemaRischi", _Cd_CGCausale_SistemaRischi, value);


					_Cd_CGCausale_SistemaRischi = value;
					this.SendPropertyChanged("Cd_CGCausale_SistemaRischi");
				}
			}
		}

		/// <summary>
		/// VE: char(12) NULL
		/// </summary>
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		public string Cd_CGConto_Commissioni
		{
			// The first of the six CGConto codes. It follows the same steps as the cause codes but
			// uses length 12, matching char(12).
			get { return AdjustValue(_Cd_CGConto_Commissioni, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Commissioni != value))
				{


					if (_Ref_CGConto_Commissioni.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGConto_Commissioni", _Cd_CGConto_Commissioni, value);


					_Cd_CGConto_Commissioni = value;
					this.SendPropertyChanged("Cd_CGConto_Commissioni");
				}
			}
		}

		/// <summary>
		/// VE: char(12) NULL
		/// </summary>
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		public string Cd_CGConto_CreditoFactor
		{
			// Guarded by Ref_CGConto_CreditoFactor; the length is 12 in the getter and the setter
			// alike.
			get { return AdjustValue(_Cd_CGConto_CreditoFactor, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((_Cd_CGConto_CreditoFactor != value))
				{


					if (_Ref_CGConto_CreditoFactor.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGConto_CreditoFactor", _Cd_CGConto_CreditoFactor, value);


					_Cd_CGConto_CreditoFactor = value;
					this.SendPropertyChanged("Cd_CGConto_CreditoFactor");
				}
			}
		}

		/// <summary>
		/// VE: char(12) NULL
		/// </summary>
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		public string Cd_CGConto_DebitoFactor
		{
			// Guarded by Ref_CGConto_DebitoFactor; once that reference holds an entity, only an
			// equal code can be assigned here.
			get { return AdjustValue(_Cd_CGConto_DebitoFactor, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((_Cd_CGConto_DebitoFactor != value))
				{


					if (_Ref_CGConto_DebitoFactor.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGConto_DebitoFactor", _Cd_CGConto_DebitoFactor, value);


					_Cd_CGConto_DebitoFactor = value;
					this.SendPropertyChanged("Cd_CGConto_DebitoFactor");
				}
			}
		}

		/// <summary>
		/// VE: char(12) NULL
		/// </summary>
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		public string Cd_CGConto_Interessi
		{
			// Guarded by Ref_CGConto_Interessi; the raw field passes to SendPropertyChanging as
			// the old value.
			get { return AdjustValue(_Cd_CGConto_Interessi, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Interessi != value))
				{


					if (_Ref_CGConto_Interessi.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGConto_Interessi", _Cd_CGConto_Interessi, value);


					_Cd_CGConto_Interessi = value;
					this.SendPropertyChanged("Cd_CGConto_Interessi");
				}
			}
		}

		/// <summary>
		/// VE: char(12) NULL
		/// </summary>
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		public string Cd_CGConto_SistemaRischi_A
		{
			// Guarded by Ref_CGConto_SistemaRischi_A, separate from the _D account and its
			// reference.
			get { return AdjustValue(_Cd_CGConto_SistemaRischi_A, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((_Cd_CGConto_SistemaRischi_A != value))
				{


					if (_Ref_CGConto_SistemaRischi_A.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGConto_SistemaRischi_A", _Cd_CGConto_SistemaRischi_A, value);


					_Cd_CGConto_SistemaRischi_A = value;
					this.SendPropertyChanged("Cd_CGConto_SistemaRischi_A");
				}
			}
		}

		/// <summary>
		/// VE: char(12) NULL
		/// </summary>
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		public string Cd_CGConto_SistemaRischi_D
		{
			// Guarded by Ref_CGConto_SistemaRischi_D; adjusted with length 12 before the
			// comparison.
			get { return AdjustValue(_Cd_CGConto_SistemaRischi_D, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((_Cd_CGConto_SistemaRischi_D != value))
				{


					if (_Ref_CGConto_SistemaRischi_D.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CGConto_SistemaRischi_D", _Cd_CGConto_SistemaRischi_D, value);


					_Cd_CGConto_SistemaRischi_D = value;
					this.SendPropertyChanged("Cd_CGConto_SistemaRischi_D");
				}
			}
		}

		/// <summary>
		/// Model: bit NOT NULL
		/// </summary>
		[Column(Storage="_SistemaRischi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true")]
		public bool SistemaRischi
		{
			// Mapped with Storage, so loads skip this setter; assignments raise events only on an
			// actual change.
			get { return _SistemaRischi; }
			set
			{
				if ((_SistemaRischi != value))
				{

					this.SendPropertyChanging("SistemaRischi", _SistemaRischi, value);


					_SistemaRischi = value;
					this.SendPropertyChanged("SistemaRischi");
				}
			}
		}

		/// <summary>
		/// Model: timestamp NULL
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", AutoSync=AutoSync.Always, IsDbGenerated=true, UpdateCheck=UpdateCheck.Always, IsVersion=true)]
		[Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
		public Binary Ts
		{
			// Maps a SQL Server timestamp marked IsVersion and IsDbGenerated with AutoSync.Always.
			// LINQ to SQL uses it as the row version for optimistic concurrency and copies the
			// server's new value back after inserts and updates.
			get { return _Ts; }
			set
			{
				if ((_Ts != value))
				{

					this.SendPropertyChanging("Ts", _Ts, value);


					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		#region References properties

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_Anticipo", Storage="_Ref_CGCausale_Anticipo", ThisKey="Cd_CGCausale_Anticipo", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_Anticipo
		{
			get
			{
				// Returns whatever the EntityRef holds. On a context with deferred loading, LINQ
				// to SQL can load the cause from the key on first read.
				return this._Ref_CGCausale_Anticipo.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Anticipo.Entity;
				// The second condition lets the first assignment through even for the same entity,
				// or for null on an empty reference. Assigning null therefore still marks the
				// reference as assigned, which locks Cd_CGCausale_Anticipo.
				if (((previousValue != value) || (this._Ref_CGCausale_Anticipo.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_Anticipo");
					if ((previousValue != null))
					{
						// The reference is emptied before the old cause's
						// Set_FactoringConfig_Anticipo is updated, so this side already shows no
						// entity while that set changes.
						this._Ref_CGCausale_Anticipo.Entity = null;
						previousValue.Set_FactoringConfig_Anticipo.Remove(this);
					}
					this._Ref_CGCausale_Anticipo.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_Anticipo.Add(this);
						// The key field is written directly because the Cd_CGCausale_Anticipo
						// setter would now throw, since the reference holds a value; no event is
						// raised for the code property itself. Example: assigning a cause whose
						// Cd_CGCausale is X stores X raw in _Cd_CGCausale_Anticipo.
						_Cd_CGCausale_Anticipo = value.Cd_CGCausale;
					}
					else
					{
						// Clearing the reference also clears the stored code.
						_Cd_CGCausale_Anticipo = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_Anticipo");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_CessioneCrediti", Storage="_Ref_CGCausale_CessioneCrediti", ThisKey="Cd_CGCausale_CessioneCrediti", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_CessioneCrediti
		{
			get
			{
				// Same two-way link as Ref_CGCausale_Anticipo, kept in step with the cause's
				// Set_FactoringConfig_CessioneCrediti.
				return this._Ref_CGCausale_CessioneCrediti.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_CessioneCrediti.Entity;
				// Example: on a fresh entity, assigning null passes because
				// HasLoadedOrAssignedValue is false. A second null then fails both tests and does
				// nothing.
				if (((previousValue != value) || (this._Ref_CGCausale_CessioneCrediti.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_CessioneCrediti");
					if ((previousValue != null))
					{
						this._Ref_CGCausale_CessioneCrediti.Entity = null;
						previousValue.Set_FactoringConfig_CessioneCrediti.Remove(this);
					}
					this._Ref_CGCausale_CessioneCrediti.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_CessioneCrediti.Add(this);
						_Cd_CGCausale_CessioneCrediti = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_CessioneCrediti = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_CessioneCrediti");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_ChiusuraDebitoFactor", Storage="_Ref_CGCausale_ChiusuraDebitoFactor", ThisKey="Cd_CGCausale_ChiusuraDebitoFactor", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_ChiusuraDebitoFactor
		{
			get
			{
				// Links to the cause's Set_FactoringConfig_ChiusuraDebitoFactor and owns the write
				// to _Cd_CGCausale_ChiusuraDebitoFactor.
				return this._Ref_CGCausale_ChiusuraDebitoFactor.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_ChiusuraDebitoFactor.Entity;
				if (((previousValue != value) || (this._Ref_CGCausale_ChiusuraDebitoFactor.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_ChiusuraDebitoFactor");
					if ((previousValue != null))
					{
						this._Ref_CGCausale_ChiusuraDebitoFactor.Entity = null;
						previousValue.Set_FactoringConfig_ChiusuraDebitoFactor.Remove(this);
					}
					this._Ref_CGCausale_ChiusuraDebitoFactor.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_ChiusuraDebitoFactor.Add(this);
						// Written raw from the cause's key; the getter applies AdjustValue on
						// reading.
						_Cd_CGCausale_ChiusuraDebitoFactor = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_ChiusuraDebitoFactor = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_ChiusuraDebitoFactor");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_Insoluti", Storage="_Ref_CGCausale_Insoluti", ThisKey="Cd_CGCausale_Insoluti", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_Insoluti
		{
			get
			{
				// Links to the cause's Set_FactoringConfig_Insoluti; after this is assigned,
				// Cd_CGCausale_Insoluti can only be changed through here.
				return this._Ref_CGCausale_Insoluti.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Insoluti.Entity;
				if (((previousValue != value) || (this._Ref_CGCausale_Insoluti.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_Insoluti");
					if ((previousValue != null))
					{
						this._Ref_CGCausale_Insoluti.Entity = null;
						previousValue.Set_FactoringConfig_Insoluti.Remove(this);
					}
					this._Ref_CGCausale_Insoluti.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_Insoluti.Add(this);
						_Cd_CGCausale_Insoluti = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Insoluti = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_Insoluti");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_PagamentoFactor", Storage="_Ref_CGCausale_PagamentoFactor", ThisKey="Cd_CGCausale_PagamentoFactor", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_PagamentoFactor
		{
			get
			{
				// Links to the cause's Set_FactoringConfig_PagamentoFactor, with the same
				// remove-then-add order as the other references.
				return this._Ref_CGCausale_PagamentoFactor.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_PagamentoFactor.Entity;
				if (((previousValue != value) || (this._Ref_CGCausale_PagamentoFactor.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_PagamentoFactor");
					if ((previousValue != null))
					{
						this._Ref_CGCausale_PagamentoFactor.Entity = null;
						previousValue.Set_FactoringConfig_PagamentoFactor.Remove(this);
					}
					this._Ref_CGCausale_PagamentoFactor.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_PagamentoFactor.Add(this);
						_Cd_CGCausale_PagamentoFactor = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_PagamentoFactor = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_PagamentoFactor");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_Saldo", Storage="_Ref_CGCausale_Saldo", ThisKey="Cd_CGCausale_Saldo", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_Saldo
		{
			get
			{
				// Links to the cause's Set_FactoringConfig_Saldo; assigning another cause moves
				// this entity from the old set to the new one.
				return this._Ref_CGCausale_Saldo.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Saldo.Entity;
				if (((previousValue != value) || (this._Ref_CGCausale_Saldo.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_Saldo");
					if ((previousValue != null))
					{
						this._Ref_CGCausale_Saldo.Entity = null;
						previousValue.Set_FactoringConfig_Saldo.Remove(this);
					}
					this._Ref_CGCausale_Saldo.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_Saldo.Add(this);
						_Cd_CGCausale_Saldo = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Saldo = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_Saldo");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGCausale_SistemaRischi", Storage="_Ref_CGCausale_SistemaRischi", ThisKey="Cd_CGCausale_SistemaRischi", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGCausale Ref_CGCausale_SistemaRischi
		{
			get
			{
				// Links to the cause's Set_FactoringConfig_SistemaRischi and has no effect on the
				// SistemaRischi bit.
				return this._Ref_CGCausale_SistemaRischi.Entity;

			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_SistemaRischi.Entity;
				if (((previousValue != value) || (this._Ref_CGCausale_SistemaRischi.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGCausale_SistemaRischi");
					if ((previousValue != null))
					{
						this._Ref_CGCausale_SistemaRischi.Entity = null;
						previousValue.Set_FactoringConfig_SistemaRischi.Remove(this);
					}
					this._Ref_CGCausale_SistemaRischi.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_SistemaRischi.Add(this);
						_Cd_CGCausale_SistemaRischi = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_SistemaRischi = null; ;
					}
					this.SendPropertyChanged("Ref_CGCausale_SistemaRischi");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGConto_Commissioni", Storage="_Ref_CGConto_Commissioni", ThisKey="Cd_CGConto_Commissioni", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGConto_Commissioni
		{
			get
			{
				// OtherKey is Cd_CGConto here, so the stored code comes from the account's
				// Cd_CGConto, and the account's Set_FactoringConfig_Commissioni is kept in step.
				return this._Ref_CGConto_Commissioni.Entity;

			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Commissioni.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Commissioni.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGConto_Commissioni");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Commissioni.Entity = null;
						previousValue.Set_FactoringConfig_Commissioni.Remove(this);
					}
					this._Ref_CGConto_Commissioni.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_Commissioni.Add(this);
						// Written raw, so a 12-character account code is stored exactly as the
						// account holds it.
						_Cd_CGConto_Commissioni = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Commissioni = null; ;
					}
					this.SendPropertyChanged("Ref_CGConto_Commissioni");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGConto_CreditoFactor", Storage="_Ref_CGConto_CreditoFactor", ThisKey="Cd_CGConto_CreditoFactor", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGConto_CreditoFactor
		{
			get
			{
				// Links to the account's Set_FactoringConfig_CreditoFactor and owns the write to
				// _Cd_CGConto_CreditoFactor.
				return this._Ref_CGConto_CreditoFactor.Entity;

			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CreditoFactor.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_CreditoFactor.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGConto_CreditoFactor");
					if ((previousValue != null))
					{
						this._Ref_CGConto_CreditoFactor.Entity = null;
						previousValue.Set_FactoringConfig_CreditoFactor.Remove(this);
					}
					this._Ref_CGConto_CreditoFactor.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_CreditoFactor.Add(this);
						_Cd_CGConto_CreditoFactor = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_CreditoFactor = null; ;
					}
					this.SendPropertyChanged("Ref_CGConto_CreditoFactor");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGConto_DebitoFactor", Storage="_Ref_CGConto_DebitoFactor", ThisKey="Cd_CGConto_DebitoFactor", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGConto_DebitoFactor
		{
			get
			{
				// Links to the account's Set_FactoringConfig_DebitoFactor; assigning null detaches
				// it and clears the code.
				return this._Ref_CGConto_DebitoFactor.Entity;

			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_DebitoFactor.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_DebitoFactor.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGConto_DebitoFactor");
					if ((previousValue != null))
					{
						this._Ref_CGConto_DebitoFactor.Entity = null;
						previousValue.Set_FactoringConfig_DebitoFactor.Remove(this);
					}
					this._Ref_CGConto_DebitoFactor.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_DebitoFactor.Add(this);
						_Cd_CGConto_DebitoFactor = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_DebitoFactor = null; ;
					}
					this.SendPropertyChanged("Ref_CGConto_DebitoFactor");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGConto_Interessi", Storage="_Ref_CGConto_Interessi", ThisKey="Cd_CGConto_Interessi", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGConto_Interessi
		{
			get
			{
				// Links to the account's Set_FactoringConfig_Interessi, with the same
				// remove-then-add order as the other references.
				return this._Ref_CGConto_Interessi.Entity;

			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Interessi.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Interessi.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGConto_Interessi");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Interessi.Entity = null;
						previousValue.Set_FactoringConfig_Interessi.Remove(this);
					}
					this._Ref_CGConto_Interessi.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_Interessi.Add(this);
						_Cd_CGConto_Interessi = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Interessi = null; ;
					}
					this.SendPropertyChanged("Ref_CGConto_Interessi");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGConto_SistemaRischi_A", Storage="_Ref_CGConto_SistemaRischi_A", ThisKey="Cd_CGConto_SistemaRischi_A", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGConto_SistemaRischi_A
		{
			get
			{
				// Links to the account's Set_FactoringConfig_SistemaRischi_A, independent of the
				// _D reference.
				return this._Ref_CGConto_SistemaRischi_A.Entity;

			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_SistemaRischi_A.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_SistemaRischi_A.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGConto_SistemaRischi_A");
					if ((previousValue != null))
					{
						this._Ref_CGConto_SistemaRischi_A.Entity = null;
						previousValue.Set_FactoringConfig_SistemaRischi_A.Remove(this);
					}
					this._Ref_CGConto_SistemaRischi_A.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_SistemaRischi_A.Add(this);
						_Cd_CGConto_SistemaRischi_A = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_SistemaRischi_A = null; ;
					}
					this.SendPropertyChanged("Ref_CGConto_SistemaRischi_A");

				}
			}
		}

		[JsonIgnore]
		[Association(Name="FK_FactoringConfig_Cd_CGConto_SistemaRischi_D", Storage="_Ref_CGConto_SistemaRischi_D", ThisKey="Cd_CGConto_SistemaRischi_D", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGConto_SistemaRischi_D
		{
			get
			{
				// Links to the account's Set_FactoringConfig_SistemaRischi_D; assigning it locks
				// Cd_CGConto_SistemaRischi_D against direct change.
				return this._Ref_CGConto_SistemaRischi_D.Entity;

			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_SistemaRischi_D.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_SistemaRischi_D.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging("Ref_CGConto_SistemaRischi_D");
					if ((previousValue != null))
					{
						this._Ref_CGConto_SistemaRischi_D.Entity = null;
						previousValue.Set_FactoringConfig_SistemaRischi_D.Remove(this);
					}
					this._Ref_CGConto_SistemaRischi_D.Entity = value;
					if ((value != null))
					{
						value.Set_FactoringConfig_SistemaRischi_D.Add(this);
						_Cd_CGConto_SistemaRischi_D = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_SistemaRischi_D = null; ;
					}
					this.SendPropertyChanged("Ref_CGConto_SistemaRischi_D");

				}
			}
		}

		#endregion

		#region Business logic

		#region Check

		/// <summary>
		/// Run all checks which would return false if ValidateAll() fails
		/// </summary>
		/// <returns></returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			bool valid = true;

			return valid;
		}


		#endregion

		#endregion

		#region Class PK

		/// <summary>
		/// Key holder used by FindByPK, PkToWhere and the static ToDLinqWhere. It is a class with a
		/// public field, so the key can be changed after the PK is built.
		/// </summary>
		public class PK : IPK, IResourceId
		{
            /// <summary>
            /// Public field, not property; ToWhere reads it when its expression is evaluated.
            /// </summary>
            public int Id_FactoringConfig;
			/// <summary>
			/// Always the ERP domain, whatever the key value.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_FactoringConfig)
			{
				this.Id_FactoringConfig = Id_FactoringConfig;
			}

            public PK(int Id_FactoringConfig)
			{
				initialize(Id_FactoringConfig);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, through Convert.ToInt32: "12" and 12L both give 12, a null
				// element gives 0, and an empty array throws IndexOutOfRangeException.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as int key values and reuses the array constructor, so the
			/// same Convert.ToInt32 rules apply.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this(resourceId.DecodeKey(typeof(int)), dc)
			{
			}

			#region ToDLinqWhere

			public string ToDLinqWhere(string extraFilter =null)
			{
				// ToDLinq renders the key as a literal for the dynamic-LINQ filter string.
				string pkFilter = "Id_FactoringConfig = " + Id_FactoringConfig.ToDLinq();
				// When IsNullOrWhiteSpace holds for extraFilter, the key filter is returned alone.
				// Otherwise both parts are wrapped in parentheses and joined with &&, so an
				// extraFilter containing || still cannot widen the match beyond this key.
				return extraFilter.IsNullOrWhiteSpace() ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			#endregion

			#region ToWhere

			public Expression<Func<FactoringConfig, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so LINQ to SQL reads Id_FactoringConfig
				// when the query is translated, not when ToWhere is called. Changing the field in
				// between changes the filter.
				return e => e.Id_FactoringConfig == Id_FactoringConfig;
			}

			#endregion

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_FactoringConfig);
			}

			public override string ToString()
			{
				// Plain key text, such as "7", without the wrapper text that
				// FactoringConfig.ToString adds.
				return Id_FactoringConfig.ToString();
			}
		}
		#endregion
	}
}
