/*
 * Maps one row of the dbo.DOTotali table, keyed by Id_DOTes, for LINQ to SQL and the Tornenix DBM
 * layer: a set of decimal document totals, most of them in pairs of a value column ending in V and
 * a converted column ending in E, plus a timestamp used as row version. Sixteen columns are
 * computed by SQL Server from other columns, and each has a matching _Computed property that
 * repeats the formula in C#; the constructor and RefreshComputedProperties use these to keep the
 * in-memory copies in step before the database recomputes them. Every column setter skips equal
 * values and otherwise wraps the change in SendPropertyChanging and SendPropertyChanged, which is
 * how the base entity tracks modifications. The nested PK type and the static FindByPK family turn
 * the key into LINQ predicates, dynamic-LINQ filter strings, resource ids and queries on a DC
 * context. Ref_DOTes keeps the one-to-one link to the parent DOTes and the Id_DOTes key in
 * agreement in both directions.
 */
#undef UseSnc
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using Tornenix.DBM;
using Newtonsoft.Json;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix;

namespace Tornenix.ERP.DBM {
	// _COL_NAMES  = 'AbbuonoE,AbbuonoV,AccontoE,AccontoV,Arrotondamento,Cambio,Id_DOTes,RA_ImponibileE,RA_ImponibileV,RA_ImportoE,RA_ImportoV,RA_Perc,RIT_ImportoE,RIT_ImportoV,RIV_ImportoE,RIV_ImportoV,TotaPagareE,TotaPagareV,TotDocumentoE,TotDocumentoV,TotEsenteE,TotEsenteV,TotImponibileE,TotImponibileV,TotImpostaE,TotImpostaRCE,TotImpostaRCV,TotImpostaSPE,TotImpostaSPV,TotImpostaV,TotMerceLordoE,TotMerceLordoV,TotMerceNettoE,TotMerceNettoV,TotOmaggio_IE,TotOmaggio_IV,TotOmaggio_ME,TotOmaggio_MV,TotProvvigione_1E,TotProvvigione_1V,TotProvvigione_2E,TotProvvigione_2V,TotScontoE,TotScontoV,TotSpese_AE,TotSpese_AV,TotSpese_BE,TotSpese_BV,TotSpese_ME,TotSpese_MV,TotSpese_NE,TotSpese_NV,TotSpese_RE,TotSpese_RV,TotSpese_TE,TotSpese_TV,TotSpese_VE,TotSpese_VV,TotSpese_ZE,TotSpese_ZV,TotSpeseE,TotSpeseV,Ts'
	[global::System.Serializable, global::System.Diagnostics.DebuggerStepThrough, global::System.Diagnostics.DebuggerDisplay("DOTotali [{Id_DOTes}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DOTotali")]
	[global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.DOTotali", PrimaryKeys = "Id_DOTes")]
	public class DOTotali : DbmEntity
	{
		/// <summary>
		/// Primary key of the row and at the same time the foreign key to DOTes; the Id_DOTes
		/// setter refuses to change it once Ref_DOTes has been loaded or assigned, while the
		/// Ref_DOTes setter writes this field directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DOTes;
		/// <summary>
		/// In the column mapping, every amount whose name ends in E is numeric(18,2) and every one
		/// ending in V is numeric(18,6); these fields are the storage LINQ to SQL reads and writes
		/// through the Storage names in the Column attributes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _AbbuonoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _AbbuonoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _AccontoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _AccontoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Arrotondamento;
		/// <summary>
		/// Divisor in every E conversion of this class; the constructor sets it to 1 before
		/// computing the derived values, so those first computations cannot divide by zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Cambio;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RA_ImponibileE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RA_ImponibileV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RA_ImportoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RA_ImportoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RA_Perc;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RIT_ImportoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RIT_ImportoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RIV_ImportoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _RIV_ImportoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotaPagareE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotaPagareV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotDocumentoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotDocumentoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotEsenteE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotEsenteV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImponibileE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImponibileV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImpostaE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImpostaRCE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImpostaRCV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImpostaSPE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImpostaSPV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotImpostaV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotMerceLordoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotMerceLordoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotMerceNettoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotMerceNettoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotOmaggio_IE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotOmaggio_IV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotOmaggio_ME;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotOmaggio_MV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotProvvigione_1E;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotProvvigione_1V;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotProvvigione_2E;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotProvvigione_2V;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotScontoE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotScontoV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_AE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_AV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_BE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_BV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_ME;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_MV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_NE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_NV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_RE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_RV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_TE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_TV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_VE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_VV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_ZE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpese_ZV;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpeseE;
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _TotSpeseV;
		/// <summary>
		/// Holds the SQL timestamp used as row version; Clone copies this reference into the new
		/// row rather than building a new Binary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// LINQ to SQL holder of the parent DOTes; its HasLoadedOrAssignedValue flag is what locks
		/// Id_DOTes against direct change, and Clone never copies it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DOTes> _Ref_DOTes;

		/// <summary>
		/// Builds a detached row with defaults mirrored in memory. The change tracker is created
		/// first because every assignment below goes through a property setter that reports to it.
		/// Decimal fields already start at zero and setters skip equal values, so the zero
		/// assignments raise no change notifications; Cambio and Ts are the ones that actually
		/// change. The value columns and Cambio must be set before the derived E columns, which
		/// read them.
		/// </summary>
		public DOTotali() {
			ChangeTracker = new ChangeTracker();

			AbbuonoV = decimal.Zero;
			AccontoE = decimal.Zero;
			AccontoV = decimal.Zero;
			Cambio = decimal.One;
			RA_ImponibileE = decimal.Zero;
			RA_ImponibileV = decimal.Zero;
			RA_ImportoE = decimal.Zero;
			RA_ImportoV = decimal.Zero;
			RA_Perc = decimal.Zero;
			RIT_ImportoE = decimal.Zero;
			RIT_ImportoV = decimal.Zero;
			RIV_ImportoE = decimal.Zero;
			RIV_ImportoV = decimal.Zero;
			TotaPagareE = decimal.Zero;
			TotaPagareV = decimal.Zero;
			TotDocumentoE = decimal.Zero;
			TotDocumentoV = decimal.Zero;
			TotEsenteE = decimal.Zero;
			TotEsenteV = decimal.Zero;
			TotImponibileE = decimal.Zero;
			TotImponibileV = decimal.Zero;
			TotImpostaE = decimal.Zero;
			TotImpostaRCE = decimal.Zero;
			TotImpostaRCV = decimal.Zero;
			TotImpostaSPE = decimal.Zero;
			TotImpostaSPV = decimal.Zero;
			TotImpostaV = decimal.Zero;
			TotMerceLordoV = decimal.Zero;
			TotMerceNettoV = decimal.Zero;
			TotOmaggio_IE = decimal.Zero;
			TotOmaggio_IV = decimal.Zero;
			TotOmaggio_ME = decimal.Zero;
			TotOmaggio_MV = decimal.Zero;
			TotProvvigione_1V = decimal.Zero;
			TotProvvigione_2V = decimal.Zero;
			TotScontoE = decimal.Zero;
			TotScontoV = decimal.Zero;
			TotSpese_AV = decimal.Zero;
			TotSpese_BV = decimal.Zero;
			TotSpese_MV = decimal.Zero;
			TotSpese_NV = decimal.Zero;
			TotSpese_RV = decimal.Zero;
			TotSpese_TV = decimal.Zero;
			TotSpese_VV = decimal.Zero;
			TotSpese_ZV = decimal.Zero;
			// The timestamp is non-nullable, so it starts as an 8-byte array converted implicitly
			// to Binary; being a version column, its real value comes from the database and
			// AutoSync copies it back after a save.
			Ts = new byte[8];
			// Each derived value repeats its column's _Computed formula. With every V column at 0
			// and Cambio at 1, each result is 0, for example AbbuonoE = round(0 / 1, 2) = 0. The
			// ?? 0m turns a null from sf.Round into zero, matching the isnull(..., 0) wrapper in
			// the SQL expression of the column.
			AbbuonoE = ((sf.Round(sf.Round(AbbuonoV / Cambio, 2), 2)) ?? 0m);
			// Reads TotDocumentoE, which was set to zero above and must be assigned before this
			// line; here 0 - round(0 / 1, 2) gives 0.
			Arrotondamento = ((sf.Round(TotDocumentoE - sf.Round(TotDocumentoV / Cambio, 2), 2)) ?? 0m);
			TotMerceLordoE = ((sf.Round(sf.Round(TotMerceLordoV / Cambio, 2), 2)) ?? 0m);
			TotMerceNettoE = ((sf.Round(sf.Round(TotMerceNettoV / Cambio, 2), 2)) ?? 0m);
			TotProvvigione_1E = ((sf.Round(sf.Round(TotProvvigione_1V / Cambio, 2), 2)) ?? 0m);
			TotProvvigione_2E = ((sf.Round(sf.Round(TotProvvigione_2V / Cambio, 2), 2)) ?? 0m);
			TotSpese_AE = ((sf.Round(sf.Round(TotSpese_AV / Cambio, 2), 2)) ?? 0m);
			TotSpese_BE = ((sf.Round(sf.Round(TotSpese_BV / Cambio, 2), 2)) ?? 0m);
			TotSpese_ME = ((sf.Round(sf.Round(TotSpese_MV / Cambio, 2), 2)) ?? 0m);
			TotSpese_NE = ((sf.Round(sf.Round(TotSpese_NV / Cambio, 2), 2)) ?? 0m);
			TotSpese_RE = ((sf.Round(sf.Round(TotSpese_RV / Cambio, 2), 2)) ?? 0m);
			TotSpese_TE = ((sf.Round(sf.Round(TotSpese_TV / Cambio, 2), 2)) ?? 0m);
			TotSpese_VE = ((sf.Round(sf.Round(TotSpese_VV / Cambio, 2), 2)) ?? 0m);
			TotSpese_ZE = ((sf.Round(sf.Round(TotSpese_ZV / Cambio, 2), 2)) ?? 0m);
			// Converts each of the eight expense values on its own, rounds each to 2 places and
			// then rounds the sum, which can differ from converting TotSpeseV in one step; the
			// TotSpeseE column further down traces a case where the two disagree.
			TotSpeseE = (sf.Round((sf.Round(TotSpese_TV / Cambio, 2) + sf.Round(TotSpese_NV / Cambio, 2) + sf.Round(TotSpese_MV / Cambio, 2) + sf.Round(TotSpese_BV / Cambio, 2) + sf.Round(TotSpese_AV / Cambio, 2) + sf.Round(TotSpese_VV / Cambio, 2) + sf.Round(TotSpese_ZV / Cambio, 2) + sf.Round(TotSpese_RV / Cambio, 2)), 2) ?? 0m);
			// Adds the eight expense values with no currency conversion and rounds to 6 places,
			// the scale of the TotSpeseV column; with all inputs at zero the result is 0.
			TotSpeseV = MathEx.Round(TotSpese_TV + TotSpese_NV + TotSpese_MV + TotSpese_BV + TotSpese_AV + TotSpese_VV + TotSpese_ZV + TotSpese_RV, 6);
			// A default EntityRef holds no entity and reports no loaded or assigned value, which
			// is what lets the keyed constructor set Id_DOTes without hitting the foreign-key
			// exception.
			_Ref_DOTes = default;
		}

		/// <summary>
		/// Runs the parameterless constructor first, so the change tracker and defaults exist
		/// before the key is set through its property; an id of 0 equals the default and so raises
		/// no change notification, any other id does.
		/// </summary>
		public DOTotali(int id_DOTes) : this() {
			Id_DOTes = id_DOTes;
		}

		/// <summary>
		/// Key accessors used by the DbmEntity base; each call builds a new object from the current
		/// Id_DOTes, so a key read before Id_DOTes changes keeps the old value. JsonIgnore keeps
		/// all of them out of serialized output.
		/// </summary>
		[JsonIgnore()]
		public override Tornenix.DBM.IPK IPK { get { return new PK(Id_DOTes); } }

		/// <summary>
		/// Same key as IPK but typed as the nested PK, so callers reach ToWhere and ToDLinqWhere
		/// without a cast.
		/// </summary>
		[JsonIgnore()]
		public PK PK1 { get { return new PK(Id_DOTes); } }

		/// <summary>
		/// Single-element array in key order, for code that handles keys of any entity generically.
		/// </summary>
		[JsonIgnore()]
		public override object[] PKAsObjectArray { get { return new object[] { Id_DOTes }; } }

		/// <summary>
		/// The literal form passes the int key through ToSqlLiteral, giving a one-element array of
		/// SQL text.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray { get { return new[] { Id_DOTes.ToSqlLiteral() }; } }

		/// <summary>
		/// Value holder for the key that converts it to the forms the data layer needs: a LINQ
		/// predicate, a dynamic-LINQ filter string and a resource id. Id_DOTes is a public mutable
		/// field, so a PK can be changed after construction and the predicates built from it follow
		/// the change.
		/// </summary>
		public class PK: IPK, IResourceId {
			public int Id_DOTes;

			/// <summary>
			/// Reports the ERP domain for resource ids built from this key.
			/// </summary>
			public Domain Domain => Domain.ERP;

			/// <summary>
			/// Shared by the constructors, so every construction path stores the key in the same
			/// place.
			/// </summary>
			private void initialize(int Id_DOTes) {
				this.Id_DOTes = Id_DOTes;
			}

			public PK(int Id_DOTes) {
				initialize(Id_DOTes);
			}

			/// <summary>
			/// Reads only the first element, converted with Convert.ToInt32: a boxed int or long,
			/// or a numeric string such as "42", gives 42, and a null element gives 0. A null array
			/// throws NullReferenceException, an empty one IndexOutOfRangeException, and extra
			/// elements are ignored. The dc argument is not read.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize( System.Convert.ToInt32(pk[0]) );
			}

			/// <summary>
			/// Decodes the resource id as a single int key and hands the result to the object[]
			/// constructor; if DecodeKey returns anything other than an object[], the explicit cast
			/// throws InvalidCastException.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			/// <summary>
			/// Builds a filter string for Tornenix.Linq.Dynamic with the key rendered by ToDLinq. A
			/// null, empty or whitespace-only extraFilter returns the key test alone; otherwise
			/// both parts are parenthesized and joined with &amp;&amp;, so an extra filter
			/// containing || still cannot match rows with another key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string s = "Id_DOTes = " + Id_DOTes.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? s : "({0}) && ({1})".Merge(s, extraFilter);
			}

			/// <summary>
			/// The lambda reads the Id_DOTes field of this PK instance when the predicate is
			/// evaluated, not when it is built, so changing the field afterwards changes which row
			/// the predicate matches.
			/// </summary>
			public Expression<Func<DOTotali, bool>> ToWhere() {
				return e => e.Id_DOTes == Id_DOTes;
			}

			/// <summary>
			/// Encodes only the key value into the resource id.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Id_DOTes);

			/// <summary>
			/// Renders the bare key, for example 42, unlike the entity's ToString, which wraps it
			/// as DOTotali(Id_DOTes: 42).
			/// </summary>
			public override string ToString() => Id_DOTes.ToString();

		} // PK


		/// <summary>
		/// Shortcut from a resource id straight to a dynamic-LINQ filter; any decoding or
		/// conversion error from the PK constructors propagates to the caller.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds the key predicate from an untyped key array, with the conversion rules of the
		/// PK(object[]) constructor.
		/// </summary>
		public static System.Linq.Expressions.Expression<System.Func<DOTotali, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		#region === FindByPK support ===
		/// <summary>
		/// Base query shared by every FindByPK and FindByPK1 overload; it is deferred, so nothing
		/// reaches the database until a caller enumerates it or turns it into a command.
		/// </summary>
		private static System.Linq.IQueryable<DOTotali> findByPK(DC dc, int Id_DOTes) {
			return dc.DOTotali.Where(e => e.Id_DOTes==Id_DOTes);
		}

		/// <summary>
		///  Ritorna una {DOTotali} dal database passando i valori di PkValues (null non è consentito)
		/// </summary>
		public static DOTotali FindByPK(DC dc, int Id_DOTes, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_DOTes);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Executes the query; the result is null when no row has the key or when extraWhere
			// excludes it, and since the filter is on the primary key at most one row can match.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unpacks the PK and delegates, so the PK and object-array overloads share the same
		/// filtering as the int form.
		/// </summary>
		public static DOTotali FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_DOTes, extraWhere);
		}

		/// <summary>
		/// The array goes through the PK constructor, so its first element alone is used and its
		/// conversion rules apply.
		/// </summary>
		public static DOTotali FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Ritorna la proiezione di una {DOTotali}, dal database passando i valori di PkValues (null non è consentito).
		/// Il parametro projection indica quali campi estrarre eventualmente rinominandoli
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_DOTes, string extraWhere = null) {
			// The extra filter is applied before the projection. Because of that, extraWhere is
			// evaluated against the entity, so it can name any of its fields, projected or not.
			IQueryable q = findByPK(dc, Id_DOTes);
			if(extraWhere != null) q = q.Where(extraWhere);
			// With no projection the whole DOTotali entity is returned, typed as object; otherwise
			// the dynamic-LINQ Select builds an anonymous type from the field list given by the
			// caller, such as "TotDocumentoE, Cambio".
			if(projection != null) q = q.Select("new("+ projection +")");
			// ToList<object> materializes the non-generic query; the key filter limits it to one
			// row at most, and FirstOrDefault gives null when there is none.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_DOTes, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		///	Ritorna un DbReader in modalitï¿½ LightWeight con cui scorrere sequenzialmente lï¿½unico record contenente [projection]. */
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_DOTes, string extraWhere = null) {
			// Builds the same query as the projection form of FindByPK, extra filter first and
			// projection after it, but instead of materializing objects it has the context turn
			// the query into a SqlCommand.
			IQueryable q = findByPK(dc, Id_DOTes);
			if(extraWhere != null) q = q.Where(extraWhere);
			if(projection != null) q = q.Select("new("+ projection +")");
			var cmd = dc.GetSqlCommand( q );
			// Runs the command and returns the reader open; the caller reads the single row, if
			// any, and must close or dispose the reader when done.
			return cmd.ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_DOTes, extraWhere);
		}

		/// <summary>
		/// Object-array form of FindByPK1; it converts the array through PK and delegates to the PK
		/// overload.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		/// <summary>
		/// Attaches this row to the context for saving. The deferred-loading check comes before the
		/// base attach, so a context with DeferredLoadingEnabled is rejected before anything is
		/// attached to it.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			if(attachChildren) {
				switch (ChangeTracker.ChangeAction) {
					default:break;
				}
			}
		}

		/// <summary>
		/// Returns a detached copy built by the parameterless constructor, so the copy gets its own
		/// ChangeTracker and an empty Ref_DOTes; the parent reference is never copied. Fields are
		/// written directly rather than through the setters, so filling the copy raises no change
		/// notifications on it.
		/// </summary>
		public DOTotali Clone(System.Collections.Generic.Dictionary<string, object> changes = null) {
			var e = new DOTotali();

			// Without a dictionary every column field, the timestamp included, is copied as it is.
			if (changes == null) {
				e._Id_DOTes = _Id_DOTes;
				e._AbbuonoE = _AbbuonoE;
				e._AbbuonoV = _AbbuonoV;
				e._AccontoE = _AccontoE;
				e._AccontoV = _AccontoV;
				e._Arrotondamento = _Arrotondamento;
				e._Cambio = _Cambio;
				e._RA_ImponibileE = _RA_ImponibileE;
				e._RA_ImponibileV = _RA_ImponibileV;
				e._RA_ImportoE = _RA_ImportoE;
				e._RA_ImportoV = _RA_ImportoV;
				e._RA_Perc = _RA_Perc;
				e._RIT_ImportoE = _RIT_ImportoE;
				e._RIT_ImportoV = _RIT_ImportoV;
				e._RIV_ImportoE = _RIV_ImportoE;
				e._RIV_ImportoV = _RIV_ImportoV;
				e._TotaPagareE = _TotaPagareE;
				e._TotaPagareV = _TotaPagareV;
				e._TotDocumentoE = _TotDocumentoE;
				e._TotDocumentoV = _TotDocumentoV;
				e._TotEsenteE = _TotEsenteE;
				e._TotEsenteV = _TotEsenteV;
				e._TotImponibileE = _TotImponibileE;
				e._TotImponibileV = _TotImponibileV;
				e._TotImpostaE = _TotImpostaE;
				e._TotImpostaRCE = _TotImpostaRCE;
				e._TotImpostaRCV = _TotImpostaRCV;
				e._TotImpostaSPE = _TotImpostaSPE;
				e._TotImpostaSPV = _TotImpostaSPV;
				e._TotImpostaV = _TotImpostaV;
				e._TotMerceLordoE = _TotMerceLordoE;
				e._TotMerceLordoV = _TotMerceLordoV;
				e._TotMerceNettoE = _TotMerceNettoE;
				e._TotMerceNettoV = _TotMerceNettoV;
				e._TotOmaggio_IE = _TotOmaggio_IE;
				e._TotOmaggio_IV = _TotOmaggio_IV;
				e._TotOmaggio_ME = _TotOmaggio_ME;
				e._TotOmaggio_MV = _TotOmaggio_MV;
				e._TotProvvigione_1E = _TotProvvigione_1E;
				e._TotProvvigione_1V = _TotProvvigione_1V;
				e._TotProvvigione_2E = _TotProvvigione_2E;
				e._TotProvvigione_2V = _TotProvvigione_2V;
				e._TotScontoE = _TotScontoE;
				e._TotScontoV = _TotScontoV;
				e._TotSpese_AE = _TotSpese_AE;
				e._TotSpese_AV = _TotSpese_AV;
				e._TotSpese_BE = _TotSpese_BE;
				e._TotSpese_BV = _TotSpese_BV;
				e._TotSpese_ME = _TotSpese_ME;
				e._TotSpese_MV = _TotSpese_MV;
				e._TotSpese_NE = _TotSpese_NE;
				e._TotSpese_NV = _TotSpese_NV;
				e._TotSpese_RE = _TotSpese_RE;
				e._TotSpese_RV = _TotSpese_RV;
				e._TotSpese_TE = _TotSpese_TE;
				e._TotSpese_TV = _TotSpese_TV;
				e._TotSpese_VE = _TotSpese_VE;
				e._TotSpese_VV = _TotSpese_VV;
				e._TotSpese_ZE = _TotSpese_ZE;
				e._TotSpese_ZV = _TotSpese_ZV;
				e._TotSpeseE = _TotSpeseE;
				e._TotSpeseV = _TotSpeseV;
				e._Ts = _Ts;
			} else {
				// With a dictionary, each column is looked up under its property name with this
				// row's value passed as the default, and keys that match no column are never read.
				// Derived columns are not recalculated: passing only AbbuonoV leaves AbbuonoE at
				// the old value unless it is passed as well or RefreshComputedProperties is called
				// on the copy.
				e._Id_DOTes = changes.GetValueOrDefault<int>("Id_DOTes", _Id_DOTes);
				e._AbbuonoE = changes.GetValueOrDefault<decimal>("AbbuonoE", _AbbuonoE);
				e._AbbuonoV = changes.GetValueOrDefault<decimal>("AbbuonoV", _AbbuonoV);
				e._AccontoE = changes.GetValueOrDefault<decimal>("AccontoE", _AccontoE);
				e._AccontoV = changes.GetValueOrDefault<decimal>("AccontoV", _AccontoV);
				e._Arrotondamento = changes.GetValueOrDefault<decimal>("Arrotondamento", _Arrotondamento);
				e._Cambio = changes.GetValueOrDefault<decimal>("Cambio", _Cambio);
				e._RA_ImponibileE = changes.GetValueOrDefault<decimal>("RA_ImponibileE", _RA_ImponibileE);
				e._RA_ImponibileV = changes.GetValueOrDefault<decimal>("RA_ImponibileV", _RA_ImponibileV);
				e._RA_ImportoE = changes.GetValueOrDefault<decimal>("RA_ImportoE", _RA_ImportoE);
				e._RA_ImportoV = changes.GetValueOrDefault<decimal>("RA_ImportoV", _RA_ImportoV);
				e._RA_Perc = changes.GetValueOrDefault<decimal>("RA_Perc", _RA_Perc);
				e._RIT_ImportoE = changes.GetValueOrDefault<decimal>("RIT_ImportoE", _RIT_ImportoE);
				e._RIT_ImportoV = changes.GetValueOrDefault<decimal>("RIT_ImportoV", _RIT_ImportoV);
				e._RIV_ImportoE = changes.GetValueOrDefault<decimal>("RIV_ImportoE", _RIV_ImportoE);
				e._RIV_ImportoV = changes.GetValueOrDefault<decimal>("RIV_ImportoV", _RIV_ImportoV);
				e._TotaPagareE = changes.GetValueOrDefault<decimal>("TotaPagareE", _TotaPagareE);
				e._TotaPagareV = changes.GetValueOrDefault<decimal>("TotaPagareV", _TotaPagareV);
				e._TotDocumentoE = changes.GetValueOrDefault<decimal>("TotDocumentoE", _TotDocumentoE);
				e._TotDocumentoV = changes.GetValueOrDefault<decimal>("TotDocumentoV", _TotDocumentoV);
				e._TotEsenteE = changes.GetValueOrDefault<decimal>("TotEsenteE", _TotEsenteE);
				e._TotEsenteV = changes.GetValueOrDefault<decimal>("TotEsenteV", _TotEsenteV);
				e._TotImponibileE = changes.GetValueOrDefault<decimal>("TotImponibileE", _TotImponibileE);
				e._TotImponibileV = changes.GetValueOrDefault<decimal>("TotImponibileV", _TotImponibileV);
				e._TotImpostaE = changes.GetValueOrDefault<decimal>("TotImpostaE", _TotImpostaE);
				e._TotImpostaRCE = changes.GetValueOrDefault<decimal>("TotImpostaRCE", _TotImpostaRCE);
				e._TotImpostaRCV = changes.GetValueOrDefault<decimal>("TotImpostaRCV", _TotImpostaRCV);
				e._TotImpostaSPE = changes.GetValueOrDefault<decimal>("TotImpostaSPE", _TotImpostaSPE);
				e._TotImpostaSPV = changes.GetValueOrDefault<decimal>("TotImpostaSPV", _TotImpostaSPV);
				e._TotImpostaV = changes.GetValueOrDefault<decimal>("TotImpostaV", _TotImpostaV);
				e._TotMerceLordoE = changes.GetValueOrDefault<decimal>("TotMerceLordoE", _TotMerceLordoE);
				e._TotMerceLordoV = changes.GetValueOrDefault<decimal>("TotMerceLordoV", _TotMerceLordoV);
				e._TotMerceNettoE = changes.GetValueOrDefault<decimal>("TotMerceNettoE", _TotMerceNettoE);
				e._TotMerceNettoV = changes.GetValueOrDefault<decimal>("TotMerceNettoV", _TotMerceNettoV);
				e._TotOmaggio_IE = changes.GetValueOrDefault<decimal>("TotOmaggio_IE", _TotOmaggio_IE);
				e._TotOmaggio_IV = changes.GetValueOrDefault<decimal>("TotOmaggio_IV", _TotOmaggio_IV);
				e._TotOmaggio_ME = changes.GetValueOrDefault<decimal>("TotOmaggio_ME", _TotOmaggio_ME);
				e._TotOmaggio_MV = changes.GetValueOrDefault<decimal>("TotOmaggio_MV", _TotOmaggio_MV);
				e._TotProvvigione_1E = changes.GetValueOrDefault<decimal>("TotProvvigione_1E", _TotProvvigione_1E);
				e._TotProvvigione_1V = changes.GetValueOrDefault<decimal>("TotProvvigione_1V", _TotProvvigione_1V);
				e._TotProvvigione_2E = changes.GetValueOrDefault<decimal>("TotProvvigione_2E", _TotProvvigione_2E);
				e._TotProvvigione_2V = changes.GetValueOrDefault<decimal>("TotProvvigione_2V", _TotProvvigione_2V);
				e._TotScontoE = changes.GetValueOrDefault<decimal>("TotScontoE", _TotScontoE);
				e._TotScontoV = changes.GetValueOrDefault<decimal>("TotScontoV", _TotScontoV);
				e._TotSpese_AE = changes.GetValueOrDefault<decimal>("TotSpese_AE", _TotSpese_AE);
				e._TotSpese_AV = changes.GetValueOrDefault<decimal>("TotSpese_AV", _TotSpese_AV);
				e._TotSpese_BE = changes.GetValueOrDefault<decimal>("TotSpese_BE", _TotSpese_BE);
				e._TotSpese_BV = changes.GetValueOrDefault<decimal>("TotSpese_BV", _TotSpese_BV);
				e._TotSpese_ME = changes.GetValueOrDefault<decimal>("TotSpese_ME", _TotSpese_ME);
				e._TotSpese_MV = changes.GetValueOrDefault<decimal>("TotSpese_MV", _TotSpese_MV);
				e._TotSpese_NE = changes.GetValueOrDefault<decimal>("TotSpese_NE", _TotSpese_NE);
				e._TotSpese_NV = changes.GetValueOrDefault<decimal>("TotSpese_NV", _TotSpese_NV);
				e._TotSpese_RE = changes.GetValueOrDefault<decimal>("TotSpese_RE", _TotSpese_RE);
				e._TotSpese_RV = changes.GetValueOrDefault<decimal>("TotSpese_RV", _TotSpese_RV);
				e._TotSpese_TE = changes.GetValueOrDefault<decimal>("TotSpese_TE", _TotSpese_TE);
				e._TotSpese_TV = changes.GetValueOrDefault<decimal>("TotSpese_TV", _TotSpese_TV);
				e._TotSpese_VE = changes.GetValueOrDefault<decimal>("TotSpese_VE", _TotSpese_VE);
				e._TotSpese_VV = changes.GetValueOrDefault<decimal>("TotSpese_VV", _TotSpese_VV);
				e._TotSpese_ZE = changes.GetValueOrDefault<decimal>("TotSpese_ZE", _TotSpese_ZE);
				e._TotSpese_ZV = changes.GetValueOrDefault<decimal>("TotSpese_ZV", _TotSpese_ZV);
				e._TotSpeseE = changes.GetValueOrDefault<decimal>("TotSpeseE", _TotSpeseE);
				e._TotSpeseV = changes.GetValueOrDefault<decimal>("TotSpeseV", _TotSpeseV);
				e._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", _Ts);
			}

			return e;
		}
		/// <summary>
		/// Untyped entry point for the base class; it forwards the same dictionary to Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }

		/// <summary>
		/// Typed wrappers over the generic base helpers, fixing the entity type to DOTotali so
		/// callers can pass lambdas such as e =&gt; e.Cambio.
		/// </summary>
		public DOTotali GetOriginalEntity() { return GetOriginalEntity<DOTotali>(); }

		public T GetMemberOriginalValue<T>(Expression<Func<DOTotali, T>> lamdba) { return GetMemberOriginalValue<DOTotali, T>(lamdba); }

		public bool IsMemberModified<T>(Expression<Func<DOTotali, T>> lamdba) { return base.IsMemberModified<DOTotali, T>(lamdba); }

		public override string ToString() {
			return string.Format("DOTotali(Id_DOTes: {0})", Id_DOTes);
		}

		/// <summary>
		/// Key column and link to DOTes. Changing it while Ref_DOTes holds a loaded or assigned
		/// parent throws ForeignKeyReferenceAlreadyHasValueException, so a row already linked must
		/// be moved by assigning Ref_DOTes, which rewrites the key itself. Setting the current
		/// value does nothing.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, Description = "Id di collegamento alla testa del documento.  ", VEName="DOTes" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DOTes {
			get { return _Id_DOTes; }
			set {
				if (_Id_DOTes != value) {
					if (_Ref_DOTes.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Old and new values go to SendPropertyChanging before the field changes and
					// SendPropertyChanged follows; every column setter in this class uses this
					// order, and an equal value skips both calls.
					SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
					_Id_DOTes = value;
					SendPropertyChanged("Id_DOTes");
				}
			}
		}

		/// <summary>
		/// Computed by SQL Server (IsDbGenerated with an Expression), so LINQ to SQL never writes
		/// it, re-reads it after each insert and update (AutoSync.Always), and leaves it out of
		/// conflict checks (UpdateCheck.Never). Assigning it only changes the in-memory copy.
		/// Example: AbbuonoV 50.000000 at Cambio 1.250000 gives 50 / 1.25 = 40.00.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(AbbuonoV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.AbbuonoV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.AbbuonoV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "AbbuonoV,Cambio" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbbuonoE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([AbbuonoV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal AbbuonoE {
			get { return _AbbuonoE; }
			set {
				if (_AbbuonoE != value) {
					SendPropertyChanging("AbbuonoE", _AbbuonoE, value);
					_AbbuonoE = value;
					SendPropertyChanged("AbbuonoE");
				}
			}
		}
		/// <summary>
		/// Recomputes the value from the current AbbuonoV and Cambio without storing it;
		/// RefreshComputedProperties copies it into AbbuonoE. A Cambio of zero makes the decimal
		/// division throw DivideByZeroException, as in every other getter that divides by Cambio.
		/// </summary>
		[JsonIgnore()]
		public decimal AbbuonoE_Computed => (sf.Round(sf.Round(AbbuonoV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Input to AbbuonoE together with Cambio; after changing it, the in-memory AbbuonoE stays
		/// stale until RefreshComputedProperties runs or the row is saved and synced back.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore dell'abbuono in valuta riportato dalla testa del documento." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbbuonoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal AbbuonoV {
			get { return _AbbuonoV; }
			set {
				if (_AbbuonoV != value) {
					SendPropertyChanging("AbbuonoV", _AbbuonoV, value);
					_AbbuonoV = value;
					SendPropertyChanged("AbbuonoV");
				}
			}
		}

		/// <summary>
		/// Unlike the computed E columns, AccontoE is a plain column with no expression, so nothing
		/// in this class keeps it in step with AccontoV. UpdateCheck.WhenChanged means LINQ to SQL
		/// includes it in an update's conflict check only when it has been modified.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Acconto in Euro." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccontoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal AccontoE {
			get { return _AccontoE; }
			set {
				if (_AccontoE != value) {
					SendPropertyChanging("AccontoE", _AccontoE, value);
					_AccontoE = value;
					SendPropertyChanged("AccontoE");
				}
			}
		}

		/// <summary>
		/// Plain value column; it does not appear in the formula of any computed column in this
		/// class.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore dell'acconto in valuta calcolato in DO_CalcolaTotali e inserito in DoTes in DOTotali_TRG" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccontoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal AccontoV {
			get { return _AccontoV; }
			set {
				if (_AccontoV != value) {
					SendPropertyChanging("AccontoV", _AccontoV, value);
					_AccontoV = value;
					SendPropertyChanged("AccontoV");
				}
			}
		}

		/// <summary>
		/// Difference between the stored TotDocumentoE and a fresh conversion of TotDocumentoV.
		/// Example: TotDocumentoV 100.000000 at Cambio 1.080000 converts to 92.592592… and rounds
		/// to 92.59; with TotDocumentoE at 92.60 the result is 0.01. It is zero whenever
		/// TotDocumentoE equals the rounded conversion.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((TotDocumentoE - sf.Round(TotDocumentoV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round(({0}.TotDocumentoE - sf.round(({0}.TotDocumentoV / {0}.Cambio), 2)), 2) ? sf.round(({0}.TotDocumentoE - sf.round(({0}.TotDocumentoV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotDocumentoE,TotDocumentoV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Arrotondamento", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),[TotDocumentoE]-round([TotDocumentoV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal Arrotondamento {
			get { return _Arrotondamento; }
			set {
				if (_Arrotondamento != value) {
					SendPropertyChanging("Arrotondamento", _Arrotondamento, value);
					_Arrotondamento = value;
					SendPropertyChanged("Arrotondamento");
				}
			}
		}
		/// <summary>
		/// Reads TotDocumentoE, a plain column, so that value must be final before this getter or
		/// RefreshComputedProperties is used; the result is negative when TotDocumentoE is below
		/// the rounded conversion.
		/// </summary>
		[JsonIgnore()]
		public decimal Arrotondamento_Computed => (sf.Round(TotDocumentoE - sf.Round(TotDocumentoV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Divisor for every E conversion in this class, starting at 1 in the constructor and
		/// matching its DefaultTS of 1. Nothing checks its range: zero makes each dividing
		/// _Computed getter, and so RefreshComputedProperties, throw DivideByZeroException.
		/// Changing it leaves all derived E columns stale until they are refreshed.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "1", Description = "Valore del cambio del documento." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Cambio {
			get { return _Cambio; }
			set {
				if (_Cambio != value) {
					SendPropertyChanging("Cambio", _Cambio, value);
					_Cambio = value;
					SendPropertyChanged("Cambio");
				}
			}
		}

		/// <summary>
		/// The RA_, RIT_ and RIV_ amounts are plain columns at the usual E and V scales; none of
		/// them feeds a computed column, so each pair must be kept consistent by whoever sets it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RA_ImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RA_ImponibileE {
			get { return _RA_ImponibileE; }
			set {
				if (_RA_ImponibileE != value) {
					SendPropertyChanging("RA_ImponibileE", _RA_ImponibileE, value);
					_RA_ImponibileE = value;
					SendPropertyChanged("RA_ImponibileE");
				}
			}
		}

		/// <summary>
		/// Assigning a value equal to the stored one leaves the row unmodified, so it is not
		/// counted as a change for the conflict check.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RA_ImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RA_ImponibileV {
			get { return _RA_ImponibileV; }
			set {
				if (_RA_ImponibileV != value) {
					SendPropertyChanging("RA_ImponibileV", _RA_ImponibileV, value);
					_RA_ImponibileV = value;
					SendPropertyChanged("RA_ImponibileV");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RA_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RA_ImportoE {
			get { return _RA_ImportoE; }
			set {
				if (_RA_ImportoE != value) {
					SendPropertyChanging("RA_ImportoE", _RA_ImportoE, value);
					_RA_ImportoE = value;
					SendPropertyChanged("RA_ImportoE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RA_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RA_ImportoV {
			get { return _RA_ImportoV; }
			set {
				if (_RA_ImportoV != value) {
					SendPropertyChanging("RA_ImportoV", _RA_ImportoV, value);
					_RA_ImportoV = value;
					SendPropertyChanged("RA_ImportoV");
				}
			}
		}

		/// <summary>
		/// Stored at 2 decimal places, numeric(18,2), not at the 6 of the V columns; no formula in
		/// this class reads it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RA_Perc", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RA_Perc {
			get { return _RA_Perc; }
			set {
				if (_RA_Perc != value) {
					SendPropertyChanging("RA_Perc", _RA_Perc, value);
					_RA_Perc = value;
					SendPropertyChanged("RA_Perc");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale Ritenute Euro" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RIT_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RIT_ImportoE {
			get { return _RIT_ImportoE; }
			set {
				if (_RIT_ImportoE != value) {
					SendPropertyChanging("RIT_ImportoE", _RIT_ImportoE, value);
					_RIT_ImportoE = value;
					SendPropertyChanged("RIT_ImportoE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale Ritenute Valuta" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RIT_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RIT_ImportoV {
			get { return _RIT_ImportoV; }
			set {
				if (_RIT_ImportoV != value) {
					SendPropertyChanging("RIT_ImportoV", _RIT_ImportoV, value);
					_RIT_ImportoV = value;
					SendPropertyChanged("RIT_ImportoV");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale Rivalse Euro" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RIV_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RIV_ImportoE {
			get { return _RIV_ImportoE; }
			set {
				if (_RIV_ImportoE != value) {
					SendPropertyChanging("RIV_ImportoE", _RIV_ImportoE, value);
					_RIV_ImportoE = value;
					SendPropertyChanged("RIV_ImportoE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale Rivalse Valuta" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RIV_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal RIV_ImportoV {
			get { return _RIV_ImportoV; }
			set {
				if (_RIV_ImportoV != value) {
					SendPropertyChanging("RIV_ImportoV", _RIV_ImportoV, value);
					_RIV_ImportoV = value;
					SendPropertyChanged("RIV_ImportoV");
				}
			}
		}

		/// <summary>
		/// Plain column pair; TotaPagareE is not derived from TotaPagareV in this class or by a
		/// database expression in its mapping.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo da pagare in EURO." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotaPagareE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotaPagareE {
			get { return _TotaPagareE; }
			set {
				if (_TotaPagareE != value) {
					SendPropertyChanging("TotaPagareE", _TotaPagareE, value);
					_TotaPagareE = value;
					SendPropertyChanged("TotaPagareE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo da pagare in valuta." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotaPagareV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotaPagareV {
			get { return _TotaPagareV; }
			set {
				if (_TotaPagareV != value) {
					SendPropertyChanging("TotaPagareV", _TotaPagareV, value);
					_TotaPagareV = value;
					SendPropertyChanged("TotaPagareV");
				}
			}
		}

		/// <summary>
		/// Stored rather than computed, yet it feeds Arrotondamento; setting it does not update
		/// Arrotondamento in memory until RefreshComputedProperties runs or the saved row is synced
		/// back.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale del documento in Euro." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotDocumentoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotDocumentoE {
			get { return _TotDocumentoE; }
			set {
				if (_TotDocumentoE != value) {
					SendPropertyChanging("TotDocumentoE", _TotDocumentoE, value);
					_TotDocumentoE = value;
					SendPropertyChanged("TotDocumentoE");
				}
			}
		}

		/// <summary>
		/// Feeds Arrotondamento through round(TotDocumentoV / Cambio, 2), which is compared against
		/// TotDocumentoE.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale del documento in valuta." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotDocumentoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotDocumentoV {
			get { return _TotDocumentoV; }
			set {
				if (_TotDocumentoV != value) {
					SendPropertyChanging("TotDocumentoV", _TotDocumentoV, value);
					_TotDocumentoV = value;
					SendPropertyChanged("TotDocumentoV");
				}
			}
		}

		/// <summary>
		/// Plain column; its value is assigned from outside this class and no formula here derives
		/// it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore totale delle esenzioni in EURO independemente dal tipo e dal codice.  ABL: SUM(DOIva.ImponibileE) WHERE Aliquota = 0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotEsenteE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotEsenteE {
			get { return _TotEsenteE; }
			set {
				if (_TotEsenteE != value) {
					SendPropertyChanging("TotEsenteE", _TotEsenteE, value);
					_TotEsenteE = value;
					SendPropertyChanged("TotEsenteE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore totale delle esenzioni in valuta independemente dal tipo e dal codice.  ABL: SUM(DOIva.ImponibileV) WHERE Aliquota = 0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotEsenteV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotEsenteV {
			get { return _TotEsenteV; }
			set {
				if (_TotEsenteV != value) {
					SendPropertyChanging("TotEsenteV", _TotEsenteV, value);
					_TotEsenteV = value;
					SendPropertyChanged("TotEsenteV");
				}
			}
		}

		/// <summary>
		/// Plain column pair; neither TotImponibileE nor TotImponibileV is recomputed by
		/// RefreshComputedProperties.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale base Imponibile in euro del documento.  ABL: SUM(DOIva.ImponibileE)  " )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImponibileE {
			get { return _TotImponibileE; }
			set {
				if (_TotImponibileE != value) {
					SendPropertyChanging("TotImponibileE", _TotImponibileE, value);
					_TotImponibileE = value;
					SendPropertyChanged("TotImponibileE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale base Imponibile in valuta del documento.  ABL: SUM(DOIva.ImponibileV)  N.B.: I totali vengono accorpati per codice aliquota e poi convertiti rispettivamente in Euro." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImponibileV {
			get { return _TotImponibileV; }
			set {
				if (_TotImponibileV != value) {
					SendPropertyChanging("TotImponibileV", _TotImponibileV, value);
					_TotImponibileV = value;
					SendPropertyChanged("TotImponibileV");
				}
			}
		}

		/// <summary>
		/// Plain column; unlike TotMerceLordoE it is not converted from its V counterpart by any
		/// expression in this mapping.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale imposta in Euro del documento.  ABL: SUM(DOIva.ImpostaE)" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImpostaE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImpostaE {
			get { return _TotImpostaE; }
			set {
				if (_TotImpostaE != value) {
					SendPropertyChanging("TotImpostaE", _TotImpostaE, value);
					_TotImpostaE = value;
					SendPropertyChanged("TotImpostaE");
				}
			}
		}

		/// <summary>
		/// Plain column pair with no derivation here, like TotImpostaSPE and TotImpostaSPV below.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImpostaRCE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImpostaRCE {
			get { return _TotImpostaRCE; }
			set {
				if (_TotImpostaRCE != value) {
					SendPropertyChanging("TotImpostaRCE", _TotImpostaRCE, value);
					_TotImpostaRCE = value;
					SendPropertyChanged("TotImpostaRCE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImpostaRCV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImpostaRCV {
			get { return _TotImpostaRCV; }
			set {
				if (_TotImpostaRCV != value) {
					SendPropertyChanging("TotImpostaRCV", _TotImpostaRCV, value);
					_TotImpostaRCV = value;
					SendPropertyChanged("TotImpostaRCV");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImpostaSPE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImpostaSPE {
			get { return _TotImpostaSPE; }
			set {
				if (_TotImpostaSPE != value) {
					SendPropertyChanging("TotImpostaSPE", _TotImpostaSPE, value);
					_TotImpostaSPE = value;
					SendPropertyChanged("TotImpostaSPE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImpostaSPV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImpostaSPV {
			get { return _TotImpostaSPV; }
			set {
				if (_TotImpostaSPV != value) {
					SendPropertyChanging("TotImpostaSPV", _TotImpostaSPV, value);
					_TotImpostaSPV = value;
					SendPropertyChanged("TotImpostaSPV");
				}
			}
		}

		/// <summary>
		/// Plain value column at 6 decimal places; its E counterpart is stored separately and not
		/// linked to it by any formula.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale imposta in valuta del documento.  ABL: SUM(DOIva.ImpostaV)" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotImpostaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotImpostaV {
			get { return _TotImpostaV; }
			set {
				if (_TotImpostaV != value) {
					SendPropertyChanging("TotImpostaV", _TotImpostaV, value);
					_TotImpostaV = value;
					SendPropertyChanged("TotImpostaV");
				}
			}
		}

		/// <summary>
		/// Computed by SQL Server from TotMerceLordoV and Cambio and synced back after each save.
		/// Example: TotMerceLordoV 1234.567890 at Cambio 0.500000 gives 2469.13578, rounded to
		/// 2469.14; a Cambio below 1 makes the converted amount larger than the value.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotMerceLordoV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotMerceLordoV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotMerceLordoV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotMerceLordoV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotMerceLordoE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotMerceLordoV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotMerceLordoE {
			get { return _TotMerceLordoE; }
			set {
				if (_TotMerceLordoE != value) {
					SendPropertyChanging("TotMerceLordoE", _TotMerceLordoE, value);
					_TotMerceLordoE = value;
					SendPropertyChanged("TotMerceLordoE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotMerceLordoE_Computed => (sf.Round(sf.Round(TotMerceLordoV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Input only to TotMerceLordoE; it is not part of any expense or document total computed
		/// here.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale merce lordo in valuta.  ABL: SUM((Dorig.PrezzoUnitarioV * DoRig.Qta) + PrezzoAddizionaleV)  " )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotMerceLordoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotMerceLordoV {
			get { return _TotMerceLordoV; }
			set {
				if (_TotMerceLordoV != value) {
					SendPropertyChanging("TotMerceLordoV", _TotMerceLordoV, value);
					_TotMerceLordoV = value;
					SendPropertyChanged("TotMerceLordoV");
				}
			}
		}

		/// <summary>
		/// Computed by SQL Server from TotMerceNettoV and Cambio. Example: TotMerceNettoV 99.999999
		/// at Cambio 1.000000 rounds up to 100.00, so the 2-place result can exceed the 6-place
		/// value it came from.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotMerceNettoV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotMerceNettoV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotMerceNettoV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotMerceNettoV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotMerceNettoE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotMerceNettoV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotMerceNettoE {
			get { return _TotMerceNettoE; }
			set {
				if (_TotMerceNettoE != value) {
					SendPropertyChanging("TotMerceNettoE", _TotMerceNettoE, value);
					_TotMerceNettoE = value;
					SendPropertyChanged("TotMerceNettoE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotMerceNettoE_Computed => (sf.Round(sf.Round(TotMerceNettoV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Input only to TotMerceNettoE; changing it leaves TotMerceNettoE stale in memory until
		/// refreshed.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Totale merce netto in valuta.  ABL: SUM(Dorig.PrezzoTotaleV)  " )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotMerceNettoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotMerceNettoV {
			get { return _TotMerceNettoV; }
			set {
				if (_TotMerceNettoV != value) {
					SendPropertyChanging("TotMerceNettoV", _TotMerceNettoV, value);
					_TotMerceNettoV = value;
					SendPropertyChanged("TotMerceNettoV");
				}
			}
		}

		/// <summary>
		/// The Omaggio pairs are plain columns; unlike TotMerceLordoE they are not converted from
		/// their V values by any expression here.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore totale in EURO dell'imposta non addebitata." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotOmaggio_IE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotOmaggio_IE {
			get { return _TotOmaggio_IE; }
			set {
				if (_TotOmaggio_IE != value) {
					SendPropertyChanging("TotOmaggio_IE", _TotOmaggio_IE, value);
					_TotOmaggio_IE = value;
					SendPropertyChanged("TotOmaggio_IE");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore totale in valuta dell'imposta non addebitata.  ABL: SUM(DOIva.ImpostaV) WHERE Omaggio = 3" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotOmaggio_IV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotOmaggio_IV {
			get { return _TotOmaggio_IV; }
			set {
				if (_TotOmaggio_IV != value) {
					SendPropertyChanging("TotOmaggio_IV", _TotOmaggio_IV, value);
					_TotOmaggio_IV = value;
					SendPropertyChanged("TotOmaggio_IV");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore totale in EURO della merce in omaggio." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotOmaggio_ME", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotOmaggio_ME {
			get { return _TotOmaggio_ME; }
			set {
				if (_TotOmaggio_ME != value) {
					SendPropertyChanging("TotOmaggio_ME", _TotOmaggio_ME, value);
					_TotOmaggio_ME = value;
					SendPropertyChanged("TotOmaggio_ME");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore totale in valuta della merce in omaggio.  ABL: SUM(DOIva.ImponibileV) WHERE Omaggio IN (2, 3)" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotOmaggio_MV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotOmaggio_MV {
			get { return _TotOmaggio_MV; }
			set {
				if (_TotOmaggio_MV != value) {
					SendPropertyChanging("TotOmaggio_MV", _TotOmaggio_MV, value);
					_TotOmaggio_MV = value;
					SendPropertyChanged("TotOmaggio_MV");
				}
			}
		}

		/// <summary>
		/// Computed by SQL Server from TotProvvigione_1V and Cambio. Example: 7.777777 at Cambio
		/// 3.000000 gives 2.592592…, rounded to 2.59.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotProvvigione_1V / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotProvvigione_1V / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotProvvigione_1V / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotProvvigione_1V" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotProvvigione_1E", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotProvvigione_1V]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotProvvigione_1E {
			get { return _TotProvvigione_1E; }
			set {
				if (_TotProvvigione_1E != value) {
					SendPropertyChanging("TotProvvigione_1E", _TotProvvigione_1E, value);
					_TotProvvigione_1E = value;
					SendPropertyChanged("TotProvvigione_1E");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotProvvigione_1E_Computed => (sf.Round(sf.Round(TotProvvigione_1V / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Input only to TotProvvigione_1E.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotProvvigione_1V", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotProvvigione_1V {
			get { return _TotProvvigione_1V; }
			set {
				if (_TotProvvigione_1V != value) {
					SendPropertyChanging("TotProvvigione_1V", _TotProvvigione_1V, value);
					_TotProvvigione_1V = value;
					SendPropertyChanged("TotProvvigione_1V");
				}
			}
		}

		/// <summary>
		/// Computed the same way as TotProvvigione_1E. Example: 10.000000 at Cambio 3.000000 gives
		/// 3.333…, rounded to 3.33, so three such amounts convert to 9.99 rather than 10.00.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotProvvigione_2V / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotProvvigione_2V / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotProvvigione_2V / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotProvvigione_2V" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotProvvigione_2E", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotProvvigione_2V]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotProvvigione_2E {
			get { return _TotProvvigione_2E; }
			set {
				if (_TotProvvigione_2E != value) {
					SendPropertyChanging("TotProvvigione_2E", _TotProvvigione_2E, value);
					_TotProvvigione_2E = value;
					SendPropertyChanged("TotProvvigione_2E");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotProvvigione_2E_Computed => (sf.Round(sf.Round(TotProvvigione_2V / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Input only to TotProvvigione_2E.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotProvvigione_2V", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotProvvigione_2V {
			get { return _TotProvvigione_2V; }
			set {
				if (_TotProvvigione_2V != value) {
					SendPropertyChanging("TotProvvigione_2V", _TotProvvigione_2V, value);
					_TotProvvigione_2V = value;
					SendPropertyChanged("TotProvvigione_2V");
				}
			}
		}

		/// <summary>
		/// Plain column; TotScontoE is not derived from TotScontoV, unlike the expense columns that
		/// follow.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore dello sconto in EURO." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotScontoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotScontoE {
			get { return _TotScontoE; }
			set {
				if (_TotScontoE != value) {
					SendPropertyChanging("TotScontoE", _TotScontoE, value);
					_TotScontoE = value;
					SendPropertyChanged("TotScontoE");
				}
			}
		}

		/// <summary>
		/// Plain value column at 6 places; it is not part of TotSpeseV, which adds only the eight
		/// TotSpese_ values.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore dello sconto in Valuta." )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotScontoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotScontoV {
			get { return _TotScontoV; }
			set {
				if (_TotScontoV != value) {
					SendPropertyChanging("TotScontoV", _TotScontoV, value);
					_TotScontoV = value;
					SendPropertyChanged("TotScontoV");
				}
			}
		}

		/// <summary>
		/// Computed by SQL Server from TotSpese_AV and Cambio. Example: TotSpese_AV 0.004000 at
		/// Cambio 1.000000 rounds to 0.00, so an amount under half a cent vanishes in the converted
		/// column while still counting in TotSpeseV.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_AV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_AV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_AV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_AV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_AE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_AV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_AE {
			get { return _TotSpese_AE; }
			set {
				if (_TotSpese_AE != value) {
					SendPropertyChanging("TotSpese_AE", _TotSpese_AE, value);
					_TotSpese_AE = value;
					SendPropertyChanged("TotSpese_AE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_AE_Computed => (sf.Round(sf.Round(TotSpese_AV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_AE, TotSpeseE and TotSpeseV; after changing it all three stay stale in
		/// memory until RefreshComputedProperties runs.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore delle spese assicurative in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'A'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_AV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_AV {
			get { return _TotSpese_AV; }
			set {
				if (_TotSpese_AV != value) {
					SendPropertyChanging("TotSpese_AV", _TotSpese_AV, value);
					_TotSpese_AV = value;
					SendPropertyChanged("TotSpese_AV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_BV and Cambio. Example: 200.000000 at Cambio 1.100000 gives
		/// 181.8181…, rounded to 181.82.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_BV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_BV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_BV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_BV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_BE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_BV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_BE {
			get { return _TotSpese_BE; }
			set {
				if (_TotSpese_BE != value) {
					SendPropertyChanging("TotSpese_BE", _TotSpese_BE, value);
					_TotSpese_BE = value;
					SendPropertyChanged("TotSpese_BE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_BE_Computed => (sf.Round(sf.Round(TotSpese_BV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_BE and both expense totals, like every TotSpese_ value column.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore delle spese di bolli in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'B'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_BV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_BV {
			get { return _TotSpese_BV; }
			set {
				if (_TotSpese_BV != value) {
					SendPropertyChanging("TotSpese_BV", _TotSpese_BV, value);
					_TotSpese_BV = value;
					SendPropertyChanged("TotSpese_BV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_MV and Cambio; negative values pass through unchanged in sign.
		/// Example: -15.500000 at Cambio 2.000000 gives -7.75.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_MV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_MV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_MV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_MV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_ME", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_MV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_ME {
			get { return _TotSpese_ME; }
			set {
				if (_TotSpese_ME != value) {
					SendPropertyChanging("TotSpese_ME", _TotSpese_ME, value);
					_TotSpese_ME = value;
					SendPropertyChanged("TotSpese_ME");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_ME_Computed => (sf.Round(sf.Round(TotSpese_MV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_ME and both expense totals.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore delle spese di imballo in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'M'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_MV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_MV {
			get { return _TotSpese_MV; }
			set {
				if (_TotSpese_MV != value) {
					SendPropertyChanging("TotSpese_MV", _TotSpese_MV, value);
					_TotSpese_MV = value;
					SendPropertyChanged("TotSpese_MV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_NV and Cambio. Example: 12.000000 at Cambio 0.750000 gives
		/// exactly 16.00.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_NV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_NV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_NV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_NV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_NE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_NV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_NE {
			get { return _TotSpese_NE; }
			set {
				if (_TotSpese_NE != value) {
					SendPropertyChanging("TotSpese_NE", _TotSpese_NE, value);
					_TotSpese_NE = value;
					SendPropertyChanged("TotSpese_NE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_NE_Computed => (sf.Round(sf.Round(TotSpese_NV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_NE and both expense totals.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore delle spese di Incasso in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'N'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_NV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_NV {
			get { return _TotSpese_NV; }
			set {
				if (_TotSpese_NV != value) {
					SendPropertyChanging("TotSpese_NV", _TotSpese_NV, value);
					_TotSpese_NV = value;
					SendPropertyChanged("TotSpese_NV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_RV and Cambio. Example: 1.000000 at Cambio 6.000000 gives
		/// 0.1666…, rounded to 0.17.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_RV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_RV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_RV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_RV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_RE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_RV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_RE {
			get { return _TotSpese_RE; }
			set {
				if (_TotSpese_RE != value) {
					SendPropertyChanging("TotSpese_RE", _TotSpese_RE, value);
					_TotSpese_RE = value;
					SendPropertyChanged("TotSpese_RE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_RE_Computed => (sf.Round(sf.Round(TotSpese_RV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_RE, TotSpeseE and TotSpeseV like the other seven expense values, though
		/// its mapping carries no description.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_RV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_RV {
			get { return _TotSpese_RV; }
			set {
				if (_TotSpese_RV != value) {
					SendPropertyChanging("TotSpese_RV", _TotSpese_RV, value);
					_TotSpese_RV = value;
					SendPropertyChanged("TotSpese_RV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_TV and Cambio. Example: 45.678000 at Cambio 1.000000 keeps its
		/// value but loses the third decimal, giving 45.68.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_TV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_TV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_TV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_TV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_TE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_TV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_TE {
			get { return _TotSpese_TE; }
			set {
				if (_TotSpese_TE != value) {
					SendPropertyChanging("TotSpese_TE", _TotSpese_TE, value);
					_TotSpese_TE = value;
					SendPropertyChanged("TotSpese_TE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_TE_Computed => (sf.Round(sf.Round(TotSpese_TV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_TE and both expense totals; it is the first term in each sum.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore delle spese di trasporto in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'T'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_TV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_TV {
			get { return _TotSpese_TV; }
			set {
				if (_TotSpese_TV != value) {
					SendPropertyChanging("TotSpese_TV", _TotSpese_TV, value);
					_TotSpese_TV = value;
					SendPropertyChanged("TotSpese_TV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_VV and Cambio. Example: 3.000000 at Cambio 7.000000 gives
		/// 0.428571…, rounded to 0.43.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_VV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_VV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_VV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_VV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_VE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_VV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_VE {
			get { return _TotSpese_VE; }
			set {
				if (_TotSpese_VE != value) {
					SendPropertyChanging("TotSpese_VE", _TotSpese_VE, value);
					_TotSpese_VE = value;
					SendPropertyChanged("TotSpese_VE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_VE_Computed => (sf.Round(sf.Round(TotSpese_VV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_VE and both expense totals.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore delle spese varie in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'V'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_VV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_VV {
			get { return _TotSpese_VV; }
			set {
				if (_TotSpese_VV != value) {
					SendPropertyChanging("TotSpese_VV", _TotSpese_VV, value);
					_TotSpese_VV = value;
					SendPropertyChanged("TotSpese_VV");
				}
			}
		}

		/// <summary>
		/// Computed from TotSpese_ZV and Cambio. Example: 2.500000 at Cambio 2.000000 gives exactly
		/// 1.25.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((sf.Round(TotSpese_ZV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((sf.round(({0}.TotSpese_ZV / {0}.Cambio), 2)), 2) ? sf.round((sf.round(({0}.TotSpese_ZV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_ZV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_ZE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),round([TotSpese_ZV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpese_ZE {
			get { return _TotSpese_ZE; }
			set {
				if (_TotSpese_ZE != value) {
					SendPropertyChanging("TotSpese_ZE", _TotSpese_ZE, value);
					_TotSpese_ZE = value;
					SendPropertyChanged("TotSpese_ZE");
				}
			}
		}
		[JsonIgnore()]
		public decimal TotSpese_ZE_Computed => (sf.Round(sf.Round(TotSpese_ZV / Cambio, 2), 2) ?? 0m);

		/// <summary>
		/// Feeds TotSpese_ZE and both expense totals.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore dei bolli per esenzione in valuta  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'Z'" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpese_ZV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal TotSpese_ZV {
			get { return _TotSpese_ZV; }
			set {
				if (_TotSpese_ZV != value) {
					SendPropertyChanging("TotSpese_ZV", _TotSpese_ZV, value);
					_TotSpese_ZV = value;
					SendPropertyChanged("TotSpese_ZV");
				}
			}
		}

		/// <summary>
		/// Sum of the eight expense values, each converted and rounded on its own before adding, so
		/// by the SQL expressions it always equals the sum of the eight TotSpese_ E columns.
		/// Example: eight values of 1.004000 at Cambio 1 each round to 1.00, giving 8.00, whereas
		/// converting TotSpeseV, 8.032000, would give 8.03.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, ExpressionCS = @"(sf.Round((((((((sf.Round(TotSpese_TV / Cambio,2) + sf.Round(TotSpese_NV / Cambio,2)) + sf.Round(TotSpese_MV / Cambio,2)) + sf.Round(TotSpese_BV / Cambio,2)) + sf.Round(TotSpese_AV / Cambio,2)) + sf.Round(TotSpese_VV / Cambio,2)) + sf.Round(TotSpese_ZV / Cambio,2)) + sf.Round(TotSpese_RV / Cambio,2)), 2) ?? 0m)", ExpressionTS = @"(sf.round((((((((sf.round(({0}.TotSpese_TV / {0}.Cambio), 2) + sf.round(({0}.TotSpese_NV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_MV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_BV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_AV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_VV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_ZV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_RV / {0}.Cambio), 2)), 2) ? sf.round((((((((sf.round(({0}.TotSpese_TV / {0}.Cambio), 2) + sf.round(({0}.TotSpese_NV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_MV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_BV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_AV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_VV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_ZV / {0}.Cambio), 2)) + sf.round(({0}.TotSpese_RV / {0}.Cambio), 2)), 2) : 0)", DepOnColums = "Cambio,TotSpese_AV,TotSpese_BV,TotSpese_MV,TotSpese_NV,TotSpese_RV,TotSpese_TV,TotSpese_VV,TotSpese_ZV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpeseE", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),((((((round([TotSpese_TV]/[Cambio],(2))+round([TotSpese_NV]/[Cambio],(2)))+round([TotSpese_MV]/[Cambio],(2)))+round([TotSpese_BV]/[Cambio],(2)))+round([TotSpese_AV]/[Cambio],(2)))+round([TotSpese_VV]/[Cambio],(2)))+round([TotSpese_ZV]/[Cambio],(2)))+round([TotSpese_RV]/[Cambio],(2)),(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpeseE {
			get { return _TotSpeseE; }
			set {
				if (_TotSpeseE != value) {
					SendPropertyChanging("TotSpeseE", _TotSpeseE, value);
					_TotSpeseE = value;
					SendPropertyChanged("TotSpeseE");
				}
			}
		}
		/// <summary>
		/// Same per-term rounding as the SQL expression; all eight terms read Cambio, so a zero
		/// Cambio throws here as well.
		/// </summary>
		[JsonIgnore()]
		public decimal TotSpeseE_Computed => (sf.Round((sf.Round(TotSpese_TV / Cambio, 2) + sf.Round(TotSpese_NV / Cambio, 2) + sf.Round(TotSpese_MV / Cambio, 2) + sf.Round(TotSpese_BV / Cambio, 2) + sf.Round(TotSpese_AV / Cambio, 2) + sf.Round(TotSpese_VV / Cambio, 2) + sf.Round(TotSpese_ZV / Cambio, 2) + sf.Round(TotSpese_RV / Cambio, 2)), 2) ?? 0m);

		/// <summary>
		/// Computed by SQL Server as the plain sum of the eight expense values in the document
		/// currency, without Cambio. Example: TotSpese_TV 10.500000 and TotSpese_NV 0.250000, the
		/// rest zero, give 10.750000.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, ExpressionCS = "MathEx.Round((((((((TotSpese_TV + TotSpese_NV) + TotSpese_MV) + TotSpese_BV) + TotSpese_AV) + TotSpese_VV) + TotSpese_ZV) + TotSpese_RV), 6)", ExpressionTS = "sf.round(((((((({0}.TotSpese_TV + {0}.TotSpese_NV) + {0}.TotSpese_MV) + {0}.TotSpese_BV) + {0}.TotSpese_AV) + {0}.TotSpese_VV) + {0}.TotSpese_ZV) + {0}.TotSpese_RV), 6)", DepOnColums = "TotSpese_AV,TotSpese_BV,TotSpese_MV,TotSpese_NV,TotSpese_RV,TotSpese_TV,TotSpese_VV,TotSpese_ZV" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSpeseV", DbType="numeric(18,6) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,6),(((((([TotSpese_TV]+[TotSpese_NV])+[TotSpese_MV])+[TotSpese_BV])+[TotSpese_AV])+[TotSpese_VV])+[TotSpese_ZV])+[TotSpese_RV],(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal TotSpeseV {
			get { return _TotSpeseV; }
			set {
				if (_TotSpeseV != value) {
					SendPropertyChanging("TotSpeseV", _TotSpeseV, value);
					_TotSpeseV = value;
					SendPropertyChanged("TotSpeseV");
				}
			}
		}
		/// <summary>
		/// Uses MathEx.Round rather than sf.Round and has no null fallback; needing no Cambio, it
		/// is the only derived value a zero Cambio does not break.
		/// </summary>
		[JsonIgnore()]
		public decimal TotSpeseV_Computed => (MathEx.Round(TotSpese_TV + TotSpese_NV + TotSpese_MV + TotSpese_BV + TotSpese_AV + TotSpese_VV + TotSpese_ZV + TotSpese_RV, 6));

		/// <summary>
		/// Row version: IsVersion makes LINQ to SQL compare it in the WHERE clause of updates and
		/// deletes, so a row changed elsewhere since it was read fails with a change conflict;
		/// AutoSync.Always copies the new value back after each save.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = (short)8, SqlUserTypeId = 189 )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts {
			get { return _Ts; }
			set {
				if (_Ts != value) {
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Copies each _Computed value into its column through the setters, so only values that
		/// actually differ raise change notifications. The formulas read only V columns, Cambio and
		/// TotDocumentoE, none of which is assigned here, so the order of these lines does not
		/// change the results. A zero Cambio throws at the first line, before any column is
		/// updated.
		/// </summary>
		public override void RefreshComputedProperties() {
			AbbuonoE = AbbuonoE_Computed;
			Arrotondamento = Arrotondamento_Computed;
			TotMerceLordoE = TotMerceLordoE_Computed;
			TotMerceNettoE = TotMerceNettoE_Computed;
			TotProvvigione_1E = TotProvvigione_1E_Computed;
			TotProvvigione_2E = TotProvvigione_2E_Computed;
			TotSpese_AE = TotSpese_AE_Computed;
			TotSpese_BE = TotSpese_BE_Computed;
			TotSpese_ME = TotSpese_ME_Computed;
			TotSpese_NE = TotSpese_NE_Computed;
			TotSpese_RE = TotSpese_RE_Computed;
			TotSpese_TE = TotSpese_TE_Computed;
			TotSpese_VE = TotSpese_VE_Computed;
			TotSpese_ZE = TotSpese_ZE_Computed;
			TotSpeseE = TotSpeseE_Computed;
			TotSpeseV = TotSpeseV_Computed;
		}

		/// <summary>
		/// One-to-one link to the parent DOTes through Id_DOTes. DeleteOnNull tells LINQ to SQL to
		/// delete this row at SubmitChanges when the reference is set to null, and the DeleteRule
		/// describes the cascading delete of the database foreign key.
		/// </summary>
		[JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute( IsNullable = false )]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTotali_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public DOTes Ref_DOTes {
			get {
				return this._Ref_DOTes.Entity;
			}
			set {
				// The body runs when the parent differs or when nothing has been loaded or
				// assigned yet, so even a first assignment of null marks the reference as
				// assigned.
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value)
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DOTes");
					// The old parent is unhooked first, its entity cleared and its Ext_DOTotali
					// link removed, so a DOTes never keeps pointing at a row that has moved to
					// another parent.
					if ((previousValue != null)) {
						this._Ref_DOTes.Entity = null;
						previousValue.Ext_DOTotali = null;
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null)) {
						// The new parent gets its back-reference before the key is copied, keeping
						// both ends of the one-to-one link in agreement.
						value.Ext_DOTotali = this;
						// The key is written to the field directly, skipping the Id_DOTes setter
						// with its exception and its notifications; the Ref_DOTes notifications
						// around this block report the change instead.
						this._Id_DOTes = value.Id_DOTes;
					}
					else {
						// With no parent the key falls back to 0, the default value of int.
						this._Id_DOTes = default(int);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		/// <summary>
		/// Accepts every state and adds nothing to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			return true;
		}

	}
}
#pragma warning restore 1591
