/*
 * Maps one row of the dbo.DORigSpesa table as a LINQ to SQL entity keyed by the pair Id_DOTes and
 * Id_DORigSpesa. It carries change-notifying column properties, association properties to lookup
 * and parent rows, and client-side copies of the table's check constraints and computed columns.
 * Rows are read through the static FindByPK family, which builds a primary-key query on a DC
 * context, optionally narrows it with a dynamic-LINQ filter and projection, and returns an entity,
 * a projected object or an open data reader. Column setters hand old and new values to the base
 * class before storing. Foreign-key columns refuse to change once the matching reference is loaded
 * or assigned, so associations are changed through the Ref_ properties, which keep both ends and
 * the key column in step. The nested PK class carries the composite key and turns it into
 * predicates, resource identifiers and text, while RefreshComputedProperties and
 * ValidateChecks_All recompute derived values and test every constraint.
 */
namespace Tornenix.ERP.DBM {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;


	/// <summary>
	/// Entity for one row of dbo.DORigSpesa. The DebuggerDisplay shows both key parts and the
	/// pending change action. The DbTableAttribute lists the keys as Id_DOTes then Id_DORigSpesa,
	/// the same order PKAsObjectArray produces and the PK(object[]) constructor reads.
	/// </summary>
	[Serializable()]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Diagnostics.DebuggerDisplay("DORigSpesa [{Id_DOTes},{Id_DORigSpesa}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DORigSpesa")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.DORigSpesa", PrimaryKeys="Id_DOTes,Id_DORigSpesa")]
	public class DORigSpesa : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		#pragma warning disable 0414
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_DORigSpesa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _CADurata;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Cambio;
		/// <summary>
		/// Storage for the timestamp column that LINQ to SQL uses as the concurrency token when
		/// updating or deleting this row.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImportoEvasoV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Esecutivo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImportoE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Evasa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int16 _CAPartenza;
		/// <summary>
		/// The only nullable amount on the row. Every computation that reads it either coalesces
		/// null to 0 or lets the null pass through lifted decimal arithmetic.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal? _ImportoEvadibileV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImportoEvadibileE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int16 _Riga;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CAVda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_ReverseCharge;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CAFormula;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImportoV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _Decimali;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_VL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Contabile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataInizioComp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataFineComp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _TipoRigaSpesa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataDoc;
		/// <summary>
		/// Nullable link to another row's Id_DORigSpesa. The Ref_DORigSpesa_Evade setter writes it
		/// directly so it stays in step with the reference holder.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32? _Id_DORigSpesa_Evade;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ImportiIvati;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_Aliquota_E;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_Aliquota_R;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_SottoCommessa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean? _ExtraInfoPresent;
		/// <summary>
		/// XML column kept as an XElement; ExtraInfoPresent is derived only from whether this is
		/// null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _ExtraInfo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _DoIntentoFix;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoEvasoE;
		
		/// <summary>
		/// Reference holders stay default until the context loads them or a Ref_ property assigns
		/// them. While one holds a value, the matching key column setter throws.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_E;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_R;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CACda> _Ref_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAFormula> _Ref_CAFormula;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAVda> _Ref_CAVda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DORigSpesa> _Ref_DORigSpesa_Evade;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTes> _Ref_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ReverseCharge> _Ref_ReverseCharge;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VL> _Ref_VL;
		
		/// <summary>
		/// Child collections whose attach and detach callbacks, wired in the constructor, set or
		/// clear the child's back reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CATes> _Set_CATes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORigSpesa> _Set_DORigSpesa_Evade;
		#pragma warning restore 0414
		/// <summary>
		/// Sets column defaults matching the DefaultTS values in the column attributes, derives the
		/// computed columns from those defaults, and wires the association holders.
		/// </summary>
		public DORigSpesa()
		{
			// The change tracker is created before any property is assigned, because the
			// assignments below run through setters that raise change notifications.
			ChangeTracker = new ChangeTracker();
			
			// On a fresh object every backing field starts at its CLR default, so a setter does
			// work only where the new value differs; Perc = 0M and Riga = 0, for example, leave
			// their fields untouched.
			CADurata = 1;
			// Cambio must be 1 before the derived amounts below are computed, since they divide by
			// it and decimal division by zero throws DivideByZeroException.
			Cambio = 1M;
			CAPartenza = 0;
			// The not-null codes start as space-filled strings of their full char widths, three
			// for Cd_Aliquota and twelve for Cd_CGConto. The setters pass them through AdjustValue
			// with the not-null flag.
			Cd_Aliquota = "   ";
			Cd_CGConto = "            ";
			Contabile = false;
			Decimali = 2;
			DoIntentoFix = false;
			Esecutivo = false;
			ImportiIvati = false;
			ImportoEvasoV = 0M;
			ImportoV = 0M;
			Perc = 0M;
			Riga = 0;
			TipoRigaSpesa = "V";
			// Derived columns are computed from the defaults just set. ImportoEvadibileV is still
			// null, so Evasa takes whatever sf.EQ yields for null compared with 0. ExtraInfo is
			// null, so ExtraInfoPresent becomes false. With ImportoV 0 and Cambio 1, ImportoE and
			// ImportoEvasoE come out as 0.
			Evasa = ((sf.EQ(ImportoEvadibileV,0M).IsTrue() ? 1 : 0) != 0)? true : false;
			ExtraInfoPresent = ExtraInfo != null ? true : false;
			ImportoE = MathEx.Round((ImportoV / Cambio), 2);
			// ImportoEvadibileV is null, so the lifted division is null, and ?? 0M supplies 0 if
			// sf.Round hands that null back.
			ImportoEvadibileE = (sf.Round((ImportoEvadibileV / Cambio), 2) ?? 0M);
			ImportoEvasoE = MathEx.Round((ImportoEvasoV / Cambio), 2);
			
			// Each holder starts unassigned, so HasLoadedOrAssignedValue is false and the key
			// column setters may still change their keys.
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_Aliquota_E = default(EntityRef<Aliquota>);
			this._Ref_Aliquota_R = default(EntityRef<Aliquota>);
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CAFormula = default(EntityRef<CAFormula>);
			this._Ref_CAVda = default(EntityRef<CAVda>);
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_DORigSpesa_Evade = default(EntityRef<DORigSpesa>);
			this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			this._Ref_DOTes = default(EntityRef<DOTes>);
			this._Ref_ReverseCharge = default(EntityRef<ReverseCharge>);
			this._Ref_VL = default(EntityRef<VL>);
			// The callbacks run when an item is added to or removed from a set, so adding a child
			// through the set also points the child back at this row.
			this._Set_CATes = new EntitySet<CATes>(new Action<CATes>(this.attach_CATes), new Action<CATes>(this.detach_CATes));
			this._Set_DORigSpesa_Evade = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa_Evade), new Action<DORigSpesa>(this.detach_DORigSpesa_Evade));
		}
		
		/// <summary>
		/// Sets both key parts through the setters. Id_DOTes can be assigned here because no DOTes
		/// reference is loaded or assigned yet. Id_DORigSpesa is database generated, so for a new
		/// row it is replaced from the database after insert.
		/// </summary>
		public DORigSpesa(int id_DOTes, int id_DORigSpesa) : this()
		{
			this.Id_DOTes=id_DOTes;
			this.Id_DORigSpesa=id_DORigSpesa;
		}
		
		/// <summary>
		/// Exposes the composite key through the framework's key interface, building a new PK
		/// object on every read.
		/// </summary>
		[JsonIgnore()]	
		public override Tornenix.DBM.IPK IPK
		{
			get
			{
				return this.PK1;
			}
		}
	
		
		/// <summary>
		/// Builds a fresh PK snapshot from the current column values; later edits to the entity do
		/// not change an already-returned snapshot.
		/// </summary>
		[JsonIgnore()]	
		public DORigSpesa.PK PK1
		{
			get
			{
				return new DORigSpesa.PK(Id_DOTes,Id_DORigSpesa);
			}
		}
		
		/// <summary>
		/// Key values in the order Id_DOTes then Id_DORigSpesa, the order in which the PK(object[])
		/// constructor reads them back.
		/// </summary>
		[JsonIgnore()]	
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[]{
				Id_DOTes,
				Id_DORigSpesa
				};
			}
		}
		
		/// <summary>
		/// Same order as PKAsObjectArray, with each value rendered by ToSqlLiteral for use in SQL
		/// text.
		/// </summary>
		[JsonIgnore()]	
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[]{
				Id_DOTes.ToSqlLiteral(),
				Id_DORigSpesa.ToSqlLiteral()
				};
			}
		}
		 
		
		/// <summary>
		/// Decodes the resource identifier into two Int32 key parts and returns a dynamic-LINQ
		/// predicate string. For key 5 and 12 with extraFilter "Riga &gt; 0", the key test and the
		/// filter are each wrapped in parentheses and joined with &amp;&amp;.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Turns a two-element key array into a typed expression usable in Where. The values go
		/// through Convert.ToInt32, so boxed longs or numeric strings are also accepted.
		/// </summary>
		public static Expression<Func<DORigSpesa, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks, null).ToWhere();
		}
		
		/// <summary>
		/// Base query shared by every FindByPK and FindByPK1 overload. It matches both key parts,
		/// so it yields at most one row, as the pair is the table's primary key.
		/// </summary>
		private static global::System.Linq.IQueryable<DORigSpesa> findByPK(DC dc, Int32 Id_DOTes, Int32 Id_DORigSpesa)
		{
			return dc.DORigSpesa.Where(e => e.Id_DOTes==Id_DOTes && e.Id_DORigSpesa==Id_DORigSpesa);
		}
		
		/// <summary>
		/// Returns the entity, or null when no row matches the key and the extra filter. extraWhere
		/// is a dynamic-LINQ string parsed at run time, so a bad member name fails only when the
		/// query is built.
		/// </summary>
		public new static DORigSpesa FindByPK(DC dc, Int32 Id_DOTes, Int32 Id_DORigSpesa, string extraWhere = null)
		{
			var query = findByPK(dc, Id_DOTes,Id_DORigSpesa);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unpacks the PK's public fields and delegates to the int-based overload.
		/// </summary>
		public new static DORigSpesa FindByPK(DC dc, DORigSpesa.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_DOTes,pk.Id_DORigSpesa,extraWhere);
		}

		/// <summary>
		/// Converts the array through PK, which reads elements 0 and 1; an array shorter than two
		/// throws before any query runs.
		/// </summary>
		public new static DORigSpesa FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Returns a projected object, the whole entity when projection is null, or null when
		/// nothing matches.
		/// </summary>
		public new static Object FindByPK(DC dc, string projection, Int32 Id_DOTes, Int32 Id_DORigSpesa, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so the filter expression can name any of
			// the entity's columns, projected or not.
			IQueryable q = findByPK(dc, Id_DOTes,Id_DORigSpesa);
				
			if (extraWhere != null)
				q = q.Where(extraWhere);
			
			// projection is a member list placed inside new(...); for example "Riga, ImportoV"
			// yields an object with just those two members.
			if (projection != null)
				q = q.Select("new(" + projection + ")");
				
			// ToList materializes the query before FirstOrDefault, and the key filter keeps that
			// list to at most one element.
			return q.ToList<object>().FirstOrDefault();
		}

		public new static Object FindByPK(DC dc, string projection, DORigSpesa.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_DOTes,pk.Id_DORigSpesa, extraWhere);
		}

		public new static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Runs the same filtered and projected query but returns an open SqlDataReader over the
		/// generated SQL instead of materialized objects. The caller owns the reader and must
		/// dispose it. With CommandBehavior.Default, closing the reader leaves the connection open.
		/// </summary>
		public new static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_DOTes, Int32 Id_DORigSpesa, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_DOTes,Id_DORigSpesa);

			if (extraWhere != null)
				q = q.Where(extraWhere);
			
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		/// <summary>
		/// Unpacks the PK and delegates to the int-based reader overload.
		/// </summary>
		public new static SqlDataReader FindByPK1(DC dc, string projection, DORigSpesa.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_DOTes,pk.Id_DORigSpesa, extraWhere);
		}

		/// <summary>
		/// Array-keyed reader form. It converts through PK and delegates, so the same two-element
		/// rule applies.
		/// </summary>
		public new static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

	
		/// <summary>
		/// Attaches this row to dc for saving. Unless the row is marked for insert, it also walks
		/// into its CATes and evading child rows and attaches those.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Only contexts with deferred loading turned off are accepted; the message says a
			// DataContext with DeferredLoadingEnabled=false must be used to save the model.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
				
			base.AttachToContext(dc);
			
			// Rows whose ChangeAction is Insert skip this block. Children are attached recursively
			// with attachChildren true, so a chain of evading rows is attached all the way down.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var child in this.Set_CATes)
					child.AttachToContext(dc, true);
				
				foreach (var child in this.Set_DORigSpesa_Evade)
					child.AttachToContext(dc, true);
				
			}
		}
	
		/// <summary>
		/// Makes a new, unattached row from this one's column values, optionally overriding some of
		/// them by property name.
		/// </summary>
		public DORigSpesa Clone(Dictionary<string, object> changes = null)
		{
			// Created through the default constructor, so the change tracker and association
			// holders are fresh. References and child sets are not copied, so the clone starts
			// with none loaded.
			var instance = new DORigSpesa();
			
			if (changes == null)
			{
				// Fields are copied directly, bypassing the setters, so no change notifications
				// fire and the foreign-key guards are not consulted. Reference-typed values such
				// as ExtraInfo and Ts are shared with the source, not duplicated.
				instance._Id_DORigSpesa = this._Id_DORigSpesa;
				instance._Id_DOTes = this._Id_DOTes;
				instance._CADurata = this._CADurata;
				instance._Cambio = this._Cambio;
				instance._CAPartenza = this._CAPartenza;
				instance._Cd_Aliquota = this._Cd_Aliquota;
				instance._Cd_Aliquota_E = this._Cd_Aliquota_E;
				instance._Cd_Aliquota_R = this._Cd_Aliquota_R;
				instance._Cd_CACda = this._Cd_CACda;
				instance._Cd_CAFormula = this._Cd_CAFormula;
				instance._Cd_CAVda = this._Cd_CAVda;
				instance._Cd_CGConto = this._Cd_CGConto;
				instance._Cd_ReverseCharge = this._Cd_ReverseCharge;
				instance._Cd_SottoCommessa = this._Cd_SottoCommessa;
				instance._Cd_VL = this._Cd_VL;
				instance._Contabile = this._Contabile;
				instance._DataDoc = this._DataDoc;
				instance._DataFineComp = this._DataFineComp;
				instance._DataInizioComp = this._DataInizioComp;
				instance._Decimali = this._Decimali;
				instance._Descrizione = this._Descrizione;
				instance._DoIntentoFix = this._DoIntentoFix;
				instance._Esecutivo = this._Esecutivo;
				instance._Evasa = this._Evasa;
				instance._ExtraInfo = this._ExtraInfo;
				instance._ExtraInfoPresent = this._ExtraInfoPresent;
				instance._Id_DORigSpesa_Evade = this._Id_DORigSpesa_Evade;
				instance._ImportiIvati = this._ImportiIvati;
				instance._ImportoE = this._ImportoE;
				instance._ImportoEvadibileE = this._ImportoEvadibileE;
				instance._ImportoEvadibileV = this._ImportoEvadibileV;
				instance._ImportoEvasoE = this._ImportoEvasoE;
				instance._ImportoEvasoV = this._ImportoEvasoV;
				instance._ImportoV = this._ImportoV;
				instance._Perc = this._Perc;
				instance._Riga = this._Riga;
				instance._TipoRigaSpesa = this._TipoRigaSpesa;
				instance._Ts = this._Ts;
			}
			else
			{
				// Each column takes the dictionary entry under its property name, or keeps the
				// current value if there is none. Code strings, dates and ImportoEvadibileV pass
				// through AdjustValue with the same arguments their setters use. Computed columns
				// are not recomputed: with changes {"ImportoV": 100m}, the clone keeps the old
				// ImportoE until RefreshComputedProperties runs.
				instance._Id_DORigSpesa = changes.GetValueOrDefault("Id_DORigSpesa", this._Id_DORigSpesa);
				instance._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", this._Id_DOTes);
				instance._CADurata = changes.GetValueOrDefault("CADurata", this._CADurata);
				instance._Cambio = changes.GetValueOrDefault("Cambio", this._Cambio);
				instance._CAPartenza = changes.GetValueOrDefault("CAPartenza", this._CAPartenza);
				instance._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), false, 3);
				instance._Cd_Aliquota_E = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_E", this._Cd_Aliquota_E), true, 3);
				instance._Cd_Aliquota_R = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_R", this._Cd_Aliquota_R), true, 3);
				instance._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", this._Cd_CACda), true);
				instance._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault("Cd_CAFormula", this._Cd_CAFormula), true);
				instance._Cd_CAVda = AdjustValue(changes.GetValueOrDefault("Cd_CAVda", this._Cd_CAVda), true, 12);
				instance._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), false, 12);
				instance._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", this._Cd_ReverseCharge), true, 3);
				instance._Cd_SottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_SottoCommessa", this._Cd_SottoCommessa), true);
				instance._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL", this._Cd_VL), true, 3);
				instance._Contabile = changes.GetValueOrDefault("Contabile", this._Contabile);
				instance._DataDoc = AdjustValue(changes.GetValueOrDefault("DataDoc", this._DataDoc));
				instance._DataFineComp = AdjustValue(changes.GetValueOrDefault("DataFineComp", this._DataFineComp));
				instance._DataInizioComp = AdjustValue(changes.GetValueOrDefault("DataInizioComp", this._DataInizioComp));
				instance._Decimali = changes.GetValueOrDefault("Decimali", this._Decimali);
				instance._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
				instance._DoIntentoFix = changes.GetValueOrDefault("DoIntentoFix", this._DoIntentoFix);
				instance._Esecutivo = changes.GetValueOrDefault("Esecutivo", this._Esecutivo);
				instance._Evasa = changes.GetValueOrDefault("Evasa", this._Evasa);
				instance._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
				instance._ExtraInfoPresent = changes.GetValueOrDefault("ExtraInfoPresent", this._ExtraInfoPresent);
				instance._Id_DORigSpesa_Evade = changes.GetValueOrDefault("Id_DORigSpesa_Evade", this._Id_DORigSpesa_Evade);
				instance._ImportiIvati = changes.GetValueOrDefault("ImportiIvati", this._ImportiIvati);
				instance._ImportoE = changes.GetValueOrDefault("ImportoE", this._ImportoE);
				instance._ImportoEvadibileE = changes.GetValueOrDefault("ImportoEvadibileE", this._ImportoEvadibileE);
				instance._ImportoEvadibileV = AdjustValue(changes.GetValueOrDefault("ImportoEvadibileV", this._ImportoEvadibileV));
				instance._ImportoEvasoE = changes.GetValueOrDefault("ImportoEvasoE", this._ImportoEvasoE);
				instance._ImportoEvasoV = changes.GetValueOrDefault("ImportoEvasoV", this._ImportoEvasoV);
				instance._ImportoV = changes.GetValueOrDefault("ImportoV", this._ImportoV);
				instance._Perc = changes.GetValueOrDefault("Perc", this._Perc);
				instance._Riga = changes.GetValueOrDefault("Riga", this._Riga);
				instance._TipoRigaSpesa = AdjustValue(changes.GetValueOrDefault("TipoRigaSpesa", this._TipoRigaSpesa), false, 1);
				instance._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Untyped entry point used by the base class; it delegates to Clone with the same changes.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		
		/// <summary>
		/// Typed wrapper over the base class lookup, returning the result as a DORigSpesa.
		/// </summary>
		public new DORigSpesa GetOriginalEntity()
		{
			return base.GetOriginalEntity<DORigSpesa>();
		}

		/// <summary>
		/// Typed forwarding to the base class, so callers name the member with a lambda such as e
		/// =&gt; e.ImportoV instead of a string.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<DORigSpesa, T>> lamdba)
		{
			return base.GetMemberOriginalValue<DORigSpesa, T>(lamdba);
		}

		/// <summary>
		/// Same lambda-based forwarding for the base class's per-member modification test.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<DORigSpesa, T>> lamdba)
		{
			return base.IsMemberModified<DORigSpesa, T>(lamdba);
		}
	
		/// <summary>
		/// Example: Id_DOTes 5 and Id_DORigSpesa 12 give "DORigSpesa(Id_DOTes: 5,Id_DORigSpesa:
		/// 12)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("DORigSpesa(Id_DOTes: {0},Id_DORigSpesa: {1})", Id_DOTes,Id_DORigSpesa);
		}


		/// <summary>
		/// Identity column generated by the database. With AutoSync.OnInsert, LINQ to SQL reads the
		/// new value back after an insert, so anything set beforehand is replaced.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Univoco.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORigSpesa", DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Int32 Id_DORigSpesa
		{
			get
			{
				return this._Id_DORigSpesa;
			}
			set
			{
				// Setters act only when the value differs. SendPropertyChanging receives both the
				// old and the new value before the field is written, and SendPropertyChanged
				// follows.
				if ((this._Id_DORigSpesa != value))
				{
					this.SendPropertyChanging("Id_DORigSpesa", _Id_DORigSpesa, value);
					this._Id_DORigSpesa = value;
					this.SendPropertyChanged("Id_DORigSpesa");
				}
			}
		}

		
		/// <summary>
		/// First key part and also the foreign key to the DOTes parent.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, VEName="DOTes", Description="ID di collegamento alla testa del documento.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes", DbType="int Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Int32 Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					// Once a DOTes reference is loaded or assigned, the key cannot be changed
					// here. Assign Ref_DOTes instead, which writes the key itself.
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		
		/// <summary>
		/// Byte column; its check constraint caps it at 240, and the constructor default is 1.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="1", ChkName="CK_DORigSpesa_CADurata", ChkExpr="([CADurata]>=(0) AND [CADurata]<=(240))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CADurata", DbType="tinyint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Byte CADurata
		{
			get
			{
				return this._CADurata;
			}
			set
			{
				if ((this._CADurata != value))
				{
					this.SendPropertyChanging("CADurata", _CADurata, value);
					this._CADurata = value;
					this.SendPropertyChanged("CADurata");
				}
			}
		}

		
		/// <summary>
		/// Divisor for every E amount. It is marked database-generated and auto-synced, so after a
		/// submit the stored value is read back into this property.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="1", Description="Valore del cambio.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Not Null", UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true, AutoSync=AutoSync.Always, CanBeNull=false)]
		public Decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					this.SendPropertyChanging("Cambio", _Cambio, value);
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}

		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAPartenza", DbType="smallint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Int16 CAPartenza
		{
			get
			{
				return this._CAPartenza;
			}
			set
			{
				if ((this._CAPartenza != value))
				{
					this.SendPropertyChanging("CAPartenza", _CAPartenza, value);
					this._CAPartenza = value;
					this.SendPropertyChanged("CAPartenza");
				}
			}
		}

		
		/// <summary>
		/// Getter and setter both pass the value through AdjustValue with not-null and length 3,
		/// matching char(3) Not Null. The change test runs on the adjusted value.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, VEName="Aliquota", Description="Codice aliquota iva.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public String Cd_Aliquota
		{
			get
			{
				return this.AdjustValue(_Cd_Aliquota, false, 3);
			}
			set
			{
				value = this.AdjustValue(value, false, 3);
				if ((_Cd_Aliquota != value))
				{
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		
		/// <summary>
		/// Nullable char(3) counterpart, so AdjustValue gets the nullable flag. It is guarded by
		/// Ref_Aliquota_E.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, VEName="Aliquota", Description="Vedi DORig.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_Aliquota_E
		{
			get
			{
				return this.AdjustValue(_Cd_Aliquota_E, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((_Cd_Aliquota_E != value))
				{
					if (this._Ref_Aliquota_E.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_Aliquota_E", _Cd_Aliquota_E, value);
					this._Cd_Aliquota_E = value;
					this.SendPropertyChanged("Cd_Aliquota_E");
				}
			}
		}

		
		/// <summary>
		/// Database-generated and auto-synced, so a value written here may be replaced when the row
		/// is read back after a submit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, Description="Vedi DORig.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_Aliquota_R
		{
			get
			{
				return this.AdjustValue(_Cd_Aliquota_R, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((_Cd_Aliquota_R != value))
				{
					if (this._Ref_Aliquota_R.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_Aliquota_R", _Cd_Aliquota_R, value);
					this._Cd_Aliquota_R = value;
					this.SendPropertyChanged("Cd_Aliquota_R");
				}
			}
		}

		
		/// <summary>
		/// varchar column, so AdjustValue is called without a length argument.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, VEName="CACda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CACda
		{
			get
			{
				return this.AdjustValue(_Cd_CACda, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((_Cd_CACda != value))
				{
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_CACda", _Cd_CACda, value);
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		
		/// <summary>
		/// Nullable varchar code guarded by Ref_CAFormula. CK_DORigSpesa_CAFormula forbids setting
		/// it together with Cd_CACda.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, VEName="CAFormula")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CAFormula
		{
			get
			{
				return this.AdjustValue(_Cd_CAFormula, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((_Cd_CAFormula != value))
				{
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_CAFormula", _Cd_CAFormula, value);
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}

		
		/// <summary>
		/// Nullable char(12) code, adjusted with length 12 and guarded by Ref_CAVda.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=12, SqlUserTypeId=175, VEName="CAVda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CAVda
		{
			get
			{
				return this.AdjustValue(_Cd_CAVda, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if ((_Cd_CAVda != value))
				{
					if (this._Ref_CAVda.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_CAVda", _Cd_CAVda, value);
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}

		
		/// <summary>
		/// Not-null char(12) code; like Cd_Aliquota, the constructor gives it a space-filled
		/// default of full width.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public String Cd_CGConto
		{
			get
			{
				return this.AdjustValue(_Cd_CGConto, false, 12);
			}
			set
			{
				value = this.AdjustValue(value, false, 12);
				if ((_Cd_CGConto != value))
				{
					if (this._Ref_CGConto.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		
		/// <summary>
		/// Nullable char(3) code guarded by Ref_ReverseCharge.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, VEName="ReverseCharge")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_ReverseCharge
		{
			get
			{
				return this.AdjustValue(_Cd_ReverseCharge, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((_Cd_ReverseCharge != value))
				{
					if (this._Ref_ReverseCharge.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_ReverseCharge", _Cd_ReverseCharge, value);
					this._Cd_ReverseCharge = value;
					this.SendPropertyChanged("Cd_ReverseCharge");
				}
			}
		}

		
		/// <summary>
		/// Nullable varchar code. Its check requires it to equal its own upper-case form under a
		/// case-sensitive collation.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, VEName="DOSottoCommessa", ChkName="CK_DORigSpesa_Cd_SottoCommessa", ChkExpr="([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_SottoCommessa
		{
			get
			{
				return this.AdjustValue(_Cd_SottoCommessa, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((_Cd_SottoCommessa != value))
				{
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_SottoCommessa", _Cd_SottoCommessa, value);
					this._Cd_SottoCommessa = value;
					this.SendPropertyChanged("Cd_SottoCommessa");
				}
			}
		}

		
		/// <summary>
		/// Database-generated and auto-synced like Cambio and Decimali, so the server's value
		/// replaces the local one after a submit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, Description="Codice Valuta.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_VL
		{
			get
			{
				return this.AdjustValue(_Cd_VL, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((_Cd_VL != value))
				{
					if (this._Ref_VL.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_VL", _Cd_VL, value);
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		
		/// <summary>
		/// Database-generated bit, refreshed from the database after each submit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contabile", DbType="bit Not Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Boolean Contabile
		{
			get
			{
				return this._Contabile;
			}
			set
			{
				if ((this._Contabile != value))
				{
					this.SendPropertyChanging("Contabile", _Contabile, value);
					this._Contabile = value;
					this.SendPropertyChanged("Contabile");
				}
			}
		}

		
		/// <summary>
		/// Nullable date passed through AdjustValue on both read and write; database-generated and
		/// auto-synced.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58, Description="Data Documento.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataDoc
		{
			get
			{
				return this.AdjustValue(_DataDoc);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((_DataDoc != value))
				{
					this.SendPropertyChanging("DataDoc", _DataDoc, value);
					this._DataDoc = value;
					this.SendPropertyChanged("DataDoc");
				}
			}
		}

		
		/// <summary>
		/// Nullable smalldatetime that is not database generated; the setter stores whatever
		/// AdjustValue returns.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataFineComp
		{
			get
			{
				return this.AdjustValue(_DataFineComp);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((_DataFineComp != value))
				{
					this.SendPropertyChanging("DataFineComp", _DataFineComp, value);
					this._DataFineComp = value;
					this.SendPropertyChanged("DataFineComp");
				}
			}
		}

		
		/// <summary>
		/// Same handling as DataFineComp: AdjustValue on read and write, saved as set.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataInizioComp
		{
			get
			{
				return this.AdjustValue(_DataInizioComp);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((_DataInizioComp != value))
				{
					this.SendPropertyChanging("DataInizioComp", _DataInizioComp, value);
					this._DataInizioComp = value;
					this.SendPropertyChanged("DataInizioComp");
				}
			}
		}

		
		/// <summary>
		/// Database-generated and auto-synced, so the constructor default of 2 holds only until the
		/// row is read back.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="2", Description="Decimali della valuta.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
					this.SendPropertyChanging("Decimali", _Decimali, value);
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}

		
		/// <summary>
		/// Nullable varchar(80); AdjustValue gets the nullable flag but no length.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=80, SqlUserTypeId=167, Description="Descrizione della riga di spesa ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Descrizione
		{
			get
			{
				return this.AdjustValue(_Descrizione, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		
		/// <summary>
		/// Plain bit column that is not database generated, so the value set here is the value
		/// saved.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoIntentoFix", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Boolean DoIntentoFix
		{
			get
			{
				return this._DoIntentoFix;
			}
			set
			{
				if ((this._DoIntentoFix != value))
				{
					this.SendPropertyChanging("DoIntentoFix", _DoIntentoFix, value);
					this._DoIntentoFix = value;
					this.SendPropertyChanged("DoIntentoFix");
				}
			}
		}

		
		/// <summary>
		/// Database-generated, auto-synced bit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Esecutivo", DbType="bit Not Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Boolean Esecutivo
		{
			get
			{
				return this._Esecutivo;
			}
			set
			{
				if ((this._Esecutivo != value))
				{
					this.SendPropertyChanging("Esecutivo", _Esecutivo, value);
					this._Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}

		
		/// <summary>
		/// Computed column: the database sets it true exactly when ImportoEvadibileV equals 0, and
		/// a NULL ImportoEvadibileV gives false. UpdateCheck.Never keeps it out of concurrency
		/// checks. Setting it locally changes only the in-memory copy until the next read-back.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, ExpressionCS="((((sf.EQ(ImportoEvadibileV, 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS="+(((sf.EQ({0}.ImportoEvadibileV, 0)) ? 1 : 0)) != 0", DepOnColums="ImportoEvadibileV")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Evasa", DbType="bit Not Null", IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when [ImportoEvadibileV]=(0) then (1) else (0) end,(0)),(0)))", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never, CanBeNull=false)]
		public Boolean Evasa
		{
			get
			{
				return this._Evasa;
			}
			set
			{
				if ((this._Evasa != value))
				{
					this.SendPropertyChanging("Evasa", _Evasa, value);
					this._Evasa = value;
					this.SendPropertyChanged("Evasa");
				}
			}
		}
		
		/// <summary>
		/// Client-side mirror of the Evasa formula, left out of JSON. ImportoEvadibileV 0 gives
		/// true; 12.5 gives false.
		/// </summary>
		[JsonIgnore()]	
		public Boolean Evasa_Computed
		{
			get
			{
				return ((sf.EQ(ImportoEvadibileV,0M).IsTrue() ? 1 : 0) != 0)? true : false;
			}
		}

		
		/// <summary>
		/// XML column left out of JSON and out of concurrency checks. The setter compares XElement
		/// references, so editing the element in place raises no change notification.
		/// </summary>
		[JsonIgnore()]	
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				if ((this._ExtraInfo != value))
				{
					this.SendPropertyChanging("ExtraInfo", _ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		
		/// <summary>
		/// Database-computed flag that is true when ExtraInfo is not NULL; auto-synced and never
		/// used in update checks.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, ExpressionCS="((((ExtraInfo == null) ? 0 : 1))) != 0", ExpressionTS="+(((sf.IsNull({0}.ExtraInfo)) ? 0 : 1)) != 0", DepOnColums="ExtraInfo")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoPresent", DbType="bit Null", IsDbGenerated=true, Expression="(CONVERT([bit],case when [ExtraInfo] IS NULL then (0) else (1) end,0))", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public Boolean? ExtraInfoPresent
		{
			get
			{
				return this._ExtraInfoPresent;
			}
			set
			{
				if ((this._ExtraInfoPresent != value))
				{
					this.SendPropertyChanging("ExtraInfoPresent", _ExtraInfoPresent, value);
					this._ExtraInfoPresent = value;
					this.SendPropertyChanged("ExtraInfoPresent");
				}
			}
		}
		
		/// <summary>
		/// Client-side mirror; any non-null ExtraInfo gives true.
		/// </summary>
		[JsonIgnore()]	
		public Boolean? ExtraInfoPresent_Computed
		{
			get
			{
				return ExtraInfo != null ? true : false;
			}
		}

		
		/// <summary>
		/// Nullable link to another row of this table by its Id_DORigSpesa. The setter refuses
		/// changes once Ref_DORigSpesa_Evade is loaded or assigned.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, VEName="DORigSpesa", Description="Id della riga che viene evasa da questa riga per un valore pari a ImportoEvasoV")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORigSpesa_Evade", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32? Id_DORigSpesa_Evade
		{
			get
			{
				return this._Id_DORigSpesa_Evade;
			}
			set
			{
				if ((this._Id_DORigSpesa_Evade != value))
				{
					if (this._Ref_DORigSpesa_Evade.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Id_DORigSpesa_Evade", _Id_DORigSpesa_Evade, value);
					this._Id_DORigSpesa_Evade = value;
					this.SendPropertyChanged("Id_DORigSpesa_Evade");
				}
			}
		}

		
		/// <summary>
		/// Must be false whenever Perc is non-zero, per CK_DORigSpesa_Perc_ImportiIvati.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportiIvati", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public bool ImportiIvati
		{
			get
			{
				return this._ImportiIvati;
			}
			set
			{
				if ((this._ImportiIvati != value))
				{
					this.SendPropertyChanging("ImportiIvati", _ImportiIvati, value);
					this._ImportiIvati = value;
					this.SendPropertyChanged("ImportiIvati");
				}
			}
		}

		
		/// <summary>
		/// Computed column equal to ImportoV divided by Cambio at two decimals; ImportoV 150 and
		/// Cambio 1.2 give 125.00.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ExpressionCS="MathEx.Round((ImportoV / Cambio), 2)", ExpressionTS="sf.round(({0}.ImportoV / {0}.Cambio), 2)", DepOnColums="Cambio,ImportoV")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),[ImportoV]/[Cambio],(0)),(0)))", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never, CanBeNull=false)]
		public Decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this.SendPropertyChanging("ImportoE", _ImportoE, value);
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}
		
		/// <summary>
		/// Recomputes ImportoE in memory. A Cambio of 0 makes the decimal division throw
		/// DivideByZeroException.
		/// </summary>
		[JsonIgnore()]	
		public Decimal ImportoE_Computed
		{
			get
			{
				return MathEx.Round((ImportoV / Cambio), 2);
			}
		}

		
		/// <summary>
		/// Computed column equal to ImportoEvadibileV over Cambio at two decimals, with NULL turned
		/// into 0. 10 over 3 gives 3.33, and a null ImportoEvadibileV gives 0.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ExpressionCS="(sf.Round((ImportoEvadibileV / Cambio), 2) ?? 0m)", ExpressionTS="(sf.round(({0}.ImportoEvadibileV / {0}.Cambio), 2) ? sf.round(({0}.ImportoEvadibileV / {0}.Cambio), 2) : 0)", DepOnColums="Cambio,ImportoEvadibileV")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoEvadibileE", DbType="numeric(18,2) Not Null", IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),[ImportoEvadibileV]/[Cambio],(0)),(0)))", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never, CanBeNull=false)]
		public Decimal ImportoEvadibileE
		{
			get
			{
				return this._ImportoEvadibileE;
			}
			set
			{
				if ((this._ImportoEvadibileE != value))
				{
					this.SendPropertyChanging("ImportoEvadibileE", _ImportoEvadibileE, value);
					this._ImportoEvadibileE = value;
					this.SendPropertyChanged("ImportoEvadibileE");
				}
			}
		}
		
		/// <summary>
		/// Client mirror: the lifted division passes a null ImportoEvadibileV through as null, and
		/// ?? 0M supplies 0 when sf.Round returns null.
		/// </summary>
		[JsonIgnore()]	
		public Decimal ImportoEvadibileE_Computed
		{
			get
			{
				return (sf.Round((ImportoEvadibileV / Cambio), 2) ?? 0M);
			}
		}

		
		/// <summary>
		/// Nullable amount that drives Evasa and ImportoEvadibileE. CK_DORigSpesa_ImportoEvadibileV
		/// bounds it by ImportoV in both size and sign.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, Description="Parte ancora da evadere dell'importo.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal? ImportoEvadibileV
		{
			get
			{
				return this.AdjustValue(_ImportoEvadibileV);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((_ImportoEvadibileV != value))
				{
					this.SendPropertyChanging("ImportoEvadibileV", _ImportoEvadibileV, value);
					this._ImportoEvadibileV = value;
					this.SendPropertyChanged("ImportoEvadibileV");
				}
			}
		}

		
		/// <summary>
		/// Computed column equal to ImportoEvasoV over Cambio at two decimals.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ExpressionCS="MathEx.Round((ImportoEvasoV / Cambio), 2)", ExpressionTS="sf.round(({0}.ImportoEvasoV / {0}.Cambio), 2)", DepOnColums="Cambio,ImportoEvasoV")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoEvasoE", DbType="numeric(18,2) Not Null", IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),[ImportoEvasoV]/[Cambio],(0)),(0)))", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never, CanBeNull=false)]
		public decimal ImportoEvasoE
		{
			get
			{
				return this._ImportoEvasoE;
			}
			set
			{
				if ((this._ImportoEvasoE != value))
				{
					this.SendPropertyChanging("ImportoEvasoE", _ImportoEvasoE, value);
					this._ImportoEvasoE = value;
					this.SendPropertyChanged("ImportoEvasoE");
				}
			}
		}
		
		/// <summary>
		/// Client mirror of ImportoEvasoE; like the others, it throws if Cambio is 0.
		/// </summary>
		[JsonIgnore()]	
		public Decimal ImportoEvasoE_Computed
		{
			get
			{
				return MathEx.Round((ImportoEvasoV / Cambio), 2);
			}
		}

		
		/// <summary>
		/// Not-null amount defaulting to 0; ImportoEvasoE is derived from it.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Importo da evadere su un altra riga (se Id_DoRigaSpesa_Evade NOT NULL).")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoEvasoV", DbType="numeric(18,6) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Decimal ImportoEvasoV
		{
			get
			{
				return this._ImportoEvasoV;
			}
			set
			{
				if ((this._ImportoEvasoV != value))
				{
					this.SendPropertyChanging("ImportoEvasoV", _ImportoEvasoV, value);
					this._ImportoEvasoV = value;
					this.SendPropertyChanged("ImportoEvasoV");
				}
			}
		}

		
		/// <summary>
		/// Not-null base amount. ImportoE is derived from it, and it bounds ImportoEvadibileV in
		/// the checks.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Importo della spesa in valuta.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV", DbType="numeric(18,6) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				if ((this._ImportoV != value))
				{
					this.SendPropertyChanging("ImportoV", _ImportoV, value);
					this._ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}

		
		/// <summary>
		/// numeric(5,2). CK_DORigSpesa_Perc allows 0 to 100 only when TipoRigaSpesa is T, and
		/// exactly 0 otherwise.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=5, Precision=5, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc", DbType="numeric(5,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Decimal Perc
		{
			get
			{
				return this._Perc;
			}
			set
			{
				if ((this._Perc != value))
				{
					this.SendPropertyChanging("Perc", _Perc, value);
					this._Perc = value;
					this.SendPropertyChanged("Perc");
				}
			}
		}

		
		/// <summary>
		/// Signed smallint, so negative values can exist in memory; CK_DORigSpesa_Riga rejects
		/// them.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", ChkName="CK_DORigSpesa_Riga", ChkExpr="([Riga]>=(0))", Description="Numero progressivo della riga.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga", DbType="smallint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public Int16 Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if ((this._Riga != value))
				{
					this.SendPropertyChanging("Riga", _Riga, value);
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		
		/// <summary>
		/// Single-character not-null code passed through AdjustValue with length 1. The check
		/// allows only V, A, Z, B, N, M and T, and the constructor default is V.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, DefaultTS="\"V\"", ChkName="CK_DORigSpesa_TipoRigaSpesa", ChkExpr="([TipoRigaSpesa]='V' OR ([TipoRigaSpesa]='A' OR ([TipoRigaSpesa]='Z' OR ([TipoRigaSpesa]='B' OR ([TipoRigaSpesa]='N' OR ([TipoRigaSpesa]='M' OR [TipoRigaSpesa]='T'))))))", Description="Tipologia della riga spesa  T = trasporto  M = imballo  N = incasso  B = bolli  Z = bolli su esenti  A = assicurative  V = varie  ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public String TipoRigaSpesa
		{
			get
			{
				return this.AdjustValue(_TipoRigaSpesa, false, 1);
			}
			set
			{
				value = this.AdjustValue(value, false, 1);
				if ((_TipoRigaSpesa != value))
				{
					this.SendPropertyChanging("TipoRigaSpesa", _TipoRigaSpesa, value);
					this._TipoRigaSpesa = value;
					this.SendPropertyChanged("TipoRigaSpesa");
				}
			}
		}

		
		/// <summary>
		/// Timestamp column, database generated and synced after every submit. LINQ to SQL compares
		/// it to detect concurrent changes to the row.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", CanBeNull=true, IsDbGenerated=true, IsVersion=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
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
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Copies each _Computed value into its stored property through the setters, so changed
		/// values raise notifications. Call it after editing ImportoV, ImportoEvadibileV,
		/// ImportoEvasoV, Cambio or ExtraInfo if the derived values are needed before the database
		/// returns them.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			this.Evasa = this.Evasa_Computed;
			this.ExtraInfoPresent = this.ExtraInfoPresent_Computed;
			this.ImportoE = this.ImportoE_Computed;
			this.ImportoEvadibileE = this.ImportoEvadibileE_Computed;
			this.ImportoEvasoE = this.ImportoEvasoE_Computed;
			
		}
			
		/// <summary>
		/// Lookup reference joined on Cd_Aliquota. Assigning it moves this row between the lookups'
		/// Set_DORigSpesa collections and writes the key straight into the backing field, bypassing
		/// the Cd_Aliquota setter and its guard.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				// The body runs when the reference changes, or when it has never been loaded or
				// assigned, so even assigning null to an untouched reference marks it as assigned.
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota");
					if ((previousValue != null))
					{
						// The old lookup drops this row from its collection before the new one
						// gains it.
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						// Assigning null clears the key field as well.
						this._Cd_Aliquota = null;
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the nullable Cd_Aliquota_E, using the lookup's Set_DORigSpesa_E
		/// collection. On the lookup side the key is still Cd_Aliquota.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_E
		{
			get
			{
				return this._Ref_Aliquota_E.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota_E.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_E.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota_E");
					if ((previousValue != null))
					{
						this._Ref_Aliquota_E.Entity = null;
						previousValue.Set_DORigSpesa_E.Remove(this);
					}
					this._Ref_Aliquota_E.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa_E.Add(this);
						this._Cd_Aliquota_E = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota_E = null;
					}
					this.SendPropertyChanged("Ref_Aliquota_E");
				}
			}
		}
        
		/// <summary>
		/// Same pattern for Cd_Aliquota_R through the lookup's Set_DORigSpesa_R collection.
		/// Cd_Aliquota_R is also auto-synced from the database.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota_R", Storage="_Ref_Aliquota_R", ThisKey="Cd_Aliquota_R", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_R
		{
			get
			{
				return this._Ref_Aliquota_R.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota_R.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_R.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota_R");
					if ((previousValue != null))
					{
						this._Ref_Aliquota_R.Entity = null;
						previousValue.Set_DORigSpesa_R.Remove(this);
					}
					this._Ref_Aliquota_R.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa_R.Add(this);
						this._Cd_Aliquota_R = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota_R = null;
					}
					this.SendPropertyChanged("Ref_Aliquota_R");
				}
			}
		}
        
		/// <summary>
		/// Reference joined on Cd_CACda. CK_DORigSpesa_CAFormula rejects a row where this key and
		/// Cd_CAFormula are both set.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CACda");
					if ((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						this._Cd_CACda = null;
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}
        
		/// <summary>
		/// Reference joined on Cd_CAFormula, with the same collection bookkeeping and direct key
		/// write as the other lookups.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				CAFormula previousValue = this._Ref_CAFormula.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CAFormula");
					if ((previousValue != null))
					{
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						this._Cd_CAFormula = null;
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}
        
		/// <summary>
		/// Reference joined on Cd_CAVda; assigning it writes the twelve-character code directly
		/// into the backing field.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				CAVda previousValue = this._Ref_CAVda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CAVda");
					if ((previousValue != null))
					{
						this._Ref_CAVda.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda = null;
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}
        
		/// <summary>
		/// Not-nullable association on Cd_CGConto, maintained like the other lookups.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto");
					if ((previousValue != null))
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto = null;
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
        
		/// <summary>
		/// Self-reference to the row named by Id_DORigSpesa_Evade, joined on Id_DORigSpesa alone.
		/// The other end is that row's Set_DORigSpesa_Evade.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_DORigSpesa", Storage="_Ref_DORigSpesa_Evade", ThisKey="Id_DORigSpesa_Evade", OtherKey="Id_DORigSpesa", IsForeignKey=true)]
		public DORigSpesa Ref_DORigSpesa_Evade
		{
			get
			{
				return this._Ref_DORigSpesa_Evade.Entity;
			}
			set
			{
				DORigSpesa previousValue = this._Ref_DORigSpesa_Evade.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORigSpesa_Evade.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DORigSpesa_Evade");
					if ((previousValue != null))
					{
						// The holder is cleared first because Remove calls the old target's
						// detach_DORigSpesa_Evade, which assigns null to this property again. The
						// setter then finds the reference already null and assigned, and does
						// nothing.
						this._Ref_DORigSpesa_Evade.Entity = null;
						previousValue.Set_DORigSpesa_Evade.Remove(this);
					}
					// Likewise the holder is filled before Add, so when attach_DORigSpesa_Evade
					// assigns the same target back, the setter sees no change and does not
					// recurse.
					this._Ref_DORigSpesa_Evade.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa_Evade.Add(this);
						this._Id_DORigSpesa_Evade = value.Id_DORigSpesa;
					}
					else
					{
						// Clearing the reference leaves Id_DORigSpesa_Evade null.
						this._Id_DORigSpesa_Evade = default(Int32?);
					}
					this.SendPropertyChanged("Ref_DORigSpesa_Evade");
				}
			}
		}
        
		/// <summary>
		/// Joined on Cd_SottoCommessa, which is named Cd_DOSottoCommessa on the lookup side.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_SottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOSottoCommessa");
					if ((previousValue != null))
					{
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_SottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						this._Cd_SottoCommessa = null;
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}
        
		/// <summary>
		/// Parent header reference. DeleteOnNull tells LINQ to SQL to delete this row on submit
		/// when the reference is set to null, and the key field then falls back to 0.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
					this.SendPropertyChanging("Ref_DOTes");
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						this._Id_DOTes = default(Int32);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}
        
		/// <summary>
		/// Reference joined on Cd_ReverseCharge, maintained like the other lookups.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoRigSpesa_ReverseCharge", Storage="_Ref_ReverseCharge", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge", IsForeignKey=true)]
		public ReverseCharge Ref_ReverseCharge
		{
			get
			{
				return this._Ref_ReverseCharge.Entity;
			}
			set
			{
				ReverseCharge previousValue = this._Ref_ReverseCharge.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ReverseCharge.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ReverseCharge");
					if ((previousValue != null))
					{
						this._Ref_ReverseCharge.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_ReverseCharge.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_ReverseCharge = value.Cd_ReverseCharge;
					}
					else
					{
						this._Cd_ReverseCharge = null;
					}
					this.SendPropertyChanged("Ref_ReverseCharge");
				}
			}
		}
        
		/// <summary>
		/// Reference joined on Cd_VL. Because Cd_VL is auto-synced, a code written through this
		/// reference may be replaced after a submit.
		/// </summary>
		[JsonIgnore()]    
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_DORigSpesa.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_DORigSpesa.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = null;
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		
		/// <summary>
		/// Children whose Id_DORigSpesa points at this row. The setter copies into the existing set
		/// with Assign, so the same instance keeps its attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_DORigSpesa", Storage="_Set_CATes", ThisKey="Id_DORigSpesa", OtherKey="Id_DORigSpesa")]
		public EntitySet<CATes> Set_CATes
		{
			get			
			{
				return this._Set_CATes;
			}
			set			
			{
				this._Set_CATes.Assign(value);
			}
		}

		/// <summary>
		/// Runs when a CATes is added to the set and points that child's Ref_DORigSpesa at this
		/// row.
		/// </summary>
		private void attach_CATes(CATes entity)
		{
			this.SendPropertyChanging("Ref_DORigSpesa");
			entity.Ref_DORigSpesa = this;
		}
		/// <summary>
		/// Runs on removal and clears the child's Ref_DORigSpesa.
		/// </summary>
		private void detach_CATes(CATes entity)
		{
			this.SendPropertyChanging("Ref_DORigSpesa");
			entity.Ref_DORigSpesa = null;
		}

		
		/// <summary>
		/// Rows of this table whose Id_DORigSpesa_Evade points at this row; AttachToContext
		/// descends into them.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_DORigSpesa", Storage="_Set_DORigSpesa_Evade", ThisKey="Id_DORigSpesa", OtherKey="Id_DORigSpesa_Evade")]
		public EntitySet<DORigSpesa> Set_DORigSpesa_Evade
		{
			get			
			{
				return this._Set_DORigSpesa_Evade;
			}
			set			
			{
				this._Set_DORigSpesa_Evade.Assign(value);
			}
		}

		/// <summary>
		/// Runs when a row is added to the set and points its Ref_DORigSpesa_Evade here; this is
		/// the callback the reference setter's ordering relies on.
		/// </summary>
		private void attach_DORigSpesa_Evade(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_DORigSpesa_Evade");
			entity.Ref_DORigSpesa_Evade = this;
		}
		/// <summary>
		/// Runs on removal and clears the removed row's Ref_DORigSpesa_Evade, which also sets its
		/// Id_DORigSpesa_Evade to null.
		/// </summary>
		private void detach_DORigSpesa_Evade(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_DORigSpesa_Evade");
			entity.Ref_DORigSpesa_Evade = null;
		}

		
		/// <summary>
		/// Runs all eight checks without stopping at the first failure, so messages collects the
		/// name of every failing constraint. For example, CADurata 250 with Riga -1 adds
		/// CK_DORigSpesa_CADurata and CK_DORigSpesa_Riga and returns false.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one the caller cannot read, so pass a list to get
			// the names back.
			messages = messages ?? new List<string>();
			var ok = true;
			
			if (!ValidateCheck_CK_DORigSpesa_CADurata(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_CAFormula(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_Cd_SottoCommessa(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_ImportoEvadibileV(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_Perc(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_Perc_ImportiIvati(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_Riga(messages))
				ok = false;
			
			if (!ValidateCheck_CK_DORigSpesa_TipoRigaSpesa(messages))
				ok = false;
			
			return ok;
		}
		
		
		/// <summary>
		/// CADurata is a Byte, so the lower bound always holds and only 241 to 255 fail.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_CADurata", SourceCS = "CADurata >= 0 && CADurata <= 240", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.CADurata, 0), sf.LE({0}.CADurata, 240)))",
			SourceSQL="([CADurata]>=(0) AND [CADurata]<=(240))", Columns="CADurata")]
		public bool ValidateCheck_CK_DORigSpesa_CADurata(List<string> messages)
		{
			if(CADurata >= 0 && CADurata <= 240)
				return true;
			
			messages.Add("CK_DORigSpesa_CADurata");
			return false;
		}
		
			
		/// <summary>
		/// Fails only when both codes are set; the test runs on the values the getters return after
		/// AdjustValue.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_CAFormula", SourceCS = "Cd_CAFormula == null || Cd_CACda == null", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_CAFormula)), sf.IsNull(sf.trimEnd({0}.Cd_CACda))))",
			SourceSQL="([Cd_CAFormula] IS NULL OR [Cd_CACda] IS NULL)", Columns="Cd_CACda,Cd_CAFormula")]
		public bool ValidateCheck_CK_DORigSpesa_CAFormula(List<string> messages)
		{
			if(Cd_CAFormula == null || Cd_CACda == null)
				return true;
			
			messages.Add("CK_DORigSpesa_CAFormula");
			return false;
		}
		
			
		/// <summary>
		/// The result of sf.NIsUpper is tested with IsNotFalse, in line with the SQL constraint,
		/// which also passes when Cd_SottoCommessa is NULL.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_Cd_SottoCommessa", SourceCS = "(sf.NIsUpper(Cd_SottoCommessa)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_SottoCommessa)))",
			SourceSQL="([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)", Columns="Cd_SottoCommessa")]
		public bool ValidateCheck_CK_DORigSpesa_Cd_SottoCommessa(List<string> messages)
		{
			if((sf.NIsUpper(Cd_SottoCommessa)).IsNotFalse())
				return true;
			
			messages.Add("CK_DORigSpesa_Cd_SottoCommessa");
			return false;
		}
		
			
		/// <summary>
		/// A null ImportoEvadibileV counts as 0 and always passes. Otherwise it must not exceed
		/// ImportoV in size and must share its sign: with ImportoV -50, -20 passes, 20 fails on
		/// sign and -60 fails on size.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_ImportoEvadibileV", SourceCS = "Math.Abs((ImportoEvadibileV ?? 0m)) <= Math.Abs(ImportoV) && (Math.Sign((ImportoEvadibileV ?? 0m)) == 0 || Math.Sign((ImportoEvadibileV ?? 0m)) == Math.Sign(ImportoV))", SourceTS="sf.IsNotFalse(sf.AND(sf.LE(Math.abs(({0}.ImportoEvadibileV ? {0}.ImportoEvadibileV : 0)), Math.abs({0}.ImportoV)), (sf.OR(sf.EQ(sf.sign((({0}.ImportoEvadibileV ? {0}.ImportoEvadibileV : 0))), 0), sf.EQ(sf.sign((({0}.ImportoEvadibileV ? {0}.ImportoEvadibileV : 0))), sf.sign({0}.ImportoV))))))",
			SourceSQL="(abs(isnull([ImportoEvadibileV],(0)))<=abs([ImportoV]) AND (sign(isnull([ImportoEvadibileV],(0)))=(0) OR sign(isnull([ImportoEvadibileV],(0)))=sign([ImportoV])))", Columns="ImportoEvadibileV,ImportoV")]
		public bool ValidateCheck_CK_DORigSpesa_ImportoEvadibileV(List<string> messages)
		{
			if(Math.Abs((ImportoEvadibileV ?? 0m)) <= Math.Abs(ImportoV))
				if(Math.Sign((ImportoEvadibileV ?? 0m)) == 0 || Math.Sign((ImportoEvadibileV ?? 0m)) == Math.Sign(ImportoV))
					return true;
			
			messages.Add("CK_DORigSpesa_ImportoEvadibileV");
			return false;
		}
		
			
		/// <summary>
		/// TipoRigaSpesa T with Perc 12.5 passes, V with 12.5 fails, and V with 0 passes; Perc 150
		/// fails for any type.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_Perc", SourceCS = "TipoRigaSpesa.TrimEnd() == \"T\".TrimEnd() && Perc >= 0 && Perc <= 100 || TipoRigaSpesa.TrimEnd() != \"T\".TrimEnd() && Perc == 0", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.TipoRigaSpesa, \"T\"), sf.AND(sf.GE({0}.Perc, 0), sf.LE({0}.Perc, 100))), sf.AND(sf.NE({0}.TipoRigaSpesa, \"T\"), sf.EQ({0}.Perc, 0))))",
			SourceSQL="([TipoRigaSpesa]='T' AND ([Perc]>=(0) AND [Perc]<=(100)) OR [TipoRigaSpesa]<>'T' AND [Perc]=(0))", Columns="Perc,TipoRigaSpesa")]
		public bool ValidateCheck_CK_DORigSpesa_Perc(List<string> messages)
		{
			if(TipoRigaSpesa.TrimEnd() == "T".TrimEnd() && Perc >= 0 && Perc <= 100 || TipoRigaSpesa.TrimEnd() != "T".TrimEnd() && Perc == 0)
				return true;
			
			messages.Add("CK_DORigSpesa_Perc");
			return false;
		}
		
			
		/// <summary>
		/// Equivalent to Perc == 0 or ImportiIvati false; Perc 5 with ImportiIvati true fails.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_Perc_ImportiIvati", SourceCS = "Perc != 0 && ImportiIvati == false || Perc == 0", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.NE({0}.Perc, 0), sf.EQ({0}.ImportiIvati, false)), sf.EQ({0}.Perc, 0)))",
			SourceSQL="([Perc]<>(0) AND [ImportiIvati]=(0) OR [Perc]=(0))", Columns="ImportiIvati,Perc")]
		public bool ValidateCheck_CK_DORigSpesa_Perc_ImportiIvati(List<string> messages)
		{
			if(Perc != 0 && ImportiIvati == false || Perc == 0)
				return true;
			
			messages.Add("CK_DORigSpesa_Perc_ImportiIvati");
			return false;
		}
		
			
		/// <summary>
		/// Riga is an Int16, so -1 is representable and fails here.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_Riga", SourceCS = "Riga >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))",
			SourceSQL="([Riga]>=(0))", Columns="Riga")]
		public bool ValidateCheck_CK_DORigSpesa_Riga(List<string> messages)
		{
			if(Riga >= 0)
				return true;
			
			messages.Add("CK_DORigSpesa_Riga");
			return false;
		}
		
			
		/// <summary>
		/// sf.NnIn receives the seven allowed codes; the SQL form tests the same list as a chain of
		/// ORs.
		/// </summary>
		[CheckMethod(Name = "CK_DORigSpesa_TipoRigaSpesa", SourceCS = "sf.NnIn(TipoRigaSpesa, \"V\", \"A\", \"Z\", \"B\", \"N\", \"M\", \"T\")", SourceTS="sf.IsNotFalse(({0}.TipoRigaSpesa === \"V\" || {0}.TipoRigaSpesa === \"A\" || {0}.TipoRigaSpesa === \"Z\" || {0}.TipoRigaSpesa === \"B\" || {0}.TipoRigaSpesa === \"N\" || {0}.TipoRigaSpesa === \"M\" || {0}.TipoRigaSpesa === \"T\"))",
			SourceSQL="([TipoRigaSpesa]='V' OR ([TipoRigaSpesa]='A' OR ([TipoRigaSpesa]='Z' OR ([TipoRigaSpesa]='B' OR ([TipoRigaSpesa]='N' OR ([TipoRigaSpesa]='M' OR [TipoRigaSpesa]='T'))))))", Columns="TipoRigaSpesa")]
		public bool ValidateCheck_CK_DORigSpesa_TipoRigaSpesa(List<string> messages)
		{
			if(sf.NnIn(TipoRigaSpesa, "V", "A", "Z", "B", "N", "M", "T"))
				return true;
			
			messages.Add("CK_DORigSpesa_TipoRigaSpesa");
			return false;
		}
		
		
		/// <summary>
		/// Identity access through the interface. It reads and writes via Id_DORigSpesa, so the
		/// setter's change notifications still fire.
		/// </summary>
		public int SqlIdentityProperty
		{
			get
			{
				return this.Id_DORigSpesa;
			}
			set
			{
				this.Id_DORigSpesa = value;
			}
		}

		
		/// <summary>
		/// Composite key with public fields. It can be built from two ints, an object array or a
		/// ResourceId, and renders the key as a dynamic-LINQ string, a typed expression, a resource
		/// identifier or text.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public Int32 Id_DOTes;
			public Int32 Id_DORigSpesa;
			
			/// <summary>
			/// Always reports the ERP domain.
			/// </summary>
			public Domain Domain
			{
				get { return Domain.ERP; }
			}
			
			void initialize(Int32 Id_DOTes, Int32 Id_DORigSpesa)
			{
				this.Id_DOTes = Id_DOTes;
				this.Id_DORigSpesa = Id_DORigSpesa;
			}
			
			public PK(Int32 Id_DOTes, Int32 Id_DORigSpesa)
			{
				initialize(Id_DOTes,Id_DORigSpesa);
			}
			
			/// <summary>
			/// Reads pk[0] as Id_DOTes and pk[1] as Id_DORigSpesa through Convert.ToInt32, which
			/// accepts values such as "12" or 12L. A null element becomes 0, and an array shorter
			/// than two throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc=null)
			{
				initialize(Convert.ToInt32(pk[0]),Convert.ToInt32(pk[1]));
			}
			
			/// <summary>
			/// Decodes the identifier as two Int32 values and passes the resulting array to the
			/// array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc=null) : this((object[])resourceId.DecodeKey(typeof(Int32),typeof(Int32)), dc)
			{
			}
			
            /// <summary>
            /// For key 5 and 12, builds a string comparing both columns with their ToDLinq forms. A
            /// null or blank extraFilter returns it unchanged; otherwise both parts are
            /// parenthesized and joined with &amp;&amp;.
            /// </summary>
            public string ToDLinqWhere(string extraFilter=null)
			{
				string where = "Id_DOTes = " + Id_DOTes.ToDLinq() + " && Id_DORigSpesa = " + Id_DORigSpesa.ToDLinq();
				
				if (extraFilter.IsNullOrWhiteSpace())
					return where;
					
				return "({0}) && ({1})".Merge(where, extraFilter);
			}
			
			/// <summary>
			/// The lambda reads this PK's fields when evaluated, not when built, so changing the
			/// fields afterwards changes what a not-yet-run query matches.
			/// </summary>
			public Expression<Func<DORigSpesa, bool>> ToWhere()
			{
				return e => e.Id_DOTes==Id_DOTes && e.Id_DORigSpesa==Id_DORigSpesa;
			}
			
			/// <summary>
			/// Encodes the two key parts in order through ResourceId.Encode.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_DOTes,Id_DORigSpesa);
			}
			
			/// <summary>
			/// Example: key 5 and 12 gives "5-12".
			/// </summary>
			public override string ToString()
			{
                return Id_DOTes.ToString() + "-" + Id_DORigSpesa.ToString() + "";
			}
		}
	}

}
