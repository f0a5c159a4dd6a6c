/*
 * Maps one row of table dbo.CSMov to an object that LINQ to SQL can load, track and save, with
 * extra key, clone and validation helpers. The constructor assigns the column defaults through the
 * property setters and builds the parent references and child sets with attach and detach
 * callbacks. Each setter normalizes strings and dates with AdjustValue, blocks key edits once a
 * parent object is set, and raises changing and changed notifications. The parent-reference
 * setters and the child-set callbacks keep both sides of each link and the key fields in step. The
 * nested PK class turns a key into the filters used by the FindByPK overloads. Segno and Segno_Fdo
 * are computed by the database from TipoCausale, mirrored in memory by the _Computed properties,
 * and checked locally by ValidateChecks_All against the same ranges as the table constraints.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Xml.Serialization;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CSMov [{Id_CSMov}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CSMov")]
	[DbTable(Name="dbo.CSMov", PrimaryKeys="Id_CSMov")]
	public partial class CSMov : DbmEntity, ISqlIdentity
	{

		#region Fields

		/// <summary>
		/// Backing fields for the mapped columns. Every column whose Column attribute names a
		/// Storage field is read and written by LINQ to SQL through that field directly, bypassing
		/// the setter. Clone also writes these fields directly, so neither path raises change
		/// notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_CSMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_Civ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_Ded;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_Fis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_Ind;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_InR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_Old;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Amm_Sup;
		/// <summary>
		/// The string and nullable-date columns Cd_CF, Cd_CS, Cd_CSCausale, Data_Inter, Data_Rif,
		/// Metodo, Note_CSMov, Num_Rif and TipoCausale have no Storage in their Column attribute.
		/// LINQ to SQL therefore fills them through the property setters, so AdjustValue and the
		/// foreign-key guard run when rows are loaded as well as when code assigns them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CSCausale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _CSCredImp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<DateTime> _Data_Inter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _Data_Reg;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<DateTime> _Data_Rif;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> _Id_CGMovR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> _Id_CGMovT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> _Id_CSMov_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> _Id_CSMovimento;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _IgnoratoLimiteCiv;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Imponibile_Tot;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Importo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Importo_Fis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Importo_Magg;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Metodo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Note_CSMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Num_Rif;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Civ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Fis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Ind;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Perc_Magg;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Sub;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Sup;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Segno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Segno_Fdo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _Simulazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _SpeseCredito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _SpeseFormaz;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _TipoCausale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _Ven_Def;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Ven_Val;
		/// <summary>
		/// Row-version value. The constructor gives it an 8-byte array to match Length=8 in its
		/// ColumnEx attribute, and the database replaces it after each write because the column is
		/// mapped as a generated version column.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Holders for the parent objects. The default value holds nothing loaded or assigned, so
		/// the matching key setters accept changes until a parent object is loaded or set through a
		/// Ref_ property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGMovR> _Ref_CGMovR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGMovT> _Ref_CGMovT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CS> _Ref_CS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CSCausale> _Ref_CSCausale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CSMov> _Ref_CSMov_P;

		/// <summary>
		/// Child collections. The constructor creates them with attach and detach callbacks, so
		/// adding or removing an item also sets or clears that item's reference back to this
		/// entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CSCredImpUtilizzo> _Set_CSCredImpUtilizzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CSMov> _Set_CSMov_P;
		#endregion

		#region Connstructors

		public CSMov()
		{
			// The tracker is created before any default below is assigned, so it is in place when
			// the property setters raise their notifications.
			this.ChangeTracker = new ChangeTracker();
			Amm_Civ = (decimal)0;
			Amm_Ded = (decimal)0;
			Amm_Fis = (decimal)0;
			Amm_Ind = (decimal)0;
			Amm_InR = (decimal)0;
			Amm_Old = (decimal)0;
			Amm_Sup = (decimal)0;
			Cd_CS = string.Empty;
			CSCredImp = false;
			// Data_Reg takes the local clock time at construction, not at save time. Its
			// AutoSync.Always mapping then replaces it with the stored value after each insert or
			// update.
			Data_Reg = System.DateTime.Now;
			IgnoratoLimiteCiv = false;
			Imponibile_Tot = (decimal)0;
			Importo = (decimal)0;
			Importo_Fis = (decimal)0;
			Importo_Magg = (decimal)0;
			// This default matches DefaultTS in the ColumnEx attribute of Metodo. It goes through
			// AdjustValue with length 1, like any other assignment to this property.
			Metodo = "2";
			Perc_Civ = (decimal)0;
			Perc_Fis = (decimal)0;
			Perc_Ind = (decimal)0;
			Perc_Magg = 0;
			Perc_Sub = (decimal)0;
			Perc_Sup = (decimal)0;
			// New entities start with Simulazione set to true, which matches DefaultTS="true" on
			// the column. Code that creates a real movement must clear it explicitly.
			Simulazione = true;
			SpeseCredito = (decimal)0;
			SpeseFormaz = (decimal)0;
			Ven_Def = false;
			Ven_Val = (decimal)0;
			Ts = new byte[8];



			// TipoCausale has not been assigned yet, so this uses its initial value. The mapping
			// is the same one the database computes: "7", "6", "4", "3" or "1" gives 1, "9", "8",
			// "5" or "2" gives -1, and any other value gives 0. For example, "3" gives 1 and "8"
			// gives -1.
			Segno = ( (sf.NIn(TipoCausale, "7", "6", "4", "3", "1")).IsTrue() ? 1 : ((sf.NIn(TipoCausale, "9", "8", "5", "2")).IsTrue() ? -1 : 0) );
			// Mapping: "9" or "5" gives 1, "8" gives -1, and anything else gives 0. Traced
			// together with Segno, TipoCausale "8" gives Segno -1 and Segno_Fdo -1, "5" gives -1
			// and 1, and "3" gives 1 and 0.
			Segno_Fdo = ( (sf.NIn(TipoCausale, "9", "5")).IsTrue() ? 1 : ((sf.EQ(TipoCausale, "8")).IsTrue() ? -1 : 0) );
			// Each parent reference starts empty, so HasLoadedOrAssignedValue is false. Until a
			// parent is loaded or assigned, the key properties Cd_CF, Cd_CS, Cd_CSCausale,
			// Id_CGMovR, Id_CGMovT and Id_CSMov_P can be set directly without throwing.
			_Ref_CF = default(EntityRef<CF>);
			_Ref_CGMovR = default(EntityRef<CGMovR>);
			_Ref_CGMovT = default(EntityRef<CGMovT>);
			_Ref_CS = default(EntityRef<CS>);
			_Ref_CSCausale = default(EntityRef<CSCausale>);
			_Ref_CSMov_P = default(EntityRef<CSMov>);

			// The callbacks are bound to this instance. Adding an item to a set calls the attach
			// method, which points the child back at this entity; removing an item calls the
			// detach method, which clears that back reference.
			_Set_CSCredImpUtilizzo = new EntitySet<CSCredImpUtilizzo>(this.attach_CSCredImpUtilizzo, this.detach_CSCredImpUtilizzo);
			_Set_CSMov_P = new EntitySet<CSMov>(this.attach_CSMov_P, this.detach_CSMov_P);

			// OnCreated runs last, so an implementation of this hook sees every default, reference
			// and child set already in place.
			OnCreated();
		}

		/// <summary>
		/// The key is assigned through the Id_CSMov setter after all defaults are in place, so it
		/// raises the usual change notifications. With id 0 the setter sees no change and raises
		/// nothing, because the field already holds 0.
		/// </summary>
		public CSMov(int id_CSMov) : this()
		{
			Id_CSMov = id_CSMov;
		}

		#endregion Constructors


		#region Trackable Properties
		#region IPK 

		/// <summary>
		/// A new PK object is built on every read from the current Id_CSMov. For an entity that has
		/// not been saved, the value is 0 until the identity is read back after insert.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new CSMov.PK(Id_CSMov); } }

		#endregion IPK

		#region PK1 

		[JsonIgnore]
		public PK PK1 { get { return new CSMov.PK(Id_CSMov); } }
					
		#endregion PK1

		#region PKAsObjectArray 

		/// <summary>
		/// A single-element array. Its order matches the PK(Object[]) constructor, which reads the
		/// key only from element 0.
		/// </summary>
		[JsonIgnore]
		public override Object[] PKAsObjectArray { get { return new Object[] { Id_CSMov }; } }
							
		#endregion PKAsObjectArray

		#region PKAsSqlLiteralArray 

		/// <summary>
		/// The key is rendered with the ToSqlLiteral extension, giving a one-element array in the
		/// same order as PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray { get { return new String[] { Id_CSMov.ToSqlLiteral() }; } }
										#endregion PKAsSqlLiteralArray
		#region PK Where

		/// <summary>
		/// The resource id is decoded into a PK, which produces a dynamic-LINQ filter on Id_CSMov.
		/// When extraFilter has text, it is joined to the key filter as "(key filter) &amp;&amp;
		/// (extraFilter)".
		/// </summary>
		static public string ToDLinqWhere( ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// pks[0] goes through Convert.ToInt32, so a boxed long 42 or the string "42" both give 42,
		/// and a null element gives 0. An empty array throws IndexOutOfRangeException.
		/// </summary>
		static public Expression<Func<CSMov, bool>> PkToWhere( Object[] pks)
		{
			return new PK( pks).ToWhere();
		}
		#endregion PK Where
		#region FindByPK - New Style 

		// New Style
		static private IQueryable<CSMov> findByPK( DC dc, int Id_CSMov)
		{
			// Returns an unexecuted query filtered on the key, so every FindByPK variant can add
			// an extra filter or projection before anything reaches the database.
			return dc.CSMov
				.Where(e => e.Id_CSMov == Id_CSMov);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. It returns null when no row
		/// has that id.
		/// </summary>
		static public CSMov FindByPK( DC dc, int Id_CSMov, string extraWhere = null)
		{
			var query = findByPK( dc, Id_CSMov);
			// extraWhere is passed to the string overload of Where from the dynamic LINQ
			// extensions and narrows the key filter further. If it excludes the row, the result is
			// null even though the key exists.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is the primary key, so at most one row matches and FirstOrDefault either
			// returns it or returns null.
			return query.FirstOrDefault();
		}

		static public CSMov FindByPK( DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK( dc, pk.Id_CSMov, extraWhere);
		}

		static public CSMov FindByPK( DC dc, Object[] pks, string extraWhere = null)
		{
			// The array is turned into a PK, which reads only element 0; the dc passed to the PK
			// constructor is not used there.
			return FindByPK( dc, new CSMov.PK( pks, dc), extraWhere);
		}

		#endregion FindByPK - New Style
		#region FindByPK - Old Style 

		// Old Style
		static public Object FindByPK( DC dc, string projection, int Id_CSMov, string extraWhere = null)
		{
			// The non-generic IQueryable lets the projection below replace the element type with a
			// runtime-built one.
			IQueryable qry = findByPK( dc, Id_CSMov);

			// extraWhere is applied before the projection. It can therefore name any member of the
			// entity, projected or not.
			if (extraWhere != null)
			{
				qry = qry.Where( extraWhere);
			}

			if (projection != null)
			{
				// The projection is wrapped into a dynamic "new(...)" expression. For example,
				// "Id_CSMov, Importo" becomes "new(Id_CSMov, Importo)". With a null projection,
				// the query keeps returning whole CSMov objects.
				qry = qry.Select("new(" + projection + ")");
			}

			// ToList runs the query and boxes each result; FirstOrDefault then yields the single
			// match or null.
			return qry.ToList<Object>().FirstOrDefault();
		}

		static public Object FindByPK( DC dc, string projection, PK pk, string extraWhere = null)
		{
			return CSMov.FindByPK( dc, projection, pk.Id_CSMov, extraWhere);
		}

		static public Object FindByPK( DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return CSMov.FindByPK( dc, projection, new PK( pks, dc), extraWhere);
		}

					#endregion FindByPK - Old Style
		#region FindByPK1 - Old Style 

		// Old Style
		static public SqlDataReader FindByPK1( DC dc, string projection, int Id_CSMov, string extraWhere = null)
		{
			// Builds the same filtered and projected query as the old-style FindByPK. Instead of
			// materializing objects, it runs the SQL command generated from that query through dc
			// and returns the open reader. The caller owns the reader and must close it.
			IQueryable qry = findByPK( dc, Id_CSMov);

			if (extraWhere != null)
			{
				qry = qry.Where( extraWhere);
			}

			if (projection != null)
			{
				qry = qry.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand( qry).ExecReader();
		}

		static public SqlDataReader FindByPK1( DC dc, string projection, PK pk, string extraWhere = null)
		{
			return CSMov.FindByPK1( dc, projection, pk.Id_CSMov, extraWhere);
		}

		/// <summary>
		/// Object[] entry point for FindByPK1. Element 0 of pks becomes the key, and the call then
		/// follows the int overload.
		/// </summary>
		static public SqlDataReader FindByPK1a( DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return CSMov.FindByPK1( dc, projection, new PK( pks, dc), extraWhere);
		}

													#endregion FindByPK1 - Old Style
		#region AttachToContext 

		/// <summary>
		/// Attaches this entity to dc and, when attachChildren is true, walks both child sets
		/// recursively. Each child CSMov applies the same rules, so a whole tree of movements
		/// linked through Set_CSMov_P is attached in one call.
		/// </summary>
		public void AttachToContext( DC dc, bool attachChildren = true)
		{
			// Contexts with deferred loading enabled are rejected before anything is attached. The
			// Italian message says that a DataContext with DeferredLoadingEnabled=false must be
			// used to save the model.
			if (dc.DeferredLoadingEnabled)
			{
				//            Creare un nuovo DataContext appositamente per salvare i dati.
				throw new Exception( "Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			// The base method attaches this entity first, so it is already in the context when its
			// children are attached after it.
			base.AttachToContext( dc);

			if (attachChildren)
			{
				// While this entity's tracked action is Insert, neither child set is walked; only
				// the entity itself is attached.
				if (this.ChangeTracker.ChangeAction != ChangeAction.Insert)
				{
					// Only the items currently held in the set are visited. Each child receives
					// the same attachChildren flag, so the recursion depth follows the data.
					foreach (CSCredImpUtilizzo e in this.Set_CSCredImpUtilizzo)
					{
						e.AttachToContext(dc, attachChildren);
					}
				}
				if (this.ChangeTracker.ChangeAction != ChangeAction.Insert)
				{
					foreach (CSMov e in this.Set_CSMov_P)
					{
						e.AttachToContext(dc, attachChildren);
					}
				}
			}
		}

		#endregion AttachToContext
		#region Clone 

		/// <summary>
		/// Builds a new CSMov and copies every column field into it. Parent references and child
		/// sets are not copied: the clone keeps the empty ones its constructor made, along with its
		/// own new ChangeTracker. Because fields are written directly, no notifications fire and
		/// the clone's constructor defaults are simply overwritten.
		/// </summary>
		public CSMov Clone( Dictionary<string, Object> changes = null)
		{
			var clone = new CSMov();
			if (changes == null)
			{
				// The key is copied too, so the clone has the same Id_CSMov and the same PK as the
				// source.
				clone._Id_CSMov = this._Id_CSMov;
				clone._Amm_Civ = this._Amm_Civ;
				clone._Amm_Ded = this._Amm_Ded;
				clone._Amm_Fis = this._Amm_Fis;
				clone._Amm_Ind = this._Amm_Ind;
				clone._Amm_InR = this._Amm_InR;
				clone._Amm_Old = this._Amm_Old;
				clone._Amm_Sup = this._Amm_Sup;
				clone._Cd_CF = this._Cd_CF;
				clone._Cd_CS = this._Cd_CS;
				clone._Cd_CSCausale = this._Cd_CSCausale;
				clone._CSCredImp = this._CSCredImp;
				clone._Data_Inter = this._Data_Inter;
				clone._Data_Reg = this._Data_Reg;
				clone._Data_Rif = this._Data_Rif;
				clone._Id_CGMovR = this._Id_CGMovR;
				clone._Id_CGMovT = this._Id_CGMovT;
				clone._Id_CSMov_P = this._Id_CSMov_P;
				clone._Id_CSMovimento = this._Id_CSMovimento;
				clone._IgnoratoLimiteCiv = this._IgnoratoLimiteCiv;
				clone._Imponibile_Tot = this._Imponibile_Tot;
				clone._Importo = this._Importo;
				clone._Importo_Fis = this._Importo_Fis;
				clone._Importo_Magg = this._Importo_Magg;
				clone._Metodo = this._Metodo;
				clone._Note_CSMov = this._Note_CSMov;
				clone._Num_Rif = this._Num_Rif;
				clone._Perc_Civ = this._Perc_Civ;
				clone._Perc_Fis = this._Perc_Fis;
				clone._Perc_Ind = this._Perc_Ind;
				clone._Perc_Magg = this._Perc_Magg;
				clone._Perc_Sub = this._Perc_Sub;
				clone._Perc_Sup = this._Perc_Sup;
				clone._Segno = this._Segno;
				clone._Segno_Fdo = this._Segno_Fdo;
				clone._Simulazione = this._Simulazione;
				clone._SpeseCredito = this._SpeseCredito;
				clone._SpeseFormaz = this._SpeseFormaz;
				clone._TipoCausale = this._TipoCausale;
				clone._Ven_Def = this._Ven_Def;
				clone._Ven_Val = this._Ven_Val;
				// The clone refers to the same Binary object as the source rather than a new
				// array.
				clone._Ts = this._Ts;
			}
			else
			{
				// Each column looks up its exact property name in changes and falls back to the
				// source value. For example, changes {"Importo": 100m} gives a clone with Importo
				// 100 and every other column copied. Keys that match no column name are ignored.
				clone._Id_CSMov = changes.GetValueOrDefault("Id_CSMov", this._Id_CSMov);
				clone._Amm_Civ = changes.GetValueOrDefault("Amm_Civ", this._Amm_Civ);
				clone._Amm_Ded = changes.GetValueOrDefault("Amm_Ded", this._Amm_Ded);
				clone._Amm_Fis = changes.GetValueOrDefault("Amm_Fis", this._Amm_Fis);
				clone._Amm_Ind = changes.GetValueOrDefault("Amm_Ind", this._Amm_Ind);
				clone._Amm_InR = changes.GetValueOrDefault("Amm_InR", this._Amm_InR);
				clone._Amm_Old = changes.GetValueOrDefault("Amm_Old", this._Amm_Old);
				clone._Amm_Sup = changes.GetValueOrDefault("Amm_Sup", this._Amm_Sup);
				// String and nullable-date columns pass through AdjustValue with the same
				// arguments their getters and setters use. A value taken from changes is therefore
				// normalized as it would be on assignment.
				clone._Cd_CF = this.AdjustValue( changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
				clone._Cd_CS = this.AdjustValue( changes.GetValueOrDefault("Cd_CS", this._Cd_CS), false);
				clone._Cd_CSCausale = this.AdjustValue( changes.GetValueOrDefault("Cd_CSCausale", this._Cd_CSCausale), true, 3);
				clone._CSCredImp = changes.GetValueOrDefault("CSCredImp", this._CSCredImp);
				clone._Data_Inter = this.AdjustValue( changes.GetValueOrDefault("Data_Inter", this._Data_Inter));
				clone._Data_Reg = changes.GetValueOrDefault("Data_Reg", this._Data_Reg);
				clone._Data_Rif = this.AdjustValue( changes.GetValueOrDefault("Data_Rif", this._Data_Rif));
				clone._Id_CGMovR = changes.GetValueOrDefault("Id_CGMovR", this._Id_CGMovR);
				clone._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", this._Id_CGMovT);
				clone._Id_CSMov_P = changes.GetValueOrDefault("Id_CSMov_P", this._Id_CSMov_P);
				clone._Id_CSMovimento = changes.GetValueOrDefault("Id_CSMovimento", this._Id_CSMovimento);
				clone._IgnoratoLimiteCiv = changes.GetValueOrDefault("IgnoratoLimiteCiv", this._IgnoratoLimiteCiv);
				clone._Imponibile_Tot = changes.GetValueOrDefault("Imponibile_Tot", this._Imponibile_Tot);
				clone._Importo = changes.GetValueOrDefault("Importo", this._Importo);
				clone._Importo_Fis = changes.GetValueOrDefault("Importo_Fis", this._Importo_Fis);
				clone._Importo_Magg = changes.GetValueOrDefault("Importo_Magg", this._Importo_Magg);
				clone._Metodo = this.AdjustValue( changes.GetValueOrDefault("Metodo", this._Metodo), false, 1);
				clone._Note_CSMov = this.AdjustValue( changes.GetValueOrDefault("Note_CSMov", this._Note_CSMov), true);
				clone._Num_Rif = this.AdjustValue( changes.GetValueOrDefault("Num_Rif", this._Num_Rif), true);
				clone._Perc_Civ = changes.GetValueOrDefault("Perc_Civ", this._Perc_Civ);
				clone._Perc_Fis = changes.GetValueOrDefault("Perc_Fis", this._Perc_Fis);
				clone._Perc_Ind = changes.GetValueOrDefault("Perc_Ind", this._Perc_Ind);
				clone._Perc_Magg = changes.GetValueOrDefault("Perc_Magg", this._Perc_Magg);
				clone._Perc_Sub = changes.GetValueOrDefault("Perc_Sub", this._Perc_Sub);
				clone._Perc_Sup = changes.GetValueOrDefault("Perc_Sup", this._Perc_Sup);
				// Segno and Segno_Fdo are copied or taken from changes, not recomputed. A clone
				// given a new TipoCausale keeps the old signs until RefreshComputedProperties is
				// called.
				clone._Segno = changes.GetValueOrDefault("Segno", this._Segno);
				clone._Segno_Fdo = changes.GetValueOrDefault("Segno_Fdo", this._Segno_Fdo);
				clone._Simulazione = changes.GetValueOrDefault("Simulazione", this._Simulazione);
				clone._SpeseCredito = changes.GetValueOrDefault("SpeseCredito", this._SpeseCredito);
				clone._SpeseFormaz = changes.GetValueOrDefault("SpeseFormaz", this._SpeseFormaz);
				clone._TipoCausale = this.AdjustValue( changes.GetValueOrDefault("TipoCausale", this._TipoCausale), true, 1);
				clone._Ven_Def = changes.GetValueOrDefault("Ven_Def", this._Ven_Def);
				clone._Ven_Val = changes.GetValueOrDefault("Ven_Val", this._Ven_Val);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// Lets code that holds only the base type clone through the typed Clone, with the same
		/// changes semantics.
		/// </summary>
		public override Object CloneBase(Dictionary<string, Object> changes)
		{
			return Clone( changes);
		}

		#endregion Clone
		#region GetOriginalEntity 

		/// <summary>
		/// Typed wrapper over the base helper, so callers get a CSMov without casting.
		/// </summary>
		public CSMov GetOriginalEntity()
		{
			return this.GetOriginalEntity<CSMov>();
		}

		#endregion GetOriginalEntity
		#region GetMemberOriginalValue 

		/// <summary>
		/// The lambda selects the member, for example x =&gt; x.Importo, and the base helper
		/// returns that member's original value as type T.
		/// </summary>
		public T GetMemberOriginalValue< T>(Expression<Func<CSMov, T>> lamdba)
		{
			return GetMemberOriginalValue<CSMov, T>( lamdba);
		}

		#endregion GetMemberOriginalValue
		#region IsMemberModified 

		/// <summary>
		/// Same lambda form as GetMemberOriginalValue; returns whether the selected member differs
		/// from its original value, as decided by the base helper.
		/// </summary>
		public Boolean IsMemberModified< T>(Expression<Func<CSMov, T>> lamdba)
		{
			return IsMemberModified<CSMov, T>( lamdba);
		}

		#endregion IsMemberModified
		#region ToString 

		public override string ToString()
		{
			// For Id_CSMov 42 this gives "CSMov(Id_CSMov: 42)". An unsaved entity shows 0.
			return string.Format("CSMov(Id_CSMov: {0})", Id_CSMov);
		}

		#endregion ToString
		#region Properties 

						
		#region Id_CSMov - int Pk:true autoinc:true null:false

		/// <summary>
		/// The key is generated by the database and mapped with AutoSync.OnInsert, so LINQ to SQL
		/// writes the new identity into _Id_CSMov after the insert without calling this setter.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId= 56, Description = "Id Movimento cespite")]
		[Column(Storage="_Id_CSMov", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CSMov
		{
			get { return this._Id_CSMov; }
			set
			{
				// Every scalar setter follows this order. Assigning an equal value does nothing.
				// Otherwise the Changing hook sees the new value, SendPropertyChanging is called
				// with the old and new values while the field still holds the old one, the field
				// is stored, and then SendPropertyChanged and the Changed hook run.
				if (this._Id_CSMov != value)
				{
					this.OnId_CSMovChanging(value);
					this.SendPropertyChanging("Id_CSMov", this._Id_CSMov, value);
					this._Id_CSMov = value;
					this.SendPropertyChanged("Id_CSMov");
					this.OnId_CSMovChanged();
				}
			}
		}
							
		#endregion Id_CSMov - int Pk:true autoinc:true null:false

		#region Amm_Civ - decimal 

		/// <summary>
		/// Ammortamento amounts are numeric(18,2) and default to 0 both in the constructor and in
		/// DefaultTS. The setter does no rounding, so a decimal with more than two fraction digits
		/// is stored locally as given.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description = "Importo Ammortamento Civilistico (5-Ammortamento)")]
		[Column(Storage="_Amm_Civ", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_Civ
		{
			get { return this._Amm_Civ; }
			set
			{
				if (this._Amm_Civ != value)
				{
					this.OnAmm_CivChanging(value);
					this.SendPropertyChanging("Amm_Civ", this._Amm_Civ, value);
					this._Amm_Civ = value;
					this.SendPropertyChanged("Amm_Civ");
					this.OnAmm_CivChanged();
				}
			}
		}
		#endregion Amm_Civ

		#region Amm_Ded - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Amm_Ded", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_Ded
		{
			get { return this._Amm_Ded; }
			set
			{
				if (this._Amm_Ded != value)
				{
					this.OnAmm_DedChanging(value);
					this.SendPropertyChanging("Amm_Ded", this._Amm_Ded, value);
					this._Amm_Ded = value;
					this.SendPropertyChanged("Amm_Ded");
					this.OnAmm_DedChanged();
				}
			}
		}
		#endregion Amm_Ded

		#region Amm_Fis - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description = "Importo Ammortamento Fiscale (5-Ammortamento)")]
		[Column(Storage="_Amm_Fis", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_Fis
		{
			get { return this._Amm_Fis; }
			set
			{
				if (this._Amm_Fis != value)
				{
					this.OnAmm_FisChanging(value);
					this.SendPropertyChanging("Amm_Fis", this._Amm_Fis, value);
					this._Amm_Fis = value;
					this.SendPropertyChanged("Amm_Fis");
					this.OnAmm_FisChanged();
				}
			}
		}
		#endregion Amm_Fis

		#region Amm_Ind - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description = "Totale quote non detraibili (5-Ammortamento)")]
		[Column(Storage="_Amm_Ind", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_Ind
		{
			get { return this._Amm_Ind; }
			set
			{
				if (this._Amm_Ind != value)
				{
					this.OnAmm_IndChanging(value);
					this.SendPropertyChanging("Amm_Ind", this._Amm_Ind, value);
					this._Amm_Ind = value;
					this.SendPropertyChanged("Amm_Ind");
					this.OnAmm_IndChanged();
				}
			}
		}
		#endregion Amm_Ind

		#region Amm_InR - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Amm_InR", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_InR
		{
			get { return this._Amm_InR; }
			set
			{
				if (this._Amm_InR != value)
				{
					this.OnAmm_InRChanging(value);
					this.SendPropertyChanging("Amm_InR", this._Amm_InR, value);
					this._Amm_InR = value;
					this.SendPropertyChanged("Amm_InR");
					this.OnAmm_InRChanged();
				}
			}
		}
		#endregion Amm_InR

		#region Amm_Old - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Amm_Old", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_Old
		{
			get { return this._Amm_Old; }
			set
			{
				if (this._Amm_Old != value)
				{
					this.OnAmm_OldChanging(value);
					this.SendPropertyChanging("Amm_Old", this._Amm_Old, value);
					this._Amm_Old = value;
					this.SendPropertyChanged("Amm_Old");
					this.OnAmm_OldChanged();
				}
			}
		}
		#endregion Amm_Old

		#region Amm_Sup - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Amm_Sup", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Amm_Sup
		{
			get { return this._Amm_Sup; }
			set
			{
				if (this._Amm_Sup != value)
				{
					this.OnAmm_SupChanging(value);
					this.SendPropertyChanging("Amm_Sup", this._Amm_Sup, value);
					this._Amm_Sup = value;
					this.SendPropertyChanged("Amm_Sup");
					this.OnAmm_SupChanged();
				}
			}
		}
		#endregion Amm_Sup

		#region Cd_CF - string 

		/// <summary>
		/// The getter applies AdjustValue as well as the setter, so reads are normalized even when
		/// _Cd_CF was written directly, for example by the Ref_CF setter or by Clone.
		/// </summary>
		[ColumnEx(Length=7, SqlUserTypeId=175, Description = "Codice Fornitore da cui si è acquistato il cespite (1-Acquisizione) o Codice del cliente cui si è venduto in base al tipo di movimento.", VEName="CF")]
		[Column(AutoSync=AutoSync.Default, DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return this.AdjustValue( this._Cd_CF, true, 7); }
			set
			{
				// The incoming value is normalized before the comparison, so assigning a value
				// that normalizes to the current one is a no-op.
				value = this.AdjustValue( value, true, 7);
				if (this._Cd_CF != value)
				{
					// Once a parent object is loaded or assigned, editing the key directly throws
					// ForeignKeyReferenceAlreadyHasValueException. Change the parent through
					// Ref_CF instead; that setter updates _Cd_CF itself.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_CFChanging(value);
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
					this.OnCd_CFChanged();
				}
			}
		}
		#endregion Cd_CF

		#region Cd_CS - string 

		/// <summary>
		/// Not-null column. The constructor sets it to string.Empty, and AdjustValue is called here
		/// with false and no length, whereas the nullable char columns pass true and their length.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description = "Codice cespite", VEName="CS")]
		[Column(AutoSync=AutoSync.Default, DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CS
		{
			get { return this.AdjustValue( this._Cd_CS, false); }
			set
			{
				value = this.AdjustValue( value, false);
				if (this._Cd_CS != value)
				{
					if (this._Ref_CS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_CSChanging(value);
					this.SendPropertyChanging("Cd_CS", this._Cd_CS, value);
					this._Cd_CS = value;
					this.SendPropertyChanged("Cd_CS");
					this.OnCd_CSChanged();
				}
			}
		}
		#endregion Cd_CS

		#region Cd_CSCausale - string 

		/// <summary>
		/// Three-character key of the CSCausale parent, normalized with length 3 and guarded like
		/// Cd_CF against edits once Ref_CSCausale holds a value.
		/// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, Description = "Codice della causale per la registrazione del cespite.", VEName="CSCausale")]
		[Column(AutoSync=AutoSync.Default, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CSCausale
		{
			get { return this.AdjustValue( this._Cd_CSCausale, true, 3); }
			set
			{
				value = this.AdjustValue( value, true, 3);
				if (this._Cd_CSCausale != value)
				{
					if (this._Ref_CSCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_CSCausaleChanging(value);
					this.SendPropertyChanging("Cd_CSCausale", this._Cd_CSCausale, value);
					this._Cd_CSCausale = value;
					this.SendPropertyChanged("Cd_CSCausale");
					this.OnCd_CSCausaleChanged();
				}
			}
		}
		#endregion Cd_CSCausale

		#region CSCredImp - Boolean 

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_CSCredImp", AutoSync=AutoSync.Default, DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean CSCredImp
		{
			get { return this._CSCredImp; }
			set
			{
				if (this._CSCredImp != value)
				{
					this.OnCSCredImpChanging(value);
					this.SendPropertyChanging("CSCredImp", this._CSCredImp, value);
					this._CSCredImp = value;
					this.SendPropertyChanged("CSCredImp");
					this.OnCSCredImpChanged();
				}
			}
		}
		#endregion CSCredImp

		#region Data_Inter - Nullable<DateTime> 

		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(AutoSync=AutoSync.Default, DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<DateTime> Data_Inter
		{
			// Nullable dates go through AdjustValue on both read and write. The comparison uses
			// nullable equality, so assigning null to a null field raises no notification.
			get { return this.AdjustValue( this._Data_Inter); }
			set
			{
				value = this.AdjustValue( value);
				if	( this._Data_Inter != value)
				{
					this.OnData_InterChanging(value);
					this.SendPropertyChanging("Data_Inter", this._Data_Inter, value);
					this._Data_Inter = value;
					this.SendPropertyChanged("Data_Inter");
					this.OnData_InterChanged();
				}
			}
		}
		#endregion Data_Inter

		#region Data_Reg - DateTime 

		/// <summary>
		/// AutoSync.Always makes LINQ to SQL re-read this column after each insert and update.
		/// Because the column is smalldatetime, which SQL Server stores to the minute, a local
		/// 10:15:40 comes back as 10:16.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, DefaultTS="new Date()", Description = "Data registrazione del movimento")]
		[Column(Storage="_Data_Reg", AutoSync=AutoSync.Always, DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime Data_Reg
		{
			get { return this._Data_Reg; }
			set
			{
				if (this._Data_Reg != value)
				{
					this.OnData_RegChanging(value);
					this.SendPropertyChanging("Data_Reg", this._Data_Reg, value);
					this._Data_Reg = value;
					this.SendPropertyChanged("Data_Reg");
					this.OnData_RegChanged();
				}
			}
		}
		#endregion Data_Reg

		#region Data_Rif - Nullable<DateTime> 

		/// <summary>
		/// Handled like Data_Inter: AdjustValue on read and write, with no parent reference
		/// involved.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description = "Data di Acquisto o Data Vendita in base al tipo di movimento")]
		[Column(AutoSync=AutoSync.Default, DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<DateTime> Data_Rif
		{
			get { return this.AdjustValue( this._Data_Rif); }
			set
			{
				value = this.AdjustValue( value);
				if	( this._Data_Rif != value)
				{
					this.OnData_RifChanging(value);
					this.SendPropertyChanging("Data_Rif", this._Data_Rif, value);
					this._Data_Rif = value;
					this.SendPropertyChanged("Data_Rif");
					this.OnData_RifChanged();
				}
			}
		}
		#endregion Data_Rif

		#region Id_CGMovR - Nullable<int> 

		/// <summary>
		/// Nullable key of the CGMovR parent. Like the string keys, it cannot be edited directly
		/// once Ref_CGMovR has a value, and setting it to null only clears the key, not the
		/// reference.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description = "Collegamento con la riga del movimento contabile che ha generato il cespite.", VEName="CGMovR")]
		[Column(Storage="_Id_CGMovR", AutoSync=AutoSync.Default, DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<int> Id_CGMovR
		{
			get { return this._Id_CGMovR; }
			set
			{
				if (this._Id_CGMovR != value)
				{
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_CGMovRChanging(value);
					this.SendPropertyChanging("Id_CGMovR", this._Id_CGMovR, value);
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
					this.OnId_CGMovRChanged();
				}
			}
		}
		#endregion Id_CGMovR

		#region Id_CGMovT - Nullable<int> 

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description = "Collegamento con il movimento contabile che ha generato il cespite.", VEName="CGMovT")]
		[Column(Storage="_Id_CGMovT", AutoSync=AutoSync.Default, DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<int> Id_CGMovT
		{
			get { return this._Id_CGMovT; }
			set
			{
				if (this._Id_CGMovT != value)
				{
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_CGMovTChanging(value);
					this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
					this.OnId_CGMovTChanged();
				}
			}
		}
		#endregion Id_CGMovT

		#region Id_CSMov_P - Nullable<int> 

		/// <summary>
		/// Key of another CSMov row. Ref_CSMov_P and the parent's Set_CSMov_P are the two ends of
		/// this self-link, and the guard below applies once Ref_CSMov_P holds a value.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CSMov")]
		[Column(Storage="_Id_CSMov_P", AutoSync=AutoSync.Default, DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<int> Id_CSMov_P
		{
			get { return this._Id_CSMov_P; }
			set
			{
				if (this._Id_CSMov_P != value)
				{
					if (this._Ref_CSMov_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_CSMov_PChanging(value);
					this.SendPropertyChanging("Id_CSMov_P", this._Id_CSMov_P, value);
					this._Id_CSMov_P = value;
					this.SendPropertyChanged("Id_CSMov_P");
					this.OnId_CSMov_PChanged();
				}
			}
		}
		#endregion Id_CSMov_P

		#region Id_CSMovimento - Nullable<int> 

		/// <summary>
		/// Nullable int with no association in this class, so there is no guard and no reference to
		/// keep in step.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_CSMovimento", AutoSync=AutoSync.Default, DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<int> Id_CSMovimento
		{
			get { return this._Id_CSMovimento; }
			set
			{
				if (this._Id_CSMovimento != value)
				{
					this.OnId_CSMovimentoChanging(value);
					this.SendPropertyChanging("Id_CSMovimento", this._Id_CSMovimento, value);
					this._Id_CSMovimento = value;
					this.SendPropertyChanged("Id_CSMovimento");
					this.OnId_CSMovimentoChanged();
				}
			}
		}
		#endregion Id_CSMovimento

		#region IgnoratoLimiteCiv - Boolean 

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description = "Ignorato il superamento del limite civilistico")]
		[Column(Storage="_IgnoratoLimiteCiv", AutoSync=AutoSync.Default, DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean IgnoratoLimiteCiv
		{
			get { return this._IgnoratoLimiteCiv; }
			set
			{
				if (this._IgnoratoLimiteCiv != value)
				{
					this.OnIgnoratoLimiteCivChanging(value);
					this.SendPropertyChanging("IgnoratoLimiteCiv", this._IgnoratoLimiteCiv, value);
					this._IgnoratoLimiteCiv = value;
					this.SendPropertyChanged("IgnoratoLimiteCiv");
					this.OnIgnoratoLimiteCivChanged();
				}
			}
		}
		#endregion IgnoratoLimiteCiv

		#region Imponibile_Tot - decimal 

		/// <summary>
		/// Stored with six decimal places, unlike Importo and Importo_Fis, which use two.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description = "Imponibile Totale")]
		[Column(Storage="_Imponibile_Tot", AutoSync=AutoSync.Default, DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Imponibile_Tot
		{
			get { return this._Imponibile_Tot; }
			set
			{
				if (this._Imponibile_Tot != value)
				{
					this.OnImponibile_TotChanging(value);
					this.SendPropertyChanging("Imponibile_Tot", this._Imponibile_Tot, value);
					this._Imponibile_Tot = value;
					this.SendPropertyChanged("Imponibile_Tot");
					this.OnImponibile_TotChanged();
				}
			}
		}
		#endregion Imponibile_Tot

		#region Importo - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description = "Importo del movimento")]
		[Column(Storage="_Importo", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo
		{
			get { return this._Importo; }
			set
			{
				if (this._Importo != value)
				{
					this.OnImportoChanging(value);
					this.SendPropertyChanging("Importo", this._Importo, value);
					this._Importo = value;
					this.SendPropertyChanged("Importo");
					this.OnImportoChanged();
				}
			}
		}
		#endregion Importo

		#region Importo_Fis - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description = "Importo fiscale del movimento")]
		[Column(Storage="_Importo_Fis", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo_Fis
		{
			get { return this._Importo_Fis; }
			set
			{
				if (this._Importo_Fis != value)
				{
					this.OnImporto_FisChanging(value);
					this.SendPropertyChanging("Importo_Fis", this._Importo_Fis, value);
					this._Importo_Fis = value;
					this.SendPropertyChanged("Importo_Fis");
					this.OnImporto_FisChanged();
				}
			}
		}
		#endregion Importo_Fis

		#region Importo_Magg - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description = "Importo maggiorato")]
		[Column(Storage="_Importo_Magg", AutoSync=AutoSync.Default, DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo_Magg
		{
			get { return this._Importo_Magg; }
			set
			{
				if (this._Importo_Magg != value)
				{
					this.OnImporto_MaggChanging(value);
					this.SendPropertyChanging("Importo_Magg", this._Importo_Magg, value);
					this._Importo_Magg = value;
					this.SendPropertyChanged("Importo_Magg");
					this.OnImporto_MaggChanged();
				}
			}
		}
		#endregion Importo_Magg

		#region Metodo - string 

		/// <summary>
		/// char(1) column that cannot be null. Both the getter and the setter normalize with length
		/// 1, and its default "2" comes from the constructor and from DefaultTS.
		/// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\"2\"")]
		[Column(AutoSync=AutoSync.Default, DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Metodo
		{
			get { return this.AdjustValue( this._Metodo, false, 1); }
			set
			{
				value = this.AdjustValue( value, false, 1);
				if	( this._Metodo != value)
				{
					this.OnMetodoChanging(value);
					this.SendPropertyChanging("Metodo", this._Metodo, value);
					this._Metodo = value;
					this.SendPropertyChanged("Metodo");
					this.OnMetodoChanged();
				}
			}
		}
		#endregion Metodo

		#region Note_CSMov - string 

		/// <summary>
		/// Length -1 marks the varchar(max) column, so AdjustValue is called without a length
		/// limit.
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167, Description = "Note movimento")]
		[Column(AutoSync=AutoSync.Default, DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_CSMov
		{
			get { return this.AdjustValue( this._Note_CSMov, true); }
			set
			{
				value = this.AdjustValue( value, true);
				if	( this._Note_CSMov != value)
				{
					this.OnNote_CSMovChanging(value);
					this.SendPropertyChanging("Note_CSMov", this._Note_CSMov, value);
					this._Note_CSMov = value;
					this.SendPropertyChanged("Note_CSMov");
					this.OnNote_CSMovChanged();
				}
			}
		}
		#endregion Note_CSMov

		#region Num_Rif - string 

		/// <summary>
		/// Nullable varchar(20). AdjustValue is called with true but without the length.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		[Column(AutoSync=AutoSync.Default, DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Num_Rif
		{
			get { return this.AdjustValue( this._Num_Rif, true); }
			set
			{
				value = this.AdjustValue( value, true);
				if	( this._Num_Rif != value)
				{
					this.OnNum_RifChanging(value);
					this.SendPropertyChanging("Num_Rif", this._Num_Rif, value);
					this._Num_Rif = value;
					this.SendPropertyChanged("Num_Rif");
					this.OnNum_RifChanged();
				}
			}
		}
		#endregion Num_Rif

		#region Perc_Civ - decimal 

		/// <summary>
		/// The setter does not enforce the 0–100 range named in ChkExpr. Assigning 150 succeeds
		/// locally; only ValidateCheck_CK_CSMov_Perc_Civ or the database constraint rejects it.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description = "Percentuale Civilistico (5-Ammortamento)", ChkName="CK_CSMov_Perc_Civ", ChkExpr="([Perc_Civ] >= 0 and [Perc_Civ] <= 100)")]
		[Column(Storage="_Perc_Civ", AutoSync=AutoSync.Default, DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Civ
		{
			get { return this._Perc_Civ; }
			set
			{
				if (this._Perc_Civ != value)
				{
					this.OnPerc_CivChanging(value);
					this.SendPropertyChanging("Perc_Civ", this._Perc_Civ, value);
					this._Perc_Civ = value;
					this.SendPropertyChanged("Perc_Civ");
					this.OnPerc_CivChanged();
				}
			}
		}
		#endregion Perc_Civ

		#region Perc_Fis - decimal 

		/// <summary>
		/// Same range rule as Perc_Civ, checked by ValidateCheck_CK_CSMov_Perc_Fis and by the
		/// CK_CSMov_Perc_Fis constraint, not by the setter.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description = "Percentuale Fiscale Totale (5-Ammortamento)", ChkName="CK_CSMov_Perc_Fis", ChkExpr="([Perc_Fis] >= 0 and [Perc_Fis] <= 100)")]
		[Column(Storage="_Perc_Fis", AutoSync=AutoSync.Default, DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Fis
		{
			get { return this._Perc_Fis; }
			set
			{
				if (this._Perc_Fis != value)
				{
					this.OnPerc_FisChanging(value);
					this.SendPropertyChanging("Perc_Fis", this._Perc_Fis, value);
					this._Perc_Fis = value;
					this.SendPropertyChanged("Perc_Fis");
					this.OnPerc_FisChanged();
				}
			}
		}
		#endregion Perc_Fis

		#region Perc_Ind - decimal 

		/// <summary>
		/// Same 0–100 rule, enforced only by ValidateCheck_CK_CSMov_Perc_Ind and by the database
		/// constraint.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description = "Percentuale Indeducibile (5-Ammortamento)", ChkName="CK_CSMov_Perc_Ind", ChkExpr="([Perc_Ind] >= 0 and [Perc_Ind] <= 100)")]
		[Column(Storage="_Perc_Ind", AutoSync=AutoSync.Default, DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Ind
		{
			get { return this._Perc_Ind; }
			set
			{
				if (this._Perc_Ind != value)
				{
					this.OnPerc_IndChanging(value);
					this.SendPropertyChanging("Perc_Ind", this._Perc_Ind, value);
					this._Perc_Ind = value;
					this.SendPropertyChanged("Perc_Ind");
					this.OnPerc_IndChanged();
				}
			}
		}
		#endregion Perc_Ind

		#region Perc_Magg - int 

		/// <summary>
		/// Held as an int, unlike the other percentage columns, which are numeric(18,8).
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0", Description = "% maggiorazione per impianti fotovoltaici")]
		[Column(Storage="_Perc_Magg", AutoSync=AutoSync.Default, DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Perc_Magg
		{
			get { return this._Perc_Magg; }
			set
			{
				if (this._Perc_Magg != value)
				{
					this.OnPerc_MaggChanging(value);
					this.SendPropertyChanging("Perc_Magg", this._Perc_Magg, value);
					this._Perc_Magg = value;
					this.SendPropertyChanged("Perc_Magg");
					this.OnPerc_MaggChanged();
				}
			}
		}
		#endregion Perc_Magg

		#region Perc_Sub - decimal 

		/// <summary>
		/// Perc_Sub and Perc_Sup have no check constraint, so ValidateChecks_All does not cover
		/// them.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description = "Percentuale Solo Fiscale (5-Ammortamento)")]
		[Column(Storage="_Perc_Sub", AutoSync=AutoSync.Default, DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Sub
		{
			get { return this._Perc_Sub; }
			set
			{
				if (this._Perc_Sub != value)
				{
					this.OnPerc_SubChanging(value);
					this.SendPropertyChanging("Perc_Sub", this._Perc_Sub, value);
					this._Perc_Sub = value;
					this.SendPropertyChanged("Perc_Sub");
					this.OnPerc_SubChanged();
				}
			}
		}
		#endregion Perc_Sub

		#region Perc_Sup - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Perc_Sup", AutoSync=AutoSync.Default, DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Sup
		{
			get { return this._Perc_Sup; }
			set
			{
				if (this._Perc_Sup != value)
				{
					this.OnPerc_SupChanging(value);
					this.SendPropertyChanging("Perc_Sup", this._Perc_Sup, value);
					this._Perc_Sup = value;
					this.SendPropertyChanged("Perc_Sup");
					this.OnPerc_SupChanged();
				}
			}
		}
		#endregion Perc_Sup

		#region Segno - int 

		/// <summary>
		/// Computed column. IsDbGenerated keeps it out of inserts and updates, AutoSync.Always
		/// reloads it after each write, and UpdateCheck.Never keeps it out of concurrency checks.
		/// The setter exists so loading and RefreshComputedProperties can store a value, but a
		/// value written here is never sent to the database.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS = "((sf.NIn(TipoCausale, \"7\", \"6\", \"4\", \"3\", \"1\")).IsTrue() ? 1 : ((sf.NIn(TipoCausale, \"9\", \"8\", \"5\", \"2\")).IsTrue() ? -1 : 0))", ExpressionTS = "((({0}.TipoCausale === \"7\" || {0}.TipoCausale === \"6\" || {0}.TipoCausale === \"4\" || {0}.TipoCausale === \"3\" || {0}.TipoCausale === \"1\")) ? 1 : ((({0}.TipoCausale === \"9\" || {0}.TipoCausale === \"8\" || {0}.TipoCausale === \"5\" || {0}.TipoCausale === \"2\")) ? -1 : 0))", DepOnColums="TipoCausale")]
		[Column(Storage="_Segno", IsDbGenerated=true, AutoSync=AutoSync.Always, DbType="int Not Null", CanBeNull=false, Expression="(case when [TipoCausale]='7' OR [TipoCausale]='6' OR [TipoCausale]='4' OR [TipoCausale]='3' OR [TipoCausale]='1' then (1) when [TipoCausale]='9' OR [TipoCausale]='8' OR [TipoCausale]='5' OR [TipoCausale]='2' then (-1) else (0) end)", UpdateCheck=UpdateCheck.Never)]
		public int Segno
		{
			get { return this._Segno; }
			set
			{
				if (this._Segno != value)
				{
					this.OnSegnoChanging(value);
					this.SendPropertyChanging("Segno", this._Segno, value);
					this._Segno = value;
					this.SendPropertyChanged("Segno");
					this.OnSegnoChanged();
				}
			}
		}

		/// <summary>
		/// Evaluates the same mapping as the SQL CASE in memory on every read, using the current
		/// TipoCausale. Before a save it can differ from Segno.
		/// </summary>
		[JsonIgnore]
		public int Segno_Computed { get { return (( sf.NIn(TipoCausale, "7", "6", "4", "3", "1")).IsTrue() ? 1 : ((sf.NIn(TipoCausale, "9", "8", "5", "2")).IsTrue() ? -1 : 0) ); } }
		#endregion Segno

		#region Segno_Fdo - int 

		/// <summary>
		/// Computed column like Segno, filled from the SQL CASE on TipoCausale and reloaded after
		/// each write; the local setter value is never persisted.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS = "((sf.NIn(TipoCausale, \"9\", \"5\")).IsTrue() ? 1 : ((sf.EQ(TipoCausale, \"8\")).IsTrue() ? -1 : 0))", ExpressionTS = "((({0}.TipoCausale === \"9\" || {0}.TipoCausale === \"5\")) ? 1 : ((sf.EQ({0}.TipoCausale, \"8\")) ? -1 : 0))", DepOnColums="TipoCausale")]
		[Column(Storage="_Segno_Fdo", IsDbGenerated=true, AutoSync=AutoSync.Always, DbType="int Not Null", CanBeNull=false, Expression="(case when [TipoCausale]='9' OR [TipoCausale]='5' then (1) when [TipoCausale]='8' then (-1) else (0) end)", UpdateCheck=UpdateCheck.Never)]
		public int Segno_Fdo
		{
			get { return this._Segno_Fdo; }
			set
			{
				if (this._Segno_Fdo != value)
				{
					this.OnSegno_FdoChanging(value);
					this.SendPropertyChanging("Segno_Fdo", this._Segno_Fdo, value);
					this._Segno_Fdo = value;
					this.SendPropertyChanged("Segno_Fdo");
					this.OnSegno_FdoChanged();
				}
			}
		}

		/// <summary>
		/// In-memory counterpart of Segno_Fdo. For example, TipoCausale "9" gives 1 here at once,
		/// while Segno_Fdo keeps its old value until the row is saved or the values are refreshed.
		/// </summary>
		[JsonIgnore]
		public int Segno_Fdo_Computed { get { return (( sf.NIn(TipoCausale, "9", "5")).IsTrue() ? 1 : ((sf.EQ(TipoCausale, "8")).IsTrue() ? -1 : 0) ); } }
		#endregion Segno_Fdo

		#region Simulazione - Boolean 

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true", Description = "Flag di simulazione (5-Ammortamento)")]
		[Column(Storage="_Simulazione", AutoSync=AutoSync.Default, DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean Simulazione
		{
			get { return this._Simulazione; }
			set
			{
				if (this._Simulazione != value)
				{
					this.OnSimulazioneChanging(value);
					this.SendPropertyChanging("Simulazione", this._Simulazione, value);
					this._Simulazione = value;
					this.SendPropertyChanged("Simulazione");
					this.OnSimulazioneChanged();
				}
			}
		}
		#endregion Simulazione

		#region SpeseCredito - decimal 

		/// <summary>
		/// numeric(18,6) amount with default 0, stored as given; the setter does no rounding.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description = "Spese che vanno sommate al credito calcolato")]
		[Column(Storage="_SpeseCredito", AutoSync=AutoSync.Default, DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal SpeseCredito
		{
			get { return this._SpeseCredito; }
			set
			{
				if (this._SpeseCredito != value)
				{
					this.OnSpeseCreditoChanging(value);
					this.SendPropertyChanging("SpeseCredito", this._SpeseCredito, value);
					this._SpeseCredito = value;
					this.SendPropertyChanged("SpeseCredito");
					this.OnSpeseCreditoChanged();
				}
			}
		}
		#endregion SpeseCredito

		#region SpeseFormaz - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description = "Spese formazione che rientrano sulla base imponibile per il calcolo del credito")]
		[Column(Storage="_SpeseFormaz", AutoSync=AutoSync.Default, DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal SpeseFormaz
		{
			get { return this._SpeseFormaz; }
			set
			{
				if (this._SpeseFormaz != value)
				{
					this.OnSpeseFormazChanging(value);
					this.SendPropertyChanging("SpeseFormaz", this._SpeseFormaz, value);
					this._SpeseFormaz = value;
					this.SendPropertyChanged("SpeseFormaz");
					this.OnSpeseFormazChanged();
				}
			}
		}
		#endregion SpeseFormaz

		#region TipoCausale - string 

		/// <summary>
		/// Changing TipoCausale does not update Segno or Segno_Fdo. They change only when the
		/// database values are read back after a save or when RefreshComputedProperties runs, while
		/// the _Computed properties reflect the new value immediately.
		/// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175)]
		[Column(AutoSync=AutoSync.Default, DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoCausale
		{
			get { return this.AdjustValue( this._TipoCausale, true, 1); }
			set
			{
				value = this.AdjustValue( value, true, 1);
				if	( this._TipoCausale != value)
				{
					this.OnTipoCausaleChanging(value);
					this.SendPropertyChanging("TipoCausale", this._TipoCausale, value);
					this._TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
					this.OnTipoCausaleChanged();
				}
			}
		}
		#endregion TipoCausale

		#region Ven_Def - Boolean 

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Ven_Def", AutoSync=AutoSync.Default, DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Boolean Ven_Def
		{
			get { return this._Ven_Def; }
			set
			{
				if (this._Ven_Def != value)
				{
					this.OnVen_DefChanging(value);
					this.SendPropertyChanging("Ven_Def", this._Ven_Def, value);
					this._Ven_Def = value;
					this.SendPropertyChanged("Ven_Def");
					this.OnVen_DefChanged();
				}
			}
		}
		#endregion Ven_Def

		#region Ven_Val - decimal 

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Ven_Val", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Ven_Val
		{
			get { return this._Ven_Val; }
			set
			{
				if (this._Ven_Val != value)
				{
					this.OnVen_ValChanging(value);
					this.SendPropertyChanging("Ven_Val", this._Ven_Val, value);
					this._Ven_Val = value;
					this.SendPropertyChanged("Ven_Val");
					this.OnVen_ValChanged();
				}
			}
		}
		#endregion Ven_Val

		#region Ts - System.Data.Linq.Binary 

		/// <summary>
		/// Version column. LINQ to SQL includes it in the WHERE clause of updates and deletes and
		/// raises a change conflict when the stored value no longer matches. AutoSync.Always then
		/// reloads the new value after each write.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, IsDbGenerated=true, DbType="timestamp Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.OnTsChanging(value);
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
					this.OnTsChanged();
				}
			}
		}
		#endregion Ts

		#region RefreshComputedProperties
		/// <summary>
		/// Copies the in-memory results into the computed members through their setters, so
		/// notifications fire only when a value actually changes. For example, after TipoCausale =
		/// "2", this sets Segno to -1 and Segno_Fdo to 0.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			this.Segno = this.Segno_Computed;
			this.Segno_Fdo = this.Segno_Fdo_Computed;
		}
				#endregion RefreshComputedProperties

		#endregion Properties
		#region Associations M:1 

				
		#region Ref_CF

		/// <summary>
		/// Parent reference for Cd_CF. The setter runs when the object changes, or when nothing has
		/// been loaded yet, so even assigning null to an unloaded reference clears _Cd_CF. It keeps
		/// both sides in step: it leaves the old parent's Set_CSMov, joins the new one's, and
		/// copies the key into the field, bypassing the guarded Cd_CF setter.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_CSMov_CF", Storage="_Ref_CF", OtherKey="Cd_CF", ThisKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get { return this._Ref_CF.Entity; }
			set
			{
				var previousValue = this._Ref_CF.Entity;
				if (((previousValue != value)
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's set, so that
						// any callback reaching back into this setter finds nothing left to undo.
						this._Ref_CF.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_CSMov.Add(this);
						// The key is copied from the parent object, so Cd_CF follows whatever code
						// that parent holds at this moment.
						this._Cd_CF = value.Cd_CF;

					}
					else
					{
						this._Cd_CF = default(String);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
			
		#endregion Ref_CF
		#region Ref_CGMovR

		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_CSMov_CGMovR", Storage="_Ref_CGMovR", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovR Ref_CGMovR
		{
			get { return this._Ref_CGMovR.Entity; }
			set
			{
				var previousValue = this._Ref_CGMovR.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovR");
					if ((previousValue != null))
					{
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null))
					{
						value.Set_CSMov.Add(this);
						this._Id_CGMovR = value.Id_CGMovR;

					}
					else
					{
						this._Id_CGMovR = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
			
		#endregion Ref_CGMovR
		#region Ref_CGMovT

		/// <summary>
		/// Same pattern for Id_CGMovT, with the same delete rule in the mapping.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_CSMov_CGMovT", Storage="_Ref_CGMovT", OtherKey="Id_CGMovT", ThisKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovT Ref_CGMovT
		{
			get { return this._Ref_CGMovT.Entity; }
			set
			{
				var previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovT");
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_CSMov.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;

					}
					else
					{
						this._Id_CGMovT = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
			
		#endregion Ref_CGMovT
		#region Ref_CS

		/// <summary>
		/// Marked not nullable, but assigning null still runs the else branch and sets _Cd_CS to
		/// null, not the string.Empty the constructor uses.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CSMov_CS", Storage="_Ref_CS", OtherKey="Cd_CS", ThisKey="Cd_CS", IsForeignKey=true)]
		public CS Ref_CS
		{
			get { return this._Ref_CS.Entity; }
			set
			{
				var previousValue = this._Ref_CS.Entity;
				if (((previousValue != value)
							|| (this._Ref_CS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CS");
					if ((previousValue != null))
					{
						this._Ref_CS.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CS.Entity = value;
					if ((value != null))
					{
						value.Set_CSMov.Add(this);
						this._Cd_CS = value.Cd_CS;

					}
					else
					{
						this._Cd_CS = default(String);
					}
					this.SendPropertyChanged("Ref_CS");
				}
			}
		}
			
		#endregion Ref_CS
		#region Ref_CSCausale

		/// <summary>
		/// Same pattern for the CSCausale parent. It writes _Cd_CSCausale directly, so the length-3
		/// normalization happens only when the value is read back through the getter.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_CSMov_CSCausale", Storage="_Ref_CSCausale", OtherKey="Cd_CSCausale", ThisKey="Cd_CSCausale", IsForeignKey=true)]
		public CSCausale Ref_CSCausale
		{
			get { return this._Ref_CSCausale.Entity; }
			set
			{
				var previousValue = this._Ref_CSCausale.Entity;
				if (((previousValue != value)
							|| (this._Ref_CSCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSCausale");
					if ((previousValue != null))
					{
						this._Ref_CSCausale.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CSCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CSMov.Add(this);
						this._Cd_CSCausale = value.Cd_CSCausale;

					}
					else
					{
						this._Cd_CSCausale = default(String);
					}
					this.SendPropertyChanged("Ref_CSCausale");
				}
			}
		}
			
		#endregion Ref_CSCausale
		#region Ref_CSMov_P

		/// <summary>
		/// Self-reference to another CSMov, kept in step with that row's Set_CSMov_P. The key is
		/// copied from the parent's Id_CSMov, which is still 0 if the parent has not been saved.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_CSMov_CSMov_P", Storage="_Ref_CSMov_P", OtherKey="Id_CSMov", ThisKey="Id_CSMov_P", IsForeignKey=true)]
		public CSMov Ref_CSMov_P
		{
			get { return this._Ref_CSMov_P.Entity; }
			set
			{
				var previousValue = this._Ref_CSMov_P.Entity;
				if (((previousValue != value)
							|| (this._Ref_CSMov_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSMov_P");
					if ((previousValue != null))
					{
						// Trace with parent A holding child C: clearing the reference first means
						// that A.Set_CSMov_P.Remove(C) calls A.detach_CSMov_P, which sets
						// C.Ref_CSMov_P = null. That re-entry finds previousValue null equal to
						// value null with a value already assigned, so it does nothing.
						this._Ref_CSMov_P.Entity = null;
						previousValue.Set_CSMov_P.Remove(this);
					}
					this._Ref_CSMov_P.Entity = value;
					if ((value != null))
					{
						// Adding to the parent's set calls the parent's attach_CSMov_P, which
						// assigns this entity's Ref_CSMov_P again. The reference was already
						// stored just above, so that re-entry finds an equal value and returns
						// without changes.
						value.Set_CSMov_P.Add(this);
						this._Id_CSMov_P = value.Id_CSMov;

					}
					else
					{
						this._Id_CSMov_P = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CSMov_P");
				}
			}
		}
			
		#endregion Ref_CSMov_P
				#endregion Associations M:1
		#region Associations 1:M 

				
		#region Set_CSCredImpUtilizzo

		/// <summary>
		/// Assign replaces the whole contents of the set. Each item removed or added goes through
		/// detach_CSCredImpUtilizzo or attach_CSCredImpUtilizzo.
		/// </summary>
		[Association(Name="FK_CSCredImpUtilizzo_Id_CSMov", Storage="_Set_CSCredImpUtilizzo", OtherKey="Id_CSMov", ThisKey="Id_CSMov")]
		public EntitySet<CSCredImpUtilizzo> Set_CSCredImpUtilizzo
		{
			get { return this._Set_CSCredImpUtilizzo; }
			set { this._Set_CSCredImpUtilizzo.Assign(value); }
		}

		private void attach_CSCredImpUtilizzo(CSCredImpUtilizzo entity)
		{
			// The change notice on this entity is raised under the name Ref_CSMov, and then the
			// child's back reference is pointed at this entity.
			this.SendPropertyChanging("Ref_CSMov");
			entity.Ref_CSMov = this;
		}

		private void detach_CSCredImpUtilizzo(CSCredImpUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CSMov");
			// Clearing the child's back reference is the only step taken here; any key it holds is
			// handled by the child's own Ref_CSMov setter.
			entity.Ref_CSMov = null;
		}
			
		#endregion Set_CSCredImpUtilizzo
		#region Set_CSMov_P

		/// <summary>
		/// Children of this movement through the self-link: each holds this entity's Id_CSMov in
		/// its Id_CSMov_P. AttachToContext walks this set recursively.
		/// </summary>
		[Association(Name="FK_CSMov_CSMov_P", Storage="_Set_CSMov_P", OtherKey="Id_CSMov_P", ThisKey="Id_CSMov")]
		public EntitySet<CSMov> Set_CSMov_P
		{
			get { return this._Set_CSMov_P; }
			set { this._Set_CSMov_P.Assign(value); }
		}

		private void attach_CSMov_P(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CSMov_P");
			// Trace: parent.Set_CSMov_P.Add(child) calls this method, and child.Ref_CSMov_P =
			// parent then sets child._Id_CSMov_P to parent.Id_CSMov. Its own Add on this set finds
			// the child already present.
			entity.Ref_CSMov_P = this;
		}

		private void detach_CSMov_P(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CSMov_P");
			// Called when a child leaves the set. Setting its Ref_CSMov_P to null also resets that
			// child's _Id_CSMov_P to null through the Ref_CSMov_P setter.
			entity.Ref_CSMov_P = null;
		}
			
		#endregion Set_CSMov_P
				#endregion Associations 1:M
		#endregion Trackable Properties

		#region Domain methods

		/// <summary>
		/// Runs all three checks without stopping at the first failure, so every failing constraint
		/// name is appended. For example, Perc_Civ 120 and Perc_Ind -1 give false with two names
		/// added. When messages is null, a local list is used and the caller receives only the
		/// result.
		/// </summary>
		public override Boolean ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var valid = true;
			if (!ValidateCheck_CK_CSMov_Perc_Civ(messages)) valid = false;
			if (!ValidateCheck_CK_CSMov_Perc_Fis(messages)) valid = false;
			if (!ValidateCheck_CK_CSMov_Perc_Ind(messages)) valid = false;
			return valid;
		}

		[CheckMethod(
			Name = "CK_CSMov_Perc_Civ",
			SourceCS = "Perc_Civ >= 0 && Perc_Civ <= 100",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Civ, 0), sf.LE({0}.Perc_Civ, 100)))",
			Columns = "Perc_Civ",
			SourceSQL = @"([Perc_Civ] >= 0 and [Perc_Civ] <= 100)")]
		public Boolean ValidateCheck_CK_CSMov_Perc_Civ(List<string> messages)
		{
            // Both bounds are inclusive, so 0 and 100 pass, matching the SQL expression in the
            // attribute.
            bool valid = Perc_Civ >= 0 && Perc_Civ <= 100;
            if (!valid) messages.Add("CK_CSMov_Perc_Civ");
            return valid;
		}

		[CheckMethod(
			Name = "CK_CSMov_Perc_Fis",
			SourceCS = "Perc_Fis >= 0 && Perc_Fis <= 100",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Fis, 0), sf.LE({0}.Perc_Fis, 100)))",
			Columns = "Perc_Fis",
			SourceSQL = @"([Perc_Fis] >= 0 and [Perc_Fis] <= 100)")]
		public Boolean ValidateCheck_CK_CSMov_Perc_Fis(List<string> messages)
		{
            // Inclusive 0–100 test, the same as for Perc_Civ; the constraint name is added only on
            // failure.
            bool valid = Perc_Fis >= 0 && Perc_Fis <= 100;
            if (!valid) messages.Add("CK_CSMov_Perc_Fis");
            return valid;
		}

		[CheckMethod(
			Name = "CK_CSMov_Perc_Ind",
			SourceCS = "Perc_Ind >= 0 && Perc_Ind <= 100",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Ind, 0), sf.LE({0}.Perc_Ind, 100)))",
			Columns = "Perc_Ind",
			SourceSQL = @"([Perc_Ind] >= 0 and [Perc_Ind] <= 100)")]
		public Boolean ValidateCheck_CK_CSMov_Perc_Ind(List<string> messages)
		{
            // Inclusive 0–100 test; a failure adds CK_CSMov_Perc_Ind to messages and leaves the
            // other checks unaffected.
            bool valid = Perc_Ind >= 0 && Perc_Ind <= 100;
            if (!valid) messages.Add("CK_CSMov_Perc_Ind");
            return valid;
		}
		#endregion Domain methods

		#region SqlIdentityProperty

		/// <summary>
		/// ISqlIdentity view of the key. Both accessors go through Id_CSMov, so writing here raises
		/// the same notifications and partial hooks as writing Id_CSMov.
		/// </summary>
		public int SqlIdentityProperty
		{

			get { return this.Id_CSMov; }
			set { this.Id_CSMov = value; }

		}
	
		#endregion SqlIdentityProperty

		#region Partial Methods

		/// <summary>
		/// Hooks called by the setters: each Changing hook receives the new value before the field
		/// is stored, and each Changed hook runs after the changed notification.
		/// </summary>
		partial void OnCreated();
		partial void OnId_CSMovChanging( int value);
		partial void OnId_CSMovChanged();
		partial void OnAmm_CivChanging( decimal value);
		partial void OnAmm_CivChanged();
		partial void OnAmm_DedChanging( decimal value);
		partial void OnAmm_DedChanged();
		partial void OnAmm_FisChanging( decimal value);
		partial void OnAmm_FisChanged();
		partial void OnAmm_IndChanging( decimal value);
		partial void OnAmm_IndChanged();
		partial void OnAmm_InRChanging( decimal value);
		partial void OnAmm_InRChanged();
		partial void OnAmm_OldChanging( decimal value);
		partial void OnAmm_OldChanged();
		partial void OnAmm_SupChanging( decimal value);
		partial void OnAmm_SupChanged();
		partial void OnCd_CFChanging( string value);
		partial void OnCd_CFChanged();
		partial void OnCd_CSChanging( string value);
		partial void OnCd_CSChanged();
		partial void OnCd_CSCausaleChanging( string value);
		partial void OnCd_CSCausaleChanged();
		partial void OnCSCredImpChanging( Boolean value);
		partial void OnCSCredImpChanged();
		partial void OnData_InterChanging( Nullable<DateTime> value);
		partial void OnData_InterChanged();
		partial void OnData_RegChanging( DateTime value);
		partial void OnData_RegChanged();
		partial void OnData_RifChanging( Nullable<DateTime> value);
		partial void OnData_RifChanged();
		partial void OnId_CGMovRChanging( Nullable<int> value);
		partial void OnId_CGMovRChanged();
		partial void OnId_CGMovTChanging( Nullable<int> value);
		partial void OnId_CGMovTChanged();
		partial void OnId_CSMov_PChanging( Nullable<int> value);
		partial void OnId_CSMov_PChanged();
		partial void OnId_CSMovimentoChanging( Nullable<int> value);
		partial void OnId_CSMovimentoChanged();
		partial void OnIgnoratoLimiteCivChanging( Boolean value);
		partial void OnIgnoratoLimiteCivChanged();
		partial void OnImponibile_TotChanging( decimal value);
		partial void OnImponibile_TotChanged();
		partial void OnImportoChanging( decimal value);
		partial void OnImportoChanged();
		partial void OnImporto_FisChanging( decimal value);
		partial void OnImporto_FisChanged();
		partial void OnImporto_MaggChanging( decimal value);
		partial void OnImporto_MaggChanged();
		partial void OnMetodoChanging( string value);
		partial void OnMetodoChanged();
		partial void OnNote_CSMovChanging( string value);
		partial void OnNote_CSMovChanged();
		partial void OnNum_RifChanging( string value);
		partial void OnNum_RifChanged();
		partial void OnPerc_CivChanging( decimal value);
		partial void OnPerc_CivChanged();
		partial void OnPerc_FisChanging( decimal value);
		partial void OnPerc_FisChanged();
		partial void OnPerc_IndChanging( decimal value);
		partial void OnPerc_IndChanged();
		partial void OnPerc_MaggChanging( int value);
		partial void OnPerc_MaggChanged();
		partial void OnPerc_SubChanging( decimal value);
		partial void OnPerc_SubChanged();
		partial void OnPerc_SupChanging( decimal value);
		partial void OnPerc_SupChanged();
		partial void OnSegnoChanging( int value);
		partial void OnSegnoChanged();
		partial void OnSegno_FdoChanging( int value);
		partial void OnSegno_FdoChanged();
		partial void OnSimulazioneChanging( Boolean value);
		partial void OnSimulazioneChanged();
		partial void OnSpeseCreditoChanging( decimal value);
		partial void OnSpeseCreditoChanged();
		partial void OnSpeseFormazChanging( decimal value);
		partial void OnSpeseFormazChanged();
		partial void OnTipoCausaleChanging( string value);
		partial void OnTipoCausaleChanged();
		partial void OnVen_DefChanging( Boolean value);
		partial void OnVen_DefChanged();
		partial void OnVen_ValChanging( decimal value);
		partial void OnVen_ValChanged();
		partial void OnTsChanging(System.Data.Linq.Binary value);
		partial void OnTsChanged();

		#endregion

		#region Classe PK

		/// <summary>
		/// Key of one CSMov row, holding a single int. It builds the typed and dynamic-LINQ filters
		/// and the resource id that the entity's static helpers use.
		/// </summary>
		public class PK : IPK, IResourceId
		{

			/// <summary>
			/// Public and writable. Filters built by ToWhere read it when they run, not when they
			/// are built.
			/// </summary>
			public int Id_CSMov;
			
			/// <summary>
			/// Every key belongs to the ERP domain.
			/// </summary>
			public Domain Domain => Domain.ERP;
	    
			

			private void initialize( int Id_CSMov)
			{
				this.Id_CSMov = Id_CSMov;
			}

			public PK( int Id_CSMov)
			{
				initialize(Id_CSMov);
			}

			public PK( Object[] pk, DC dc = null)
			{
				// Only element 0 is read, through Convert.ToInt32; extra elements and dc are
				// ignored.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as an int key array and then goes through the Object[]
			/// constructor, so the same element-0 rule applies.
			/// </summary>
			public PK( ResourceId resourceId, DC dc = null) : this( (Object[])resourceId.DecodeKey( typeof(int) ), dc ){}

			public string ToDLinqWhere( string extraFilter = null)
			{
				string where = "Id_CSMov = " + this.Id_CSMov.ToDLinq();
				// A null, empty or whitespace filter returns the plain key filter without the
				// extra parentheses.
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return "({0}) && ({1})".Merge( where, extraFilter);
			}

			public Expression<Func<CSMov, bool>> ToWhere()
			{
				// The lambda refers to this PK object, so changing its Id_CSMov before the query
				// runs changes the row it matches.
				return e => e.Id_CSMov == Id_CSMov;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Only Id_CSMov is encoded; skipTenant has no effect on the result.
				return ResourceId.Encode( this.Id_CSMov);
			}

			public override string ToString()
			{
				// Gives the bare number, for example "42", unlike the entity's ToString.
				return this.Id_CSMov.ToString();
			}
        }

        #endregion Classe PK
	}
}
