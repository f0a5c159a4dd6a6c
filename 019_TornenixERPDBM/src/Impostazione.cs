/*
 * Maps a row of the dbo.Impostazione table to a change-tracked LINQ to SQL entity. The row has one
 * string primary key, eight nullable foreign key codes (two to Aliquota, one to CF, one to
 * CGCausale, four to CGConto), a CAP/Req/Val column group for each reference, a required
 * description and a row version. Every column setter runs AdjustValue, then reports a real change
 * through SendPropertyChanging and SendPropertyChanged. The Ref_ properties keep the linked
 * object, the parent's Set_ collection and the code column in step. The static FindByPK overloads
 * compose a query on DC.Impostazione, optionally add Dynamic LINQ text, and return an entity, a
 * projected object or a data reader. The nested PK class converts the key between string, object
 * array, resource id and filter forms.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	
	/// <summary>
	/// The debugger steps over all members of this class, and the debugger display shows the key
	/// and the current ChangeAction. Both mapping attributes name the same table, and DbTable lists
	/// Cd_Impostazione as the only primary key, matching the single entry in PKAsObjectArray.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[System.Diagnostics.DebuggerDisplay("Impostazione [{Cd_Impostazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Impostazione")]
	[DbTable(Name = "dbo.Impostazione", PrimaryKeys = "Cd_Impostazione")]
	public class Impostazione : DbmEntity
	{
		
		#region Foreign Keys
		/// <summary>
		/// Holders for the eight related entities, one per foreign key code column. A numbered
		/// suffix pairs each holder with the Cd_ column of the same number. While a holder has a
		/// loaded or assigned value, the matching Cd_ setter refuses changes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_1 = new EntityRef<Aliquota>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_2 = new EntityRef<Aliquota>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF_1 = new EntityRef<CF>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale = new EntityRef<CGCausale>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_1 = new EntityRef<CGConto>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_2 = new EntityRef<CGConto>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_3 = new EntityRef<CGConto>();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_4 = new EntityRef<CGConto>();
		#endregion
		
		#region Columns
		/// <summary>
		/// Backing field of the primary key; it is read and written through the Cd_Impostazione
		/// property, which applies AdjustValue in both directions.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Impostazione;
		/// <summary>
		/// Each reference has a CAP string, a Req flag and a Val string, stored as varchar(100)
		/// Null, bit Not Null and varchar(100) Null. The fourth CGConto group spells its field
		/// _CGConto_4Cap, and Clone's dictionary key must use that exact spelling.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Aliquota_1CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Aliquota_1Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Aliquota_1Val;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Aliquota_2CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Aliquota_2Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Aliquota_2Val;
		/// <summary>
		/// Foreign key codes, all nullable. Their lengths (3, 3, 7, 3, 12, 12, 12, 12) match both
		/// the char(n) DbType and the third AdjustValue argument used in the matching property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF_1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_4;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_1CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CF_1Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_1Val;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGCausaleCAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CGCausaleReq;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGCausaleVal;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_1CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CGConto_1Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_1Val;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_2CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CGConto_2Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_2Val;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_3CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CGConto_3Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_3Val;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_4Cap;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CGConto_4Req;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGConto_4Val;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// Row version, filled by the database and never set by normal code paths; Clone is the one
		/// place in this class that copies it to another instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		#endregion
		
		/// <summary>
		/// Leaves a new entity with an empty key and description, every Req flag false, and every
		/// reference holder empty.
		/// </summary>
		public Impostazione()
		{
			
			// Assigned before any property, so that the tracker is already in place when the
			// setters below call SendPropertyChanging.
			this.ChangeTracker = new ChangeTracker();
			// Goes through the setter, so AdjustValue runs on the empty string. The same happens
			// for Descrizione; both columns are Not Null.
			Cd_Impostazione = string.Empty;
			// The bool fields already start as false, so these setters find no difference and send
			// no notification. They only state the default that DefaultTS="false" declares on each
			// column.
			Aliquota_1Req = false;
			Aliquota_2Req = false;
			CF_1Req = false;
			CGCausaleReq = false;
			CGConto_1Req = false;
			CGConto_2Req = false;
			CGConto_3Req = false;
			CGConto_4Req = false;
			Descrizione = string.Empty;
			
			#region EntityRef init
			// default(EntityRef<T>) holds no entity and reports HasLoadedOrAssignedValue as false,
			// so the Cd_ setters accept changes until a Ref_ property is assigned.
			_Ref_Aliquota_1 = default(EntityRef<Aliquota>);
			_Ref_Aliquota_2 = default(EntityRef<Aliquota>);
			_Ref_CF_1 = default(EntityRef<CF>);
			_Ref_CGCausale = default(EntityRef<CGCausale>);
			_Ref_CGConto_1 = default(EntityRef<CGConto>);
			_Ref_CGConto_2 = default(EntityRef<CGConto>);
			_Ref_CGConto_3 = default(EntityRef<CGConto>);
			_Ref_CGConto_4 = default(EntityRef<CGConto>);
			#endregion
			
		}
		
		#region Costruttori per Evitare il cast
		/// <summary>
		/// Runs the parameterless constructor first, so the tracker and defaults exist before the
		/// key is set through its setter.
		/// </summary>
		public Impostazione(string cd_Impostazione) : this()
		{
			Cd_Impostazione = cd_Impostazione;
		}
		#endregion
		
		#region Primary Keys
		
		/// <summary>
		/// Each read builds a new PK from the adjusted Cd_Impostazione, so later key changes are
		/// not reflected in a PK obtained earlier. PK1 below returns the same value with the
		/// concrete type.
		/// </summary>
		[JsonIgnore()]
		public override IPK IPK
		{
			get {
				return new PK(Cd_Impostazione);
			}
		}
		
		[JsonIgnore()]
		public PK PK1
		{
			get {
				return new PK(Cd_Impostazione);
			}
		}
		
		/// <summary>
		/// Key values in declared primary key order; this table has exactly one key column.
		/// </summary>
		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get {
				return new object[] {Cd_Impostazione};
			}
		}
		
		/// <summary>
		/// Same key rendered by the ToSqlLiteral extension, for callers that compose SQL text
		/// instead of parameters.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get {
				return new string[] {Cd_Impostazione.ToSqlLiteral()};
			}
		}
		
		/// <summary>
		/// Decodes a resource id into a key and returns Dynamic LINQ filter text. For example, with
		/// extraFilter "Descrizione != null" the result is "(Cd_Impostazione = …) &amp;&amp;
		/// (Descrizione != null)", where … is the key's ToDLinq form.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Builds an expression tree rather than text, so the filter can be composed onto a
		/// strongly typed IQueryable&lt;Impostazione&gt;. Only pks[0] is read.
		/// </summary>
		public static Expression<Func<Impostazione, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Returns a composed query without running it; each public overload adds optional filters
		/// and decides how to execute it.
		/// </summary>
		private static IQueryable<Impostazione> findByPK(DC dc, string Cd_Impostazione)
		{
			return from e in dc.Impostazione
				   where e.Cd_Impostazione == Cd_Impostazione 
				   select e;
		}
		
		/// <summary>
		/// Returns null when no row matches, or when extraWhere excludes the matching row.
		/// </summary>
		public static Impostazione FindByPK(DC dc, string Cd_Impostazione, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_Impostazione);
			// extraWhere is Dynamic LINQ text written against Impostazione member names and is
			// parsed at run time, so a misspelled member fails only when this line executes.
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault runs the query here; at most one row can match a primary key.
			return query.FirstOrDefault();
		}
		
		public static Impostazione FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_Impostazione, extraWhere);
		}
		
		/// <summary>
		/// Converts the array through PK, which reads only its first element with Convert.ToString.
		/// A null element therefore searches for an empty key.
		/// </summary>
		public static Impostazione FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Untyped IQueryable, because the projection below replaces the element type.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_Impostazione, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_Impostazione);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				// projection is Dynamic LINQ text, parsed into an anonymous type such as
				// "new(Cd_Impostazione, Descrizione)". The result is no longer Impostazione; extraWhere,
				// applied before the projection, refers to the entity's member names.
				query = query.Select("new(" + projection + ")");
			}
			// The key allows zero or one row, so the list holds at most one item; null comes back
			// when it is empty.
			return query.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_Impostazione, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Applies the same filtering and projection as the object-returning overload, but executes
		/// the query as a SQL command instead of materializing objects.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_Impostazione, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_Impostazione);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}	
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			// The SqlDataReader is returned open, with CommandBehavior.Default rather than
			// CloseConnection. The caller owns it and must dispose it to release the connection
			// for further commands.
			return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_Impostazione, extraWhere);
		}
		
		/// <summary>
		/// Object-array form of FindByPK1, with the key converted through PK exactly as in
		/// FindByPK.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		#endregion
		
		/// <summary>
		/// Attaches this entity to a DataContext so its tracked changes can be saved.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The check comes before base.AttachToContext, so a context with deferred loading
			// enabled is rejected before anything is attached.
			if (dc.DeferredLoadingEnabled == true)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			// Calls DbmEntity's attach; the attachChildren flag is not passed on to it.
			base.AttachToContext(dc);
			
			if (attachChildren == true)
			{
				switch (this.ChangeTracker.ChangeAction)
				{
					default:
						break;
				}
			}
		}
		
		#region Cloning
		
		/// <summary>
		/// Crea un nuovo record copia dell'oggetto
		/// </summary>
		public Impostazione Clone(Dictionary<string, object> changes = null)
		{
			// The new instance gets its own ChangeTracker and empty reference holders from the
			// constructor, so related entities are never carried over; only the code columns are
			// copied.
			Impostazione newObject = new Impostazione();
			// A null dictionary gives an exact field-by-field copy. The fields are written
			// directly, so no setter logic or change notification runs on the copy.
			if (changes == null)
			{
				// The primary key is copied as well, so the copy has the same key as the source
				// until the caller changes it.
				newObject._Cd_Impostazione = this._Cd_Impostazione;
				newObject._Aliquota_1CAP = this._Aliquota_1CAP;
				newObject._Aliquota_1Req = this._Aliquota_1Req;
				newObject._Aliquota_1Val = this._Aliquota_1Val;
				newObject._Aliquota_2CAP = this._Aliquota_2CAP;
				newObject._Aliquota_2Req = this._Aliquota_2Req;
				newObject._Aliquota_2Val = this._Aliquota_2Val;
				newObject._Cd_Aliquota_1 = this._Cd_Aliquota_1;
				newObject._Cd_Aliquota_2 = this._Cd_Aliquota_2;
				newObject._Cd_CF_1 = this._Cd_CF_1;
				newObject._Cd_CGCausale = this._Cd_CGCausale;
				newObject._Cd_CGConto_1 = this._Cd_CGConto_1;
				newObject._Cd_CGConto_2 = this._Cd_CGConto_2;
				newObject._Cd_CGConto_3 = this._Cd_CGConto_3;
				newObject._Cd_CGConto_4 = this._Cd_CGConto_4;
				newObject._CF_1CAP = this._CF_1CAP;
				newObject._CF_1Req = this._CF_1Req;
				newObject._CF_1Val = this._CF_1Val;
				newObject._CGCausaleCAP = this._CGCausaleCAP;
				newObject._CGCausaleReq = this._CGCausaleReq;
				newObject._CGCausaleVal = this._CGCausaleVal;
				newObject._CGConto_1CAP = this._CGConto_1CAP;
				newObject._CGConto_1Req = this._CGConto_1Req;
				newObject._CGConto_1Val = this._CGConto_1Val;
				newObject._CGConto_2CAP = this._CGConto_2CAP;
				newObject._CGConto_2Req = this._CGConto_2Req;
				newObject._CGConto_2Val = this._CGConto_2Val;
				newObject._CGConto_3CAP = this._CGConto_3CAP;
				newObject._CGConto_3Req = this._CGConto_3Req;
				newObject._CGConto_3Val = this._CGConto_3Val;
				newObject._CGConto_4Cap = this._CGConto_4Cap;
				newObject._CGConto_4Req = this._CGConto_4Req;
				newObject._CGConto_4Val = this._CGConto_4Val;
				newObject._Descrizione = this._Descrizione;
				// The row version is copied too, so the copy starts with the source's Ts value.
				newObject._Ts = this._Ts;
			} else {
				// With a dictionary, each field takes the entry whose key is the property name, or
				// else keeps the source value. For example, {"Descrizione": "Copia"} changes only
				// the description.
				newObject._Cd_Impostazione = AdjustValue(changes.GetValueOrDefault<string>("Cd_Impostazione", this._Cd_Impostazione));
				// String values pass through AdjustValue with the same arguments the matching
				// property setter uses, so a dictionary value is stored just as if it had been set
				// through the property.
				newObject._Aliquota_1CAP = AdjustValue(changes.GetValueOrDefault<string>("Aliquota_1CAP", this._Aliquota_1CAP), true);
				// Bool and Binary fields are read as typed values and stored without any
				// adjustment.
				newObject._Aliquota_1Req = changes.GetValueOrDefault<bool>("Aliquota_1Req", this._Aliquota_1Req);
				newObject._Aliquota_1Val = AdjustValue(changes.GetValueOrDefault<string>("Aliquota_1Val", this._Aliquota_1Val), true);
				newObject._Aliquota_2CAP = AdjustValue(changes.GetValueOrDefault<string>("Aliquota_2CAP", this._Aliquota_2CAP), true);
				newObject._Aliquota_2Req = changes.GetValueOrDefault<bool>("Aliquota_2Req", this._Aliquota_2Req);
				newObject._Aliquota_2Val = AdjustValue(changes.GetValueOrDefault<string>("Aliquota_2Val", this._Aliquota_2Val), true);
				// The length argument matches the char(3) column, the same value the Cd_Aliquota_1
				// property uses.
				newObject._Cd_Aliquota_1 = AdjustValue(changes.GetValueOrDefault<string>("Cd_Aliquota_1", this._Cd_Aliquota_1), true, 3);
				newObject._Cd_Aliquota_2 = AdjustValue(changes.GetValueOrDefault<string>("Cd_Aliquota_2", this._Cd_Aliquota_2), true, 3);
				newObject._Cd_CF_1 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CF_1", this._Cd_CF_1), true, 7);
				newObject._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGCausale", this._Cd_CGCausale), true, 3);
				newObject._Cd_CGConto_1 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_1", this._Cd_CGConto_1), true, 12);
				newObject._Cd_CGConto_2 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_2", this._Cd_CGConto_2), true, 12);
				newObject._Cd_CGConto_3 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_3", this._Cd_CGConto_3), true, 12);
				newObject._Cd_CGConto_4 = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_4", this._Cd_CGConto_4), true, 12);
				newObject._CF_1CAP = AdjustValue(changes.GetValueOrDefault<string>("CF_1CAP", this._CF_1CAP), true);
				newObject._CF_1Req = changes.GetValueOrDefault<bool>("CF_1Req", this._CF_1Req);
				newObject._CF_1Val = AdjustValue(changes.GetValueOrDefault<string>("CF_1Val", this._CF_1Val), true);
				newObject._CGCausaleCAP = AdjustValue(changes.GetValueOrDefault<string>("CGCausaleCAP", this._CGCausaleCAP), true);
				newObject._CGCausaleReq = changes.GetValueOrDefault<bool>("CGCausaleReq", this._CGCausaleReq);
				newObject._CGCausaleVal = AdjustValue(changes.GetValueOrDefault<string>("CGCausaleVal", this._CGCausaleVal), true);
				newObject._CGConto_1CAP = AdjustValue(changes.GetValueOrDefault<string>("CGConto_1CAP", this._CGConto_1CAP), true);
				newObject._CGConto_1Req = changes.GetValueOrDefault<bool>("CGConto_1Req", this._CGConto_1Req);
				newObject._CGConto_1Val = AdjustValue(changes.GetValueOrDefault<string>("CGConto_1Val", this._CGConto_1Val), true);
				newObject._CGConto_2CAP = AdjustValue(changes.GetValueOrDefault<string>("CGConto_2CAP", this._CGConto_2CAP), true);
				newObject._CGConto_2Req = changes.GetValueOrDefault<bool>("CGConto_2Req", this._CGConto_2Req);
				newObject._CGConto_2Val = AdjustValue(changes.GetValueOrDefault<string>("CGConto_2Val", this._CGConto_2Val), true);
				newObject._CGConto_3CAP = AdjustValue(changes.GetValueOrDefault<string>("CGConto_3CAP", this._CGConto_3CAP), true);
				newObject._CGConto_3Req = changes.GetValueOrDefault<bool>("CGConto_3Req", this._CGConto_3Req);
				newObject._CGConto_3Val = AdjustValue(changes.GetValueOrDefault<string>("CGConto_3Val", this._CGConto_3Val), true);
				// The dictionary key is "CGConto_4Cap", with this casing, unlike the "CAP" keys of
				// the other groups.
				newObject._CGConto_4Cap = AdjustValue(changes.GetValueOrDefault<string>("CGConto_4Cap", this._CGConto_4Cap), true);
				newObject._CGConto_4Req = changes.GetValueOrDefault<bool>("CGConto_4Req", this._CGConto_4Req);
				newObject._CGConto_4Val = AdjustValue(changes.GetValueOrDefault<string>("CGConto_4Val", this._CGConto_4Val), true);
				newObject._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione));
				// A Ts entry, if present, replaces the copied row version.
				newObject._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return newObject;
		}
		
		/// <summary>
		/// Lets DbmEntity code clone any entity without knowing its concrete type; it forwards to
		/// the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		#endregion
		#region GetMemberOriginalValue
		/// <summary>
		/// Typed wrapper over the base class lookup of the values as they were before local
		/// changes.
		/// </summary>
		public Impostazione GetOriginalEntity()
		{
			return this.GetOriginalEntity<Impostazione>();
		}
		
		/// <summary>
		/// The lambda selects one member, for example e =&gt; e.Descrizione, and the base class
		/// returns its value from before the local changes.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<Impostazione, T>> lamdba)
		{
			return base.GetMemberOriginalValue<Impostazione, T>(lamdba);
		}
		
		/// <summary>
		/// Same member selection as above, but returns whether that member differs from its
		/// original value.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<Impostazione, T>> lamdba)
		{
			return base.IsMemberModified<Impostazione, T>(lamdba);
		}
		
		#endregion
		
		/// <summary>
		/// For example, key "CFG01" gives "Impostazione(Cd_Impostazione: CFG01)"; the value shown
		/// is the adjusted one from the getter.
		/// </summary>
		public override string ToString()
		{
			
			return String.Format("Impostazione(Cd_Impostazione: {0})", Cd_Impostazione);
			
		}
		
		#region Definizione Colonne
		
		/// <summary>
		/// Both attributes come from the same table definition. ChkExpr repeats the database CHECK
		/// constraint that ValidateCheck_CK_Impostazione_Cd_Impostazione also tests in code. With
		/// no Storage set, LINQ to SQL fills this column through the property setter when it loads
		/// a row.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, ChkName = "CK_Impostazione_Cd_Impostazione", ChkExpr="([Cd_Impostazione] <> \'\')")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Impostazione
		{
			get {
				// AdjustValue runs on reads as well as writes, so a value written straight into
				// the field, as Clone does, still comes back adjusted.
				return AdjustValue(this._Cd_Impostazione);
			}
			set
			{
				// The value is adjusted before the comparison, so two inputs that adjust to the
				// same string count as no change and raise no notification.
				value = AdjustValue(value);
				// SendPropertyChanging receives the old and new values before the field changes,
				// and SendPropertyChanged follows after, in that order. The same pattern repeats
				// in every column setter.
				if ((this._Cd_Impostazione != value))
				{
					this.SendPropertyChanging(nameof(this.Cd_Impostazione), this._Cd_Impostazione, value);
					this._Cd_Impostazione = value;
					this.SendPropertyChanged(nameof(this.Cd_Impostazione));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Aliquota_1CAP
		{
			get {
				return AdjustValue(this._Aliquota_1CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Aliquota_1CAP != value))
				{
					this.SendPropertyChanging(nameof(this.Aliquota_1CAP), this._Aliquota_1CAP, value);
					this._Aliquota_1CAP = value;
					this.SendPropertyChanged(nameof(this.Aliquota_1CAP));
				}
			}
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes loaded values straight into
		/// _Aliquota_1Req, bypassing this setter. The same holds for every Req column and for Ts.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_Aliquota_1Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Aliquota_1Req
		{
			get {
				// Bool columns are returned as stored; AdjustValue applies only to strings.
				return this._Aliquota_1Req;
			}
			set
			{
				if ((this._Aliquota_1Req != value))
				{
					this.SendPropertyChanging(nameof(this.Aliquota_1Req), this._Aliquota_1Req, value);
					this._Aliquota_1Req = value;
					this.SendPropertyChanged(nameof(this.Aliquota_1Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Aliquota_1Val
		{
			get {
				return AdjustValue(this._Aliquota_1Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Aliquota_1Val != value))
				{
					this.SendPropertyChanging(nameof(this.Aliquota_1Val), this._Aliquota_1Val, value);
					this._Aliquota_1Val = value;
					this.SendPropertyChanged(nameof(this.Aliquota_1Val));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Aliquota_2CAP
		{
			get {
				return AdjustValue(this._Aliquota_2CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Aliquota_2CAP != value))
				{
					this.SendPropertyChanging(nameof(this.Aliquota_2CAP), this._Aliquota_2CAP, value);
					this._Aliquota_2CAP = value;
					this.SendPropertyChanged(nameof(this.Aliquota_2CAP));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_Aliquota_2Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Aliquota_2Req
		{
			get {
				return this._Aliquota_2Req;
			}
			set
			{
				if ((this._Aliquota_2Req != value))
				{
					this.SendPropertyChanging(nameof(this.Aliquota_2Req), this._Aliquota_2Req, value);
					this._Aliquota_2Req = value;
					this.SendPropertyChanged(nameof(this.Aliquota_2Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Aliquota_2Val
		{
			get {
				return AdjustValue(this._Aliquota_2Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Aliquota_2Val != value))
				{
					this.SendPropertyChanging(nameof(this.Aliquota_2Val), this._Aliquota_2Val, value);
					this._Aliquota_2Val = value;
					this.SendPropertyChanged(nameof(this.Aliquota_2Val));
				}
			}
		}
		
		/// <summary>
		/// VEName names the entity that this code refers to, matching the Aliquota type of
		/// Ref_Aliquota_1.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_1
		{
			get {
				// The length argument matches char(3), as in Clone, so reads, writes and clones
				// adjust this code in the same way.
				return AdjustValue(this._Cd_Aliquota_1, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_Aliquota_1 != value))
				{
					// Once Ref_Aliquota_1 has been set or loaded, the code can only change through
					// that reference. Setting a different code then throws, but setting the same
					// adjusted value does not, because the comparison above fails first.
					if (this._Ref_Aliquota_1.HasLoadedOrAssignedValue)
					{
						// Throwing here keeps the code column and the linked Aliquota from
						// drifting apart.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Reached only while no entity is linked, so changing the code does not touch
					// any Set_ collection.
					this.SendPropertyChanging(nameof(this.Cd_Aliquota_1), this._Cd_Aliquota_1, value);
					this._Cd_Aliquota_1 = value;
					this.SendPropertyChanged(nameof(this.Cd_Aliquota_1));
				}
			}
		}
		
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_2
		{
			get {
				return AdjustValue(this._Cd_Aliquota_2, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_Aliquota_2 != value))
				{
					if (this._Ref_Aliquota_2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_Aliquota_2), this._Cd_Aliquota_2, value);
					this._Cd_Aliquota_2 = value;
					this.SendPropertyChanged(nameof(this.Cd_Aliquota_2));
				}
			}
		}
		
		/// <summary>
		/// The same guarded pattern, with length 7 for the CF code; the guard checks _Ref_CF_1.
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF")]
		[Column(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF_1
		{
			get {
				return AdjustValue(this._Cd_CF_1, true, 7);
			}
			set
			{
				value = AdjustValue(value, true, 7);
				if ((this._Cd_CF_1 != value))
				{
					if (this._Ref_CF_1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_CF_1), this._Cd_CF_1, value);
					this._Cd_CF_1 = value;
					this.SendPropertyChanged(nameof(this.Cd_CF_1));
				}
			}
		}
		
		/// <summary>
		/// The same guarded pattern, with length 3; the guard checks _Ref_CGCausale.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Causale contabile", VEName = "CGCausale")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale
		{
			get {
				return AdjustValue(this._Cd_CGCausale, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_CGCausale != value))
				{
					if (this._Ref_CGCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_CGCausale), this._Cd_CGCausale, value);
					this._Cd_CGCausale = value;
					this.SendPropertyChanged(nameof(this.Cd_CGCausale));
				}
			}
		}
		
		/// <summary>
		/// The same guarded pattern, with length 12, shared by all four CGConto codes; each one
		/// checks its own numbered holder.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_1
		{
			get {
				return AdjustValue(this._Cd_CGConto_1, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_1 != value))
				{
					if (this._Ref_CGConto_1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_CGConto_1), this._Cd_CGConto_1, value);
					this._Cd_CGConto_1 = value;
					this.SendPropertyChanged(nameof(this.Cd_CGConto_1));
				}
			}
		}
		
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_2
		{
			get {
				return AdjustValue(this._Cd_CGConto_2, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_2 != value))
				{
					if (this._Ref_CGConto_2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_CGConto_2), this._Cd_CGConto_2, value);
					this._Cd_CGConto_2 = value;
					this.SendPropertyChanged(nameof(this.Cd_CGConto_2));
				}
			}
		}
		
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_3
		{
			get {
				return AdjustValue(this._Cd_CGConto_3, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_3 != value))
				{
					if (this._Ref_CGConto_3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_CGConto_3), this._Cd_CGConto_3, value);
					this._Cd_CGConto_3 = value;
					this.SendPropertyChanged(nameof(this.Cd_CGConto_3));
				}
			}
		}
		
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_4
		{
			get {
				return AdjustValue(this._Cd_CGConto_4, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_4 != value))
				{
					if (this._Ref_CGConto_4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(this.Cd_CGConto_4), this._Cd_CGConto_4, value);
					this._Cd_CGConto_4 = value;
					this.SendPropertyChanged(nameof(this.Cd_CGConto_4));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_1CAP
		{
			get {
				return AdjustValue(this._CF_1CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_1CAP != value))
				{
					this.SendPropertyChanging(nameof(this.CF_1CAP), this._CF_1CAP, value);
					this._CF_1CAP = value;
					this.SendPropertyChanged(nameof(this.CF_1CAP));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_CF_1Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CF_1Req
		{
			get {
				return this._CF_1Req;
			}
			set
			{
				if ((this._CF_1Req != value))
				{
					this.SendPropertyChanging(nameof(this.CF_1Req), this._CF_1Req, value);
					this._CF_1Req = value;
					this.SendPropertyChanged(nameof(this.CF_1Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_1Val
		{
			get {
				return AdjustValue(this._CF_1Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_1Val != value))
				{
					this.SendPropertyChanging(nameof(this.CF_1Val), this._CF_1Val, value);
					this._CF_1Val = value;
					this.SendPropertyChanged(nameof(this.CF_1Val));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGCausaleCAP
		{
			get {
				return AdjustValue(this._CGCausaleCAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGCausaleCAP != value))
				{
					this.SendPropertyChanging(nameof(this.CGCausaleCAP), this._CGCausaleCAP, value);
					this._CGCausaleCAP = value;
					this.SendPropertyChanged(nameof(this.CGCausaleCAP));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_CGCausaleReq", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CGCausaleReq
		{
			get {
				return this._CGCausaleReq;
			}
			set
			{
				if ((this._CGCausaleReq != value))
				{
					this.SendPropertyChanging(nameof(this.CGCausaleReq), this._CGCausaleReq, value);
					this._CGCausaleReq = value;
					this.SendPropertyChanged(nameof(this.CGCausaleReq));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGCausaleVal
		{
			get {
				return AdjustValue(this._CGCausaleVal, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGCausaleVal != value))
				{
					this.SendPropertyChanging(nameof(this.CGCausaleVal), this._CGCausaleVal, value);
					this._CGCausaleVal = value;
					this.SendPropertyChanged(nameof(this.CGCausaleVal));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_1CAP
		{
			get {
				return AdjustValue(this._CGConto_1CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_1CAP != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_1CAP), this._CGConto_1CAP, value);
					this._CGConto_1CAP = value;
					this.SendPropertyChanged(nameof(this.CGConto_1CAP));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_CGConto_1Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CGConto_1Req
		{
			get {
				return this._CGConto_1Req;
			}
			set
			{
				if ((this._CGConto_1Req != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_1Req), this._CGConto_1Req, value);
					this._CGConto_1Req = value;
					this.SendPropertyChanged(nameof(this.CGConto_1Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_1Val
		{
			get {
				return AdjustValue(this._CGConto_1Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_1Val != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_1Val), this._CGConto_1Val, value);
					this._CGConto_1Val = value;
					this.SendPropertyChanged(nameof(this.CGConto_1Val));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_2CAP
		{
			get {
				return AdjustValue(this._CGConto_2CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_2CAP != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_2CAP), this._CGConto_2CAP, value);
					this._CGConto_2CAP = value;
					this.SendPropertyChanged(nameof(this.CGConto_2CAP));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_CGConto_2Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CGConto_2Req
		{
			get {
				return this._CGConto_2Req;
			}
			set
			{
				if ((this._CGConto_2Req != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_2Req), this._CGConto_2Req, value);
					this._CGConto_2Req = value;
					this.SendPropertyChanged(nameof(this.CGConto_2Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_2Val
		{
			get {
				return AdjustValue(this._CGConto_2Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_2Val != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_2Val), this._CGConto_2Val, value);
					this._CGConto_2Val = value;
					this.SendPropertyChanged(nameof(this.CGConto_2Val));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_3CAP
		{
			get {
				return AdjustValue(this._CGConto_3CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_3CAP != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_3CAP), this._CGConto_3CAP, value);
					this._CGConto_3CAP = value;
					this.SendPropertyChanged(nameof(this.CGConto_3CAP));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_CGConto_3Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CGConto_3Req
		{
			get {
				return this._CGConto_3Req;
			}
			set
			{
				if ((this._CGConto_3Req != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_3Req), this._CGConto_3Req, value);
					this._CGConto_3Req = value;
					this.SendPropertyChanged(nameof(this.CGConto_3Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_3Val
		{
			get {
				return AdjustValue(this._CGConto_3Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_3Val != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_3Val), this._CGConto_3Val, value);
					this._CGConto_3Val = value;
					this.SendPropertyChanged(nameof(this.CGConto_3Val));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_4Cap
		{
			get {
				return AdjustValue(this._CGConto_4Cap, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_4Cap != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_4Cap), this._CGConto_4Cap, value);
					this._CGConto_4Cap = value;
					this.SendPropertyChanged(nameof(this.CGConto_4Cap));
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_CGConto_4Req", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CGConto_4Req
		{
			get {
				return this._CGConto_4Req;
			}
			set
			{
				if ((this._CGConto_4Req != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_4Req), this._CGConto_4Req, value);
					this._CGConto_4Req = value;
					this.SendPropertyChanged(nameof(this.CGConto_4Req));
				}
			}
		}
		
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGConto_4Val
		{
			get {
				return AdjustValue(this._CGConto_4Val, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._CGConto_4Val != value))
				{
					this.SendPropertyChanging(nameof(this.CGConto_4Val), this._CGConto_4Val, value);
					this._CGConto_4Val = value;
					this.SendPropertyChanged(nameof(this.CGConto_4Val));
				}
			}
		}
		
		/// <summary>
		/// Required column; the constructor starts it as an empty string.
		/// </summary>
		[ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Descrizione breve del vincolo.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get {
				return AdjustValue(this._Descrizione);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging(nameof(this.Descrizione), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(nameof(this.Descrizione));
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated together with AutoSync.Always makes LINQ to SQL read the new value back
		/// after each insert and update, so this property reflects the database after
		/// SubmitChanges.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get {
				return this._Ts;
			}
			set
			{
				// Binary's == and != compare contents, so assigning an equal version value raises
				// no notification.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging(nameof(this.Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(this.Ts));
				}
			}
		}
		#endregion
		
		#region Foreign Keys
		/// <summary>
		/// JsonIgnore keeps the linked object out of JSON; only the Cd_Aliquota_1 code is
		/// serialized. The association maps Cd_Aliquota_1 to Aliquota.Cd_Aliquota.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_Aliquota_1", Storage="_Ref_Aliquota_1", ThisKey="Cd_Aliquota_1", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_1
		{
			get {
				return this._Ref_Aliquota_1.Entity;
			}
			set {
				// The old parent is captured first because the holder is overwritten below, and it
				// is needed to remove this entity from its collection.
				var previousValue = this._Ref_Aliquota_1.Entity;
				// The block also runs when the same object is assigned to a holder that was never
				// loaded or assigned, so the first assignment of a value, including null, always
				// marks it assigned.
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_1.HasLoadedOrAssignedValue == false)))
				{
					// A single notification under the reference's name covers the whole change,
					// including the code column.
					this.SendPropertyChanging("Ref_Aliquota_1");
					// The holder is cleared before Remove is called on the previous parent's
					// collection.
					if ((previousValue != null))
					{
						this._Ref_Aliquota_1.Entity = null;
						// Aliquota keeps a separate collection for each of its two references, and
						// this one is Set_Impostazione_1.
						previousValue.Set_Impostazione_1.Remove(this);
					}
					// From here on the holder counts as assigned, so the Cd_Aliquota_1 setter
					// rejects any different code.
					this._Ref_Aliquota_1.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_1.Add(this);
						// The code is written straight into the field, because the property setter
						// would now throw. No Cd_Aliquota_1 notification or AdjustValue runs here;
						// the getter still adjusts the value on read.
						this._Cd_Aliquota_1 = value.Cd_Aliquota;
					}
					else
					{
						// Assigning null unlinks the parent and clears the code to null, which the
						// nullable char(3) column allows.
						this._Cd_Aliquota_1 = default(string);
					}
					// Sent last, after the holder, both collections and the code are consistent.
					this.SendPropertyChanged("Ref_Aliquota_1");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_Aliquota_2", Storage="_Ref_Aliquota_2", ThisKey="Cd_Aliquota_2", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_2
		{
			get {
				return this._Ref_Aliquota_2.Entity;
			}
			set {
				var previousValue = this._Ref_Aliquota_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota_2");
					if ((previousValue != null))
					{
						this._Ref_Aliquota_2.Entity = null;
						previousValue.Set_Impostazione_2.Remove(this);
					}
					this._Ref_Aliquota_2.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_2.Add(this);
						this._Cd_Aliquota_2 = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota_2 = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_2");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_CF_1", Storage="_Ref_CF_1", ThisKey="Cd_CF_1", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF_1
		{
			get {
				return this._Ref_CF_1.Entity;
			}
			set {
				var previousValue = this._Ref_CF_1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF_1");
					if ((previousValue != null))
					{
						this._Ref_CF_1.Entity = null;
						previousValue.Set_Impostazione_1.Remove(this);
					}
					this._Ref_CF_1.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_1.Add(this);
						this._Cd_CF_1 = value.Cd_CF;
					}
					else
					{
						this._Cd_CF_1 = default(string);
					}
					this.SendPropertyChanged("Ref_CF_1");
				}
			}
		}
		
		/// <summary>
		/// The same link logic for the single CGCausale reference; its key column has the same name
		/// on both sides.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale
		{
			get {
				return this._Ref_CGCausale.Entity;
			}
			set {
				var previousValue = this._Ref_CGCausale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGCausale");
					if ((previousValue != null))
					{
						this._Ref_CGCausale.Entity = null;
						// CGCausale has a single reference from this table, so its collection is
						// named Set_Impostazione without a number.
						previousValue.Set_Impostazione.Remove(this);
					}
					this._Ref_CGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione.Add(this);
						this._Cd_CGCausale = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CGCausale");
				}
			}
		}
		
		/// <summary>
		/// The same link logic for the four CGConto references; each number uses its own holder,
		/// code field and Set_Impostazione_ collection of the same number on CGConto.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_CGConto_1", Storage="_Ref_CGConto_1", ThisKey="Cd_CGConto_1", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_1
		{
			get {
				return this._Ref_CGConto_1.Entity;
			}
			set {
				var previousValue = this._Ref_CGConto_1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_1");
					if ((previousValue != null))
					{
						this._Ref_CGConto_1.Entity = null;
						previousValue.Set_Impostazione_1.Remove(this);
					}
					this._Ref_CGConto_1.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_1.Add(this);
						this._Cd_CGConto_1 = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_1 = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_1");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_CGConto_2", Storage="_Ref_CGConto_2", ThisKey="Cd_CGConto_2", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_2
		{
			get {
				return this._Ref_CGConto_2.Entity;
			}
			set {
				var previousValue = this._Ref_CGConto_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_2");
					if ((previousValue != null))
					{
						this._Ref_CGConto_2.Entity = null;
						previousValue.Set_Impostazione_2.Remove(this);
					}
					this._Ref_CGConto_2.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_2.Add(this);
						this._Cd_CGConto_2 = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_2 = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_2");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_CGConto_3", Storage="_Ref_CGConto_3", ThisKey="Cd_CGConto_3", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_3
		{
			get {
				return this._Ref_CGConto_3.Entity;
			}
			set {
				var previousValue = this._Ref_CGConto_3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_3");
					if ((previousValue != null))
					{
						this._Ref_CGConto_3.Entity = null;
						previousValue.Set_Impostazione_3.Remove(this);
					}
					this._Ref_CGConto_3.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_3.Add(this);
						this._Cd_CGConto_3 = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_3 = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_3");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_Impostazione_CGConto_4", Storage="_Ref_CGConto_4", ThisKey="Cd_CGConto_4", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_4
		{
			get {
				return this._Ref_CGConto_4.Entity;
			}
			set {
				var previousValue = this._Ref_CGConto_4.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_4");
					if ((previousValue != null))
					{
						this._Ref_CGConto_4.Entity = null;
						previousValue.Set_Impostazione_4.Remove(this);
					}
					this._Ref_CGConto_4.Entity = value;
					if ((value != null))
					{
						value.Set_Impostazione_4.Add(this);
						this._Cd_CGConto_4 = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_4 = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_4");
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Runs every CHECK constraint mirrored for this entity, here only the one on the key. It
		/// returns false if any check fails and adds the failing constraint names to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			
			// A missing list is replaced, so the check methods can add names without testing for
			// null.
			messages = messages ?? new List<string>();
			bool ret = true;
			
			// ret is cleared instead of returning at once, so any further check would still run
			// and report its own failure.
			if (!this.ValidateCheck_CK_Impostazione_Cd_Impostazione(messages)) ret = false;
			return ret;
		}
		
		
		/// <summary>
		/// The attribute keeps the same rule in C#, TypeScript and SQL form, tied to the constraint
		/// name and its column.
		/// </summary>
		[CheckMethod(Name = "CK_Impostazione_Cd_Impostazione", SourceCS = "Cd_Impostazione.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_Impostazione), \"\"))", Columns="Cd_Impostazione", SourceSQL = "([Cd_Impostazione] <> \'\')")]
		public bool ValidateCheck_CK_Impostazione_Cd_Impostazione(List<string> messages)
		{
			
			// TrimEnd makes "   " fail like "". SQL Server also ignores trailing spaces when it
			// compares with '', so the code check and the database constraint reject the same
			// values.
			if (Cd_Impostazione.TrimEnd() != String.Empty)
			{
				return true;
			}
			
			// The constraint name is added rather than readable text, so callers can match it to
			// the database constraint.
			messages.Add("CK_Impostazione_Cd_Impostazione");
			return false;
			
		}
		
		#region Child Classes
		/// <summary>
		/// Carries the key on its own, so that queries, filters and resource ids can be built
		/// without an entity instance.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			
			/// <summary>
			/// A public, mutable field; ToWhere reads it when the expression is evaluated, not when
			/// it is built.
			/// </summary>
			public string Cd_Impostazione;
			
			private void initialize(string Cd_Impostazione)
			{
				this.Cd_Impostazione = Cd_Impostazione;
			}
			
			public PK(string Cd_Impostazione)
			{
				this.initialize(Cd_Impostazione);
			}
			
			/// <summary>
			/// Only pk[0] is used. An empty array throws IndexOutOfRangeException, and a null
			/// element becomes an empty string through Convert.ToString.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				// Convert.ToString also turns a non-string key value into text, for example 5 into
				// "5".
				this.initialize(Convert.ToString(pk[0]));
			}
			
			/// <summary>
			/// The resource id is decoded with string as the key type, then cast to object[] and
			/// passed to the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}
			
			/// <summary>
			/// Produces the Dynamic LINQ text used by Impostazione.ToDLinqWhere, with the key
			/// rendered by the ToDLinq extension.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var localWhere = $"Cd_Impostazione = {Cd_Impostazione.ToDLinq()}";
				// A null, empty or blank extraFilter returns the key filter alone. Otherwise both
				// parts are wrapped in parentheses and joined with &&, so an || inside extraFilter
				// cannot widen the key match.
				return extraFilter.IsNullOrWhiteSpace() ? localWhere : String_Extensions.Merge("({0}) && ({1})", new object[]{localWhere, extraFilter});
			}
			
			/// <summary>
			/// Expression form of the same key filter, used by Impostazione.PkToWhere.
			/// </summary>
			public Expression<Func<Impostazione, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so changing Cd_Impostazione after the
				// expression is built changes which row the query selects when it runs.
				return e => e.Cd_Impostazione == this.Cd_Impostazione;
			}
			
			/// <summary>
			/// Encodes the key in the form that the ResourceId constructor above decodes, so the
			/// two convert in both directions.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(this.Cd_Impostazione);
			}
			
			public override string ToString()
			{
				return Cd_Impostazione.ToString();
			}
			
			/// <summary>
			/// Reports the ERP domain for every key of this type.
			/// </summary>
			public Domain Domain
			{
				get {
					return Domain.ERP;
				}
			}
		}
		#endregion
		
	}
	
}
