/*
 * Maps one row of dbo.VBCassa onto a change-tracked entity. The row has a string key, six nullable
 * keys into CGCausale, fourteen into CGConto and one into MG, plus ECR payment codes, flags and a
 * Ts row version. Column setters pass values through AdjustValue and call the change notifications
 * only when the value really changes. Each Ref_ setter keeps its EntityRef, its key field and the
 * related object's inverse collection in step. Every static FindByPK and FindByPK1 overload
 * funnels into findByPK, the nested PK class turns the key into filters and resource ids, and
 * ValidateChecks_All replays the table's check constraints in C#.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Linq;

using Newtonsoft.Json;

using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Database table: [dbo].[VBCassa]
	/// </summary>
	[Serializable, DebuggerDisplay("VBCassa [{Cd_VBCassa}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.VBCassa")]
	[DbTable(Name = "dbo.VBCassa", PrimaryKeys = "Cd_VBCassa")]
	public class VBCassa : DbmEntity
	{
		#region Members

		/// <summary>
		/// Backing fields for the mapped columns. Clone and the Ref_ setters read and write them
		/// directly, so those paths skip the AdjustValue call and the change notifications that the
		/// public properties add.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VBCassa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Annullo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Incasso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Omaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Reso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Sostituzione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale_Vendita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Arrotondamento;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Assegno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Contanti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_CreditCard;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Iva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_NonIncassato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_NonIncassatoFatture;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_NonIncassatoServizi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_OmaggioIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_OmaggioMerce;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Pos;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Reso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Ticket;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Vendita;
		/// <summary>
		/// Key into MG, length 5. Besides the foreign key it is the only column with a case rule,
		/// CK_VBCassa_Cd_MG, which ValidateChecks_All runs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MG;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// This and the other tinyint fields are compared and stored as plain bytes, with no
		/// AdjustValue step. Their starting values come from the constructor, not from the field
		/// declarations.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_ArrotondamentoXML7;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Ecr_ClassName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Ecr_Configuration;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Ecr_InApplication;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Ecr_Module;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_Pag_Assegno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Ecr_Pag_BuonoReso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_Pag_CartaDiCredito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_Pag_Contante;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_Pag_NonRiscossoBeni;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_Pag_NonRiscossoFatture;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ECR_Pag_NonRiscossoServizi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Ecr_Pag_Pos;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Ecr_Pag_Tickets;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Ecr_Pag_Zero;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _LotteriaScontrini;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _MatricolaCassa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteVBCassa;
		/// <summary>
		/// Read together with _MatricolaCassa by CK_VbCassa_MatricolaCassa: when this is true, a
		/// null or blank MatricolaCassa fails that check.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _RT;
		/// <summary>
		/// Set to 0 by the constructor. The setter accepts any int value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _UltimoNumeroScon;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UseAccountName;
		/// <summary>
		/// Row version column, mapped with IsVersion, IsDbGenerated and AutoSync.Always. LINQ to
		/// SQL therefore uses it for optimistic concurrency and refreshes it from the database
		/// after insert and update.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// One EntityRef per association, twenty-one in all. HasLoadedOrAssignedValue on each one
		/// gates the matching key setter, and the Ref_ setters store the related entity here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Annullo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Incasso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Omaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Reso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Sostituzione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausale_Vendita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Arrotondamento;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Assegno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Contanti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CreditCard;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Iva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_NonIncassato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_NonIncassatoFatture;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_NonIncassatoServizi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_OmaggioIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_OmaggioMerce;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Pos;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Reso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Ticket;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Vendita;
		/// <summary>
		/// The single reference to MG. Its Ref_MG setter keeps _Cd_MG equal to the referenced
		/// object's Cd_MG.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Construct a new "VBCassa" Entity.
		/// </summary>
		public VBCassa()
		{
			// The ChangeTracker is created before anything else, so it is already in place when
			// the default assignments below run through the property setters and their
			// SendPropertyChanging/SendPropertyChanged calls.
			ChangeTracker = new ChangeTracker();

			#region DefaultTS
			// Defaults go through the public setters, not the fields, so they are adjusted like
			// any later assignment. They call the notifications wherever the value differs from
			// the field's null or zero start. An empty Cd_VBCassa fails CK_VbCassa_Cd_VbCassa
			// until a real key is set, for example by the string constructor.
			Cd_VBCassa = string.Empty;
			Descrizione = string.Empty;
			// Each numeric default matches the column's DefaultTS attribute: 1 here, then 2, 1, 3,
			// 1, 6, 8, 7, 4 and 5 for the payment codes. The values 1, 4 and 5 given to BuonoReso,
			// Pos and Tickets satisfy their "> 0" checks, so a fresh entity passes those three
			// checks.
			ECR_ArrotondamentoXML7 = 1;
			Ecr_ClassName = string.Empty;
			Ecr_InApplication = string.Empty;
			Ecr_Module = string.Empty;
			ECR_Pag_Assegno = 2;
			Ecr_Pag_BuonoReso = 1;
			ECR_Pag_CartaDiCredito = 3;
			ECR_Pag_Contante = 1;
			ECR_Pag_NonRiscossoBeni = 6;
			ECR_Pag_NonRiscossoFatture = 8;
			ECR_Pag_NonRiscossoServizi = 7;
			Ecr_Pag_Pos = 4;
			Ecr_Pag_Tickets = 5;
			// This assignment and the next three bool assignments, plus UltimoNumeroScon = 0,
			// equal the fields' initial values. Their setters therefore find no difference and
			// make no notification calls.
			Ecr_Pag_Zero = false;
			LotteriaScontrini = false;
			// Because RT starts false, the null MatricolaCassa left by the constructor passes
			// CK_VbCassa_MatricolaCassa. Turning RT on requires a non-blank MatricolaCassa for
			// that check to pass.
			RT = false;
			UltimoNumeroScon = 0;
			UseAccountName = false;
			#endregion DefaultTS

			#region EntityRef data members
			// Every EntityRef starts as its default value, so HasLoadedOrAssignedValue is false.
			// The key setters accept changes until a Ref_ property is assigned or the reference is
			// loaded. The foreign keys, Ecr_Configuration, MatricolaCassa, NoteVBCassa and Ts are
			// never set here and stay null.
			_Ref_CGCausale_Annullo = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Incasso = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Omaggio = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Reso = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Sostituzione = default(EntityRef<CGCausale>);
			_Ref_CGCausale_Vendita = default(EntityRef<CGCausale>);
			_Ref_CGConto_Arrotondamento = default(EntityRef<CGConto>);
			_Ref_CGConto_Assegno = default(EntityRef<CGConto>);
			_Ref_CGConto_Contanti = default(EntityRef<CGConto>);
			_Ref_CGConto_CreditCard = default(EntityRef<CGConto>);
			_Ref_CGConto_Iva = default(EntityRef<CGConto>);
			_Ref_CGConto_NonIncassato = default(EntityRef<CGConto>);
			_Ref_CGConto_NonIncassatoFatture = default(EntityRef<CGConto>);
			_Ref_CGConto_NonIncassatoServizi = default(EntityRef<CGConto>);
			_Ref_CGConto_OmaggioIva = default(EntityRef<CGConto>);
			_Ref_CGConto_OmaggioMerce = default(EntityRef<CGConto>);
			_Ref_CGConto_Pos = default(EntityRef<CGConto>);
			_Ref_CGConto_Reso = default(EntityRef<CGConto>);
			_Ref_CGConto_Ticket = default(EntityRef<CGConto>);
			_Ref_CGConto_Vendita = default(EntityRef<CGConto>);
			_Ref_MG = default(EntityRef<MG>);
			#endregion EntityRef data members
		}

		/// <summary>
		/// Construct a new "VBCassa" Entity with Primary Key value.
		/// </summary>
		/// <param name="cd_VBCassa">Pk.</param>
		public VBCassa(string cd_VBCassa)
			: this()
		{
			// Runs after the parameterless constructor. The key replaces the empty default through
			// the setter, so the change is adjusted and reported like any other assignment.
			this.Cd_VBCassa = cd_VBCassa;
		}

		#endregion Constructor

		#region DBM

		#region Primary Keys

		/// <summary>
		/// Identificativo della riga del DB.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Cd_VBCassa); } }

		/// <summary>
		/// Identificativo della riga del DB.
		/// </summary>
		[JsonIgnore]
		public VBCassa.PK PK1 { get { return new PK(Cd_VBCassa); } }

		/// <summary>
		/// Identificativo della riga del DB.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				// A one-element array holding the key. The object[] overloads of FindByPK and
				// PkToWhere read back only element 0 through the PK(object[]) constructor.
				return new object[] { Cd_VBCassa, };
			}
		}

		/// <summary>
		/// Identificativo della riga del DB.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The same single key, rendered through ToSqlLiteral. The trailing comma inside
				// the initializer still yields a one-element array.
				return new string[] {Cd_VBCassa.ToSqlLiteral(),
				};
			}
		}

		/// <summary>
		/// Decodes the resource id through the PK(ResourceId) constructor and returns that PK's
		/// ToDLinqWhere string. extraFilter is joined on only when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new VBCassa.PK(resourceId).ToDLinqWhere(extraFilter); }

		/// <summary>
		/// Identificativo della riga del DB.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			#region Members
			/// <summary>
			/// Public and mutable. ToWhere captures this PK instance rather than copying the value,
			/// so changing the field after building an expression also changes the value that
			/// expression compares against when it is evaluated.
			/// </summary>
			public string Cd_VBCassa;
			#endregion Members

			#region Domain
			/// <summary>
			/// Always Domain.ERP, whatever the key value.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }
			#endregion Domain

			#region initialize
			private void initialize(string Cd_VBCassa)
			{
				this.Cd_VBCassa = Cd_VBCassa;
			}
			#endregion initialize

			#region Constructors

			/// <summary>
			/// Create a instance of the PrimaryKey.
			/// </summary>
			public PK(string Cd_VBCassa)
			{
				// Both array-based paths also end in initialize, which is the only place the field
				// is set from constructor arguments.
				initialize(Cd_VBCassa);
			}


			/// <summary>
			/// Create a instance of the PrimaryKey.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, through Convert.ToString, so a null or DBNull element
				// becomes an empty string and any extra elements are ignored. A null or empty
				// array throws before initialize runs. Example: new object[] { "C01", 7 } gives
				// Cd_VBCassa "C01".
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Create a instance of the PrimaryKey.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

			#endregion Constructors

			#region ToDLinqWhere

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key value goes through ToDLinq and is appended after the text "Cd_VBCassa =
				// ". The result is a string predicate for the dynamic LINQ Where, not an
				// expression tree.
				var where = "Cd_VBCassa = " + Cd_VBCassa.ToDLinq();
				// A null, empty or whitespace-only filter returns the bare key clause, so "" and "
				// " give the same result as passing no filter.
				if (StringIsNnnnExtensions.IsNullOrWhiteSpace(extraFilter)) return where;
				// Each part is parenthesised before the && join, so a filter containing || cannot
				// bind to the key comparison. Example: with extraFilter "RT || UseAccountName" the
				// result reads "(Cd_VBCassa = …) && (RT || UseAccountName)".
				return String_Extensions.Merge("({0}) && ({1})", new object[] { where, extraFilter });
			}

			#endregion ToDLinqWhere

			#region Methods

			public System.Linq.Expressions.Expression<Func<VBCassa, bool>> ToWhere()
			{
				// Returned as an expression tree, not a compiled delegate, so a query provider can
				// translate it. The key is read from this PK instance when the expression is
				// evaluated, not when it is built.
				return item => item.Cd_VBCassa == this.Cd_VBCassa;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Builds the resource id from the key string alone.
				return Tornenix.DBM.ResourceId.Encode(this.Cd_VBCassa);
			}

			#endregion Methods

			#region cast

			public override String ToString()
			{
				// Returns the bare key, for example "C01", while the entity's ToString wraps it
				// with the type and column name. Cd_VBCassa must be non-null here, since ToString
				// is called on it directly.
				return Cd_VBCassa.ToString();
			}

			#endregion cast

		}

		/// <summary>
		/// Return this c# class from PK.
		/// </summary>
		public static System.Linq.Expressions.Expression<Func<VBCassa, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		#endregion Primary Keys

		#region FindByPK / FindByPK1 / FindByPK1a

		/// <summary>
		/// Query for FindByPK.
		/// </summary>
		private static IQueryable<VBCassa> findByPK(DC dc, string Cd_VBCassa)
		{
			// Returns a deferred query, so nothing runs until a caller enumerates it. The FindByPK
			// and FindByPK1 overloads can still add a filter and a projection before the single
			// round trip.
			return dc.VBCassa.Where(e => e.Cd_VBCassa == Cd_VBCassa);
		}

		/// <summary>
		/// Find this entity by PrimaryKey.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="extraWhere">Additional filter.</param>
		/// <returns></returns>
		public static VBCassa FindByPK(DC dc, string Cd_VBCassa, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var q = findByPK(dc, Cd_VBCassa);
			// Only a null extraWhere is skipped here. An empty string still reaches Where, unlike
			// PK.ToDLinqWhere, which also skips blank filters.
			if (extraWhere != null) q = q.Where(extraWhere);
			// Returns null when no row has the key, or when the extra filter rejects the row. The
			// primary key allows at most one match.
			return q.FirstOrDefault();
		}

		/// <summary>
		/// Find this entity by PrimaryKey.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="extraWhere">Additional filter.</param>
		/// <returns></returns>
		public static VBCassa FindByPK(DC dc, VBCassa.PK pk, string extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Cd_VBCassa, extraWhere);
		}

		/// <summary>
		/// Find this entity by PrimaryKey.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="extraWhere">Additional filter.</param>
		/// <returns></returns>
		public static VBCassa FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Builds the key from pks[0] (see the PK(object[]) constructor) and reuses the PK
			// overload, which in turn calls the string overload. All three entity lookups
			// therefore run the same query.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Find this entity by PrimaryKey and project the output.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="projection">Projection data structure (anonymous type).</param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection, string Cd_VBCassa, string extraWhere = null)
		{
			// The extra filter is applied before the projection, so names in extraWhere can refer
			// to any of the entity columns, projected or not.
			IQueryable q = findByPK(dc, Cd_VBCassa);
			if (extraWhere != null) q = q.Where(extraWhere);
			// With a null projection the entity itself is returned. Otherwise the string Select
			// builds a new object from the comma-separated list; for example, "Cd_VBCassa,
			// Descrizione" yields an object with just those two members.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Materialises the query as a list of objects and takes the first element in memory.
			// The result is null, a VBCassa or a projected object, and the caller must cast it to
			// match the projection it passed.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Find this entity by PrimaryKey and project the output.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="projection">Projection data structure (anonymous type).</param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection, VBCassa.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_VBCassa, extraWhere);
		}

		/// <summary>
		/// Find this entity by PrimaryKey and project the output.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="projection">Projection data structure (anonymous type).</param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Only pks[0] becomes the key, as in the entity-returning object[] overload.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Query for FindByPK1.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="projection">Projection data structure (anonymous type).</param>
		/// <returns></returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_VBCassa, string extraWhere = null)
		{
			// The same order holds as in the projected lookup: the extra filter is applied to the
			// entity before the projection.
			IQueryable q = findByPK(dc, Cd_VBCassa);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Hands the same query to GetSqlCommand and ExecReader instead of materialising it.
			// The caller owns the returned SqlDataReader and must dispose it. The behaviour passed
			// is CommandBehavior.Default, not CloseConnection.
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		/// <summary>
		/// Query for FindByPK1.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="projection">Projection data structure (anonymous type).</param>
		/// <returns></returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, VBCassa.PK pk, string extraWhere = null)
		{
			// Unwraps the PK to its key string; the string overload builds the query.
			return FindByPK1(dc, projection, pk.Cd_VBCassa, extraWhere);
		}

		/// <summary>
		/// Query for FindByPK1.
		/// </summary>
		/// <param name="dc">DataContext used in the query.</param>
		/// <param name="projection">Projection data structure (anonymous type).</param>
		/// <returns></returns>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); }

		#endregion FindByPK / FindByPK1 / FindByPK1a

		#region AttachToContext

		/// <summary>
		/// Attaches the Model to the specified DataContext object.
		/// </summary>
		/// <param name="dc">DC used in the save.</param>
		/// <param name="attachChildren">
		/// If true, the items in the reference are also attached to the context and 
		/// saved when the appropriate SubmitChanges() is issued.
		/// </param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The context must have deferred loading turned off. Otherwise the method throws
			// before anything is attached, with a message saying the Model can only be saved
			// through a context whose DeferredLoadingEnabled is false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// Reached only after the check passes. The base method receives just dc.
			base.AttachToContext(dc);
		}
		#endregion

		#region Clone

		/// <summary>
		/// Clona l'oggetto invocandone il metodo CloneBase.
		/// </summary>
		public VBCassa Clone(Dictionary<string, object> changes = null)
		{
			// The new instance runs the parameterless constructor, so it gets its own
			// ChangeTracker and default values, which the field copies below then overwrite. Its
			// EntityRef fields stay at their defaults, so the clone carries foreign key values but
			// no loaded or assigned related entities.
			var clone = new VBCassa();

			// Without changes, every column field is copied raw. With changes, each column is
			// looked up by its property name and falls back to this instance's current field
			// value.
			if (changes == null)
			{
				// A straight field copy: no AdjustValue call and no notifications. Strings and the
				// Ts Binary are reference types, so the clone shares those instances with the
				// source.
				clone._Cd_VBCassa = _Cd_VBCassa;
				clone._Cd_CGCausale_Annullo = _Cd_CGCausale_Annullo;
				clone._Cd_CGCausale_Incasso = _Cd_CGCausale_Incasso;
				clone._Cd_CGCausale_Omaggio = _Cd_CGCausale_Omaggio;
				clone._Cd_CGCausale_Reso = _Cd_CGCausale_Reso;
				clone._Cd_CGCausale_Sostituzione = _Cd_CGCausale_Sostituzione;
				clone._Cd_CGCausale_Vendita = _Cd_CGCausale_Vendita;
				clone._Cd_CGConto_Arrotondamento = _Cd_CGConto_Arrotondamento;
				clone._Cd_CGConto_Assegno = _Cd_CGConto_Assegno;
				clone._Cd_CGConto_Contanti = _Cd_CGConto_Contanti;
				clone._Cd_CGConto_CreditCard = _Cd_CGConto_CreditCard;
				clone._Cd_CGConto_Iva = _Cd_CGConto_Iva;
				clone._Cd_CGConto_NonIncassato = _Cd_CGConto_NonIncassato;
				clone._Cd_CGConto_NonIncassatoFatture = _Cd_CGConto_NonIncassatoFatture;
				clone._Cd_CGConto_NonIncassatoServizi = _Cd_CGConto_NonIncassatoServizi;
				clone._Cd_CGConto_OmaggioIva = _Cd_CGConto_OmaggioIva;
				clone._Cd_CGConto_OmaggioMerce = _Cd_CGConto_OmaggioMerce;
				clone._Cd_CGConto_Pos = _Cd_CGConto_Pos;
				clone._Cd_CGConto_Reso = _Cd_CGConto_Reso;
				clone._Cd_CGConto_Ticket = _Cd_CGConto_Ticket;
				clone._Cd_CGConto_Vendita = _Cd_CGConto_Vendita;
				clone._Cd_MG = _Cd_MG;
				clone._Descrizione = _Descrizione;
				clone._ECR_ArrotondamentoXML7 = _ECR_ArrotondamentoXML7;
				clone._Ecr_ClassName = _Ecr_ClassName;
				clone._Ecr_Configuration = _Ecr_Configuration;
				clone._Ecr_InApplication = _Ecr_InApplication;
				clone._Ecr_Module = _Ecr_Module;
				clone._ECR_Pag_Assegno = _ECR_Pag_Assegno;
				clone._Ecr_Pag_BuonoReso = _Ecr_Pag_BuonoReso;
				clone._ECR_Pag_CartaDiCredito = _ECR_Pag_CartaDiCredito;
				clone._ECR_Pag_Contante = _ECR_Pag_Contante;
				clone._ECR_Pag_NonRiscossoBeni = _ECR_Pag_NonRiscossoBeni;
				clone._ECR_Pag_NonRiscossoFatture = _ECR_Pag_NonRiscossoFatture;
				clone._ECR_Pag_NonRiscossoServizi = _ECR_Pag_NonRiscossoServizi;
				clone._Ecr_Pag_Pos = _Ecr_Pag_Pos;
				clone._Ecr_Pag_Tickets = _Ecr_Pag_Tickets;
				clone._Ecr_Pag_Zero = _Ecr_Pag_Zero;
				clone._LotteriaScontrini = _LotteriaScontrini;
				clone._MatricolaCassa = _MatricolaCassa;
				clone._NoteVBCassa = _NoteVBCassa;
				clone._RT = _RT;
				clone._UltimoNumeroScon = _UltimoNumeroScon;
				clone._UseAccountName = _UseAccountName;
				// Ts is copied too, so the clone carries the source row's version value rather
				// than null.
				clone._Ts = _Ts;
			}
			else
			{
				// String columns go through AdjustValue with the same arguments as their property
				// setters. A supplied value is therefore normalised as if it had been assigned
				// through the property, yet no notification is called.
				clone._Cd_VBCassa = AdjustValue(changes.GetValueOrDefault("Cd_VBCassa", _Cd_VBCassa), false);
				// Causale keys pass length 3, matching char(3). Conto keys further down pass 12,
				// and Cd_MG passes 5.
				clone._Cd_CGCausale_Annullo = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Annullo", _Cd_CGCausale_Annullo), true, 3);
				clone._Cd_CGCausale_Incasso = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Incasso", _Cd_CGCausale_Incasso), true, 3);
				clone._Cd_CGCausale_Omaggio = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Omaggio", _Cd_CGCausale_Omaggio), true, 3);
				clone._Cd_CGCausale_Reso = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Reso", _Cd_CGCausale_Reso), true, 3);
				clone._Cd_CGCausale_Sostituzione = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Sostituzione", _Cd_CGCausale_Sostituzione), true, 3);
				clone._Cd_CGCausale_Vendita = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale_Vendita", _Cd_CGCausale_Vendita), true, 3);
				clone._Cd_CGConto_Arrotondamento = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Arrotondamento", _Cd_CGConto_Arrotondamento), true, 12);
				clone._Cd_CGConto_Assegno = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Assegno", _Cd_CGConto_Assegno), true, 12);
				clone._Cd_CGConto_Contanti = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Contanti", _Cd_CGConto_Contanti), true, 12);
				clone._Cd_CGConto_CreditCard = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CreditCard", _Cd_CGConto_CreditCard), true, 12);
				clone._Cd_CGConto_Iva = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Iva", _Cd_CGConto_Iva), true, 12);
				clone._Cd_CGConto_NonIncassato = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_NonIncassato", _Cd_CGConto_NonIncassato), true, 12);
				clone._Cd_CGConto_NonIncassatoFatture = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_NonIncassatoFatture", _Cd_CGConto_NonIncassatoFatture), true, 12);
				clone._Cd_CGConto_NonIncassatoServizi = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_NonIncassatoServizi", _Cd_CGConto_NonIncassatoServizi), true, 12);
				clone._Cd_CGConto_OmaggioIva = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_OmaggioIva", _Cd_CGConto_OmaggioIva), true, 12);
				clone._Cd_CGConto_OmaggioMerce = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_OmaggioMerce", _Cd_CGConto_OmaggioMerce), true, 12);
				clone._Cd_CGConto_Pos = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Pos", _Cd_CGConto_Pos), true, 12);
				clone._Cd_CGConto_Reso = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Reso", _Cd_CGConto_Reso), true, 12);
				clone._Cd_CGConto_Ticket = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Ticket", _Cd_CGConto_Ticket), true, 12);
				clone._Cd_CGConto_Vendita = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Vendita", _Cd_CGConto_Vendita), true, 12);
				clone._Cd_MG = AdjustValue(changes.GetValueOrDefault("Cd_MG", _Cd_MG), true, 5);
				// Example: changes holding only "Descrizione" → "Cassa 2" gives a clone with that
				// description and every other column equal to the source. A name missing from the
				// dictionary, or one that matches none of these lookups, has no effect.
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				// Byte, bool, int and Binary columns are taken from the dictionary without any
				// AdjustValue step. The fallback argument is the source's own field of the same
				// type.
				clone._ECR_ArrotondamentoXML7 = changes.GetValueOrDefault("ECR_ArrotondamentoXML7", _ECR_ArrotondamentoXML7);
				clone._Ecr_ClassName = AdjustValue(changes.GetValueOrDefault("Ecr_ClassName", _Ecr_ClassName), false);
				// Ecr_Configuration, MatricolaCassa and NoteVBCassa pass true and no length,
				// exactly as their property setters do.
				clone._Ecr_Configuration = AdjustValue(changes.GetValueOrDefault("Ecr_Configuration", _Ecr_Configuration), true);
				clone._Ecr_InApplication = AdjustValue(changes.GetValueOrDefault("Ecr_InApplication", _Ecr_InApplication), false);
				clone._Ecr_Module = AdjustValue(changes.GetValueOrDefault("Ecr_Module", _Ecr_Module), false);
				clone._ECR_Pag_Assegno = changes.GetValueOrDefault("ECR_Pag_Assegno", _ECR_Pag_Assegno);
				clone._Ecr_Pag_BuonoReso = changes.GetValueOrDefault("Ecr_Pag_BuonoReso", _Ecr_Pag_BuonoReso);
				clone._ECR_Pag_CartaDiCredito = changes.GetValueOrDefault("ECR_Pag_CartaDiCredito", _ECR_Pag_CartaDiCredito);
				clone._ECR_Pag_Contante = changes.GetValueOrDefault("ECR_Pag_Contante", _ECR_Pag_Contante);
				clone._ECR_Pag_NonRiscossoBeni = changes.GetValueOrDefault("ECR_Pag_NonRiscossoBeni", _ECR_Pag_NonRiscossoBeni);
				clone._ECR_Pag_NonRiscossoFatture = changes.GetValueOrDefault("ECR_Pag_NonRiscossoFatture", _ECR_Pag_NonRiscossoFatture);
				clone._ECR_Pag_NonRiscossoServizi = changes.GetValueOrDefault("ECR_Pag_NonRiscossoServizi", _ECR_Pag_NonRiscossoServizi);
				clone._Ecr_Pag_Pos = changes.GetValueOrDefault("Ecr_Pag_Pos", _Ecr_Pag_Pos);
				clone._Ecr_Pag_Tickets = changes.GetValueOrDefault("Ecr_Pag_Tickets", _Ecr_Pag_Tickets);
				clone._Ecr_Pag_Zero = changes.GetValueOrDefault("Ecr_Pag_Zero", _Ecr_Pag_Zero);
				clone._LotteriaScontrini = changes.GetValueOrDefault("LotteriaScontrini", _LotteriaScontrini);
				clone._MatricolaCassa = AdjustValue(changes.GetValueOrDefault("MatricolaCassa", _MatricolaCassa), true);
				clone._NoteVBCassa = AdjustValue(changes.GetValueOrDefault("NoteVBCassa", _NoteVBCassa), true);
				clone._RT = changes.GetValueOrDefault("RT", _RT);
				clone._UltimoNumeroScon = changes.GetValueOrDefault("UltimoNumeroScon", _UltimoNumeroScon);
				clone._UseAccountName = changes.GetValueOrDefault("UseAccountName", _UseAccountName);
				// A Ts supplied in changes replaces the version value the clone carries. Otherwise
				// the source's Ts is kept.
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			// The clone is returned with no EntityRef content and its own ChangeTracker. It shares
			// nothing with this instance beyond the copied values.
			return clone;
		}

		/// <summary>
		/// Implement interfaccia IDbmEntity
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Entry point for callers that hold the entity through the base type. The dictionary
			// goes straight to Clone, so null means a plain copy.
			return Clone(changes);
		}

		/// <summary>
		/// Return the original values of database.
		/// </summary>
		public VBCassa GetOriginalEntity()
		{
			// Fixes the base generic method to VBCassa, so callers get a typed result instead of
			// casting.
			return base.GetOriginalEntity<VBCassa>();
		}

		/// <summary>
		/// Return original value of 'lamdba' member.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<VBCassa, T>> lamdba)
		{
			// The lambda should select a single member, for example x => x.Descrizione. The base
			// class receives it with VBCassa as the entity type.
			return base.GetMemberOriginalValue<VBCassa, T>(lamdba);
		}

		/// <summary>
		/// Indicate whether the specified member has been modified.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<VBCassa, T>> lamdba)
		{
			// Uses the same member-selector form as GetMemberOriginalValue, for example x => x.RT.
			return base.IsMemberModified<VBCassa, T>(lamdba);
		}

		/// <summary>
		/// Rappresentazione dell'istanza corrente come stringa.
		/// </summary>
		public override string ToString()
		{
			// Example: an entity with key "C01" gives "VBCassa(Cd_VBCassa: C01)".
			return $"VBCassa(Cd_VBCassa: {Cd_VBCassa})";
		}
		#endregion Clone

		#endregion DBM

		#region Columns

		#region Cd_VBCassa

		/// <summary>
		/// DB Type: [varchar](20), Not NULL, Primary Key<para/>
		/// Check: [CK_VbCassa_Cd_VbCassa] ([Cd_VbCassa]&lt;&gt;'')
		/// </summary>
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, SqlUserTypeId = 167, ChkName = "CK_VbCassa_Cd_VbCassa", ChkExpr = "([Cd_VbCassa]<>'')")]
		public string Cd_VBCassa
		{
			// The getter applies the same AdjustValue call as the setter, so reads come back in
			// the adjusted form even after Clone has written a raw value straight into the field.
			get { return AdjustValue(_Cd_VBCassa, false); }
			set
			{
				// Normalising first means the inequality test compares adjusted forms, so
				// assigning a value that adjusts to the stored one does nothing. The false
				// argument matches the column's CanBeNull = false.
				value = AdjustValue(value, false);
				// Only a real change goes further. A repeated assignment of the same key calls
				// neither notification.
				if (_Cd_VBCassa != value)
				{
					// The changing call receives the old and the new value before the store, and
					// the changed call receives the name only, after the store. The three steps
					// always run together.
					SendPropertyChanging("Cd_VBCassa", _Cd_VBCassa, value);
					_Cd_VBCassa = value;
					SendPropertyChanged("Cd_VBCassa");
				}
			}
		}
		#endregion Cd_VBCassa

		#region Cd_CGCausale_Annullo

		/// <summary>
		/// DB Type: [char](3), Null
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		public string Cd_CGCausale_Annullo
		{
			// Both accessors use AdjustValue(…, true, 3). The true and the 3 track this column's
			// nullable char(3) definition.
			get { return AdjustValue(_Cd_CGCausale_Annullo, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CGCausale_Annullo != value)
				{
					// Once the EntityRef holds a loaded or assigned entity, changing the raw key
					// would leave it out of step with Ref_CGCausale_Annullo, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. The throw comes before
					// SendPropertyChanging, so nothing is reported or stored. To change the link,
					// assign the Ref_ property, which writes the field directly.
					if (_Ref_CGCausale_Annullo.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGCausale_Annullo", _Cd_CGCausale_Annullo, value);
					_Cd_CGCausale_Annullo = value;
					SendPropertyChanged("Cd_CGCausale_Annullo");
				}
			}
		}
		#endregion Cd_CGCausale_Annullo

		#region Cd_CGCausale_Incasso

		/// <summary>
		/// DB Type: [char](3), Null
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		public string Cd_CGCausale_Incasso
		{
			// Same pattern as Cd_CGCausale_Annullo: length 3 and nullable. The guard uses
			// _Ref_CGCausale_Incasso.
			get { return AdjustValue(_Cd_CGCausale_Incasso, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CGCausale_Incasso != value)
				{
					// The guard trips even when the assigned reference was null. Example: on a new
					// entity, Ref_CGCausale_Incasso = null marks the reference assigned, and a
					// later Cd_CGCausale_Incasso = "X" throws.
					if (_Ref_CGCausale_Incasso.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGCausale_Incasso", _Cd_CGCausale_Incasso, value);
					_Cd_CGCausale_Incasso = value;
					SendPropertyChanged("Cd_CGCausale_Incasso");
				}
			}
		}
		#endregion Cd_CGCausale_Incasso

		#region Cd_CGCausale_Omaggio

		/// <summary>
		/// DB Type: [char](3), Null
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		public string Cd_CGCausale_Omaggio
		{
			// Reads and writes apply the same length-3 adjustment, so comparisons in the setter
			// see the same form the getter returns.
			get { return AdjustValue(_Cd_CGCausale_Omaggio, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CGCausale_Omaggio != value)
				{
					// Throws once _Ref_CGCausale_Omaggio is loaded or assigned. Change the link
					// through Ref_CGCausale_Omaggio instead.
					if (_Ref_CGCausale_Omaggio.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGCausale_Omaggio", _Cd_CGCausale_Omaggio, value);
					_Cd_CGCausale_Omaggio = value;
					SendPropertyChanged("Cd_CGCausale_Omaggio");
				}
			}
		}
		#endregion Cd_CGCausale_Omaggio

		#region Cd_CGCausale_Reso

		/// <summary>
		/// DB Type: [char](3), Null
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		public string Cd_CGCausale_Reso
		{
			// Length 3 and nullable, like the other CGCausale keys.
			get { return AdjustValue(_Cd_CGCausale_Reso, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CGCausale_Reso != value)
				{
					// The guard uses _Ref_CGCausale_Reso, the CGCausale reference, not the
					// separate Ref_CGConto_Reso.
					if (_Ref_CGCausale_Reso.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGCausale_Reso", _Cd_CGCausale_Reso, value);
					_Cd_CGCausale_Reso = value;
					SendPropertyChanged("Cd_CGCausale_Reso");
				}
			}
		}
		#endregion Cd_CGCausale_Reso

		#region Cd_CGCausale_Sostituzione

		/// <summary>
		/// DB Type: [char](3), Null
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		public string Cd_CGCausale_Sostituzione
		{
			// Length-3 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGCausale_Sostituzione, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CGCausale_Sostituzione != value)
				{
					// Throws once _Ref_CGCausale_Sostituzione holds a loaded or assigned entity,
					// before any notification is called.
					if (_Ref_CGCausale_Sostituzione.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGCausale_Sostituzione", _Cd_CGCausale_Sostituzione, value);
					_Cd_CGCausale_Sostituzione = value;
					SendPropertyChanged("Cd_CGCausale_Sostituzione");
				}
			}
		}
		#endregion Cd_CGCausale_Sostituzione

		#region Cd_CGCausale_Vendita

		/// <summary>
		/// DB Type: [char](3), Null
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		public string Cd_CGCausale_Vendita
		{
			// Length-3 adjustment on both accessors, matching char(3).
			get { return AdjustValue(_Cd_CGCausale_Vendita, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CGCausale_Vendita != value)
				{
					// Throws once _Ref_CGCausale_Vendita is loaded or assigned.
					// Ref_CGCausale_Vendita writes the field directly and remains the way to
					// change the link.
					if (_Ref_CGCausale_Vendita.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGCausale_Vendita", _Cd_CGCausale_Vendita, value);
					_Cd_CGCausale_Vendita = value;
					SendPropertyChanged("Cd_CGCausale_Vendita");
				}
			}
		}
		#endregion Cd_CGCausale_Vendita

		#region Cd_CGConto_Arrotondamento

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Arrotondamento
		{
			// First of the fourteen CGConto keys. All of them adjust with (true, 12), matching
			// nullable char(12).
			get { return AdjustValue(_Cd_CGConto_Arrotondamento, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Arrotondamento != value)
				{
					// Throws once _Ref_CGConto_Arrotondamento holds an entity, so the key and the
					// reference cannot disagree.
					if (_Ref_CGConto_Arrotondamento.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Arrotondamento", _Cd_CGConto_Arrotondamento, value);
					_Cd_CGConto_Arrotondamento = value;
					SendPropertyChanged("Cd_CGConto_Arrotondamento");
				}
			}
		}
		#endregion Cd_CGConto_Arrotondamento

		#region Cd_CGConto_Assegno

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Assegno
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_Assegno, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Assegno != value)
				{
					// The guard uses _Ref_CGConto_Assegno. Assign Ref_CGConto_Assegno to change a
					// loaded link.
					if (_Ref_CGConto_Assegno.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Assegno", _Cd_CGConto_Assegno, value);
					_Cd_CGConto_Assegno = value;
					SendPropertyChanged("Cd_CGConto_Assegno");
				}
			}
		}
		#endregion Cd_CGConto_Assegno

		#region Cd_CGConto_Contanti

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Contanti
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_Contanti, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Contanti != value)
				{
					// Throws before any notification once _Ref_CGConto_Contanti is loaded or
					// assigned.
					if (_Ref_CGConto_Contanti.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Contanti", _Cd_CGConto_Contanti, value);
					_Cd_CGConto_Contanti = value;
					SendPropertyChanged("Cd_CGConto_Contanti");
				}
			}
		}
		#endregion Cd_CGConto_Contanti

		#region Cd_CGConto_CreditCard

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_CreditCard
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_CreditCard, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_CreditCard != value)
				{
					// The guard uses _Ref_CGConto_CreditCard.
					if (_Ref_CGConto_CreditCard.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_CreditCard", _Cd_CGConto_CreditCard, value);
					_Cd_CGConto_CreditCard = value;
					SendPropertyChanged("Cd_CGConto_CreditCard");
				}
			}
		}
		#endregion Cd_CGConto_CreditCard

		#region Cd_CGConto_Iva

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Iva
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_Iva, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Iva != value)
				{
					// Throws once _Ref_CGConto_Iva holds an entity, even a null one that was
					// assigned.
					if (_Ref_CGConto_Iva.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Iva", _Cd_CGConto_Iva, value);
					_Cd_CGConto_Iva = value;
					SendPropertyChanged("Cd_CGConto_Iva");
				}
			}
		}
		#endregion Cd_CGConto_Iva

		#region Cd_CGConto_NonIncassato

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_NonIncassato
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_NonIncassato, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_NonIncassato != value)
				{
					// The guard uses _Ref_CGConto_NonIncassato.
					if (_Ref_CGConto_NonIncassato.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_NonIncassato", _Cd_CGConto_NonIncassato, value);
					_Cd_CGConto_NonIncassato = value;
					SendPropertyChanged("Cd_CGConto_NonIncassato");
				}
			}
		}
		#endregion Cd_CGConto_NonIncassato

		#region Cd_CGConto_NonIncassatoFatture

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, Description = @"Codice Conto non incassato fatture", VEName = "CGConto")]
		public string Cd_CGConto_NonIncassatoFatture
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_NonIncassatoFatture, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_NonIncassatoFatture != value)
				{
					// Throws once _Ref_CGConto_NonIncassatoFatture is loaded or assigned.
					if (_Ref_CGConto_NonIncassatoFatture.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_NonIncassatoFatture", _Cd_CGConto_NonIncassatoFatture, value);
					_Cd_CGConto_NonIncassatoFatture = value;
					SendPropertyChanged("Cd_CGConto_NonIncassatoFatture");
				}
			}
		}
		#endregion Cd_CGConto_NonIncassatoFatture

		#region Cd_CGConto_NonIncassatoServizi

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, Description = @"Codice Conto non incassato servizi", VEName = "CGConto")]
		public string Cd_CGConto_NonIncassatoServizi
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_NonIncassatoServizi, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_NonIncassatoServizi != value)
				{
					// The guard uses _Ref_CGConto_NonIncassatoServizi.
					if (_Ref_CGConto_NonIncassatoServizi.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_NonIncassatoServizi", _Cd_CGConto_NonIncassatoServizi, value);
					_Cd_CGConto_NonIncassatoServizi = value;
					SendPropertyChanged("Cd_CGConto_NonIncassatoServizi");
				}
			}
		}
		#endregion Cd_CGConto_NonIncassatoServizi

		#region Cd_CGConto_OmaggioIva

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_OmaggioIva
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_OmaggioIva, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_OmaggioIva != value)
				{
					// Throws once _Ref_CGConto_OmaggioIva is loaded or assigned.
					if (_Ref_CGConto_OmaggioIva.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_OmaggioIva", _Cd_CGConto_OmaggioIva, value);
					_Cd_CGConto_OmaggioIva = value;
					SendPropertyChanged("Cd_CGConto_OmaggioIva");
				}
			}
		}
		#endregion Cd_CGConto_OmaggioIva

		#region Cd_CGConto_OmaggioMerce

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_OmaggioMerce
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_OmaggioMerce, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_OmaggioMerce != value)
				{
					// The guard uses _Ref_CGConto_OmaggioMerce.
					if (_Ref_CGConto_OmaggioMerce.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_OmaggioMerce", _Cd_CGConto_OmaggioMerce, value);
					_Cd_CGConto_OmaggioMerce = value;
					SendPropertyChanged("Cd_CGConto_OmaggioMerce");
				}
			}
		}
		#endregion Cd_CGConto_OmaggioMerce

		#region Cd_CGConto_Pos

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Pos
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_Pos, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Pos != value)
				{
					// Throws once _Ref_CGConto_Pos is loaded or assigned.
					if (_Ref_CGConto_Pos.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Pos", _Cd_CGConto_Pos, value);
					_Cd_CGConto_Pos = value;
					SendPropertyChanged("Cd_CGConto_Pos");
				}
			}
		}
		#endregion Cd_CGConto_Pos

		#region Cd_CGConto_Reso

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Reso
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_Reso, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Reso != value)
				{
					// The guard uses _Ref_CGConto_Reso, the CGConto reference, not
					// Ref_CGCausale_Reso.
					if (_Ref_CGConto_Reso.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Reso", _Cd_CGConto_Reso, value);
					_Cd_CGConto_Reso = value;
					SendPropertyChanged("Cd_CGConto_Reso");
				}
			}
		}
		#endregion Cd_CGConto_Reso

		#region Cd_CGConto_Ticket

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Ticket
		{
			// Length-12 adjustment on both accessors.
			get { return AdjustValue(_Cd_CGConto_Ticket, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Ticket != value)
				{
					// Throws once _Ref_CGConto_Ticket is loaded or assigned.
					if (_Ref_CGConto_Ticket.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Ticket", _Cd_CGConto_Ticket, value);
					_Cd_CGConto_Ticket = value;
					SendPropertyChanged("Cd_CGConto_Ticket");
				}
			}
		}
		#endregion Cd_CGConto_Ticket

		#region Cd_CGConto_Vendita

		/// <summary>
		/// DB Type: [char](12), Null
		/// </summary>
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		public string Cd_CGConto_Vendita
		{
			// Last CGConto key, with the same length-12 adjustment.
			get { return AdjustValue(_Cd_CGConto_Vendita, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Vendita != value)
				{
					// The guard uses _Ref_CGConto_Vendita.
					if (_Ref_CGConto_Vendita.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_CGConto_Vendita", _Cd_CGConto_Vendita, value);
					_Cd_CGConto_Vendita = value;
					SendPropertyChanged("Cd_CGConto_Vendita");
				}
			}
		}
		#endregion Cd_CGConto_Vendita

		#region Cd_MG

		/// <summary>
		/// DB Type: [char](5), Null<para/>
		/// Check: [CK_VBCassa_Cd_MG] ([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)
		/// </summary>
		[Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG", ChkName = "CK_VBCassa_Cd_MG", ChkExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public string Cd_MG
		{
			// Length 5, matching char(5). The setter accepts any letter case; the uppercase rule
			// lives only in CK_VBCassa_Cd_MG and is checked when ValidateChecks_All runs.
			get { return AdjustValue(_Cd_MG, true, 5); }
			set
			{
				// Adjusted before comparison, so the inequality test sees the same form the getter
				// returns.
				value = AdjustValue(value, true, 5);
				if (_Cd_MG != value)
				{
					// Throws once _Ref_MG holds a loaded or assigned MG. Ref_MG writes _Cd_MG
					// directly instead.
					if (_Ref_MG.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Cd_MG", _Cd_MG, value);
					_Cd_MG = value;
					SendPropertyChanged("Cd_MG");
				}
			}
		}
		#endregion Cd_MG

		#region Descrizione

		/// <summary>
		/// DB Type: [varchar](50), Not NULL
		/// </summary>
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		public string Descrizione
		{
			// Not-null column, so AdjustValue gets false. No length is passed here, unlike the
			// char keys, even though the column is varchar(50).
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				// Normalised before the inequality test, so an assignment that adjusts to the
				// current text calls no notification.
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion Descrizione

		#region ECR_ArrotondamentoXML7

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Come la cassa vuole il totale contanti
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = @"Come la cassa vuole il totale contanti")]
		public byte ECR_ArrotondamentoXML7
		{
			// A plain byte with no adjustment. Any value from 0 to 255 is stored, and no check
			// method in this class reads it.
			get { return _ECR_ArrotondamentoXML7; }
			set
			{
				// The notifications are called only when the byte actually changes, for example
				// from the default 1 to 2.
				if (_ECR_ArrotondamentoXML7 != value)
				{
					SendPropertyChanging("ECR_ArrotondamentoXML7", _ECR_ArrotondamentoXML7, value);
					_ECR_ArrotondamentoXML7 = value;
					SendPropertyChanged("ECR_ArrotondamentoXML7");
				}
			}
		}
		#endregion ECR_ArrotondamentoXML7

		#region Ecr_ClassName

		/// <summary>
		/// DB Type: [varchar](50), Not NULL
		/// </summary>
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		public string Ecr_ClassName
		{
			// Not-null, so AdjustValue gets false and no length.
			get { return AdjustValue(_Ecr_ClassName, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Ecr_ClassName != value)
				{
					SendPropertyChanging("Ecr_ClassName", _Ecr_ClassName, value);
					_Ecr_ClassName = value;
					SendPropertyChanged("Ecr_ClassName");
				}
			}
		}
		#endregion Ecr_ClassName

		#region Ecr_Configuration

		/// <summary>
		/// DB Type: [varchar](-1), Null
		/// </summary>
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		public string Ecr_Configuration
		{
			// varchar(max) and nullable: true and no length are passed, so there is nothing to
			// match a length against.
			get { return AdjustValue(_Ecr_Configuration, true); }
			set
			{
				// A null assignment is compared in its adjusted form, like any other value.
				value = AdjustValue(value, true);
				if (_Ecr_Configuration != value)
				{
					SendPropertyChanging("Ecr_Configuration", _Ecr_Configuration, value);
					_Ecr_Configuration = value;
					SendPropertyChanged("Ecr_Configuration");
				}
			}
		}
		#endregion Ecr_Configuration

		#region Ecr_InApplication

		/// <summary>
		/// DB Type: [varchar](200), Not NULL
		/// </summary>
		[Column(DbType = "varchar(200) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 200, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		public string Ecr_InApplication
		{
			// Not-null, with false and no length passed.
			get { return AdjustValue(_Ecr_InApplication, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Ecr_InApplication != value)
				{
					SendPropertyChanging("Ecr_InApplication", _Ecr_InApplication, value);
					_Ecr_InApplication = value;
					SendPropertyChanged("Ecr_InApplication");
				}
			}
		}
		#endregion Ecr_InApplication

		#region Ecr_Module

		/// <summary>
		/// DB Type: [varchar](200), Not NULL
		/// </summary>
		[Column(DbType = "varchar(200) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 200, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		public string Ecr_Module
		{
			// Same adjustment as Ecr_InApplication: false, no length.
			get { return AdjustValue(_Ecr_Module, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Ecr_Module != value)
				{
					SendPropertyChanging("Ecr_Module", _Ecr_Module, value);
					_Ecr_Module = value;
					SendPropertyChanged("Ecr_Module");
				}
			}
		}
		#endregion Ecr_Module

		#region ECR_Pag_Assegno

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Come la cassa gestisce i pagamenti con assegno
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "2", Description = @"Come la cassa gestisce i pagamenti con assegno")]
		public byte ECR_Pag_Assegno
		{
			// No check constraint guards this code, so any byte, including 0, passes
			// ValidateChecks_All. Pos, Tickets and BuonoReso are the only payment codes with a ">
			// 0" rule.
			get { return _ECR_Pag_Assegno; }
			set
			{
				if (_ECR_Pag_Assegno != value)
				{
					SendPropertyChanging("ECR_Pag_Assegno", _ECR_Pag_Assegno, value);
					_ECR_Pag_Assegno = value;
					SendPropertyChanged("ECR_Pag_Assegno");
				}
			}
		}
		#endregion ECR_Pag_Assegno

		#region Ecr_Pag_BuonoReso

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL<para/>
		/// Check: [CK_VBCassa_ECR_Pag_BuonoReso] ([ECR_Pag_BuonoReso]>(0)) <para/>
		/// Descrizione: Come gestisce l'ECR i pagamenti Buono Reso?<para/>
		/// <para/>
		/// Non esiste un comando specifico del driver quindi invia al totalizzatore specifico indicato
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = @"Come gestisce l'ECR i pagamenti Buono Reso?  Non esiste un comando specifico del driver quindi invia al totalizzatore specifico indicato", ChkName = "CK_VBCassa_ECR_Pag_BuonoReso", ChkExpr = "([ECR_Pag_BuonoReso]>(0))")]
		public byte Ecr_Pag_BuonoReso
		{
			// Starts at 1 from the constructor.
			get { return _Ecr_Pag_BuonoReso; }
			set
			{
				// The setter accepts 0. The "> 0" rule is enforced only when
				// ValidateCheck_CK_VBCassa_ECR_Pag_BuonoReso runs.
				if (_Ecr_Pag_BuonoReso != value)
				{
					SendPropertyChanging("Ecr_Pag_BuonoReso", _Ecr_Pag_BuonoReso, value);
					_Ecr_Pag_BuonoReso = value;
					SendPropertyChanged("Ecr_Pag_BuonoReso");
				}
			}
		}
		#endregion Ecr_Pag_BuonoReso

		#region ECR_Pag_CartaDiCredito

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Come la cassa gestisce i pagamenti con Carta di Credito
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "3", Description = @"Come la cassa gestisce i pagamenti con Carta di Credito")]
		public byte ECR_Pag_CartaDiCredito
		{
			// Starts at 3. No check in this class reads it.
			get { return _ECR_Pag_CartaDiCredito; }
			set
			{
				if (_ECR_Pag_CartaDiCredito != value)
				{
					SendPropertyChanging("ECR_Pag_CartaDiCredito", _ECR_Pag_CartaDiCredito, value);
					_ECR_Pag_CartaDiCredito = value;
					SendPropertyChanged("ECR_Pag_CartaDiCredito");
				}
			}
		}
		#endregion ECR_Pag_CartaDiCredito

		#region ECR_Pag_Contante

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Come la cassa gestisce i pagamenti in contante
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = @"Come la cassa gestisce i pagamenti in contante")]
		public byte ECR_Pag_Contante
		{
			// Starts at 1. No check in this class reads it.
			get { return _ECR_Pag_Contante; }
			set
			{
				if (_ECR_Pag_Contante != value)
				{
					SendPropertyChanging("ECR_Pag_Contante", _ECR_Pag_Contante, value);
					_ECR_Pag_Contante = value;
					SendPropertyChanged("ECR_Pag_Contante");
				}
			}
		}
		#endregion ECR_Pag_Contante

		#region ECR_Pag_NonRiscossoBeni

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Come la cassa gestisce i pagamenti con Non Riscosso Beni
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "6", Description = @"Come la cassa gestisce i pagamenti con Non Riscosso Beni")]
		public byte ECR_Pag_NonRiscossoBeni
		{
			// Starts at 6. No check in this class reads it.
			get { return _ECR_Pag_NonRiscossoBeni; }
			set
			{
				if (_ECR_Pag_NonRiscossoBeni != value)
				{
					SendPropertyChanging("ECR_Pag_NonRiscossoBeni", _ECR_Pag_NonRiscossoBeni, value);
					_ECR_Pag_NonRiscossoBeni = value;
					SendPropertyChanged("ECR_Pag_NonRiscossoBeni");
				}
			}
		}
		#endregion ECR_Pag_NonRiscossoBeni

		#region ECR_Pag_NonRiscossoFatture

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Gestione Non Riscosso Servizi  8   Invia comando del driver  <>8 Invia al totalizzatore specifico indicato
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "8", Description = @"Gestione Non Riscosso Servizi  8   Invia comando del driver  <>8 Invia al totalizzatore specifico indicato")]
		public byte ECR_Pag_NonRiscossoFatture
		{
			// Starts at 8. No check in this class reads it.
			get { return _ECR_Pag_NonRiscossoFatture; }
			set
			{
				if (_ECR_Pag_NonRiscossoFatture != value)
				{
					SendPropertyChanging("ECR_Pag_NonRiscossoFatture", _ECR_Pag_NonRiscossoFatture, value);
					_ECR_Pag_NonRiscossoFatture = value;
					SendPropertyChanged("ECR_Pag_NonRiscossoFatture");
				}
			}
		}
		#endregion ECR_Pag_NonRiscossoFatture

		#region ECR_Pag_NonRiscossoServizi

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL <para/>
		/// Descrizione: Gestione Non Riscosso Servizi  7   Invia comando del driver  <>7 Invia al totalizzatore specifico indicato
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "7", Description = @"Gestione Non Riscosso Servizi  7   Invia comando del driver  <>7 Invia al totalizzatore specifico indicato")]
		public byte ECR_Pag_NonRiscossoServizi
		{
			// Starts at 7. No check in this class reads it.
			get { return _ECR_Pag_NonRiscossoServizi; }
			set
			{
				if (_ECR_Pag_NonRiscossoServizi != value)
				{
					SendPropertyChanging("ECR_Pag_NonRiscossoServizi", _ECR_Pag_NonRiscossoServizi, value);
					_ECR_Pag_NonRiscossoServizi = value;
					SendPropertyChanged("ECR_Pag_NonRiscossoServizi");
				}
			}
		}
		#endregion ECR_Pag_NonRiscossoServizi

		#region Ecr_Pag_Pos

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL<para/>
		/// Check: [CK_VBCassa_ECR_Pag_POS] ([ECR_Pag_POS]>(0)) <para/>
		/// Descrizione: Come gestisce l'ECR i pagamenti POS?<para/>
		/// 1 - Invia comando del driver  <>1 Invia al totalizzatore specifico indicato
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "4", Description = @"Come gestisce l'ECR i pagamenti POS?  1 - Invia comando del driver  <>1 Invia al totalizzatore specifico indicato", ChkName = "CK_VBCassa_ECR_Pag_POS", ChkExpr = "([ECR_Pag_POS]>(0))")]
		public byte Ecr_Pag_Pos
		{
			// Starts at 4, which satisfies its check.
			get { return _Ecr_Pag_Pos; }
			set
			{
				// Zero is stored without complaint here. Only ValidateCheck_CK_VBCassa_ECR_Pag_POS
				// rejects it, by adding its name to the messages list.
				if (_Ecr_Pag_Pos != value)
				{
					SendPropertyChanging("Ecr_Pag_Pos", _Ecr_Pag_Pos, value);
					_Ecr_Pag_Pos = value;
					SendPropertyChanged("Ecr_Pag_Pos");
				}
			}
		}
		#endregion Ecr_Pag_Pos

		#region Ecr_Pag_Tickets

		/// <summary>
		/// DB Type: [tinyint](1), Not NULL<para/>
		/// Check: [CK_VBCassa_ECR_Pag_Tickets] ([Ecr_Pag_Tickets]>(0)) <para/>
		/// Descrizione: Come gestisce l'ECR i pagamenti Tickets?<para/>
		/// 5 - Invia comando del driver  <>5 Invia al totalizzatore specifico indicato
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "5", Description = @"Come gestisce l'ECR i pagamenti Tickets?  5 - Invia comando del driver  <>5 Invia al totalizzatore specifico indicato", ChkName = "CK_VBCassa_ECR_Pag_Tickets", ChkExpr = "([ECR_Pag_Tickets]>(0))")]
		public byte Ecr_Pag_Tickets
		{
			// Starts at 5. As with Pos, 0 is accepted by the setter and rejected only by
			// ValidateCheck_CK_VBCassa_ECR_Pag_Tickets.
			get { return _Ecr_Pag_Tickets; }
			set
			{
				if (_Ecr_Pag_Tickets != value)
				{
					SendPropertyChanging("Ecr_Pag_Tickets", _Ecr_Pag_Tickets, value);
					_Ecr_Pag_Tickets = value;
					SendPropertyChanged("Ecr_Pag_Tickets");
				}
			}
		}
		#endregion Ecr_Pag_Tickets

		#region Ecr_Pag_Zero

		/// <summary>
		/// DB Type: [bit](1), Not NULL <para/>
		/// Descrizione: true se il registratore di cassa è in grado di gestire scontrini con totale a 0
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = @"true se il registratore di cassa è in grado di gestire scontrini con totale a 0")]
		public bool Ecr_Pag_Zero
		{
			// Plain bool with no adjustment. The constructor's false assignment calls no
			// notification, since the field already starts false.
			get { return _Ecr_Pag_Zero; }
			set
			{
				if (_Ecr_Pag_Zero != value)
				{
					SendPropertyChanging("Ecr_Pag_Zero", _Ecr_Pag_Zero, value);
					_Ecr_Pag_Zero = value;
					SendPropertyChanged("Ecr_Pag_Zero");
				}
			}
		}
		#endregion Ecr_Pag_Zero

		#region LotteriaScontrini

		/// <summary>
		/// DB Type: [bit](1), Not NULL <para/>
		/// Descrizione: Indica se la cassa è attiva per la Lotteria degli Scontrini
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = @"Indica se la cassa è attiva per la Lotteria degli Scontrini")]
		public bool LotteriaScontrini
		{
			// Plain bool, default false. No check method in this class reads it.
			get { return _LotteriaScontrini; }
			set
			{
				if (_LotteriaScontrini != value)
				{
					SendPropertyChanging("LotteriaScontrini", _LotteriaScontrini, value);
					_LotteriaScontrini = value;
					SendPropertyChanged("LotteriaScontrini");
				}
			}
		}
		#endregion LotteriaScontrini

		#region MatricolaCassa

		/// <summary>
		/// DB Type: [varchar](20), Null <para/>
		/// Descrizione: Matricola del Registratore Telematico
		/// </summary>
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = @"Matricola del Registratore Telematico")]
		public string MatricolaCassa
		{
			// Nullable, so AdjustValue gets true. No length is passed for the varchar(20) column.
			get { return AdjustValue(_MatricolaCassa, true); }
			set
			{
				// Adjusted before comparison. The stored value is later read by
				// CK_VbCassa_MatricolaCassa through this same getter.
				value = AdjustValue(value, true);
				if (_MatricolaCassa != value)
				{
					SendPropertyChanging("MatricolaCassa", _MatricolaCassa, value);
					_MatricolaCassa = value;
					SendPropertyChanged("MatricolaCassa");
				}
			}
		}
		#endregion MatricolaCassa

		#region NoteVBCassa

		/// <summary>
		/// DB Type: [varchar](-1), Null
		/// </summary>
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		public string NoteVBCassa
		{
			// varchar(max) and nullable, adjusted with true and no length.
			get { return AdjustValue(_NoteVBCassa, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_NoteVBCassa != value)
				{
					SendPropertyChanging("NoteVBCassa", _NoteVBCassa, value);
					_NoteVBCassa = value;
					SendPropertyChanged("NoteVBCassa");
				}
			}
		}
		#endregion NoteVBCassa

		#region RT

		/// <summary>
		/// DB Type: [bit](1), Not NULL <para/>
		/// Descrizione: Registratore Telematico
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = @"Registratore Telematico")]
		public bool RT
		{
			// Plain bool, default false. It is the second column read by
			// CK_VbCassa_MatricolaCassa.
			get { return _RT; }
			set
			{
				// Setting RT to true is accepted even while MatricolaCassa is blank. The mismatch
				// shows up only as a failed CK_VbCassa_MatricolaCassa check.
				if (_RT != value)
				{
					SendPropertyChanging("RT", _RT, value);
					_RT = value;
					SendPropertyChanged("RT");
				}
			}
		}
		#endregion RT

		#region UltimoNumeroScon

		/// <summary>
		/// DB Type: [int](4), Not NULL
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
		public int UltimoNumeroScon
		{
			// Starts at 0. No check method in this class reads it.
			get { return _UltimoNumeroScon; }
			set
			{
				// Compared and stored as a plain int, with notifications only on a real change.
				if (_UltimoNumeroScon != value)
				{
					SendPropertyChanging("UltimoNumeroScon", _UltimoNumeroScon, value);
					_UltimoNumeroScon = value;
					SendPropertyChanged("UltimoNumeroScon");
				}
			}
		}
		#endregion UltimoNumeroScon

		#region UseAccountName

		/// <summary>
		/// DB Type: [bit](1), Not NULL
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool UseAccountName
		{
			// Plain bool, default false. No check method in this class reads it.
			get { return _UseAccountName; }
			set
			{
				if (_UseAccountName != value)
				{
					SendPropertyChanging("UseAccountName", _UseAccountName, value);
					_UseAccountName = value;
					SendPropertyChanged("UseAccountName");
				}
			}
		}
		#endregion UseAccountName

		#region Ts

		/// <summary>
		/// DB Type: [timestamp](8), Null
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public Binary Ts
		{
			// Returns whatever version value the entity currently holds; it is null on a new
			// entity until the context syncs it.
			get { return _Ts; }
			set
			{
				// Binary's != operator compares contents, so assigning a different Binary with the
				// same bytes calls no notification.
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Ts

		#region Ref_CGCausale_Annullo

		/// <summary>
		/// DB Type: [char](3), Null, Foreign Key to [dbo].[CGCausale]([Cd_CGCausale])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGCausale_Annullo", Storage = "_Ref_CGCausale_Annullo", ThisKey = "Cd_CGCausale_Annullo", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGCausale Ref_CGCausale_Annullo
		{
			get { return _Ref_CGCausale_Annullo.Entity; }
			set
			{
				// The previous entity is captured before the reference is overwritten, because its
				// inverse collection must still be updated below.
				CGCausale previousValue = _Ref_CGCausale_Annullo.Entity;
				// Proceeds for a different value, or on the first assignment even when both sides
				// are null. Example: on a new entity, assigning null enters here, marks the
				// EntityRef as assigned and clears the key, after which Cd_CGCausale_Annullo's
				// setter throws on any change.
				if (((previousValue != value) || (_Ref_CGCausale_Annullo.HasLoadedOrAssignedValue == false)))
				{
					// Only the property name is passed, unlike the column setters, which also pass
					// the old and the new value.
					SendPropertyChanging("Ref_CGCausale_Annullo");
					// Remove the current links
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if Remove re-enters this
						// setter with null, it finds previous and new both null, with the
						// reference already assigned, and does nothing.
						_Ref_CGCausale_Annullo.Entity = null;
						// Drops this entity from the old CGCausale's Annullo collection, so that
						// side no longer lists it.
						previousValue.Set_VBCassa_Annullo.Remove(this);
					}

					// Assign the new value
					_Ref_CGCausale_Annullo.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						// Adds this entity to the new CGCausale's Annullo collection, keeping both
						// sides of the association in step.
						value.Set_VBCassa_Annullo.Add(this);
						// The key field is written directly, skipping the Cd_CGCausale_Annullo
						// setter with its AdjustValue call, its guard (which would now throw) and
						// its notifications. The getter still adjusts the value on read.
						_Cd_CGCausale_Annullo = value.Cd_CGCausale;
					}
					else
					{
						// Clearing the reference also clears the key, so the foreign key column is
						// written as null on the next save.
						_Cd_CGCausale_Annullo = default(string);
					}
					// Called after both the reference and the key are in their final state.
					SendPropertyChanged("Ref_CGCausale_Annullo");
				}
			}
		}
		#endregion Ref_CGCausale_Annullo

		#region Ref_CGCausale_Incasso

		/// <summary>
		/// DB Type: [char](3), Null, Foreign Key to [dbo].[CGCausale]([Cd_CGCausale])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGCausale_Incasso", Storage = "_Ref_CGCausale_Incasso", ThisKey = "Cd_CGCausale_Incasso", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGCausale Ref_CGCausale_Incasso
		{
			get { return _Ref_CGCausale_Incasso.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Incasso.Entity;
				// Same entry rule as Ref_CGCausale_Annullo: runs for a new value, or on a first
				// assignment even when the value is null.
				if (((previousValue != value) || (_Ref_CGCausale_Incasso.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGCausale_Incasso");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGCausale_Incasso.Entity = null;
						// Removes this entity from the old CGCausale's Incasso collection after
						// the reference is cleared.
						previousValue.Set_VBCassa_Incasso.Remove(this);
					}

					// Assign the new value
					_Ref_CGCausale_Incasso.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Incasso.Add(this);
						// Copies the key without AdjustValue or the key setter's guard, since the
						// reference now holds a value.
						_Cd_CGCausale_Incasso = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Incasso = default(string);
					}
					SendPropertyChanged("Ref_CGCausale_Incasso");
				}
			}
		}
		#endregion Ref_CGCausale_Incasso

		#region Ref_CGCausale_Omaggio

		/// <summary>
		/// DB Type: [char](3), Null, Foreign Key to [dbo].[CGCausale]([Cd_CGCausale])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGCausale_Omaggio", Storage = "_Ref_CGCausale_Omaggio", ThisKey = "Cd_CGCausale_Omaggio", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGCausale Ref_CGCausale_Omaggio
		{
			get { return _Ref_CGCausale_Omaggio.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Omaggio.Entity;
				// Runs for a different CGCausale, or on a first assignment of the same value.
				if (((previousValue != value) || (_Ref_CGCausale_Omaggio.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGCausale_Omaggio");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGCausale_Omaggio.Entity = null;
						previousValue.Set_VBCassa_Omaggio.Remove(this);
					}

					// Assign the new value
					_Ref_CGCausale_Omaggio.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Omaggio.Add(this);
						// Copies the new CGCausale's key straight into the field, so
						// Cd_CGCausale_Omaggio reads the adjusted form of it.
						_Cd_CGCausale_Omaggio = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Omaggio = default(string);
					}
					SendPropertyChanged("Ref_CGCausale_Omaggio");
				}
			}
		}
		#endregion Ref_CGCausale_Omaggio

		#region Ref_CGCausale_Reso

		/// <summary>
		/// DB Type: [char](3), Null, Foreign Key to [dbo].[CGCausale]([Cd_CGCausale])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGCausale_Reso", Storage = "_Ref_CGCausale_Reso", ThisKey = "Cd_CGCausale_Reso", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGCausale Ref_CGCausale_Reso
		{
			get { return _Ref_CGCausale_Reso.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Reso.Entity;
				// This Reso reference targets CGCausale; Ref_CGConto_Reso further down is a
				// separate link to CGConto.
				if (((previousValue != value) || (_Ref_CGCausale_Reso.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGCausale_Reso");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGCausale_Reso.Entity = null;
						// Uses CGCausale's Set_VBCassa_Reso, not the CGConto collection of the
						// same name.
						previousValue.Set_VBCassa_Reso.Remove(this);
					}

					// Assign the new value
					_Ref_CGCausale_Reso.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Reso.Add(this);
						// Writes the CGCausale key into _Cd_CGCausale_Reso directly, bypassing the
						// setter that would throw now.
						_Cd_CGCausale_Reso = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Reso = default(string);
					}
					SendPropertyChanged("Ref_CGCausale_Reso");
				}
			}
		}
		#endregion Ref_CGCausale_Reso

		#region Ref_CGCausale_Sostituzione

		/// <summary>
		/// DB Type: [char](3), Null, Foreign Key to [dbo].[CGCausale]([Cd_CGCausale])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGCausale_Sostituzione", Storage = "_Ref_CGCausale_Sostituzione", ThisKey = "Cd_CGCausale_Sostituzione", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGCausale Ref_CGCausale_Sostituzione
		{
			get { return _Ref_CGCausale_Sostituzione.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Sostituzione.Entity;
				// Runs for a different CGCausale, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGCausale_Sostituzione.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGCausale_Sostituzione");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGCausale_Sostituzione.Entity = null;
						previousValue.Set_VBCassa_Sostituzione.Remove(this);
					}

					// Assign the new value
					_Ref_CGCausale_Sostituzione.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Sostituzione.Add(this);
						// Copies the key directly, so no separate notification for
						// Cd_CGCausale_Sostituzione is called, only those for the Ref_ property.
						_Cd_CGCausale_Sostituzione = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Sostituzione = default(string);
					}
					SendPropertyChanged("Ref_CGCausale_Sostituzione");
				}
			}
		}
		#endregion Ref_CGCausale_Sostituzione

		#region Ref_CGCausale_Vendita

		/// <summary>
		/// DB Type: [char](3), Null, Foreign Key to [dbo].[CGCausale]([Cd_CGCausale])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGCausale_Vendita", Storage = "_Ref_CGCausale_Vendita", ThisKey = "Cd_CGCausale_Vendita", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGCausale Ref_CGCausale_Vendita
		{
			get { return _Ref_CGCausale_Vendita.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale_Vendita.Entity;
				// Last CGCausale reference, following the same unlink, assign and relink order.
				if (((previousValue != value) || (_Ref_CGCausale_Vendita.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGCausale_Vendita");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGCausale_Vendita.Entity = null;
						previousValue.Set_VBCassa_Vendita.Remove(this);
					}

					// Assign the new value
					_Ref_CGCausale_Vendita.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Vendita.Add(this);
						// Writes the key directly, keeping it equal to the referenced CGCausale's
						// Cd_CGCausale.
						_Cd_CGCausale_Vendita = value.Cd_CGCausale;
					}
					else
					{
						_Cd_CGCausale_Vendita = default(string);
					}
					SendPropertyChanged("Ref_CGCausale_Vendita");
				}
			}
		}
		#endregion Ref_CGCausale_Vendita

		#region Ref_CGConto_Arrotondamento

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VbCassa_Cd_CGConto_Arrotondamento", Storage = "_Ref_CGConto_Arrotondamento", ThisKey = "Cd_CGConto_Arrotondamento", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Arrotondamento
		{
			get { return _Ref_CGConto_Arrotondamento.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Arrotondamento.Entity;
				// First of the CGConto references. The steps match the CGCausale ones, and the key
				// is taken from Cd_CGConto.
				if (((previousValue != value) || (_Ref_CGConto_Arrotondamento.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Arrotondamento");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Arrotondamento.Entity = null;
						// Drops this entity from the old CGConto's Arrotondamento collection after
						// the reference is cleared.
						previousValue.Set_VBCassa_Arrotondamento.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Arrotondamento.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Arrotondamento.Add(this);
						// Copies Cd_CGConto from the new account straight into the field, skipping
						// the key setter's guard.
						_Cd_CGConto_Arrotondamento = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Arrotondamento = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Arrotondamento");
				}
			}
		}
		#endregion Ref_CGConto_Arrotondamento

		#region Ref_CGConto_Assegno

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Assegno", Storage = "_Ref_CGConto_Assegno", ThisKey = "Cd_CGConto_Assegno", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Assegno
		{
			get { return _Ref_CGConto_Assegno.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Assegno.Entity;
				// Runs for a different CGConto, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGConto_Assegno.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Assegno");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Assegno.Entity = null;
						previousValue.Set_VBCassa_Assegno.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Assegno.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Assegno.Add(this);
						// Copies the account key directly. Cd_CGConto_Assegno's getter then reads
						// it through AdjustValue(…, true, 12).
						_Cd_CGConto_Assegno = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Assegno = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Assegno");
				}
			}
		}
		#endregion Ref_CGConto_Assegno

		#region Ref_CGConto_Contanti

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Contanti", Storage = "_Ref_CGConto_Contanti", ThisKey = "Cd_CGConto_Contanti", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Contanti
		{
			get { return _Ref_CGConto_Contanti.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Contanti.Entity;
				// Runs for a different CGConto, or on a first assignment of the same value.
				if (((previousValue != value) || (_Ref_CGConto_Contanti.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Contanti");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Contanti.Entity = null;
						previousValue.Set_VBCassa_Contanti.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Contanti.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Contanti.Add(this);
						// Copies the account key directly, so the key and the reference agree.
						_Cd_CGConto_Contanti = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Contanti = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Contanti");
				}
			}
		}
		#endregion Ref_CGConto_Contanti

		#region Ref_CGConto_CreditCard

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_CreditCard", Storage = "_Ref_CGConto_CreditCard", ThisKey = "Cd_CGConto_CreditCard", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_CreditCard
		{
			get { return _Ref_CGConto_CreditCard.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_CreditCard.Entity;
				// Runs for a different CGConto, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGConto_CreditCard.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_CreditCard");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_CreditCard.Entity = null;
						previousValue.Set_VBCassa_CreditCard.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_CreditCard.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_CreditCard.Add(this);
						// Copies the account key directly, without the CreditCard key setter's
						// guard or notifications.
						_Cd_CGConto_CreditCard = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_CreditCard = default(string);
					}
					SendPropertyChanged("Ref_CGConto_CreditCard");
				}
			}
		}
		#endregion Ref_CGConto_CreditCard

		#region Ref_CGConto_Iva

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Iva", Storage = "_Ref_CGConto_Iva", ThisKey = "Cd_CGConto_Iva", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Iva
		{
			get { return _Ref_CGConto_Iva.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Iva.Entity;
				// Runs for a different CGConto, or on a first assignment of the same value.
				if (((previousValue != value) || (_Ref_CGConto_Iva.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Iva");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Iva.Entity = null;
						previousValue.Set_VBCassa_Iva.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Iva.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Iva.Add(this);
						// Copies the account key directly into _Cd_CGConto_Iva.
						_Cd_CGConto_Iva = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Iva = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Iva");
				}
			}
		}
		#endregion Ref_CGConto_Iva

		#region Ref_CGConto_NonIncassato

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_NonIncassato", Storage = "_Ref_CGConto_NonIncassato", ThisKey = "Cd_CGConto_NonIncassato", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_NonIncassato
		{
			get { return _Ref_CGConto_NonIncassato.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_NonIncassato.Entity;
				// Runs for a different CGConto, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGConto_NonIncassato.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_NonIncassato");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_NonIncassato.Entity = null;
						previousValue.Set_VBCassa_NonIncassato.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_NonIncassato.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_NonIncassato.Add(this);
						// Copies the account key directly into _Cd_CGConto_NonIncassato.
						_Cd_CGConto_NonIncassato = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_NonIncassato = default(string);
					}
					SendPropertyChanged("Ref_CGConto_NonIncassato");
				}
			}
		}
		#endregion Ref_CGConto_NonIncassato

		#region Ref_CGConto_NonIncassatoFatture

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_NonIncassatoFatture", Storage = "_Ref_CGConto_NonIncassatoFatture", ThisKey = "Cd_CGConto_NonIncassatoFatture", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_NonIncassatoFatture
		{
			get { return _Ref_CGConto_NonIncassatoFatture.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_NonIncassatoFatture.Entity;
				// Runs for a different CGConto, or on a first assignment of the same value.
				if (((previousValue != value) || (_Ref_CGConto_NonIncassatoFatture.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_NonIncassatoFatture");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_NonIncassatoFatture.Entity = null;
						previousValue.Set_VBCassa_NonIncassatoFatture.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_NonIncassatoFatture.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_NonIncassatoFatture.Add(this);
						// Copies the account key directly into _Cd_CGConto_NonIncassatoFatture.
						_Cd_CGConto_NonIncassatoFatture = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_NonIncassatoFatture = default(string);
					}
					SendPropertyChanged("Ref_CGConto_NonIncassatoFatture");
				}
			}
		}
		#endregion Ref_CGConto_NonIncassatoFatture

		#region Ref_CGConto_NonIncassatoServizi

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_NonIncassatoServizi", Storage = "_Ref_CGConto_NonIncassatoServizi", ThisKey = "Cd_CGConto_NonIncassatoServizi", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_NonIncassatoServizi
		{
			get { return _Ref_CGConto_NonIncassatoServizi.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_NonIncassatoServizi.Entity;
				// Runs for a different CGConto, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGConto_NonIncassatoServizi.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_NonIncassatoServizi");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_NonIncassatoServizi.Entity = null;
						previousValue.Set_VBCassa_NonIncassatoServizi.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_NonIncassatoServizi.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_NonIncassatoServizi.Add(this);
						// Copies the account key directly into _Cd_CGConto_NonIncassatoServizi.
						_Cd_CGConto_NonIncassatoServizi = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_NonIncassatoServizi = default(string);
					}
					SendPropertyChanged("Ref_CGConto_NonIncassatoServizi");
				}
			}
		}
		#endregion Ref_CGConto_NonIncassatoServizi

		#region Ref_CGConto_OmaggioIva

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_OmaggioIva", Storage = "_Ref_CGConto_OmaggioIva", ThisKey = "Cd_CGConto_OmaggioIva", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_OmaggioIva
		{
			get { return _Ref_CGConto_OmaggioIva.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_OmaggioIva.Entity;
				// Runs for a different CGConto, or on a first assignment of the same value.
				if (((previousValue != value) || (_Ref_CGConto_OmaggioIva.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_OmaggioIva");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_OmaggioIva.Entity = null;
						previousValue.Set_VBCassa_OmaggioIva.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_OmaggioIva.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_OmaggioIva.Add(this);
						// Copies the account key directly into _Cd_CGConto_OmaggioIva.
						_Cd_CGConto_OmaggioIva = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_OmaggioIva = default(string);
					}
					SendPropertyChanged("Ref_CGConto_OmaggioIva");
				}
			}
		}
		#endregion Ref_CGConto_OmaggioIva

		#region Ref_CGConto_OmaggioMerce

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_OmaggioMerce", Storage = "_Ref_CGConto_OmaggioMerce", ThisKey = "Cd_CGConto_OmaggioMerce", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_OmaggioMerce
		{
			get { return _Ref_CGConto_OmaggioMerce.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_OmaggioMerce.Entity;
				// Runs for a different CGConto, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGConto_OmaggioMerce.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_OmaggioMerce");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_OmaggioMerce.Entity = null;
						previousValue.Set_VBCassa_OmaggioMerce.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_OmaggioMerce.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_OmaggioMerce.Add(this);
						// Copies the account key directly into _Cd_CGConto_OmaggioMerce.
						_Cd_CGConto_OmaggioMerce = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_OmaggioMerce = default(string);
					}
					SendPropertyChanged("Ref_CGConto_OmaggioMerce");
				}
			}
		}
		#endregion Ref_CGConto_OmaggioMerce

		#region Ref_CGConto_Pos

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Pos", Storage = "_Ref_CGConto_Pos", ThisKey = "Cd_CGConto_Pos", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Pos
		{
			get { return _Ref_CGConto_Pos.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Pos.Entity;
				// Runs for a different CGConto, or on a first assignment of the same value.
				if (((previousValue != value) || (_Ref_CGConto_Pos.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Pos");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Pos.Entity = null;
						previousValue.Set_VBCassa_Pos.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Pos.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Pos.Add(this);
						// Copies the account key directly into _Cd_CGConto_Pos.
						_Cd_CGConto_Pos = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Pos = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Pos");
				}
			}
		}
		#endregion Ref_CGConto_Pos

		#region Ref_CGConto_Reso

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Reso", Storage = "_Ref_CGConto_Reso", ThisKey = "Cd_CGConto_Reso", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Reso
		{
			get { return _Ref_CGConto_Reso.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Reso.Entity;
				// The CGConto counterpart of Ref_CGCausale_Reso. Each keeps its own key field and
				// EntityRef.
				if (((previousValue != value) || (_Ref_CGConto_Reso.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Reso");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Reso.Entity = null;
						// Uses CGConto's Set_VBCassa_Reso, distinct from the CGCausale collection
						// of the same name.
						previousValue.Set_VBCassa_Reso.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Reso.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Reso.Add(this);
						// Copies Cd_CGConto into _Cd_CGConto_Reso and leaves _Cd_CGCausale_Reso
						// untouched.
						_Cd_CGConto_Reso = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Reso = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Reso");
				}
			}
		}
		#endregion Ref_CGConto_Reso

		#region Ref_CGConto_Ticket

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Ticket", Storage = "_Ref_CGConto_Ticket", ThisKey = "Cd_CGConto_Ticket", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Ticket
		{
			get { return _Ref_CGConto_Ticket.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Ticket.Entity;
				// Runs for a different CGConto, or on a first assignment even when the value is
				// null.
				if (((previousValue != value) || (_Ref_CGConto_Ticket.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Ticket");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Ticket.Entity = null;
						previousValue.Set_VBCassa_Ticket.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Ticket.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Ticket.Add(this);
						// Copies the account key directly into _Cd_CGConto_Ticket.
						_Cd_CGConto_Ticket = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Ticket = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Ticket");
				}
			}
		}
		#endregion Ref_CGConto_Ticket

		#region Ref_CGConto_Vendita

		/// <summary>
		/// DB Type: [char](12), Null, Foreign Key to [dbo].[CGConto]([Cd_CGConto])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_CGConto_Vendita", Storage = "_Ref_CGConto_Vendita", ThisKey = "Cd_CGConto_Vendita", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGConto Ref_CGConto_Vendita
		{
			get { return _Ref_CGConto_Vendita.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Vendita.Entity;
				// Last CGConto reference, with the same unlink, assign and relink order.
				if (((previousValue != value) || (_Ref_CGConto_Vendita.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Vendita");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_CGConto_Vendita.Entity = null;
						previousValue.Set_VBCassa_Vendita.Remove(this);
					}

					// Assign the new value
					_Ref_CGConto_Vendita.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						value.Set_VBCassa_Vendita.Add(this);
						// Copies the account key directly into _Cd_CGConto_Vendita.
						_Cd_CGConto_Vendita = value.Cd_CGConto;
					}
					else
					{
						_Cd_CGConto_Vendita = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Vendita");
				}
			}
		}
		#endregion Ref_CGConto_Vendita

		#region Ref_MG

		/// <summary>
		/// DB Type: [char](5), Null, Foreign Key to [dbo].[MG]([Cd_MG])
		/// </summary>

		[JsonIgnore]
		[Association(Name = "FK_VBCassa_Cd_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public MG Ref_MG
		{
			get { return _Ref_MG.Entity; }
			set
			{
				MG previousValue = _Ref_MG.Entity;
				// Runs for a different MG, or on a first assignment even when the value is null.
				if (((previousValue != value) || (_Ref_MG.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_MG");
					// Remove the current links
					if ((previousValue != null))
					{
						_Ref_MG.Entity = null;
						// MG's inverse collection is Set_VBCassa, without a suffix, since this is
						// the only MG association.
						previousValue.Set_VBCassa.Remove(this);
					}

					// Assign the new value
					_Ref_MG.Entity = value;

					// Set the reciprocal links
					if ((value != null))
					{
						// Adds this entity to the new MG's collection before its key is copied.
						value.Set_VBCassa.Add(this);
						// Copies value.Cd_MG without AdjustValue. The uppercase rule is not
						// checked here either, only in ValidateChecks_All.
						_Cd_MG = value.Cd_MG;
					}
					else
					{
						// Clearing the MG reference also clears _Cd_MG, so the case check then
						// compares a null code.
						_Cd_MG = default(string);
					}
					SendPropertyChanged("Ref_MG");
				}
			}
		}
		#endregion Ref_MG

		#endregion Columns

		#region Validate Methods

		/// <summary>
		/// Validate all checks. Optional argument: messagges, for receive messages buffer.
		/// </summary>
		/// <returns>True, if all checks are valid.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// When the caller passes no list, a private one is used and discarded, so that caller
			// gets only the bool result.
			messages = messages ?? new List<string>();
			// Starts true and is only ever set to false. Every check runs, with no early exit, so
			// messages collects the name of each failing constraint.
			var r = true;
			// Order of names in messages: Cd_MG, Cd_VbCassa, BuonoReso, POS, Tickets,
			// MatricolaCassa. Example: with Ecr_Pag_Pos 0, RT true and MatricolaCassa null, the
			// result is false and messages gains "CK_VBCassa_ECR_Pag_POS" then
			// "CK_VbCassa_MatricolaCassa".
			if (!ValidateCheck_CK_VBCassa_Cd_MG(messages)) r = false;
			if (!ValidateCheck_CK_VbCassa_Cd_VbCassa(messages)) r = false;
			if (!ValidateCheck_CK_VBCassa_ECR_Pag_BuonoReso(messages)) r = false;
			if (!ValidateCheck_CK_VBCassa_ECR_Pag_POS(messages)) r = false;
			if (!ValidateCheck_CK_VBCassa_ECR_Pag_Tickets(messages)) r = false;
			if (!ValidateCheck_CK_VbCassa_MatricolaCassa(messages)) r = false;
			// True only when none of the six checks failed.
			return r;
		}

		/// <summary>
		/// Check: [CK_VBCassa_Cd_MG] ([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)
		/// </summary>
		/// <returns>True, if the check is valid.</returns>
		[CheckMethod(Name = "CK_VBCassa_Cd_MG", SourceCS = "(sf.NIsUpper(Cd_MG)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG))", Columns = "Cd_MG", SourceSQL = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_VBCassa_Cd_MG(List<string> messages)
		{
			// Evaluates the expression given as SourceCS in the attribute. SourceSQL holds the
			// database form of the same rule.
			if ((sf.NIsUpper(Cd_MG)).IsNotFalse()) return true;
			// The caller must pass a non-null list when calling this directly. ValidateChecks_All
			// always supplies one.
			messages.Add("CK_VBCassa_Cd_MG");
			return false;
		}

		/// <summary>
		/// Check: [CK_VbCassa_Cd_VbCassa] ([Cd_VbCassa]&lt;&gt;'')
		/// </summary>
		/// <returns>True, if the check is valid.</returns>
		[CheckMethod(Name = "CK_VbCassa_Cd_VbCassa", SourceCS = "Cd_VBCassa.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_VBCassa), \"\"))", Columns = "Cd_VBCassa", SourceSQL = "([Cd_VbCassa]<>'')")]
		public bool ValidateCheck_CK_VbCassa_Cd_VbCassa(List<string> messages)
		{
			// TrimEnd matches SQL Server, which ignores trailing spaces when comparing strings. "
			// " gets through the setter but fails here, as it would fail the constraint, and the
			// constructor's empty default fails too.
			if (Cd_VBCassa.TrimEnd() != String.Empty) return true;
			// Only the constraint name is added, not a readable message, so callers map names to
			// text themselves.
			messages.Add("CK_VbCassa_Cd_VbCassa");
			return false;
		}

		/// <summary>
		/// Check: [CK_VBCassa_ECR_Pag_BuonoReso] ([ECR_Pag_BuonoReso]&gt;(0))
		/// </summary>
		/// <returns>True, if the check is valid.</returns>
		[CheckMethod(Name = "CK_VBCassa_ECR_Pag_BuonoReso", SourceCS = "Ecr_Pag_BuonoReso > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Ecr_Pag_BuonoReso, 0))", Columns = "Ecr_Pag_BuonoReso", SourceSQL = "([ECR_Pag_BuonoReso]>(0))")]
		public bool ValidateCheck_CK_VBCassa_ECR_Pag_BuonoReso(List<string> messages)
		{
			// A byte cannot be negative, so 0 is the only value that fails.
			if (Ecr_Pag_BuonoReso > 0) return true;
			messages.Add("CK_VBCassa_ECR_Pag_BuonoReso");
			return false;
		}

		/// <summary>
		/// Check: [CK_VBCassa_ECR_Pag_POS] ([ECR_Pag_POS]&gt;(0))
		/// </summary>
		/// <returns>True, if the check is valid.</returns>
		[CheckMethod(Name = "CK_VBCassa_ECR_Pag_POS", SourceCS = "Ecr_Pag_Pos > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Ecr_Pag_Pos, 0))", Columns = "Ecr_Pag_Pos", SourceSQL = "([ECR_Pag_POS]>(0))")]
		public bool ValidateCheck_CK_VBCassa_ECR_Pag_POS(List<string> messages)
		{
			// A byte cannot be negative, so 0 is the only value that fails; the default 4 passes.
			if (Ecr_Pag_Pos > 0) return true;
			messages.Add("CK_VBCassa_ECR_Pag_POS");
			return false;
		}

		/// <summary>
		/// Check: [CK_VBCassa_ECR_Pag_Tickets] ([Ecr_Pag_Tickets]&gt;(0))
		/// </summary>
		/// <returns>True, if the check is valid.</returns>
		[CheckMethod(Name = "CK_VBCassa_ECR_Pag_Tickets", SourceCS = "Ecr_Pag_Tickets > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Ecr_Pag_Tickets, 0))", Columns = "Ecr_Pag_Tickets", SourceSQL = "([ECR_Pag_Tickets]>(0))")]
		public bool ValidateCheck_CK_VBCassa_ECR_Pag_Tickets(List<string> messages)
		{
			// A byte cannot be negative, so 0 is the only value that fails; the default 5 passes.
			if (Ecr_Pag_Tickets > 0) return true;
			messages.Add("CK_VBCassa_ECR_Pag_Tickets");
			return false;
		}

		/// <summary>
		/// Check: [CK_VbCassa_MatricolaCassa] (isnull([MatricolaCassa],'')&lt;&gt;'' OR [RT]=(0))
		/// </summary>
		/// <returns>True, if the check is valid.</returns>
		[CheckMethod(Name = "CK_VbCassa_MatricolaCassa", SourceCS = "(MatricolaCassa ?? String.Empty).TrimEnd() != String.Empty || RT == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.NE((sf.trimEnd({0}.MatricolaCassa) ? sf.trimEnd({0}.MatricolaCassa) : \"\"), \"\"), sf.EQ({0}.RT, false)))", Columns = "MatricolaCassa,RT", SourceSQL = "(isnull([MatricolaCassa],'')<>'' OR [RT]=(0))")]
		public bool ValidateCheck_CK_VbCassa_MatricolaCassa(List<string> messages)
		{
			// A null MatricolaCassa counts as empty, like isnull in the SQL form, and TrimEnd
			// makes a blank value count as empty too. With RT false the check passes whatever the
			// value; with RT true, "  " or null fails and "ABC" passes.
			if ((MatricolaCassa ?? String.Empty).TrimEnd() != String.Empty || RT == false) return true;
			// Being the last check in ValidateChecks_All, its name, when present, is always the
			// final entry in messages.
			messages.Add("CK_VbCassa_MatricolaCassa");
			return false;
		}
		#endregion Validate Methods
	}
}
