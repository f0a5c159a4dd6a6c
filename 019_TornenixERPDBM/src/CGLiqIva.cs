/*
 * Maps one row of the dbo.CGLiqIva table to a LINQ to SQL entity and adds key helpers, primary-key
 * lookups, cloning, context attachment and in-memory copies of the table's check constraints.
 * Every FindByPK and FindByPK1 overload ends in findByPK, either directly or after turning a PK
 * object or key array into an id, and then layers optional Dynamic LINQ filters and projections on
 * top before running the query. Column setters raise change notifications only when the value
 * really changes, and several string, nullable and date columns pass through AdjustValue on both
 * read and write. Foreign-key references and child EntitySets keep both sides of each association
 * in step through attach and detach callbacks. Percomp and Riepilogo are computed by the database
 * and recomputed locally by RefreshComputedProperties, and ValidateChecks_All runs every check
 * method and collects the names of the checks that fail.
 */
#pragma warning disable 108

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Dichiarazioni Iva
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqIva")]
	[DbTable(Name = "dbo.CGLiqIva",
		PrimaryKeys = "Id_CGLiqIva")]
	[Serializable]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CGLiqIva [{Id_CGLiqIva}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class CGLiqIva : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{

		/// <summary>
		/// Holds the single-column primary key and converts it into the forms other code needs: a
		/// Dynamic LINQ where string, a typed predicate, resource-id text and plain text. The
		/// static key helpers and the FindByPK overloads that take a PK or an object array build
		/// one of these and read its Id_CGLiqIva field.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			/// <summary>
			/// Public and mutable. Every conversion method reads this field when it is called, so
			/// changing it after construction changes what those methods produce.
			/// </summary>
			public int Id_CGLiqIva;

			/// <summary>
			/// Both direct constructors use this method, so the field is assigned in one place.
			/// </summary>
			private void initialize(int Id_CGLiqIva)
			{
				this.Id_CGLiqIva = Id_CGLiqIva;
			}

			/// <summary>
			/// Keys of this entity belong to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Builds a key straight from an id value, as the IPK and PK1 properties do from the
			/// entity's current id.
			/// </summary>
			public PK(int Id_CGLiqIva)
			{
				initialize(Id_CGLiqIva);
			}

			/// <summary>
			/// Only pk[0] is read, and it goes through Convert.ToInt32, so { 42L } or { "42" } both
			/// give id 42. An empty array throws IndexOutOfRangeException, a null first element
			/// becomes 0 under Convert's rules, and any further elements are ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single int key and passes the result to the
			/// object-array constructor, so the same first-element conversion rules apply to the
			/// decoded value.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			/// <summary>
			/// Builds a Dynamic LINQ filter for this key. With id 42 and extraFilter "Periodo ==
			/// 3", the result has the shape "(Id_CGLiqIva = 42) &amp;&amp; (Periodo == 3)", where
			/// the id text comes from ToDLinq. The parentheses on both sides stop an extra filter
			/// that contains "||" from widening the match past this key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Id_CGLiqIva = " + this.Id_CGLiqIva.ToDLinq();

				// When IsNullOrWhiteSpace reports the extra filter as blank, only the key
				// condition is returned, so no empty operand is joined with &&.
				return extraFilter.IsNullOrWhiteSpace()
					? where
					: "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Returns a typed predicate for LINQ queries. The lambda captures this PK instance,
			/// not a copy of the id, so the Id_CGLiqIva field is read when the expression is
			/// evaluated or translated, not when ToWhere is called.
			/// </summary>
			public Expression<Func<CGLiqIva, bool>> ToWhere()
			{
				return a => a.Id_CGLiqIva == this.Id_CGLiqIva;
			}

			/// <summary>
			/// Produces the resource-id text from Id_CGLiqIva alone, through ResourceId.Encode.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return Tornenix.DBM.ResourceId.Encode(Id_CGLiqIva);
			}

			/// <summary>
			/// Plain id text, such as "42", with no entity name; the entity's own ToString adds the
			/// name.
			/// </summary>
			public override string ToString()
			{
				return this.Id_CGLiqIva.ToString();
			}
		}

		#region Metodi Chiave

		/// <summary>
		/// For callers that hold a resource id: decodes it into a PK and returns that key's Dynamic
		/// LINQ filter, combined with extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Turns a raw key array into a typed predicate through the PK(object[]) constructor, so
		/// only pks[0] affects the result.
		/// </summary>
		public static Expression<Func<CGLiqIva, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		#endregion Metodi Chiave

		#region Metodi FindByPK

		/// <summary>
		/// The single source of the key query for every FindByPK and FindByPK1 overload. It returns
		/// an IQueryable that has not run yet, so callers can add filters and projections that are
		/// translated together with the key condition.
		/// </summary>
		private static IQueryable<CGLiqIva> findByPK(DC dc, Int32 Id_CGLiqIva
			)
		{
			return dc.CGLiqIva
				.Where(e => e.Id_CGLiqIva == Id_CGLiqIva);
		}

		/// <summary>
		/// Torna una entiry CGLiqIva. (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		public static CGLiqIva FindByPK(DC dc, Int32 Id_CGLiqIva
			, String extraWhere = null)
		{
			// Starts from the key query; nothing runs against the database until FirstOrDefault
			// below.
			var query = findByPK(dc, Id_CGLiqIva
				);
			// extraWhere is a Dynamic LINQ expression string added on top of the key filter, so it
			// can only narrow the result. A filter that does not match makes the method return
			// null even though the row exists.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and the extra filter. The filter is on the
			// primary key, so at most one row can match.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Torna una entiry CGLiqIva. (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		/// <param name="pk">L'oggetto con i parametri della Primary Key</param>
		public static CGLiqIva FindByPK(DC dc, CGLiqIva.PK pk
			, String extraWhere = null)
		{
			// Unpacks the key object and delegates to the id overload; a null pk throws
			// NullReferenceException here.
			return FindByPK(dc, pk.Id_CGLiqIva, extraWhere
				);
		}
		/// <summary>
		/// Torna una entiry CGLiqIva. (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		/// <param name="pks">Array di parametri della Primary Key</param>
		public static CGLiqIva FindByPK(DC dc, Object[] pks
			, String extraWhere = null)
		{
			// Converts the raw key array through PK, where only the first element counts, and then
			// follows the PK overload down to the id overload.
			return FindByPK(dc, new PK(pks, dc), extraWhere
				);
		}

		/// <summary>
		/// Torna una projection della entity CGLiqIva. (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		public static Object FindByPK(DC dc, string projection, Int32 Id_CGLiqIva
			, String extraWhere = null)
		{
			// Typed as the non-generic IQueryable because the Dynamic LINQ Select below swaps the
			// element type for one built at runtime.
			IQueryable ss = findByPK(dc, Id_CGLiqIva
				);
			if (extraWhere != null)
			{
				ss = ss.Where(extraWhere);
			}
			// A null projection returns the whole CGLiqIva entity, boxed as object. Otherwise the
			// projection text goes inside new(...), so "Anno, Periodo" gives objects with just
			// those two members.
			if (projection != null)
			{
				// extraWhere is applied before the projection. Because of that, the extra filter
				// can refer to any entity column, including those left out of the projection.
				ss = ss.Select("new(" + projection + ")");
			}

			// ToList<object>() runs the query and collects the results as objects. Because the
			// filter is on the primary key, the list holds zero or one item, and FirstOrDefault
			// returns null when it is empty.
			return ss.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Torna una projection della entity CGLiqIva. (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		/// <param name="pk">L'oggetto con i parametri della Primary Key</param>
		public static Object FindByPK(DC dc, string projection, CGLiqIva.PK pk
			, String extraWhere = null)
		{
			// Same delegation as the entity overloads: the PK is unpacked to its id, and
			// projection and extraWhere pass through unchanged.
			return FindByPK(dc, projection, pk.Id_CGLiqIva
				, extraWhere);
		}
		/// <summary>
		/// Torna una projection della entity CGLiqIva. (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		/// <param name="pks">Array di parametri della Primary Key</param>
		public static Object FindByPK(DC dc, string projection, Object[] pks
			, String extraWhere = null)
		{
			// Raw key array, then PK, then the id overload; only pks[0] matters.
			return FindByPK(dc, projection, new PK(pks, dc)
				, extraWhere);
		}

		#region SqlDataReader

		/// <summary>
		/// Restituisce un SqlDataReader per la entity CGLiqIva . (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_CGLiqIva
			, String extraWhere = null)
		{
			// Builds the same filtered and projected query as the object-returning projection
			// overload, but hands it to the data context to execute directly instead of
			// materializing objects.
			IQueryable ss = findByPK(dc, Id_CGLiqIva
				);
			if (extraWhere != null)
			{
				ss = ss.Where(extraWhere);
			}
			if (projection != null)
			{
				ss = ss.Select("new(" + projection + ")");
			}

			// GetSqlCommand turns the composed query into an SQL command and ExecReader runs it.
			// The reader is returned without being disposed here, so closing or disposing it is
			// the caller's job.
			return dc.GetSqlCommand(ss).ExecReader();
		}

		/// <summary>
		/// Restituisce un SqlDataReader per la entity CGLiqIva . (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		/// <param name="pk">L'oggetto con i parametri della Primary Key</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, CGLiqIva.PK pk
			, String extraWhere = null)
		{
			// Unpacks the key and delegates to the id-based reader overload.
			return FindByPK1(dc, projection, pk.Id_CGLiqIva
				, extraWhere);
		}

		/// <summary>
		/// Restituisce un SqlDataReader per la entity CGLiqIva . (table CGLiqIva)
		/// </summary>
		/// <param name="dc">DataContext nel cui ambito effettuare la query</param>
		/// <param name="pks">Array di parametri della Primary Key</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks
			, String extraWhere = null)
		{
			// Converts pks through PK (first element only) and then follows the PK reader
			// overload, with projection and extraWhere unchanged.
			return FindByPK1(dc, projection, new PK(pks, dc)
				, extraWhere);
		}
		#endregion

		#endregion

		/// <summary>
		/// Backing store for the association to CGLiqIvaPeriodoIva, which matches on the pair
		/// RegimeIva and Periodo. The constructor does not touch it, so it starts as a default
		/// EntityRef with nothing loaded or assigned.
		/// </summary>
		private EntityRef<CGLiqIvaPeriodoIva> _Ref_CGLiqIvaPeriodoIva;

		#region Campi
		/// <summary>
		/// The backing fields hold the raw column values and are hidden from the debugger, so the
		/// properties are what a debugger shows. Clone's no-changes branch copies these fields
		/// directly, bypassing setters, change notifications and AdjustValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CGLiqIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Acconto_Versato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int16 _Anno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Calcolo_Plafond;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGLiq;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Crediti_Speciali;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_Compensabile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_Debito_Attuale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_Debito_Precedente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_F24;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_Infrannuale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_Residuo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Credito_Rimborso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _CreditoDebitoPrecDichIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _CreditoDebitoPrecDichIva_Residuo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _CreditoInfrannualeDichIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _CreditoRimborsoDichIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataFine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Attuale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Compensato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_IntBase;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_IntPerc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_IntTrim;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Residuo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Split;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Split_ind;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Split_Rev;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Split_Sep;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Debito_Versato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Definitiva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Globale;
		/// <summary>
		/// Nullable key of another CGLiqIva row in the same table. The Ref_CGLiqIva_P setter copies
		/// the referenced id into this field, and the Id_CGLiqIva_P setter refuses key changes once
		/// that reference is loaded or assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<Int32> _Id_CGLiqIva_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Interessi_Base;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<Decimal> _Interessi_Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Interessi_Trim;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _IntromissioneDichIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Credito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Credito_Debito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Debito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Detratta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Dovuta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Esigibile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Non_Versata;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Prorata;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Split_Rev;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Iva_Split_Sep;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Mista;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Nuova;
		/// <summary>
		/// XML column value. The Options setter compares it by reference, and Clone gives the copy
		/// the same XElement instance instead of a duplicate.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _Options;
		/// <summary>
		/// Stores the database-computed Percomp value. The constructor and
		/// RefreshComputedProperties fill it with the Percomp_Computed formula, and Clone copies it
		/// as stored.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Percomp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _Periodo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _Plafond;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Plafond_Disponibile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Plafond_Importo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Plafond_Residuo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Plafond_Utilizzato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Prorata;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<Decimal> _Prorata_Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _RegimeIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Riepilogo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Rimborso_Richiesto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Saldo_Credito_Debito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Saldo_CreditoDebitoPrecDichIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Singola;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Unica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Variazione_Imposta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<DateTime> _Vers_Data;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Vers_Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Vers_Estremi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Vers_Importo;
		/// <summary>
		/// Row-version bytes that LINQ to SQL uses to detect concurrent changes; see the Ts
		/// property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Object side of the two nullable foreign keys. Both start as default structs with nothing
		/// loaded or assigned, which lets the Cd_CGLiq and Id_CGLiqIva_P setters accept key changes
		/// until a reference is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGLiq> _Ref_CGLiq;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGLiqIva> _Ref_CGLiqIva_P;
		/// <summary>
		/// Child collections for the inverse associations. The constructor creates each one with
		/// attach and detach callbacks, and AttachToContext walks each of them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGLiqCTPeriodo> _Set_CGLiqCTPeriodo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGLiqIva> _Set_CGLiqIva_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGLiqPlafond> _Set_CGLiqPlafond;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGLiqTelR> _Set_CGLiqTelR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGLiqTotale> _Set_CGLiqTotale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24CreditiDebitiUtilizzo> _Set_F24CreditiDebitiUtilizzo;
		#endregion Campi

		/// <summary>
		/// Composite association: the pair (RegimeIva, Periodo) on this row must match the same
		/// pair on a CGLiqIvaPeriodoIva row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqIvaCGLiqIvaPeriodoIva", Storage = "_Ref_CGLiqIvaPeriodoIva", ThisKey = "RegimeIva,Periodo", OtherKey = "RegimeIva,Periodo", IsForeignKey = true)]
		public CGLiqIvaPeriodoIva Ref_CGLiqIvaPeriodoIva
		{
			get
			{
				// Returns whatever the EntityRef holds. Under a context with deferred loading on,
				// reading Entity can trigger a load.
				return this._Ref_CGLiqIvaPeriodoIva.Entity;
			}
			set
			{
				// Only the EntityRef is set. Unlike Ref_CGLiq, nothing here copies RegimeIva or
				// Periodo or updates a back-collection, so the key pair keeps its own values.
				this._Ref_CGLiqIvaPeriodoIva.Entity = value;
			}
		}

		#region Constructor
		/// <summary>
		/// Creates a detached entity with the same defaults that the ColumnEx DefaultTS entries
		/// declare, then derives the two computed columns and wires the child collections.
		/// </summary>
		public CGLiqIva()
		{
			// Default for Prorata_Perc below, matching its DefaultTS of 100.
			const int FISSO_100 = 100;

			// Created before the property assignments below, because each of them goes through a
			// setter that calls SendPropertyChanging and SendPropertyChanged.
			this.ChangeTracker = new ChangeTracker();

			// Most of these assignments write the value the field already holds (0 or false), and
			// the setters skip notifications when nothing changes. Assignments that differ from
			// the field's zero value, such as Anno, Calcolo_Plafond and Unica, actually store
			// something and raise change events.
			this.Acconto_Versato = ((decimal)(0));
			// Current calendar year from the local clock via sf.DatePart, narrowed to Int16 for
			// the smallint column. It is the C# side of the Anno DefaultTS expression.
			this.Anno = Convert.ToInt16(sf.DatePart("year", DateTime.Now));
			// 1 selects the mode in the Calcolo_Plafond column description, which starts from the
			// previous month; 2 is the other documented value.
			this.Calcolo_Plafond = 1;
			this.Crediti_Speciali = ((decimal)(0));
			this.Credito_Compensabile = ((decimal)(0));
			this.Credito_Debito_Attuale = ((decimal)(0));
			this.Credito_Debito_Precedente = ((decimal)(0));
			this.Credito_F24 = ((decimal)(0));
			this.Credito_Infrannuale = ((decimal)(0));
			this.Credito_Residuo = ((decimal)(0));
			this.Credito_Rimborso = ((decimal)(0));
			this.CreditoDebitoPrecDichIva = ((decimal)(0));
			this.CreditoDebitoPrecDichIva_Residuo = ((decimal)(0));
			this.CreditoInfrannualeDichIva = ((decimal)(0));
			this.CreditoRimborsoDichIva = ((decimal)(0));
			this.Debito_Attuale = ((decimal)(0));
			this.Debito_Compensato = ((decimal)(0));
			this.Debito_IntBase = ((decimal)(0));
			this.Debito_IntPerc = ((decimal)(0));
			this.Debito_IntTrim = ((decimal)(0));
			this.Debito_Residuo = ((decimal)(0));
			this.Debito_Split = ((decimal)(0));
			this.Debito_Split_ind = ((decimal)(0));
			this.Debito_Split_Rev = ((decimal)(0));
			this.Debito_Split_Sep = ((decimal)(0));
			this.Debito_Versato = ((decimal)(0));
			this.Definitiva = false;
			this.Globale = false;
			this.Interessi_Base = ((decimal)(0));
			// The nullable column gets 0 instead of being left null, matching its DefaultTS.
			this.Interessi_Perc = Convert.ToDecimal(0);
			this.Interessi_Trim = ((decimal)(0));
			this.IntromissioneDichIva = false;
			this.Iva_Credito = ((decimal)(0));
			this.Iva_Credito_Debito = ((decimal)(0));
			this.Iva_Debito = ((decimal)(0));
			this.Iva_Detratta = ((decimal)(0));
			this.Iva_Dovuta = ((decimal)(0));
			this.Iva_Esigibile = ((decimal)(0));
			this.Iva_Non_Versata = ((decimal)(0));
			this.Iva_Prorata = ((decimal)(0));
			this.Iva_Split_Rev = ((decimal)(0));
			this.Iva_Split_Sep = ((decimal)(0));
			this.Mista = false;
			this.Nuova = false;
			this.Periodo = 0;
			this.Plafond = 0;
			this.Plafond_Disponibile = ((decimal)(0));
			this.Plafond_Importo = ((decimal)(0));
			this.Plafond_Residuo = ((decimal)(0));
			this.Plafond_Utilizzato = ((decimal)(0));
			this.Prorata = false;
			// 100 matches the Prorata_Perc DefaultTS; the value passes through AdjustValue in the
			// setter.
			this.Prorata_Perc = Convert.ToDecimal(FISSO_100);
			// A single space, stored through AdjustValue(value, false, 1) for the char(1) column.
			// The RegimeIva check and the Percomp formula both test for "M" and "T".
			this.RegimeIva = " ";
			this.Rimborso_Richiesto = ((decimal)(0));
			this.Saldo_Credito_Debito = ((decimal)(0));
			this.Saldo_CreditoDebitoPrecDichIva = ((decimal)(0));
			this.Singola = false;
			// Unica defaults to true, which is why Riepilogo below comes out true for a new
			// entity.
			this.Unica = true;
			this.Variazione_Imposta = ((decimal)(0));
			// Local current date and time, which the Vers_Data setter also passes through
			// AdjustValue.
			this.Vers_Data = Convert.ToDateTime(DateTime.Now);
			this.Vers_Importo = ((decimal)(0));

			// Mirrors the Percomp database expression so a new entity shows the value the database
			// would compute. Periodo was just set to 0, so the product is 0 whatever RegimeIva
			// holds. With RegimeIva "T" and Periodo 4, the same formula gives 3 × 4 = 12.
			Percomp = (this.RegimeIva == "M" ? 1
						: this.RegimeIva == "T" ? 3
						: 0) * Periodo;
			// Mirrors the Riepilogo database expression: true when any of Unica, Globale or
			// Singola is true. With the defaults above only Unica is true, so the result is true.
			Riepilogo = this.Unica || this.Globale || this.Singola ? true : false;

			// Explicitly empty references. HasLoadedOrAssignedValue is false, so the foreign-key
			// columns Cd_CGLiq and Id_CGLiqIva_P can still be set directly.
			this._Ref_CGLiq = default(EntityRef<CGLiq>);
			this._Ref_CGLiqIva_P = default(EntityRef<CGLiqIva>);
			// Each child set gets callbacks, so adding a child points the child's back-reference
			// at this entity and removing it clears that reference. Without them the collection
			// and the child's link would drift apart.
			this._Set_CGLiqCTPeriodo = new EntitySet<CGLiqCTPeriodo>(
					new Action<CGLiqCTPeriodo>(this.attach_CGLiqCTPeriodo),
					new Action<CGLiqCTPeriodo>(this.detach_CGLiqCTPeriodo));
			this._Set_CGLiqIva_P = new EntitySet<CGLiqIva>(
					new Action<CGLiqIva>(this.attach_CGLiqIva_P),
					new Action<CGLiqIva>(this.detach_CGLiqIva_P));
			this._Set_CGLiqPlafond = new EntitySet<CGLiqPlafond>(
					new Action<CGLiqPlafond>(this.attach_CGLiqPlafond),
					new Action<CGLiqPlafond>(this.detach_CGLiqPlafond));
			this._Set_CGLiqTelR = new EntitySet<CGLiqTelR>(
					new Action<CGLiqTelR>(this.attach_CGLiqTelR),
					new Action<CGLiqTelR>(this.detach_CGLiqTelR));
			this._Set_CGLiqTotale = new EntitySet<CGLiqTotale>(
					new Action<CGLiqTotale>(this.attach_CGLiqTotale),
					new Action<CGLiqTotale>(this.detach_CGLiqTotale));
			this._Set_CGMovT = new EntitySet<CGMovT>(
					new Action<CGMovT>(this.attach_CGMovT),
					new Action<CGMovT>(this.detach_CGMovT));
			this._Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(
					new Action<F24CreditiDebiti>(this.attach_F24CreditiDebiti),
					new Action<F24CreditiDebiti>(this.detach_F24CreditiDebiti));
			this._Set_F24CreditiDebitiUtilizzo = new EntitySet<F24CreditiDebitiUtilizzo>(
					new Action<F24CreditiDebitiUtilizzo>(this.attach_F24CreditiDebitiUtilizzo),
					new Action<F24CreditiDebitiUtilizzo>(this.detach_F24CreditiDebitiUtilizzo));
		}

		/// <summary>
		/// Runs the default constructor first, then sets the id through the Id_CGLiqIva setter,
		/// which raises change notifications.
		/// </summary>
		public CGLiqIva(int id_CGLiqIva)
			: this()
		{
			this.Id_CGLiqIva = id_CGLiqIva;
		}
		#endregion

		#region Proprietà
		/// <summary>
		/// Builds a new PK from the current id on every read, so a key taken before the id changes
		/// keeps the old value.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override Tornenix.DBM.IPK IPK
		{
			get { return new CGLiqIva.PK(this.Id_CGLiqIva); }
		}

		/// <summary>
		/// Same as IPK, but typed as PK, so its conversion methods can be called without a cast.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public PK PK1
		{
			get { return new CGLiqIva.PK(this.Id_CGLiqIva); }
		}

		/// <summary>
		/// A one-element array in the order PK(object[]) expects, so it works with PkToWhere and
		/// the array-based FindByPK overloads.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get { return new object[] { Id_CGLiqIva }; }
		}

		/// <summary>
		/// The id rendered as an SQL literal by ToSqlLiteral, one entry for the single key column.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get { return new string[] { this.Id_CGLiqIva.ToSqlLiteral() }; }
		}
		#endregion Proprietà

		#region VirtualEntityExpression

		#endregion VirtualEntityExpression

		#region Metodi
		/// <summary>
		/// Attaches this entity, and by default its loaded children, to the given context. Children
		/// are attached recursively with attachChildren set to true, so a whole tree of CGLiqIva
		/// rows linked through Set_CGLiqIva_P is attached in one call.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Precondition: the context must have deferred loading turned off. The loops below
			// enumerate the child EntitySets, and with deferred loading on, enumerating a set that
			// has not been loaded queries the database.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception(
					"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			// The entity itself is attached through the base class before any child is touched.
			base.AttachToContext(dc);

			// Children are skipped when this entity's tracked action is Insert. Otherwise every
			// child in all eight sets is attached, along with that child's own children.
			if (attachChildren && !(this.ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert))
			{
				foreach (var value in this.Set_CGLiqCTPeriodo)
				{
					value.AttachToContext(dc, true);
				}
				// Self-referencing children: each CGLiqIva in this set calls its own
				// AttachToContext, so nested levels are attached depth first.
				foreach (var value in this.Set_CGLiqIva_P)
				{
					value.AttachToContext(dc, true);
				}
				foreach (var value in this.Set_CGLiqPlafond)
				{
					value.AttachToContext(dc, true);
				}
				foreach (var value in this.Set_CGLiqTelR)
				{
					value.AttachToContext(dc, true);
				}
				foreach (var value in this.Set_CGLiqTotale)
				{
					value.AttachToContext(dc, true);
				}
				foreach (var value in this.Set_CGMovT)
				{
					value.AttachToContext(dc, true);
				}
				foreach (var value in this.Set_F24CreditiDebiti)
				{
					value.AttachToContext(dc, true);
				}
				foreach (var value in this.Set_F24CreditiDebitiUtilizzo)
				{
					value.AttachToContext(dc, true);
				}

			}
		}

		/// <summary>
		/// Builds a detached copy of the column values. Associations are not copied: the new object
		/// gets empty references and fresh child sets from its constructor, and the copied fields
		/// overwrite the constructor's defaults.
		/// </summary>
		public CGLiqIva Clone(Dictionary<string, object> changes = null)
		{
			var result = new CGLiqIva();
			// With no change map, every column field is copied as-is straight into the backing
			// fields, so no setter logic, notification or AdjustValue runs.
			if (changes == null)
			{
				// The id is copied too, so the clone carries the source's primary key unless a
				// change map supplies "Id_CGLiqIva".
				result._Id_CGLiqIva = _Id_CGLiqIva;
				result._Acconto_Versato = _Acconto_Versato;
				result._Anno = _Anno;
				result._Calcolo_Plafond = _Calcolo_Plafond;
				result._Cd_CGLiq = _Cd_CGLiq;
				result._Crediti_Speciali = _Crediti_Speciali;
				result._Credito_Compensabile = _Credito_Compensabile;
				result._Credito_Debito_Attuale = _Credito_Debito_Attuale;
				result._Credito_Debito_Precedente = _Credito_Debito_Precedente;
				result._Credito_F24 = _Credito_F24;
				result._Credito_Infrannuale = _Credito_Infrannuale;
				result._Credito_Residuo = _Credito_Residuo;
				result._Credito_Rimborso = _Credito_Rimborso;
				result._CreditoDebitoPrecDichIva = _CreditoDebitoPrecDichIva;
				result._CreditoDebitoPrecDichIva_Residuo = _CreditoDebitoPrecDichIva_Residuo;
				result._CreditoInfrannualeDichIva = _CreditoInfrannualeDichIva;
				result._CreditoRimborsoDichIva = _CreditoRimborsoDichIva;
				result._DataFine = _DataFine;
				result._DataInizio = _DataInizio;
				result._Debito_Attuale = _Debito_Attuale;
				result._Debito_Compensato = _Debito_Compensato;
				result._Debito_IntBase = _Debito_IntBase;
				result._Debito_IntPerc = _Debito_IntPerc;
				result._Debito_IntTrim = _Debito_IntTrim;
				result._Debito_Residuo = _Debito_Residuo;
				result._Debito_Split = _Debito_Split;
				result._Debito_Split_ind = _Debito_Split_ind;
				result._Debito_Split_Rev = _Debito_Split_Rev;
				result._Debito_Split_Sep = _Debito_Split_Sep;
				result._Debito_Versato = _Debito_Versato;
				result._Definitiva = _Definitiva;
				result._Globale = _Globale;
				result._Id_CGLiqIva_P = _Id_CGLiqIva_P;
				result._Interessi_Base = _Interessi_Base;
				result._Interessi_Perc = _Interessi_Perc;
				result._Interessi_Trim = _Interessi_Trim;
				result._IntromissioneDichIva = _IntromissioneDichIva;
				result._Iva_Credito = _Iva_Credito;
				result._Iva_Credito_Debito = _Iva_Credito_Debito;
				result._Iva_Debito = _Iva_Debito;
				result._Iva_Detratta = _Iva_Detratta;
				result._Iva_Dovuta = _Iva_Dovuta;
				result._Iva_Esigibile = _Iva_Esigibile;
				result._Iva_Non_Versata = _Iva_Non_Versata;
				result._Iva_Prorata = _Iva_Prorata;
				result._Iva_Split_Rev = _Iva_Split_Rev;
				result._Iva_Split_Sep = _Iva_Split_Sep;
				result._Mista = _Mista;
				result._Nuova = _Nuova;
				// A reference copy: both entities share one XElement, so editing its content
				// through one entity affects the other.
				result._Options = _Options;
				result._Percomp = _Percomp;
				result._Periodo = _Periodo;
				result._Plafond = _Plafond;
				result._Plafond_Disponibile = _Plafond_Disponibile;
				result._Plafond_Importo = _Plafond_Importo;
				result._Plafond_Residuo = _Plafond_Residuo;
				result._Plafond_Utilizzato = _Plafond_Utilizzato;
				result._Prorata = _Prorata;
				result._Prorata_Perc = _Prorata_Perc;
				result._RegimeIva = _RegimeIva;
				result._Riepilogo = _Riepilogo;
				result._Rimborso_Richiesto = _Rimborso_Richiesto;
				result._Saldo_Credito_Debito = _Saldo_Credito_Debito;
				result._Saldo_CreditoDebitoPrecDichIva = _Saldo_CreditoDebitoPrecDichIva;
				result._Singola = _Singola;
				result._Unica = _Unica;
				result._Variazione_Imposta = _Variazione_Imposta;
				result._Vers_Data = _Vers_Data;
				result._Vers_Descrizione = _Vers_Descrizione;
				result._Vers_Estremi = _Vers_Estremi;
				result._Vers_Importo = _Vers_Importo;
				// Ts is copied as well, so the clone holds the source's row version.
				result._Ts = _Ts;

			}
			else
			{
				// Each lookup uses a column property name as the key and passes the source's own
				// field as the fallback. Computed fields are not recalculated: with a map that
				// holds only "Periodo", Percomp is still copied as stored.
				result._Id_CGLiqIva = changes.GetValueOrDefault("Id_CGLiqIva", _Id_CGLiqIva);
				result._Acconto_Versato = changes.GetValueOrDefault("Acconto_Versato", _Acconto_Versato);
				result._Anno = changes.GetValueOrDefault("Anno", _Anno);
				result._Calcolo_Plafond = changes.GetValueOrDefault("Calcolo_Plafond", _Calcolo_Plafond);
				// Columns whose properties use AdjustValue get the same call with the same
				// arguments here, so a value supplied through changes is shaped the way the setter
				// would shape it.
				result._Cd_CGLiq = this.AdjustValue(changes.GetValueOrDefault("Cd_CGLiq", _Cd_CGLiq), true, 3);
				result._Crediti_Speciali = changes.GetValueOrDefault("Crediti_Speciali", _Crediti_Speciali);
				result._Credito_Compensabile = changes.GetValueOrDefault("Credito_Compensabile", _Credito_Compensabile);
				result._Credito_Debito_Attuale = changes.GetValueOrDefault("Credito_Debito_Attuale", _Credito_Debito_Attuale);
				result._Credito_Debito_Precedente = changes.GetValueOrDefault("Credito_Debito_Precedente", _Credito_Debito_Precedente);
				result._Credito_F24 = changes.GetValueOrDefault("Credito_F24", _Credito_F24);
				result._Credito_Infrannuale = changes.GetValueOrDefault("Credito_Infrannuale", _Credito_Infrannuale);
				result._Credito_Residuo = changes.GetValueOrDefault("Credito_Residuo", _Credito_Residuo);
				result._Credito_Rimborso = changes.GetValueOrDefault("Credito_Rimborso", _Credito_Rimborso);
				result._CreditoDebitoPrecDichIva = changes.GetValueOrDefault("CreditoDebitoPrecDichIva", _CreditoDebitoPrecDichIva);
				result._CreditoDebitoPrecDichIva_Residuo = changes.GetValueOrDefault("CreditoDebitoPrecDichIva_Residuo", _CreditoDebitoPrecDichIva_Residuo);
				result._CreditoInfrannualeDichIva = changes.GetValueOrDefault("CreditoInfrannualeDichIva", _CreditoInfrannualeDichIva);
				result._CreditoRimborsoDichIva = changes.GetValueOrDefault("CreditoRimborsoDichIva", _CreditoRimborsoDichIva);
				result._DataFine = changes.GetValueOrDefault("DataFine", _DataFine);
				result._DataInizio = changes.GetValueOrDefault("DataInizio", _DataInizio);
				result._Debito_Attuale = changes.GetValueOrDefault("Debito_Attuale", _Debito_Attuale);
				result._Debito_Compensato = changes.GetValueOrDefault("Debito_Compensato", _Debito_Compensato);
				result._Debito_IntBase = changes.GetValueOrDefault("Debito_IntBase", _Debito_IntBase);
				result._Debito_IntPerc = changes.GetValueOrDefault("Debito_IntPerc", _Debito_IntPerc);
				result._Debito_IntTrim = changes.GetValueOrDefault("Debito_IntTrim", _Debito_IntTrim);
				result._Debito_Residuo = changes.GetValueOrDefault("Debito_Residuo", _Debito_Residuo);
				result._Debito_Split = changes.GetValueOrDefault("Debito_Split", _Debito_Split);
				result._Debito_Split_ind = changes.GetValueOrDefault("Debito_Split_ind", _Debito_Split_ind);
				result._Debito_Split_Rev = changes.GetValueOrDefault("Debito_Split_Rev", _Debito_Split_Rev);
				result._Debito_Split_Sep = changes.GetValueOrDefault("Debito_Split_Sep", _Debito_Split_Sep);
				result._Debito_Versato = changes.GetValueOrDefault("Debito_Versato", _Debito_Versato);
				result._Definitiva = changes.GetValueOrDefault("Definitiva", _Definitiva);
				result._Globale = changes.GetValueOrDefault("Globale", _Globale);
				result._Id_CGLiqIva_P = changes.GetValueOrDefault("Id_CGLiqIva_P", _Id_CGLiqIva_P);
				result._Interessi_Base = changes.GetValueOrDefault("Interessi_Base", _Interessi_Base);
				result._Interessi_Perc = this.AdjustValue(changes.GetValueOrDefault("Interessi_Perc", _Interessi_Perc));
				result._Interessi_Trim = changes.GetValueOrDefault("Interessi_Trim", _Interessi_Trim);
				result._IntromissioneDichIva = changes.GetValueOrDefault("IntromissioneDichIva", _IntromissioneDichIva);
				result._Iva_Credito = changes.GetValueOrDefault("Iva_Credito", _Iva_Credito);
				result._Iva_Credito_Debito = changes.GetValueOrDefault("Iva_Credito_Debito", _Iva_Credito_Debito);
				result._Iva_Debito = changes.GetValueOrDefault("Iva_Debito", _Iva_Debito);
				result._Iva_Detratta = changes.GetValueOrDefault("Iva_Detratta", _Iva_Detratta);
				result._Iva_Dovuta = changes.GetValueOrDefault("Iva_Dovuta", _Iva_Dovuta);
				result._Iva_Esigibile = changes.GetValueOrDefault("Iva_Esigibile", _Iva_Esigibile);
				result._Iva_Non_Versata = changes.GetValueOrDefault("Iva_Non_Versata", _Iva_Non_Versata);
				result._Iva_Prorata = changes.GetValueOrDefault("Iva_Prorata", _Iva_Prorata);
				result._Iva_Split_Rev = changes.GetValueOrDefault("Iva_Split_Rev", _Iva_Split_Rev);
				result._Iva_Split_Sep = changes.GetValueOrDefault("Iva_Split_Sep", _Iva_Split_Sep);
				result._Mista = changes.GetValueOrDefault("Mista", _Mista);
				result._Nuova = changes.GetValueOrDefault("Nuova", _Nuova);
				result._Options = changes.GetValueOrDefault("Options", _Options);
				result._Percomp = changes.GetValueOrDefault("Percomp", _Percomp);
				result._Periodo = changes.GetValueOrDefault("Periodo", _Periodo);
				result._Plafond = changes.GetValueOrDefault("Plafond", _Plafond);
				result._Plafond_Disponibile = changes.GetValueOrDefault("Plafond_Disponibile", _Plafond_Disponibile);
				result._Plafond_Importo = changes.GetValueOrDefault("Plafond_Importo", _Plafond_Importo);
				result._Plafond_Residuo = changes.GetValueOrDefault("Plafond_Residuo", _Plafond_Residuo);
				result._Plafond_Utilizzato = changes.GetValueOrDefault("Plafond_Utilizzato", _Plafond_Utilizzato);
				result._Prorata = changes.GetValueOrDefault("Prorata", _Prorata);
				result._Prorata_Perc = this.AdjustValue(changes.GetValueOrDefault("Prorata_Perc", _Prorata_Perc));
				result._RegimeIva = this.AdjustValue(changes.GetValueOrDefault("RegimeIva", _RegimeIva), false, 1);
				result._Riepilogo = changes.GetValueOrDefault("Riepilogo", _Riepilogo);
				result._Rimborso_Richiesto = changes.GetValueOrDefault("Rimborso_Richiesto", _Rimborso_Richiesto);
				result._Saldo_Credito_Debito = changes.GetValueOrDefault("Saldo_Credito_Debito", _Saldo_Credito_Debito);
				result._Saldo_CreditoDebitoPrecDichIva = changes.GetValueOrDefault("Saldo_CreditoDebitoPrecDichIva", _Saldo_CreditoDebitoPrecDichIva);
				result._Singola = changes.GetValueOrDefault("Singola", _Singola);
				result._Unica = changes.GetValueOrDefault("Unica", _Unica);
				result._Variazione_Imposta = changes.GetValueOrDefault("Variazione_Imposta", _Variazione_Imposta);
				result._Vers_Data = this.AdjustValue(changes.GetValueOrDefault("Vers_Data", _Vers_Data));
				result._Vers_Descrizione = this.AdjustValue(changes.GetValueOrDefault("Vers_Descrizione", _Vers_Descrizione), true);
				result._Vers_Estremi = this.AdjustValue(changes.GetValueOrDefault("Vers_Estremi", _Vers_Estremi), true);
				result._Vers_Importo = changes.GetValueOrDefault("Vers_Importo", _Vers_Importo);
				// Ts can be replaced through changes, like any other column.
				result._Ts = changes.GetValueOrDefault("Ts", _Ts);

			}

			// The result keeps the fresh ChangeTracker from its constructor; the source's tracked
			// changes are not carried over.
			return result;
		}

		/// <summary>
		/// Untyped entry point for the base class. A null change map takes Clone's full-copy
		/// branch.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// Typed wrapper that fixes the base generic method's type argument to CGLiqIva.
		/// </summary>
		public CGLiqIva GetOriginalEntity()
		{
			return this.GetOriginalEntity<CGLiqIva>();
		}

		/// <summary>
		/// Narrows the base call to expressions over CGLiqIva, so a call such as
		/// GetMemberOriginalValue(e =&gt; e.Periodo) is checked at compile time.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CGLiqIva, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Same narrowing for IsMemberModified, for example IsMemberModified(e =&gt; e.RegimeIva).
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CGLiqIva, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// For id 42 the output is "CGLiqIva(Id_CGLiqIva: 42)".
		/// </summary>
		public override string ToString()
		{
			return String.Format("CGLiqIva(Id_CGLiqIva: {0})",

													this.Id_CGLiqIva);
		}
		#endregion Metodi
		#region Colonne

		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert makes LINQ to SQL read
		/// the new value back after an insert, so a new entity's id stays 0 until it is saved
		/// unless it is set explicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_CGLiqIva",
			Storage = "_Id_CGLiqIva",
			DbType = "int Indentity(1,1) Not Null",
			CanBeNull = false,
			IsPrimaryKey = true,
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.WhenChanged,
			AutoSync = AutoSync.OnInsert)]
		[ColumnEx(
			Length = (short)4,
			Precision = (byte)10,
			SqlUserTypeId = 56)]
		public Int32 Id_CGLiqIva
		{
			get
			{
				return this._Id_CGLiqIva;
			}
			set
			{
				// Setter pattern shared by the column properties: nothing happens when the value
				// is unchanged. Otherwise SendPropertyChanging receives the name, old value and
				// new value before the field is written, and SendPropertyChanged follows.
				if ((this._Id_CGLiqIva != value))
				{
					this.SendPropertyChanging("Id_CGLiqIva", this._Id_CGLiqIva, value);
					this._Id_CGLiqIva = value;
					this.SendPropertyChanged("Id_CGLiqIva");
				}
			}
		}

		/// <summary>
		/// numeric(18,2) column mapped to Decimal. Like the other amount columns it is non-null,
		/// with a DefaultTS of 0 that the constructor mirrors.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Acconto_Versato",
			Storage = "_Acconto_Versato",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Acconto_Versato
		{
			get
			{
				return this._Acconto_Versato;
			}
			set
			{
				if ((this._Acconto_Versato != value))
				{
					this.SendPropertyChanging("Acconto_Versato", this._Acconto_Versato, value);
					this._Acconto_Versato = value;
					this.SendPropertyChanged("Acconto_Versato");
				}
			}
		}

		/// <summary>
		/// The DefaultTS script computes the current year, the same value the constructor assigns
		/// on the C# side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Anno",
			Storage = "_Anno",
			DbType = "smallint Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)2,
			Precision = (byte)5,
			SqlUserTypeId = 52,
			DefaultTS = @"sf.datePart(""year"",new Date())"
			)]
		public Int16 Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				if ((this._Anno != value))
				{
					this.SendPropertyChanging("Anno", this._Anno, value);
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}

		/// <summary>
		/// Calculation mode stored as an int. The constructor sets 1, matching DefaultTS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Calcolo_Plafond",
			Storage = "_Calcolo_Plafond",
			DbType = "int Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Description = @"Impostata sul valore 1, verrà effettuato il calcolo partendo dal mese precedente. Con valore 2, verrà effettuato il calcolo partendo dal mese attuale.",
			Length = (short)4,
			Precision = (byte)10,
			SqlUserTypeId = 56,
			DefaultTS = @"1"
			)]
		public Int32 Calcolo_Plafond
		{
			get
			{
				return this._Calcolo_Plafond;
			}
			set
			{
				if ((this._Calcolo_Plafond != value))
				{
					this.SendPropertyChanging("Calcolo_Plafond", this._Calcolo_Plafond, value);
					this._Calcolo_Plafond = value;
					this.SendPropertyChanged("Calcolo_Plafond");
				}
			}
		}

		/// <summary>
		/// Nullable char(3) foreign key to CGLiq. The mapping names no Storage field, so LINQ to
		/// SQL reads and writes the column through this property and its AdjustValue calls instead
		/// of the raw field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_CGLiq",
			DbType = "char(3) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)3,
			SqlUserTypeId = 175,
			VEName = "CGLiq"
			)]
		public String Cd_CGLiq
		{
			get
			{
				// Values read back are normalized with AdjustValue(..., true, 3); the 3 equals the
				// column length in ColumnEx.
				return this.AdjustValue(this._Cd_CGLiq, true, 3);
			}
			set
			{
				// The incoming value is normalized before the comparison, so two inputs that
				// normalize to the same value do not count as a change.
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_CGLiq != value))
				{
					// Once Ref_CGLiq has been loaded or assigned, the key can only change through
					// that reference. Changing the key alone would leave the key and the reference
					// pointing at different rows.
					if (this._Ref_CGLiq.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGLiq", this._Cd_CGLiq, value);
					this._Cd_CGLiq = value;
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Crediti_Speciali",
			Storage = "_Crediti_Speciali",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Crediti_Speciali
		{
			get
			{
				return this._Crediti_Speciali;
			}
			set
			{
				if ((this._Crediti_Speciali != value))
				{
					this.SendPropertyChanging("Crediti_Speciali", this._Crediti_Speciali, value);
					this._Crediti_Speciali = value;
					this.SendPropertyChanged("Crediti_Speciali");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Compensabile",
			Storage = "_Credito_Compensabile",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Credito_Compensabile
		{
			get
			{
				return this._Credito_Compensabile;
			}
			set
			{
				if ((this._Credito_Compensabile != value))
				{
					this.SendPropertyChanging("Credito_Compensabile", this._Credito_Compensabile, value);
					this._Credito_Compensabile = value;
					this.SendPropertyChanged("Credito_Compensabile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Debito_Attuale",
			Storage = "_Credito_Debito_Attuale",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Credito_Debito_Attuale
		{
			get
			{
				return this._Credito_Debito_Attuale;
			}
			set
			{
				if ((this._Credito_Debito_Attuale != value))
				{
					this.SendPropertyChanging("Credito_Debito_Attuale", this._Credito_Debito_Attuale, value);
					this._Credito_Debito_Attuale = value;
					this.SendPropertyChanged("Credito_Debito_Attuale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Debito_Precedente",
			Storage = "_Credito_Debito_Precedente",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Credito_Debito_Precedente
		{
			get
			{
				return this._Credito_Debito_Precedente;
			}
			set
			{
				if ((this._Credito_Debito_Precedente != value))
				{
					this.SendPropertyChanging("Credito_Debito_Precedente", this._Credito_Debito_Precedente, value);
					this._Credito_Debito_Precedente = value;
					this.SendPropertyChanged("Credito_Debito_Precedente");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_F24",
			Storage = "_Credito_F24",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Credito_F24
		{
			get
			{
				return this._Credito_F24;
			}
			set
			{
				if ((this._Credito_F24 != value))
				{
					this.SendPropertyChanging("Credito_F24", this._Credito_F24, value);
					this._Credito_F24 = value;
					this.SendPropertyChanged("Credito_F24");
				}
			}
		}

		/// <summary>
		/// Carries a database check that the value is not negative;
		/// ValidateCheck_CK_CGLiqIva_Credito_Infrannuale evaluates the same rule in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Infrannuale",
			Storage = "_Credito_Infrannuale",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Credito_Infrannuale", ChkExpr = "([Credito_Infrannuale]>=(0))"
			)]
		public Decimal Credito_Infrannuale
		{
			get
			{
				return this._Credito_Infrannuale;
			}
			set
			{
				if ((this._Credito_Infrannuale != value))
				{
					this.SendPropertyChanging("Credito_Infrannuale", this._Credito_Infrannuale, value);
					this._Credito_Infrannuale = value;
					this.SendPropertyChanged("Credito_Infrannuale");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Credito_Residuo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Residuo",
			Storage = "_Credito_Residuo",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Credito_Residuo", ChkExpr = "([Credito_Residuo]>=(0))"
			)]
		public Decimal Credito_Residuo
		{
			get
			{
				return this._Credito_Residuo;
			}
			set
			{
				if ((this._Credito_Residuo != value))
				{
					this.SendPropertyChanging("Credito_Residuo", this._Credito_Residuo, value);
					this._Credito_Residuo = value;
					this.SendPropertyChanged("Credito_Residuo");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Credito_Rimborso.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Rimborso",
			Storage = "_Credito_Rimborso",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Credito_Rimborso", ChkExpr = "([Credito_Rimborso]>=(0))"
			)]
		public Decimal Credito_Rimborso
		{
			get
			{
				return this._Credito_Rimborso;
			}
			set
			{
				if ((this._Credito_Rimborso != value))
				{
					this.SendPropertyChanging("Credito_Rimborso", this._Credito_Rimborso, value);
					this._Credito_Rimborso = value;
					this.SendPropertyChanged("Credito_Rimborso");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CreditoDebitoPrecDichIva",
			Storage = "_CreditoDebitoPrecDichIva",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal CreditoDebitoPrecDichIva
		{
			get
			{
				return this._CreditoDebitoPrecDichIva;
			}
			set
			{
				if ((this._CreditoDebitoPrecDichIva != value))
				{
					this.SendPropertyChanging("CreditoDebitoPrecDichIva", this._CreditoDebitoPrecDichIva, value);
					this._CreditoDebitoPrecDichIva = value;
					this.SendPropertyChanged("CreditoDebitoPrecDichIva");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CreditoDebitoPrecDichIva_Residuo",
			Storage = "_CreditoDebitoPrecDichIva_Residuo",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal CreditoDebitoPrecDichIva_Residuo
		{
			get
			{
				return this._CreditoDebitoPrecDichIva_Residuo;
			}
			set
			{
				if ((this._CreditoDebitoPrecDichIva_Residuo != value))
				{
					this.SendPropertyChanging("CreditoDebitoPrecDichIva_Residuo", this._CreditoDebitoPrecDichIva_Residuo, value);
					this._CreditoDebitoPrecDichIva_Residuo = value;
					this.SendPropertyChanged("CreditoDebitoPrecDichIva_Residuo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CreditoInfrannualeDichIva",
			Storage = "_CreditoInfrannualeDichIva",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal CreditoInfrannualeDichIva
		{
			get
			{
				return this._CreditoInfrannualeDichIva;
			}
			set
			{
				if ((this._CreditoInfrannualeDichIva != value))
				{
					this.SendPropertyChanging("CreditoInfrannualeDichIva", this._CreditoInfrannualeDichIva, value);
					this._CreditoInfrannualeDichIva = value;
					this.SendPropertyChanged("CreditoInfrannualeDichIva");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CreditoRimborsoDichIva",
			Storage = "_CreditoRimborsoDichIva",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal CreditoRimborsoDichIva
		{
			get
			{
				return this._CreditoRimborsoDichIva;
			}
			set
			{
				if ((this._CreditoRimborsoDichIva != value))
				{
					this.SendPropertyChanging("CreditoRimborsoDichIva", this._CreditoRimborsoDichIva, value);
					this._CreditoRimborsoDichIva = value;
					this.SendPropertyChanged("CreditoRimborsoDichIva");
				}
			}
		}

		/// <summary>
		/// The constructor sets no value, so a new entity holds DateTime's default until the caller
		/// sets one. AutoSync.Always reloads the stored value after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DataFine",
			Storage = "_DataFine",
			DbType = "smalldatetime Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged,
			AutoSync = AutoSync.Always)]
		[ColumnEx(
			Length = (short)4,
			Precision = (byte)16,
			SqlUserTypeId = 58
			)]
		public DateTime DataFine
		{
			get
			{
				return this._DataFine;
			}
			set
			{
				if ((this._DataFine != value))
				{
					this.SendPropertyChanging("DataFine", this._DataFine, value);
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				}
			}
		}

		/// <summary>
		/// Handled like DataFine: no constructor default, and reloaded after every save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DataInizio",
			Storage = "_DataInizio",
			DbType = "smalldatetime Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged,
			AutoSync = AutoSync.Always)]
		[ColumnEx(
			Length = (short)4,
			Precision = (byte)16,
			SqlUserTypeId = 58
			)]
		public DateTime DataInizio
		{
			get
			{
				return this._DataInizio;
			}
			set
			{
				if ((this._DataInizio != value))
				{
					this.SendPropertyChanging("DataInizio", this._DataInizio, value);
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}

		/// <summary>
		/// Has no check attribute of its own, but ValidateCheck_CK_CGLiqIva_Debito_Attuale uses it
		/// in a combined rule with three of the DichIva amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Attuale",
			Storage = "_Debito_Attuale",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Debito_Attuale
		{
			get
			{
				return this._Debito_Attuale;
			}
			set
			{
				if ((this._Debito_Attuale != value))
				{
					this.SendPropertyChanging("Debito_Attuale", this._Debito_Attuale, value);
					this._Debito_Attuale = value;
					this.SendPropertyChanged("Debito_Attuale");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Debito_Compensato.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Compensato",
			Storage = "_Debito_Compensato",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Debito_Compensato", ChkExpr = "([Debito_Compensato]>=(0))"
			)]
		public Decimal Debito_Compensato
		{
			get
			{
				return this._Debito_Compensato;
			}
			set
			{
				if ((this._Debito_Compensato != value))
				{
					this.SendPropertyChanging("Debito_Compensato", this._Debito_Compensato, value);
					this._Debito_Compensato = value;
					this.SendPropertyChanged("Debito_Compensato");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Debito_IntBase.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_IntBase",
			Storage = "_Debito_IntBase",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Debito_IntBase", ChkExpr = "([Debito_IntBase]>=(0))"
			)]
		public Decimal Debito_IntBase
		{
			get
			{
				return this._Debito_IntBase;
			}
			set
			{
				if ((this._Debito_IntBase != value))
				{
					this.SendPropertyChanging("Debito_IntBase", this._Debito_IntBase, value);
					this._Debito_IntBase = value;
					this.SendPropertyChanged("Debito_IntBase");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Debito_IntPerc.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_IntPerc",
			Storage = "_Debito_IntPerc",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Debito_IntPerc", ChkExpr = "([Debito_IntPerc]>=(0))"
			)]
		public Decimal Debito_IntPerc
		{
			get
			{
				return this._Debito_IntPerc;
			}
			set
			{
				if ((this._Debito_IntPerc != value))
				{
					this.SendPropertyChanging("Debito_IntPerc", this._Debito_IntPerc, value);
					this._Debito_IntPerc = value;
					this.SendPropertyChanged("Debito_IntPerc");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Debito_IntTrim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_IntTrim",
			Storage = "_Debito_IntTrim",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Debito_IntTrim", ChkExpr = "([Debito_IntTrim]>=(0))"
			)]
		public Decimal Debito_IntTrim
		{
			get
			{
				return this._Debito_IntTrim;
			}
			set
			{
				if ((this._Debito_IntTrim != value))
				{
					this.SendPropertyChanging("Debito_IntTrim", this._Debito_IntTrim, value);
					this._Debito_IntTrim = value;
					this.SendPropertyChanged("Debito_IntTrim");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Debito_Residuo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Residuo",
			Storage = "_Debito_Residuo",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Debito_Residuo", ChkExpr = "([Debito_Residuo]>=(0))"
			)]
		public Decimal Debito_Residuo
		{
			get
			{
				return this._Debito_Residuo;
			}
			set
			{
				if ((this._Debito_Residuo != value))
				{
					this.SendPropertyChanging("Debito_Residuo", this._Debito_Residuo, value);
					this._Debito_Residuo = value;
					this.SendPropertyChanged("Debito_Residuo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Split",
			Storage = "_Debito_Split",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Debito_Split
		{
			get
			{
				return this._Debito_Split;
			}
			set
			{
				if ((this._Debito_Split != value))
				{
					this.SendPropertyChanging("Debito_Split", this._Debito_Split, value);
					this._Debito_Split = value;
					this.SendPropertyChanged("Debito_Split");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Split_ind",
			Storage = "_Debito_Split_ind",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Debito_Split_ind
		{
			get
			{
				return this._Debito_Split_ind;
			}
			set
			{
				if ((this._Debito_Split_ind != value))
				{
					this.SendPropertyChanging("Debito_Split_ind", this._Debito_Split_ind, value);
					this._Debito_Split_ind = value;
					this.SendPropertyChanged("Debito_Split_ind");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Split_Rev",
			Storage = "_Debito_Split_Rev",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Debito_Split_Rev
		{
			get
			{
				return this._Debito_Split_Rev;
			}
			set
			{
				if ((this._Debito_Split_Rev != value))
				{
					this.SendPropertyChanging("Debito_Split_Rev", this._Debito_Split_Rev, value);
					this._Debito_Split_Rev = value;
					this.SendPropertyChanged("Debito_Split_Rev");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Split_Sep",
			Storage = "_Debito_Split_Sep",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Debito_Split_Sep
		{
			get
			{
				return this._Debito_Split_Sep;
			}
			set
			{
				if ((this._Debito_Split_Sep != value))
				{
					this.SendPropertyChanging("Debito_Split_Sep", this._Debito_Split_Sep, value);
					this._Debito_Split_Sep = value;
					this.SendPropertyChanged("Debito_Split_Sep");
				}
			}
		}

		/// <summary>
		/// Not-negative database check, mirrored by ValidateCheck_CK_CGLiqIva_Debito_Versato.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Debito_Versato",
			Storage = "_Debito_Versato",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0", ChkName = "CK_CGLiqIva_Debito_Versato", ChkExpr = "([Debito_Versato]>=(0))"
			)]
		public Decimal Debito_Versato
		{
			get
			{
				return this._Debito_Versato;
			}
			set
			{
				if ((this._Debito_Versato != value))
				{
					this.SendPropertyChanging("Debito_Versato", this._Debito_Versato, value);
					this._Debito_Versato = value;
					this.SendPropertyChanged("Debito_Versato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Definitiva",
			Storage = "_Definitiva",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean Definitiva
		{
			get
			{
				return this._Definitiva;
			}
			set
			{
				if ((this._Definitiva != value))
				{
					this.SendPropertyChanging("Definitiva", this._Definitiva, value);
					this._Definitiva = value;
					this.SendPropertyChanged("Definitiva");
				}
			}
		}

		/// <summary>
		/// When true, ValidateCheck_CK_CGLiqIva_Globale requires Cd_CGLiq to be null. It is also
		/// one of the three inputs to Riepilogo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Globale",
			Storage = "_Globale",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean Globale
		{
			get
			{
				return this._Globale;
			}
			set
			{
				if ((this._Globale != value))
				{
					this.SendPropertyChanging("Globale", this._Globale, value);
					this._Globale = value;
					this.SendPropertyChanged("Globale");
				}
			}
		}

		/// <summary>
		/// Nullable self-reference to another CGLiqIva row; Ref_CGLiqIva_P is the object side of
		/// the same key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_CGLiqIva_P",
			Storage = "_Id_CGLiqIva_P",
			DbType = "int Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)4,
			Precision = (byte)10,
			SqlUserTypeId = 56,
			VEName = "CGLiqIva"
			)]
		public Nullable<Int32> Id_CGLiqIva_P
		{
			get
			{
				return this._Id_CGLiqIva_P;
			}
			set
			{
				if ((this._Id_CGLiqIva_P != value))
				{
					// Same guard as Cd_CGLiq: once Ref_CGLiqIva_P is loaded or assigned, change
					// the reference, not the key.
					if (this._Ref_CGLiqIva_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGLiqIva_P", this._Id_CGLiqIva_P, value);
					this._Id_CGLiqIva_P = value;
					this.SendPropertyChanged("Id_CGLiqIva_P");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Interessi_Base",
			Storage = "_Interessi_Base",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Interessi_Base
		{
			get
			{
				return this._Interessi_Base;
			}
			set
			{
				if ((this._Interessi_Base != value))
				{
					this.SendPropertyChanging("Interessi_Base", this._Interessi_Base, value);
					this._Interessi_Base = value;
					this.SendPropertyChanged("Interessi_Base");
				}
			}
		}

		/// <summary>
		/// Nullable. No Storage is named, so database loads also pass through this property's
		/// AdjustValue calls.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Interessi_Perc",
			DbType = "numeric(18,2) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Nullable<Decimal> Interessi_Perc
		{
			get
			{
				return this.AdjustValue(this._Interessi_Perc);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._Interessi_Perc != value))
				{
					this.SendPropertyChanging("Interessi_Perc", this._Interessi_Perc, value);
					this._Interessi_Perc = value;
					this.SendPropertyChanged("Interessi_Perc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Interessi_Trim",
			Storage = "_Interessi_Trim",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Interessi_Trim
		{
			get
			{
				return this._Interessi_Trim;
			}
			set
			{
				if ((this._Interessi_Trim != value))
				{
					this.SendPropertyChanging("Interessi_Trim", this._Interessi_Trim, value);
					this._Interessi_Trim = value;
					this.SendPropertyChanged("Interessi_Trim");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "IntromissioneDichIva",
			Storage = "_IntromissioneDichIva",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean IntromissioneDichIva
		{
			get
			{
				return this._IntromissioneDichIva;
			}
			set
			{
				if ((this._IntromissioneDichIva != value))
				{
					this.SendPropertyChanging("IntromissioneDichIva", this._IntromissioneDichIva, value);
					this._IntromissioneDichIva = value;
					this.SendPropertyChanged("IntromissioneDichIva");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Credito",
			Storage = "_Iva_Credito",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Credito
		{
			get
			{
				return this._Iva_Credito;
			}
			set
			{
				if ((this._Iva_Credito != value))
				{
					this.SendPropertyChanging("Iva_Credito", this._Iva_Credito, value);
					this._Iva_Credito = value;
					this.SendPropertyChanged("Iva_Credito");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Credito_Debito",
			Storage = "_Iva_Credito_Debito",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Credito_Debito
		{
			get
			{
				return this._Iva_Credito_Debito;
			}
			set
			{
				if ((this._Iva_Credito_Debito != value))
				{
					this.SendPropertyChanging("Iva_Credito_Debito", this._Iva_Credito_Debito, value);
					this._Iva_Credito_Debito = value;
					this.SendPropertyChanged("Iva_Credito_Debito");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Debito",
			Storage = "_Iva_Debito",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Debito
		{
			get
			{
				return this._Iva_Debito;
			}
			set
			{
				if ((this._Iva_Debito != value))
				{
					this.SendPropertyChanging("Iva_Debito", this._Iva_Debito, value);
					this._Iva_Debito = value;
					this.SendPropertyChanged("Iva_Debito");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Detratta",
			Storage = "_Iva_Detratta",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Detratta
		{
			get
			{
				return this._Iva_Detratta;
			}
			set
			{
				if ((this._Iva_Detratta != value))
				{
					this.SendPropertyChanging("Iva_Detratta", this._Iva_Detratta, value);
					this._Iva_Detratta = value;
					this.SendPropertyChanged("Iva_Detratta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Dovuta",
			Storage = "_Iva_Dovuta",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Dovuta
		{
			get
			{
				return this._Iva_Dovuta;
			}
			set
			{
				if ((this._Iva_Dovuta != value))
				{
					this.SendPropertyChanging("Iva_Dovuta", this._Iva_Dovuta, value);
					this._Iva_Dovuta = value;
					this.SendPropertyChanged("Iva_Dovuta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Esigibile",
			Storage = "_Iva_Esigibile",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Esigibile
		{
			get
			{
				return this._Iva_Esigibile;
			}
			set
			{
				if ((this._Iva_Esigibile != value))
				{
					this.SendPropertyChanging("Iva_Esigibile", this._Iva_Esigibile, value);
					this._Iva_Esigibile = value;
					this.SendPropertyChanged("Iva_Esigibile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Non_Versata",
			Storage = "_Iva_Non_Versata",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Non_Versata
		{
			get
			{
				return this._Iva_Non_Versata;
			}
			set
			{
				if ((this._Iva_Non_Versata != value))
				{
					this.SendPropertyChanging("Iva_Non_Versata", this._Iva_Non_Versata, value);
					this._Iva_Non_Versata = value;
					this.SendPropertyChanged("Iva_Non_Versata");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Prorata",
			Storage = "_Iva_Prorata",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Prorata
		{
			get
			{
				return this._Iva_Prorata;
			}
			set
			{
				if ((this._Iva_Prorata != value))
				{
					this.SendPropertyChanging("Iva_Prorata", this._Iva_Prorata, value);
					this._Iva_Prorata = value;
					this.SendPropertyChanged("Iva_Prorata");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Split_Rev",
			Storage = "_Iva_Split_Rev",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Split_Rev
		{
			get
			{
				return this._Iva_Split_Rev;
			}
			set
			{
				if ((this._Iva_Split_Rev != value))
				{
					this.SendPropertyChanging("Iva_Split_Rev", this._Iva_Split_Rev, value);
					this._Iva_Split_Rev = value;
					this.SendPropertyChanged("Iva_Split_Rev");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Split_Sep",
			Storage = "_Iva_Split_Sep",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Iva_Split_Sep
		{
			get
			{
				return this._Iva_Split_Sep;
			}
			set
			{
				if ((this._Iva_Split_Sep != value))
				{
					this.SendPropertyChanging("Iva_Split_Sep", this._Iva_Split_Sep, value);
					this._Iva_Split_Sep = value;
					this.SendPropertyChanged("Iva_Split_Sep");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Mista",
			Storage = "_Mista",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean Mista
		{
			get
			{
				return this._Mista;
			}
			set
			{
				if ((this._Mista != value))
				{
					this.SendPropertyChanging("Mista", this._Mista, value);
					this._Mista = value;
					this.SendPropertyChanged("Mista");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Nuova",
			Storage = "_Nuova",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean Nuova
		{
			get
			{
				return this._Nuova;
			}
			set
			{
				if ((this._Nuova != value))
				{
					this.SendPropertyChanging("Nuova", this._Nuova, value);
					this._Nuova = value;
					this.SendPropertyChanged("Nuova");
				}
			}
		}

		/// <summary>
		/// Left out of JSON serialization. UpdateCheck.Never keeps it out of the concurrency
		/// comparison, so differing XML alone does not cause a conflict.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Options",
			Storage = "_Options",
			DbType = "xml Null",
			UpdateCheck = UpdateCheck.Never)]
		[ColumnEx(
			Length = (short)-1,
			SqlUserTypeId = 241
			)]
		public XElement Options
		{
			get
			{
				return this._Options;
			}
			set
			{
				// Compares references, not XML content. Assigning an equal but different XElement
				// counts as a change, while editing the current element in place raises no
				// notification.
				if (((object)this._Options != (object)value))
				{
					this.SendPropertyChanging("Options", this._Options, value);
					this._Options = value;
					this.SendPropertyChanged("Options");
				}
			}
		}

		/// <summary>
		/// Computed by the database from RegimeIva and Periodo, and reloaded after saves through
		/// AutoSync.Always; the setter is still there for local recomputation. "M" gives Periodo,
		/// "T" gives 3 × Periodo, and anything else gives 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Percomp",
			Storage = "_Percomp",
			DbType = "int Not Null",
			CanBeNull = false,
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.Never,
			AutoSync = AutoSync.Always,
			Expression = @"(isnull(case [RegimeIva] when 'M' then (1) when 'T' then (3) else (0) end*[Periodo],(0)))")]
		[ColumnEx(
			Length = (short)4,
			Precision = (byte)10,
			SqlUserTypeId = 56, ExpressionCS = "(((RegimeIva == \"M\")) ? 1 : (((RegimeIva == \"T\")) ? 3 : 0)) * Periodo", ExpressionTS = "((({0}.RegimeIva == \"M\")) ? 1 : ((({0}.RegimeIva == \"T\")) ? 3 : 0)) * {0}.Periodo", DepOnColums = "Periodo,RegimeIva"
			)]
		public Int32 Percomp
		{
			get
			{
				return this._Percomp;
			}
			set
			{
				if ((this._Percomp != value))
				{
					this.SendPropertyChanging("Percomp", this._Percomp, value);
					this._Percomp = value;
					this.SendPropertyChanged("Percomp");
				}
			}
		}
		/// <summary>
		/// The C# form of the database formula. Periodo is a byte, so the largest possible result
		/// is 3 × 255 = 765.
		/// </summary>
		[Newtonsoft.Json.JsonIgnoreAttribute()]
		public Int32 Percomp_Computed { get { return (this.RegimeIva == "M" ? 1 : this.RegimeIva == "T" ? 3 : 0) * this.Periodo; } }

		/// <summary>
		/// An input to Percomp, and together with RegimeIva the key of the CGLiqIvaPeriodoIva
		/// association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Periodo",
			Storage = "_Periodo",
			DbType = "tinyint Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)3,
			SqlUserTypeId = 48,
			DefaultTS = @"0"
			)]
		public Byte Periodo
		{
			get
			{
				return this._Periodo;
			}
			set
			{
				if ((this._Periodo != value))
				{
					this.SendPropertyChanging("Periodo", this._Periodo, value);
					this._Periodo = value;
					this.SendPropertyChanged("Periodo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond",
			Storage = "_Plafond",
			DbType = "tinyint Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)3,
			SqlUserTypeId = 48,
			DefaultTS = @"0"
			)]
		public Byte Plafond
		{
			get
			{
				return this._Plafond;
			}
			set
			{
				if ((this._Plafond != value))
				{
					this.SendPropertyChanging("Plafond", this._Plafond, value);
					this._Plafond = value;
					this.SendPropertyChanged("Plafond");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Disponibile",
			Storage = "_Plafond_Disponibile",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Plafond_Disponibile
		{
			get
			{
				return this._Plafond_Disponibile;
			}
			set
			{
				if ((this._Plafond_Disponibile != value))
				{
					this.SendPropertyChanging("Plafond_Disponibile", this._Plafond_Disponibile, value);
					this._Plafond_Disponibile = value;
					this.SendPropertyChanged("Plafond_Disponibile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Importo",
			Storage = "_Plafond_Importo",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Plafond_Importo
		{
			get
			{
				return this._Plafond_Importo;
			}
			set
			{
				if ((this._Plafond_Importo != value))
				{
					this.SendPropertyChanging("Plafond_Importo", this._Plafond_Importo, value);
					this._Plafond_Importo = value;
					this.SendPropertyChanged("Plafond_Importo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Residuo",
			Storage = "_Plafond_Residuo",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Plafond_Residuo
		{
			get
			{
				return this._Plafond_Residuo;
			}
			set
			{
				if ((this._Plafond_Residuo != value))
				{
					this.SendPropertyChanging("Plafond_Residuo", this._Plafond_Residuo, value);
					this._Plafond_Residuo = value;
					this.SendPropertyChanged("Plafond_Residuo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Utilizzato",
			Storage = "_Plafond_Utilizzato",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Plafond_Utilizzato
		{
			get
			{
				return this._Plafond_Utilizzato;
			}
			set
			{
				if ((this._Plafond_Utilizzato != value))
				{
					this.SendPropertyChanging("Plafond_Utilizzato", this._Plafond_Utilizzato, value);
					this._Plafond_Utilizzato = value;
					this.SendPropertyChanged("Plafond_Utilizzato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Prorata",
			Storage = "_Prorata",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean Prorata
		{
			get
			{
				return this._Prorata;
			}
			set
			{
				if ((this._Prorata != value))
				{
					this.SendPropertyChanging("Prorata", this._Prorata, value);
					this._Prorata = value;
					this.SendPropertyChanged("Prorata");
				}
			}
		}

		/// <summary>
		/// Nullable percentage with a DefaultTS of 100. No Storage is named, so database loads go
		/// through AdjustValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Prorata_Perc",
			DbType = "numeric(18,2) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"100"
			)]
		public Nullable<Decimal> Prorata_Perc
		{
			get
			{
				return this.AdjustValue(this._Prorata_Perc);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._Prorata_Perc != value))
				{
					this.SendPropertyChanging("Prorata_Perc", this._Prorata_Perc, value);
					this._Prorata_Perc = value;
					this.SendPropertyChanged("Prorata_Perc");
				}
			}
		}

		/// <summary>
		/// No Storage is named, so values read from the database also pass through AdjustValue(...,
		/// false, 1). Also part of the CGLiqIvaPeriodoIva key and an input to Percomp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RegimeIva",
			DbType = "char(1) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			SqlUserTypeId = 175, ChkName = "CK_CGLiqIva_RegimeIva", ChkExpr = "([RegimeIva] IS NULL OR ([RegimeIva]='T' OR [RegimeIva]='M'))"
			)]
		public String RegimeIva
		{
			get
			{
				return this.AdjustValue(this._RegimeIva, false, 1);
			}
			set
			{
				value = this.AdjustValue(value, false, 1);
				if ((this._RegimeIva != value))
				{
					this.SendPropertyChanging("RegimeIva", this._RegimeIva, value);
					this._RegimeIva = value;
					this.SendPropertyChanged("RegimeIva");
				}
			}
		}

		/// <summary>
		/// Database-computed flag that is true when Unica, Globale or Singola is set. Like Percomp
		/// it is reloaded after saves and recomputed locally by RefreshComputedProperties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Riepilogo",
			Storage = "_Riepilogo",
			DbType = "bit Not Null",
			CanBeNull = false,
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.Never,
			AutoSync = AutoSync.Always,
			Expression = @"(isnull(CONVERT([bit],case when [Unica]=(1) OR [Globale]=(1) OR [Singola]=(1) then (1) else (0) end,(0)),(0)))")]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104, ExpressionCS = "((((Unica == true || Globale == true || Singola == true) ? 1 : 0))) != 0", ExpressionTS = "+(((sf.OR(sf.OR(sf.EQ({0}.Unica, true), sf.EQ({0}.Globale, true)), sf.EQ({0}.Singola, true))) ? 1 : 0)) != 0", DepOnColums = "Globale,Singola,Unica"
			)]
		public Boolean Riepilogo
		{
			get
			{
				return this._Riepilogo;
			}
			set
			{
				if ((this._Riepilogo != value))
				{
					this.SendPropertyChanging("Riepilogo", this._Riepilogo, value);
					this._Riepilogo = value;
					this.SendPropertyChanged("Riepilogo");
				}
			}
		}
		/// <summary>
		/// The C# form of the Riepilogo formula. For example, Unica false, Globale false and
		/// Singola true gives true, and all three false gives false.
		/// </summary>
		[Newtonsoft.Json.JsonIgnoreAttribute()]
		public Boolean Riepilogo_Computed { get { return this.Unica || this.Globale || this.Singola ? true : false; } }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Rimborso_Richiesto",
			Storage = "_Rimborso_Richiesto",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Rimborso_Richiesto
		{
			get
			{
				return this._Rimborso_Richiesto;
			}
			set
			{
				if ((this._Rimborso_Richiesto != value))
				{
					this.SendPropertyChanging("Rimborso_Richiesto", this._Rimborso_Richiesto, value);
					this._Rimborso_Richiesto = value;
					this.SendPropertyChanged("Rimborso_Richiesto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Saldo_Credito_Debito",
			Storage = "_Saldo_Credito_Debito",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Saldo_Credito_Debito
		{
			get
			{
				return this._Saldo_Credito_Debito;
			}
			set
			{
				if ((this._Saldo_Credito_Debito != value))
				{
					this.SendPropertyChanging("Saldo_Credito_Debito", this._Saldo_Credito_Debito, value);
					this._Saldo_Credito_Debito = value;
					this.SendPropertyChanged("Saldo_Credito_Debito");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Saldo_CreditoDebitoPrecDichIva",
			Storage = "_Saldo_CreditoDebitoPrecDichIva",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Saldo_CreditoDebitoPrecDichIva
		{
			get
			{
				return this._Saldo_CreditoDebitoPrecDichIva;
			}
			set
			{
				if ((this._Saldo_CreditoDebitoPrecDichIva != value))
				{
					this.SendPropertyChanging("Saldo_CreditoDebitoPrecDichIva", this._Saldo_CreditoDebitoPrecDichIva, value);
					this._Saldo_CreditoDebitoPrecDichIva = value;
					this.SendPropertyChanged("Saldo_CreditoDebitoPrecDichIva");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Singola",
			Storage = "_Singola",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"false"
			)]
		public Boolean Singola
		{
			get
			{
				return this._Singola;
			}
			set
			{
				if ((this._Singola != value))
				{
					this.SendPropertyChanging("Singola", this._Singola, value);
					this._Singola = value;
					this.SendPropertyChanged("Singola");
				}
			}
		}

		/// <summary>
		/// Defaults to true, which makes a new entity's Riepilogo true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Unica",
			Storage = "_Unica",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)1,
			Precision = (byte)1,
			SqlUserTypeId = 104,
			DefaultTS = @"true"
			)]
		public Boolean Unica
		{
			get
			{
				return this._Unica;
			}
			set
			{
				if ((this._Unica != value))
				{
					this.SendPropertyChanging("Unica", this._Unica, value);
					this._Unica = value;
					this.SendPropertyChanged("Unica");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Variazione_Imposta",
			Storage = "_Variazione_Imposta",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Variazione_Imposta
		{
			get
			{
				return this._Variazione_Imposta;
			}
			set
			{
				if ((this._Variazione_Imposta != value))
				{
					this.SendPropertyChanging("Variazione_Imposta", this._Variazione_Imposta, value);
					this._Variazione_Imposta = value;
					this.SendPropertyChanged("Variazione_Imposta");
				}
			}
		}

		/// <summary>
		/// Nullable. The constructor fills it with the current local time, matching DefaultTS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Data",
			DbType = "smalldatetime Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)4,
			Precision = (byte)16,
			SqlUserTypeId = 58,
			DefaultTS = @"new Date()"
			)]
		public Nullable<DateTime> Vers_Data
		{
			get
			{
				return this.AdjustValue(this._Vers_Data);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._Vers_Data != value))
				{
					this.SendPropertyChanging("Vers_Data", this._Vers_Data, value);
					this._Vers_Data = value;
					this.SendPropertyChanged("Vers_Data");
				}
			}
		}

		/// <summary>
		/// varchar(max), which is why Length is -1. AdjustValue is called with only the true flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Descrizione",
			DbType = "varchar(max) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)-1,
			SqlUserTypeId = 167
			)]
		public String Vers_Descrizione
		{
			get
			{
				return this.AdjustValue(this._Vers_Descrizione, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Vers_Descrizione != value))
				{
					this.SendPropertyChanging("Vers_Descrizione", this._Vers_Descrizione, value);
					this._Vers_Descrizione = value;
					this.SendPropertyChanged("Vers_Descrizione");
				}
			}
		}

		/// <summary>
		/// varchar(10). Unlike Cd_CGLiq, AdjustValue gets no length argument here, only the true
		/// flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Estremi",
			DbType = "varchar(10) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)10,
			SqlUserTypeId = 167
			)]
		public String Vers_Estremi
		{
			get
			{
				return this.AdjustValue(this._Vers_Estremi, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Vers_Estremi != value))
				{
					this.SendPropertyChanging("Vers_Estremi", this._Vers_Estremi, value);
					this._Vers_Estremi = value;
					this.SendPropertyChanged("Vers_Estremi");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Importo",
			Storage = "_Vers_Importo",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = (short)9,
			Precision = (byte)18,
			Scale = (byte)2,
			SqlUserTypeId = 108,
			DefaultTS = @"0"
			)]
		public Decimal Vers_Importo
		{
			get
			{
				return this._Vers_Importo;
			}
			set
			{
				if ((this._Vers_Importo != value))
				{
					this.SendPropertyChanging("Vers_Importo", this._Vers_Importo, value);
					this._Vers_Importo = value;
					this.SendPropertyChanged("Vers_Importo");
				}
			}
		}
		/// <summary>
		/// Gestione lock ottimistica
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Ts",
			Storage = "_Ts",
			AutoSync = AutoSync.Always,
			DbType = "timestamp Null",
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.WhenChanged,
			IsVersion = true)]
		[ColumnEx(
			Length = (short)8,
			SqlUserTypeId = 189
			)]
		public System.Data.Linq.Binary Ts
		{
			// AutoSync.Always makes LINQ to SQL reload this value after every insert and update,
			// so the entity always holds the version the next save will compare against.
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary's equality operator compares content, so a new Binary with the same bytes
				// raises no change.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Colonne
		#region ComputedProperties
		/// <summary>
		/// Recomputes the two database-computed columns locally, so an unsaved entity shows what
		/// the database would store. Each assignment notifies only when the value changes; call
		/// this after editing RegimeIva, Periodo, Unica, Globale or Singola.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			Percomp = Percomp_Computed;
			Riepilogo = Riepilogo_Computed;
		}

		#endregion ComputedProperties
		#region Referenze (FK)
		/// <summary>
		/// Nullable reference to the CGLiq row named by Cd_CGLiq. Setting it keeps the key and the
		/// parent's Set_CGLiqIva in step.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqIva_CGLiq", Storage = "_Ref_CGLiq", ThisKey = "Cd_CGLiq", OtherKey = "Cd_CGLiq", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGLiq Ref_CGLiq
		{
			get
			{
				return this._Ref_CGLiq.Entity;
			}
			set
			{
				CGLiq previousValue = this._Ref_CGLiq.Entity;
				// Proceeds when the value differs, or when nothing has been loaded or assigned
				// yet, so setting null on a fresh entity still marks the reference as assigned.
				if (((previousValue != value)
							|| (this._Ref_CGLiq.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiq");
					if ((previousValue != null))
					{
						// The old link is cleared before this entity is removed from the old
						// parent's collection, so a callback that resets the reference finds it
						// already null and stops.
						this._Ref_CGLiq.Entity = null;
						previousValue.Set_CGLiqIva.Remove(this);
					}
					// Assigned before this entity is added to the new parent's set, so an attach
					// callback that sets the reference again sees the same value and stops.
					this._Ref_CGLiq.Entity = value;
					if ((value != null))
					{
						value.Set_CGLiqIva.Add(this);
						// Keeps the key column in step. It writes the field directly, bypassing
						// the Cd_CGLiq setter, whose guard would throw now that the reference has
						// a value.
						this._Cd_CGLiq = value.Cd_CGLiq;
					}
					else
					{
						// Clearing the reference also clears the key, leaving the char(3) column
						// null.
						this._Cd_CGLiq = default(string);
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}
		/// <summary>
		/// Self-association: this row points to a parent CGLiqIva whose Set_CGLiqIva_P lists it.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqIva_Id_CGLiqIva_P", Storage = "_Ref_CGLiqIva_P", ThisKey = "Id_CGLiqIva_P", OtherKey = "Id_CGLiqIva", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGLiqIva Ref_CGLiqIva_P
		{
			get
			{
				return this._Ref_CGLiqIva_P.Entity;
			}
			set
			{
				CGLiqIva previousValue = this._Ref_CGLiqIva_P.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGLiqIva_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiqIva_P");
					if ((previousValue != null))
					{
						// Removing this entity runs the old parent's detach_CGLiqIva_P, which sets
						// this Ref_CGLiqIva_P to null. The entity was cleared just above and a
						// value counts as assigned, so the re-entered setter sees null equal to
						// null and returns without recursing.
						this._Ref_CGLiqIva_P.Entity = null;
						previousValue.Set_CGLiqIva_P.Remove(this);
					}
					this._Ref_CGLiqIva_P.Entity = value;
					if ((value != null))
					{
						// Add runs value.attach_CGLiqIva_P, which assigns this reference to value
						// again. The re-entered setter sees previousValue equal to value with a
						// value already assigned, so it does nothing, and the key is then copied
						// from the parent's id.
						value.Set_CGLiqIva_P.Add(this);
						this._Id_CGLiqIva_P = value.Id_CGLiqIva;
					}
					else
					{
						// No parent: the nullable key becomes null.
						this._Id_CGLiqIva_P = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGLiqIva_P");
				}
			}
		}

		#endregion Referenze (FK)
		#region Riferimenti Speculari (FK_Inv)
		/// <summary>
		/// CGLiqCTPeriodo rows whose Id_CGLiqIva equals this id. The setter replaces the contents
		/// through Assign, which goes through the add and remove callbacks below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqCTPeriodo_CGLiqIva", Storage = "_Set_CGLiqCTPeriodo", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<CGLiqCTPeriodo> Set_CGLiqCTPeriodo
		{
			get
			{
				return this._Set_CGLiqCTPeriodo;
			}
			set
			{
				this._Set_CGLiqCTPeriodo.Assign(value);
			}
		}
		/// <summary>
		/// Runs when a child is added to the set. A change notification is raised on this entity,
		/// then the child's back-reference is pointed here.
		/// </summary>
		private void attach_CGLiqCTPeriodo(CGLiqCTPeriodo entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		/// <summary>
		/// Runs when a child is removed from the set; the child's back-reference is cleared.
		/// </summary>
		private void detach_CGLiqCTPeriodo(CGLiqCTPeriodo entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		/// <summary>
		/// Inverse side of Ref_CGLiqIva_P: the CGLiqIva rows whose Id_CGLiqIva_P equals this id.
		/// This association has the same name as the forward one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqIva_Id_CGLiqIva_P", Storage = "_Set_CGLiqIva_P", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva_P")]
		public EntitySet<CGLiqIva> Set_CGLiqIva_P
		{
			get
			{
				return this._Set_CGLiqIva_P;
			}
			set
			{
				this._Set_CGLiqIva_P.Assign(value);
			}
		}
		/// <summary>
		/// Raises the notification under "Ref_CGLiqIva_P" on this parent, then links the child to
		/// it. The child's setter then finds the link already in place, as traced in
		/// Ref_CGLiqIva_P.
		/// </summary>
		private void attach_CGLiqIva_P(CGLiqIva entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva_P");
			entity.Ref_CGLiqIva_P = this;
		}

		/// <summary>
		/// Clearing the child's reference goes through its Ref_CGLiqIva_P setter, which also resets
		/// its Id_CGLiqIva_P to null.
		/// </summary>
		private void detach_CGLiqIva_P(CGLiqIva entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva_P");
			entity.Ref_CGLiqIva_P = null;
		}

		/// <summary>
		/// CGLiqPlafond children matched on Id_CGLiqIva, with the same attach and detach handling
		/// as Set_CGLiqCTPeriodo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqPlafond_CGLiqIva", Storage = "_Set_CGLiqPlafond", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<CGLiqPlafond> Set_CGLiqPlafond
		{
			get
			{
				return this._Set_CGLiqPlafond;
			}
			set
			{
				this._Set_CGLiqPlafond.Assign(value);
			}
		}
		private void attach_CGLiqPlafond(CGLiqPlafond entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		private void detach_CGLiqPlafond(CGLiqPlafond entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		/// <summary>
		/// CGLiqTelR children matched on Id_CGLiqIva. Assign replaces the whole set, and each added
		/// or removed item goes through the callbacks below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqTelR_Id_CGliqIva", Storage = "_Set_CGLiqTelR", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<CGLiqTelR> Set_CGLiqTelR
		{
			get
			{
				return this._Set_CGLiqTelR;
			}
			set
			{
				this._Set_CGLiqTelR.Assign(value);
			}
		}
		private void attach_CGLiqTelR(CGLiqTelR entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		private void detach_CGLiqTelR(CGLiqTelR entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		/// <summary>
		/// CGLiqTotale children matched on Id_CGLiqIva. Adding or removing goes through the
		/// callbacks below, which set or clear each child's Ref_CGLiqIva.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqTotale_Id_CGliqIva", Storage = "_Set_CGLiqTotale", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<CGLiqTotale> Set_CGLiqTotale
		{
			get
			{
				return this._Set_CGLiqTotale;
			}
			set
			{
				this._Set_CGLiqTotale.Assign(value);
			}
		}
		private void attach_CGLiqTotale(CGLiqTotale entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		private void detach_CGLiqTotale(CGLiqTotale entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		/// <summary>
		/// CGMovT children matched on Id_CGLiqIva, handled like the other inverse sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGMovT_Id_CGliqIva", Storage = "_Set_CGMovT", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get
			{
				return this._Set_CGMovT;
			}
			set
			{
				this._Set_CGMovT.Assign(value);
			}
		}
		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		/// <summary>
		/// F24CreditiDebiti children matched on Id_CGLiqIva, with the same callbacks pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_CGLiqIva", Storage = "_Set_F24CreditiDebiti", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get
			{
				return this._Set_F24CreditiDebiti;
			}
			set
			{
				this._Set_F24CreditiDebiti.Assign(value);
			}
		}
		private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		/// <summary>
		/// F24CreditiDebitiUtilizzo children matched on Id_CGLiqIva. It is the last of the eight
		/// sets that AttachToContext walks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebitiUtilizzo_CGLiqIva", Storage = "_Set_F24CreditiDebitiUtilizzo", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva")]
		public EntitySet<F24CreditiDebitiUtilizzo> Set_F24CreditiDebitiUtilizzo
		{
			get
			{
				return this._Set_F24CreditiDebitiUtilizzo;
			}
			set
			{
				this._Set_F24CreditiDebitiUtilizzo.Assign(value);
			}
		}
		private void attach_F24CreditiDebitiUtilizzo(F24CreditiDebitiUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = this;
		}

		private void detach_F24CreditiDebitiUtilizzo(F24CreditiDebitiUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CGLiqIva");
			entity.Ref_CGLiqIva = null;
		}

		#endregion Riferimenti Speculari (FK_Inv)
		#region ValidateChecks
		/// <summary>
		/// Runs every check method in turn and returns false if any of them failed. Each check runs
		/// whatever the earlier results were, so messages ends up with the name of every failing
		/// check, not just the first.
		/// </summary>
		public override Boolean ValidateChecks_All(List<string> messages = null)
		{
			// With a null argument the names go into a local list the caller never sees, leaving
			// only the boolean result.
			messages = messages ?? new List<string>();

			Boolean ok = true;

			// Each call sits in its own if, so evaluation continues after a failure. Joining the
			// calls with && would stop at the first false and drop the later messages.
			if (!ValidateCheck_CK_CGLiqIva_Credito_Infrannuale(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Credito_Residuo(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Credito_Rimborso(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Attuale(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Compensato(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_IntBase(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_IntPerc(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_IntTrim(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Residuo(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Versato(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_Globale(messages))
				ok = false;
			if (!ValidateCheck_CK_CGLiqIva_RegimeIva(messages))
				ok = false;

			return ok;
		}

		[CheckMethod(
			Name = "CK_CGLiqIva_Credito_Infrannuale",
			SourceCS = "Credito_Infrannuale >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Credito_Infrannuale, 0))",
			Columns = "Credito_Infrannuale",
			SourceSQL = "([Credito_Infrannuale]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Credito_Infrannuale(List<string> messages)
		{
			// For example, -0.01 fails and adds the constraint name, while 0 passes.
			var ok = Credito_Infrannuale >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Credito_Infrannuale");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Credito_Residuo",
			SourceCS = "Credito_Residuo >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Credito_Residuo, 0))",
			Columns = "Credito_Residuo",
			SourceSQL = "([Credito_Residuo]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Credito_Residuo(List<string> messages)
		{
			// Same not-negative rule. A failure adds "CK_CGLiqIva_Credito_Residuo", the name the
			// database constraint uses.
			var ok = Credito_Residuo >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Credito_Residuo");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Credito_Rimborso",
			SourceCS = "Credito_Rimborso >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Credito_Rimborso, 0))",
			Columns = "Credito_Rimborso",
			SourceSQL = "([Credito_Rimborso]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Credito_Rimborso(List<string> messages)
		{
			// Not-negative rule for Credito_Rimborso; only the check name is recorded, not the
			// offending value.
			var ok = Credito_Rimborso >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Credito_Rimborso");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_Attuale",
			SourceCS = "(Debito_Attuale + ((CreditoDebitoPrecDichIva - CreditoInfrannualeDichIva) - CreditoRimborsoDichIva)) >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE(({0}.Debito_Attuale + (({0}.CreditoDebitoPrecDichIva - {0}.CreditoInfrannualeDichIva) - {0}.CreditoRimborsoDichIva)), 0))",
			Columns = "CreditoDebitoPrecDichIva,CreditoInfrannualeDichIva,CreditoRimborsoDichIva,Debito_Attuale",
			SourceSQL = "(([Debito_Attuale]+(([CreditoDebitoPrecDichIva]-[CreditoInfrannualeDichIva])-[CreditoRimborsoDichIva]))>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_Attuale(List<string> messages)
		{
			// Combined rule: Debito_Attuale + CreditoDebitoPrecDichIva − CreditoInfrannualeDichIva
			// − CreditoRimborsoDichIva must not be negative. With 100, 50, 120 and 40 the sum is
			// 100 + (50 − 120) − 40 = −10, so the check fails.
			var ok = (Debito_Attuale + ((CreditoDebitoPrecDichIva - CreditoInfrannualeDichIva) - CreditoRimborsoDichIva)) >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_Attuale");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_Compensato",
			SourceCS = "Debito_Compensato >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Debito_Compensato, 0))",
			Columns = "Debito_Compensato",
			SourceSQL = "([Debito_Compensato]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_Compensato(List<string> messages)
		{
			// Not-negative rule; 0 passes.
			var ok = Debito_Compensato >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_Compensato");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_IntBase",
			SourceCS = "Debito_IntBase >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Debito_IntBase, 0))",
			Columns = "Debito_IntBase",
			SourceSQL = "([Debito_IntBase]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_IntBase(List<string> messages)
		{
			// Not-negative rule for Debito_IntBase.
			var ok = Debito_IntBase >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_IntBase");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_IntPerc",
			SourceCS = "Debito_IntPerc >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Debito_IntPerc, 0))",
			Columns = "Debito_IntPerc",
			SourceSQL = "([Debito_IntPerc]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_IntPerc(List<string> messages)
		{
			// Not-negative rule for Debito_IntPerc.
			var ok = Debito_IntPerc >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_IntPerc");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_IntTrim",
			SourceCS = "Debito_IntTrim >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Debito_IntTrim, 0))",
			Columns = "Debito_IntTrim",
			SourceSQL = "([Debito_IntTrim]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_IntTrim(List<string> messages)
		{
			// Not-negative rule for Debito_IntTrim.
			var ok = Debito_IntTrim >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_IntTrim");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_Residuo",
			SourceCS = "Debito_Residuo >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Debito_Residuo, 0))",
			Columns = "Debito_Residuo",
			SourceSQL = "([Debito_Residuo]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_Residuo(List<string> messages)
		{
			// Not-negative rule for Debito_Residuo.
			var ok = Debito_Residuo >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_Residuo");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Debito_Versato",
			SourceCS = "Debito_Versato >= 0",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.Debito_Versato, 0))",
			Columns = "Debito_Versato",
			SourceSQL = "([Debito_Versato]>=(0))")]
		public Boolean ValidateCheck_CK_CGLiqIva_Debito_Versato(List<string> messages)
		{
			// Not-negative rule for Debito_Versato.
			var ok = Debito_Versato >= 0;
			if (!ok)
				messages.Add("CK_CGLiqIva_Debito_Versato");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_Globale",
			SourceCS = "Globale == false || Cd_CGLiq == null",
			SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Globale, false), sf.IsNull({0}.Cd_CGLiq)))",
			Columns = "Cd_CGLiq,Globale",
			SourceSQL = "([Globale]=(0) OR [Cd_CGLiq] IS NULL)")]
		public Boolean ValidateCheck_CK_CGLiqIva_Globale(List<string> messages)
		{
			// With Globale true and Cd_CGLiq "ABC" the check fails; with Globale false it passes
			// whatever the code holds. It reads the Cd_CGLiq property, so the AdjustValue form of
			// the value is what gets tested.
			var ok = !Globale || Cd_CGLiq == null;
			if (!ok)
				messages.Add("CK_CGLiqIva_Globale");
			return ok;
		}
		[CheckMethod(
			Name = "CK_CGLiqIva_RegimeIva",
			SourceCS = "RegimeIva == null || sf.NnIn(RegimeIva, \"T\", \"M\")",
			SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.RegimeIva), ({0}.RegimeIva === \"T\" || {0}.RegimeIva === \"M\")))",
			Columns = "RegimeIva",
			SourceSQL = "([RegimeIva] IS NULL OR ([RegimeIva]='T' OR [RegimeIva]='M'))")]
		public Boolean ValidateCheck_CK_CGLiqIva_RegimeIva(List<string> messages)
		{
			// Null passes; otherwise the result comes from sf.NnIn with "T" and "M", the in-memory
			// form of the SQL test in SourceSQL. It reads the property, so the value is tested
			// after AdjustValue.
			var ok = RegimeIva == null || sf.NnIn(RegimeIva, "T", "M");
			if (!ok)
				messages.Add("CK_CGLiqIva_RegimeIva");
			return ok;
		}
		#endregion ValidateChecks

		/// <summary>
		/// Exposes the identity column for ISqlIdentity. Both accessors go through Id_CGLiqIva, so
		/// setting it raises the same change notifications.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return this.Id_CGLiqIva; }
			set { this.Id_CGLiqIva = value; }
		}
	}
}
#pragma warning restore 1591
