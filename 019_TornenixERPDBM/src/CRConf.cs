/*
 * Maps one row of the dbo.CRConf table for LINQ to SQL: an identity key, a timestamp version,
 * three codes pointing at CGCausale rows, six codes pointing at CGConto rows, two paths and a
 * flag. The nested PK turns a key value into a Dynamic LINQ string, a typed expression or a
 * resource id. The static FindByPK overloads all build on the private findByPK query, then add an
 * optional Dynamic LINQ filter and projection, and return an entity, a projected object or an open
 * reader. Each code property and its Ref_ association share one backing code field. A Ref_ setter
 * writes that field directly, while the code setter throws once the reference is loaded or
 * assigned, so after loading the link must be changed through the Ref_ property.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The primary key named in DbTable, Id_CRConf, is the same single column that PK,
	/// PKAsObjectArray and the identity column mapping below use.
	/// </summary>
	[Serializable, DebuggerStepThrough, DebuggerDisplay("CRConf [{Id_CRConf}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CRConf")]
	[DbTable(Name = "dbo.CRConf", PrimaryKeys = "Id_CRConf")]
	public class CRConf : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Value holder for the single int key. All of its lookups, filters and resource ids are
		/// derived from the one Id_CRConf field, so a PK can be built from an int, a loose object
		/// array or a ResourceId and then reused by FindByPK and the Where helpers.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public and mutable. Filters built later read it at that time, so changing it after
			/// building a PK changes what the PK matches.
			/// </summary>
			public int Id_CRConf;
			
			/// <summary>
			/// Fixed to the ERP domain whatever the key value is.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; }} 
			private void initialize(int Id_CRConf)
			{
				this.Id_CRConf = Id_CRConf;
			}
			
			public PK(int Id_CRConf)
			{ 
				initialize(Id_CRConf);
			}

			/// <summary>
			/// Only pk[0] is read, and it is converted with Convert.ToInt32, so a boxed long 7 or
			/// the string "7" both give key 7. A null element gives 0, an empty array throws, and a
			/// non-numeric string throws a FormatException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{ 
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey is asked for an int key and its result is handed to the object-array
			/// constructor, so it goes through the same Convert.ToInt32 step on its first element.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this (resourceId.DecodeKey(typeof(int)), dc){}
			/// <summary>
			/// Restituisce un'espressione DLINQ che può essere passata a Where
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key comparison is always present. The literal form of the id comes from
				// ToDLinq so the string can be parsed as a Dynamic LINQ predicate.
				var defaultClause = "Id_CRConf = " + Id_CRConf.ToDLinq();
				
				// A null, empty or whitespace-only filter adds nothing. Otherwise both parts are
				// wrapped in their own parentheses before joining with &&, so an || inside
				// extraFilter cannot loosen the key match.
				if (extraFilter.IsNullOrWhiteSpace())
					return defaultClause;
				else
					return "({0}) && ({1})".Merge(defaultClause, extraFilter);
			}
			
			/// <summary>
			/// The lambda captures this PK instance rather than a copy of the number, so the key is
			/// read when the expression is evaluated or translated, not when ToWhere is called.
			/// </summary>
			public Expression<Func<CRConf, bool>> ToWhere()
			{
				return e => e.Id_CRConf  == Id_CRConf;
			}

			/// <summary>
			/// Only the key value is encoded, and skipTenant does not change the result.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_CRConf);
			}

			public override string ToString()
			{
				return Id_CRConf.ToString();
			}
		}

        /// <summary>
        /// Backing fields for the mapped columns. The Cd_ fields hold codes of fixed length (3 for
        /// causale codes, 12 for conto codes, matching the char columns), and the Path fields hold
        /// varchar text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Id_CRConf;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGCausale_Incasso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGCausale_Vendita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGCausale_Ventila;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGConto_Incasso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGConto_Iva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGConto_IvaNonRiscossoOmaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGConto_Merce;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGConto_NonRiscossoOmaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGConto_Vendita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _PathRead;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _PathSave;
		/// <summary>
		/// Starts false as a plain bool, but the constructor sets the property to true, in line
		/// with the column's DefaultTS of "true".
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool _RigheAZero;
        /// <summary>
        /// Row version filled by the database. It is not set by user code on insert.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Binary _Ts;
		/// <summary>
		/// Holders for the associated CGCausale and CGConto entities. Each pairs with a Cd_ field
		/// of the same suffix, and the Ref_ setters keep the field and its holder consistent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGCausale> _Ref_CGCausale_Vendita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGCausale> _Ref_CGCausale_Ventila;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGConto> _Ref_CGConto_Incasso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGConto> _Ref_CGConto_Iva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGConto> _Ref_CGConto_IvaNonRiscossoOmaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGConto> _Ref_CGConto_Merce;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGConto> _Ref_CGConto_NonRiscossoOmaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGConto> _Ref_CGConto_Vendita;
		/// <summary>
		/// Sets up change tracking and the column default before any caller touches the entity.
		/// ChangeTracker is assigned first because the RigheAZero setter, which runs next, raises
		/// change notifications.
		/// </summary>
		public CRConf() 
        { 
            ChangeTracker = new ChangeTracker();
        // Goes through the setter. Since the field starts false, the != check passes and change
        // notifications are raised for the move to true.
        RigheAZero = true;
            // Each association starts as an empty holder with no entity loaded or assigned, so the
            // code setters accept new values until a Ref_ property is set or loaded.
            _Ref_CGCausale_Vendita = default(EntityRef<CGCausale>);
            _Ref_CGCausale_Ventila = default(EntityRef<CGCausale>);
            _Ref_CGConto_Incasso = default(EntityRef<CGConto>);
            _Ref_CGConto_Iva = default(EntityRef<CGConto>);
            _Ref_CGConto_IvaNonRiscossoOmaggio = default(EntityRef<CGConto>);
            _Ref_CGConto_Merce = default(EntityRef<CGConto>);
            _Ref_CGConto_NonRiscossoOmaggio = default(EntityRef<CGConto>);
            _Ref_CGConto_Vendita = default(EntityRef<CGConto>);
		} 

		/// <summary>
		/// Chains to the parameterless constructor first, so tracking and the RigheAZero default
		/// are in place before the key is set through its notifying setter.
		/// </summary>
		public CRConf(int id_CRConf) : this()
		{
			Id_CRConf = id_CRConf;
		} 
		/// <summary>
		/// A new PK is built on each read, as a snapshot of the current key. Later changes to
		/// Id_CRConf are not reflected in a PK already obtained.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Id_CRConf); }}
        [JsonIgnore]
        public PK PK1 { get { return new PK(Id_CRConf); }}
        [JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[]{Id_CRConf}; }}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[]{Id_CRConf.ToSqlLiteral()}; }}

		/// <summary>
		/// Decodes the resource id into a PK and returns the same string that PK.ToDLinqWhere
		/// builds, including its parenthesized handling of extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		} 

		/// <summary>
		/// The array goes through the PK(object[]) conversion, so only its first element counts.
		/// </summary>
		public static Expression<Func<CRConf, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		#region FindByPK

        /// <summary>
        /// Builds a deferred query and does not touch the database. Every public lookup starts
        /// here, so a change to the key filter applies to all of them.
        /// </summary>
        static IQueryable<CRConf> findByPK(DC dc, int Id_CRConf)
        {
            IQueryable<CRConf> query;

			query = from e in dc.CRConf
                        where e.Id_CRConf == Id_CRConf
                select e;

			return query;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Returns null when no row
		/// has this key.
		/// </summary>
		public static CRConf FindByPK(DC dc, int Id_CRConf, string extraWhere = null)
		{
			// The string filter is parsed by Dynamic LINQ against CRConf members and ANDed on top
			// of the key match. A null filter is skipped, but an empty string is still passed to
			// Where.
			IQueryable<CRConf> query = findByPK(dc, Id_CRConf);
			if (extraWhere != null) query = query.Where(extraWhere);
			
			// Because the key is unique, at most one row matches. When the key is absent, or the
			// extra filter rules the row out, the result is null.
			CRConf res=query.FirstOrDefault();
			
			return res;
		}

		/// <summary>
		/// Unwraps the PK to its int and calls the int overload, so the filter behaves the same
		/// way.
		/// </summary>
		public static CRConf FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_CRConf, extraWhere); 
		}

		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		public static CRConf FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere); 
		}

		/// <summary>
		/// Returns an object holding only the requested members. With projection "Id_CRConf,
		/// PathRead" the selector becomes "new(Id_CRConf, PathRead)". With a null projection the
		/// whole CRConf entity comes back as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CRConf, string extraWhere = null)
		{
			IQueryable<CRConf> query = findByPK(dc, Id_CRConf);
			
			var q = query as IQueryable;
			// The extra filter is applied before the projection, so it can name any member of the
			// entity, projected or not.
			if (extraWhere != null) 
				q = q.Where(extraWhere); 
			// The projection is inserted verbatim between "new(" and ")", so it must be a valid
			// Dynamic LINQ member list for CRConf.
			if (projection != null)
				q = q.Select("new(" + projection + ")"); 

			// ToList runs the query before taking the first element, so the result is a
			// materialized object, or null when nothing matches.
			var res = q.ToList<object>().FirstOrDefault();
			
			return res;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CRConf, extraWhere); 
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere); 
		}

		/// <summary>
		/// Builds the same filtered and projected query as the object-returning overload, but
		/// executes its SQL directly and hands back the open reader instead of materialized
		/// objects.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CRConf, string extraWhere = null)
		{
			IQueryable<CRConf> query = findByPK(dc, Id_CRConf);
			
			var q = query as IQueryable;
			if (extraWhere != null) 
				q = q.Where(extraWhere); 
			if (projection != null)
				q = q.Select("new(" + projection + ")"); 

			// The reader is returned open and is not disposed here, so the caller owns it and must
			// close it to release the connection.
			var res = dc.GetSqlCommand(q).ExecReader();
			
			return res;
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CRConf, extraWhere); 
		}

		/// <summary>
		/// Converts the loose key array through PK(object[]) and then follows the PK overload of
		/// FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); 
		}

		#endregion

		#region Cloning/Attach

		/// <summary>
		/// Refuses any context that has deferred loading turned on, and only then hands attachment
		/// to the base class. Callers saving a model must create the DC with DeferredLoadingEnabled
		/// set to false.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); 

			base.AttachToContext(dc);
		}

		/// <summary>
		/// Builds a detached copy by writing backing fields directly, so no change notifications
		/// fire and the foreign-key guards in the setters are not hit. Associated entities are not
		/// copied: the clone's Ref_ holders stay empty, and only the key codes carry the links.
		/// </summary>
		public CRConf Clone(Dictionary<string, object> changes = null)
		{
			var clone = new CRConf();

			// Keys in changes are property names. A missing key falls back to this entity's
			// current field value, so { "PathRead": "x" } changes only PathRead.
			if (changes != null)
			{
                clone._Id_CRConf = changes.GetValueOrDefault("Id_CRConf", _Id_CRConf);
                // Override values for the code columns are passed through AdjustValue with the
                // same lengths the properties use (3 for causale codes, 12 for conto codes), so
                // they match what the setters would store.
                clone._Cd_CGCausale_Incasso = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Incasso", _Cd_CGCausale_Incasso), true, 3);
                clone._Cd_CGCausale_Vendita = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Vendita", _Cd_CGCausale_Vendita), true, 3);
                clone._Cd_CGCausale_Ventila = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Ventila", _Cd_CGCausale_Ventila), true, 3);
                clone._Cd_CGConto_Incasso = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Incasso", _Cd_CGConto_Incasso), true, 12);
                clone._Cd_CGConto_Iva = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Iva", _Cd_CGConto_Iva), true, 12);
                clone._Cd_CGConto_IvaNonRiscossoOmaggio = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_IvaNonRiscossoOmaggio", _Cd_CGConto_IvaNonRiscossoOmaggio), true, 12);
                clone._Cd_CGConto_Merce = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Merce", _Cd_CGConto_Merce), true, 12);
                clone._Cd_CGConto_NonRiscossoOmaggio = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_NonRiscossoOmaggio", _Cd_CGConto_NonRiscossoOmaggio), true, 12);
                clone._Cd_CGConto_Vendita = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Vendita", _Cd_CGConto_Vendita), true, 12);
                clone._PathRead = AdjustValue(changes.GetValueOrDefault("PathRead", _PathRead), true);
                clone._PathSave = AdjustValue(changes.GetValueOrDefault("PathSave", _PathSave), true);
                // The flag, the key and the version are taken as given, with no adjustment.
                clone._RigheAZero = changes.GetValueOrDefault("RigheAZero", _RigheAZero);
                clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
            } 
			else
			{
                // Without changes, every column field is copied as stored. Ts is copied by
                // reference to the same Binary instance.
                clone._Id_CRConf = _Id_CRConf;
                clone._Cd_CGCausale_Incasso = _Cd_CGCausale_Incasso;
                clone._Cd_CGCausale_Vendita = _Cd_CGCausale_Vendita;
                clone._Cd_CGCausale_Ventila = _Cd_CGCausale_Ventila;
                clone._Cd_CGConto_Incasso = _Cd_CGConto_Incasso;
                clone._Cd_CGConto_Iva = _Cd_CGConto_Iva;
                clone._Cd_CGConto_IvaNonRiscossoOmaggio = _Cd_CGConto_IvaNonRiscossoOmaggio;
                clone._Cd_CGConto_Merce = _Cd_CGConto_Merce;
                clone._Cd_CGConto_NonRiscossoOmaggio = _Cd_CGConto_NonRiscossoOmaggio;
                clone._Cd_CGConto_Vendita = _Cd_CGConto_Vendita;
                clone._PathRead = _PathRead;
                clone._PathSave = _PathSave;
                clone._RigheAZero = _RigheAZero;
                clone._Ts = _Ts;
            } 
			return clone;
		}

		/// <summary>
		/// Base-class hook that returns the typed Clone result as object, so generic code can clone
		/// without knowing the entity type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		/// <summary>
		/// Typed wrapper over the base lookup of the entity's original values.
		/// </summary>
		public CRConf GetOriginalEntity()
		{
			return GetOriginalEntity<CRConf>();
		}

		/// <summary>
		/// The lambda names the member to read, for example e =&gt; e.PathRead, and the base class
		/// returns that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CRConf, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CRConf, T>(lamdba);
		}

		/// <summary>
		/// Same member-selection lambda as GetMemberOriginalValue, answering whether that member
		/// differs from its original value.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CRConf, T>> lamdba)
		{
			return base.IsMemberModified<CRConf, T>(lamdba);
		}
		
		#endregion

		/// <summary>
		/// For key 12 this gives "CRConf(Id_CRConf: 12)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("CRConf(Id_CRConf: {0})", Id_CRConf);
		}

		#region Propeties

        /// <summary>
        /// Identity column. The database generates the value, and AutoSync.OnInsert reads it back
        /// after insert. Storage points LINQ to SQL at the field, so materialization bypasses the
        /// notifying setter.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage="_Id_CRConf", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id_CRConf { 
			get
			{
                return _Id_CRConf;
            }
			set
			{
				// Assigning the current value again does nothing. Only a real change raises
				// changing and changed notifications, with old and new values.
				if (_Id_CRConf != value)
				{
					this.SendPropertyChanging("Id_CRConf", _Id_CRConf, value);
					_Id_CRConf = value;
					this.SendPropertyChanged("Id_CRConf");
				}
			}
		}

		/// <summary>
		/// This code has no VEName and no reference holder, so unlike the other codes it can be
		/// changed at any time. The column mapping has no Storage, so LINQ to SQL also reads and
		/// writes through this property.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175)]
		[Column(DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Incasso { 
			get
			{
				return AdjustValue(_Cd_CGCausale_Incasso, true, 3);
			}
			set
			{
				// The incoming value is adjusted before comparing, so an assignment that equals
				// the stored value after adjustment raises no notification. The getter applies the
				// same adjustment, keeping reads and writes consistent.
				value = AdjustValue(value, true, 3); 
				if (_Cd_CGCausale_Incasso != value)
				{
					this.SendPropertyChanging("Cd_CGCausale_Incasso", _Cd_CGCausale_Incasso,value);
					_Cd_CGCausale_Incasso = value;
					this.SendPropertyChanged("Cd_CGCausale_Incasso");
				}
			}
		}

		/// <summary>
		/// Key side of the Ref_CGCausale_Vendita association. The setter checks the reference
		/// holder before any change goes through.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		[Column(DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Vendita { 
			get
			{
				return AdjustValue(_Cd_CGCausale_Vendita, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3); 
				if (_Cd_CGCausale_Vendita != value)
				{
					// Once the associated causale has been loaded or assigned, changing the code
					// directly throws LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException.
					// Change the link through Ref_CGCausale_Vendita instead, which rewrites this
					// field itself.
					if (_Ref_CGCausale_Vendita.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGCausale_Vendita", _Cd_CGCausale_Vendita,value);
					_Cd_CGCausale_Vendita = value;
					this.SendPropertyChanged("Cd_CGCausale_Vendita");
				}
			}
		}

		/// <summary>
		/// Same guarded pattern as Cd_CGCausale_Vendita, tied to Ref_CGCausale_Ventila.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		[Column(DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Ventila { 
			get
			{
				return AdjustValue(_Cd_CGCausale_Ventila, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3); 
				if (_Cd_CGCausale_Ventila != value)
				{
					if (_Ref_CGCausale_Ventila.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGCausale_Ventila", _Cd_CGCausale_Ventila,value);
					_Cd_CGCausale_Ventila = value;
					this.SendPropertyChanged("Cd_CGCausale_Ventila");
				}
			}
		}

		/// <summary>
		/// Same guarded pattern with a 12-character code, tied to Ref_CGConto_Incasso. The
		/// remaining CGConto codes below follow it, each checking its own reference holder.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Incasso { 
			get
			{
				return AdjustValue(_Cd_CGConto_Incasso, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12); 
				if (_Cd_CGConto_Incasso != value)
				{
					if (_Ref_CGConto_Incasso.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Incasso", _Cd_CGConto_Incasso,value);
					_Cd_CGConto_Incasso = value;
					this.SendPropertyChanged("Cd_CGConto_Incasso");
				}
			}
		}

		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Iva { 
			get
			{
				return AdjustValue(_Cd_CGConto_Iva, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12); 
				if (_Cd_CGConto_Iva != value)
				{
					if (_Ref_CGConto_Iva.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Iva", _Cd_CGConto_Iva,value);
					_Cd_CGConto_Iva = value;
					this.SendPropertyChanged("Cd_CGConto_Iva");
				}
			}
		}

		/// <summary>
		///Conto per iva Non Riscosso Omaggio.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Conto per iva Non Riscosso Omaggio.", VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_IvaNonRiscossoOmaggio { 
			get
			{
				return AdjustValue(_Cd_CGConto_IvaNonRiscossoOmaggio, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12); 
				if (_Cd_CGConto_IvaNonRiscossoOmaggio != value)
				{
					if (_Ref_CGConto_IvaNonRiscossoOmaggio.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_IvaNonRiscossoOmaggio", _Cd_CGConto_IvaNonRiscossoOmaggio,value);
					_Cd_CGConto_IvaNonRiscossoOmaggio = value;
					this.SendPropertyChanged("Cd_CGConto_IvaNonRiscossoOmaggio");
				}
			}
		}

		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Merce { 
			get
			{
				return AdjustValue(_Cd_CGConto_Merce, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12); 
				if (_Cd_CGConto_Merce != value)
				{
					if (_Ref_CGConto_Merce.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Merce", _Cd_CGConto_Merce,value);
					_Cd_CGConto_Merce = value;
					this.SendPropertyChanged("Cd_CGConto_Merce");
				}
			}
		}

		/// <summary>
		///Conto per la somma dei rimanenti campi non riscosso (Beni in Sospeso, Servizi, Fatture, FattureRT, SSN).
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Conto per la somma dei rimanenti campi non riscosso (Beni in Sospeso, Servizi, Fatture, FattureRT, SSN).", VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_NonRiscossoOmaggio { 
			get
			{
				return AdjustValue(_Cd_CGConto_NonRiscossoOmaggio, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12); 
				if (_Cd_CGConto_NonRiscossoOmaggio != value)
				{
					if (_Ref_CGConto_NonRiscossoOmaggio.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_NonRiscossoOmaggio", _Cd_CGConto_NonRiscossoOmaggio,value);
					_Cd_CGConto_NonRiscossoOmaggio = value;
					this.SendPropertyChanged("Cd_CGConto_NonRiscossoOmaggio");
				}
			}
		}

		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Vendita { 
			get
			{
				return AdjustValue(_Cd_CGConto_Vendita, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12); 
				if (_Cd_CGConto_Vendita != value)
				{
					if (_Ref_CGConto_Vendita.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Vendita", _Cd_CGConto_Vendita,value);
					_Cd_CGConto_Vendita = value;
					this.SendPropertyChanged("Cd_CGConto_Vendita");
				}
			}
		}

		/// <summary>
		///Percorso di default da cui leggere i file da importare
		/// </summary>
		[ColumnEx(Length = 230, SqlUserTypeId = 167, Description = "Percorso di default da cui leggere i file da importare")]
		[Column(DbType="varchar(230) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string PathRead { 
			// AdjustValue is called without a length here, unlike the fixed-length code columns.
			// The setter applies the same call, so a value only counts as a change if it still
			// differs after adjustment.
			get
			{
				return AdjustValue(_PathRead, true);
			}
			set
			{
				value = AdjustValue(value, true); 
				if (_PathRead != value)
				{
					this.SendPropertyChanging("PathRead", _PathRead,value);
					_PathRead = value;
					this.SendPropertyChanged("PathRead");
				}
			}
		}

		/// <summary>
		///Percorso dove spostare i file Importati
		/// </summary>
		[ColumnEx(Length = 230, SqlUserTypeId = 167, Description = "Percorso dove spostare i file Importati")]
		[Column(DbType="varchar(230) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string PathSave { 
			get
			{
				return AdjustValue(_PathSave, true);
			}
			set
			{
				value = AdjustValue(value, true); 
				if (_PathSave != value)
				{
					this.SendPropertyChanging("PathSave", _PathSave,value);
					_PathSave = value;
					this.SendPropertyChanged("PathSave");
				}
			}
		}

		/// <summary>
		///Importa le righe corrispettivi a ZERO
		/// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true", Description = "Importa le righe corrispettivi a ZERO")]
        [Column(Storage="_RigheAZero", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool RigheAZero { 
			get
			{
                return _RigheAZero;
            }
			// The value is stored as given, with no adjustment. An assignment equal to the current
			// value raises no notification.
			set
			{
				if (_RigheAZero != value)
				{
					this.SendPropertyChanging("RigheAZero", _RigheAZero, value);
					_RigheAZero = value;
					this.SendPropertyChanged("RigheAZero");
				}
			}
		}

        /// <summary>
        /// Optimistic-concurrency version. IsVersion makes LINQ to SQL compare it on update and
        /// delete, and AutoSync.Always refreshes it from the database after every insert and
        /// update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated=true, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts { 
			get
			{
                return _Ts;
            }
			set
			{
				// Binary's != compares byte contents, so a new Binary holding the same bytes is
				// not treated as a change.
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

        #region Props of associated tables
        /// <summary>
        /// Object side of the Cd_CGCausale_Vendita key. Setting it updates both ends: the old
        /// causale's Set_CRConf_Vendita loses this entity, the new one's gains it, and the key
        /// field is copied from the new causale's code.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGCausale_Vendita", Storage="_Ref_CGCausale_Vendita", ThisKey="Cd_CGCausale_Vendita", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Vendita
		{
			get
			{
				return _Ref_CGCausale_Vendita.Entity;
			}
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Vendita.Entity;
				// The change runs when the target differs, or when nothing has been loaded or
				// assigned yet. So assigning null to a fresh entity still runs and marks the
				// reference as assigned, after which Cd_CGCausale_Vendita can no longer be set
				// directly.
				if (previousValue != value || _Ref_CGCausale_Vendita.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGCausale_Vendita");
					// The holder is cleared before the old causale's set is updated, so this
					// entity no longer points at the old causale while that set changes.
					if ((previousValue != null))
					{
						_Ref_CGCausale_Vendita.Entity = null;
						previousValue.Set_CRConf_Vendita.Remove(this);
					}
					_Ref_CGCausale_Vendita.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_Vendita.Add(this);
						// Writes the field and not the property, which skips both the AdjustValue
						// step and the foreign-key guard. The guard would otherwise throw, because
						// the reference is now assigned.
						_Cd_CGCausale_Vendita = value.Cd_CGCausale;
					}
					else
					{
						// Clearing the association also clears the code, so the row saves with a
						// null foreign key.
						_Cd_CGCausale_Vendita = null;
					}
					this.SendPropertyChanged("Ref_CGCausale_Vendita");
				}
			}
		}

        /// <summary>
        /// Same two-sided update as Ref_CGCausale_Vendita, maintaining the causale's
        /// Set_CRConf_Ventila and the Cd_CGCausale_Ventila field.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGCausale_Ventila", Storage="_Ref_CGCausale_Ventila", ThisKey="Cd_CGCausale_Ventila", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Ventila
		{
			get
			{
				return _Ref_CGCausale_Ventila.Entity;
			}
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Ventila.Entity;
				if (previousValue != value || _Ref_CGCausale_Ventila.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGCausale_Ventila");
					if ((previousValue != null))
					{
						_Ref_CGCausale_Ventila.Entity = null;
						previousValue.Set_CRConf_Ventila.Remove(this);
					}
					_Ref_CGCausale_Ventila.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_Ventila.Add(this);
						_Cd_CGCausale_Ventila = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Ventila = null;
					}
					this.SendPropertyChanged("Ref_CGCausale_Ventila");
				}
			}
		}

        /// <summary>
        /// Same two-sided update for conto links. The key is copied from the conto's Cd_CGConto
        /// into Cd_CGConto_Incasso, and the conto's Set_CRConf_Incasso is kept in step. The
        /// remaining Ref_CGConto_ properties repeat this, each with its own set and field.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGConto_Incasso", Storage="_Ref_CGConto_Incasso", ThisKey="Cd_CGConto_Incasso", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Incasso
		{
			get
			{
				return _Ref_CGConto_Incasso.Entity;
			}
			set
			{
				CGConto previousValue = _Ref_CGConto_Incasso.Entity;
				if (previousValue != value || _Ref_CGConto_Incasso.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGConto_Incasso");
					if ((previousValue != null))
					{
						_Ref_CGConto_Incasso.Entity = null;
						previousValue.Set_CRConf_Incasso.Remove(this);
					}
					_Ref_CGConto_Incasso.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_Incasso.Add(this);
						_Cd_CGConto_Incasso = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Incasso = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Incasso");
				}
			}
		}

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGConto_Iva", Storage="_Ref_CGConto_Iva", ThisKey="Cd_CGConto_Iva", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Iva
		{
			get
			{
				return _Ref_CGConto_Iva.Entity;
			}
			set
			{
				CGConto previousValue = _Ref_CGConto_Iva.Entity;
				if (previousValue != value || _Ref_CGConto_Iva.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGConto_Iva");
					if ((previousValue != null))
					{
						_Ref_CGConto_Iva.Entity = null;
						previousValue.Set_CRConf_Iva.Remove(this);
					}
					_Ref_CGConto_Iva.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_Iva.Add(this);
						_Cd_CGConto_Iva = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Iva = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Iva");
				}
			}
		}

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGConto_IvaNonRiscossoOmaggio", Storage="_Ref_CGConto_IvaNonRiscossoOmaggio", ThisKey="Cd_CGConto_IvaNonRiscossoOmaggio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_IvaNonRiscossoOmaggio
		{
			get
			{
				return _Ref_CGConto_IvaNonRiscossoOmaggio.Entity;
			}
			set
			{
				CGConto previousValue = _Ref_CGConto_IvaNonRiscossoOmaggio.Entity;
				if (previousValue != value || _Ref_CGConto_IvaNonRiscossoOmaggio.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGConto_IvaNonRiscossoOmaggio");
					if ((previousValue != null))
					{
						_Ref_CGConto_IvaNonRiscossoOmaggio.Entity = null;
						previousValue.Set_CRConf_IvaNonRiscossoOmaggio.Remove(this);
					}
					_Ref_CGConto_IvaNonRiscossoOmaggio.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_IvaNonRiscossoOmaggio.Add(this);
						_Cd_CGConto_IvaNonRiscossoOmaggio = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_IvaNonRiscossoOmaggio = null;
					}
					this.SendPropertyChanged("Ref_CGConto_IvaNonRiscossoOmaggio");
				}
			}
		}

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGConto_Merce", Storage="_Ref_CGConto_Merce", ThisKey="Cd_CGConto_Merce", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Merce
		{
			get
			{
				return _Ref_CGConto_Merce.Entity;
			}
			set
			{
				CGConto previousValue = _Ref_CGConto_Merce.Entity;
				if (previousValue != value || _Ref_CGConto_Merce.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGConto_Merce");
					if ((previousValue != null))
					{
						_Ref_CGConto_Merce.Entity = null;
						previousValue.Set_CRConf_Merce.Remove(this);
					}
					_Ref_CGConto_Merce.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_Merce.Add(this);
						_Cd_CGConto_Merce = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Merce = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Merce");
				}
			}
		}

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGConto_NonRiscossoOmaggio", Storage="_Ref_CGConto_NonRiscossoOmaggio", ThisKey="Cd_CGConto_NonRiscossoOmaggio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_NonRiscossoOmaggio
		{
			get
			{
				return _Ref_CGConto_NonRiscossoOmaggio.Entity;
			}
			set
			{
				CGConto previousValue = _Ref_CGConto_NonRiscossoOmaggio.Entity;
				if (previousValue != value || _Ref_CGConto_NonRiscossoOmaggio.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGConto_NonRiscossoOmaggio");
					if ((previousValue != null))
					{
						_Ref_CGConto_NonRiscossoOmaggio.Entity = null;
						previousValue.Set_CRConf_NonRiscossoOmaggio.Remove(this);
					}
					_Ref_CGConto_NonRiscossoOmaggio.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_NonRiscossoOmaggio.Add(this);
						_Cd_CGConto_NonRiscossoOmaggio = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_NonRiscossoOmaggio = null;
					}
					this.SendPropertyChanged("Ref_CGConto_NonRiscossoOmaggio");
				}
			}
		}

        /// <summary>
        /// Note that CGConto's Set_CRConf_Vendita is a different collection from the one on
        /// CGCausale with the same name, since each lives on its own parent type.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CRConf_Cd_CGConto_Vendita", Storage="_Ref_CGConto_Vendita", ThisKey="Cd_CGConto_Vendita", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Vendita
		{
			get
			{
				return _Ref_CGConto_Vendita.Entity;
			}
			set
			{
				CGConto previousValue = _Ref_CGConto_Vendita.Entity;
				if (previousValue != value || _Ref_CGConto_Vendita.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CGConto_Vendita");
					if ((previousValue != null))
					{
						_Ref_CGConto_Vendita.Entity = null;
						previousValue.Set_CRConf_Vendita.Remove(this);
					}
					_Ref_CGConto_Vendita.Entity = value;
					if ((value != null))
					{
						value.Set_CRConf_Vendita.Add(this);
						_Cd_CGConto_Vendita = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Vendita = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Vendita");
				}
			}
		}
        #endregion

		#region Checks

		/// <summary>
		/// No validation rules are defined for this entity. It always reports success and leaves
		/// messages untouched.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Identity hook for ISqlIdentity. Both directions go through Id_CRConf, so a write raises
		/// the same change notifications as setting the key directly.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return Id_CRConf; }
			set { Id_CRConf = value; }
		}

	}
}
