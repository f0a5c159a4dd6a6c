/*
 * Maps rows of table dbo.CGDatiFatturaR to change-tracked entities for LINQ to SQL and the
 * Tornenix DBM layer. Column setters normalize the value, ignore unchanged assignments, and call
 * SendPropertyChanging before storing and SendPropertyChanged after. Foreign-key columns refuse a
 * direct change once their association holds an entity, and association setters keep the related
 * collections and key columns in step. Every FindByPK overload funnels into one private key query
 * with an optional dynamic filter and projection. Two database-computed columns have C# mirrors
 * that RefreshComputedProperties copies back, ValidateChecks_All replays the check constraints in
 * memory, and the nested PK class turns the integer key into filters and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	[Serializable()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGDatiFatturaR")]
	[DbTable(Name = "dbo.CGDatiFatturaR", PrimaryKeys = "Id_CGDatiFatturaR")]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CGDatiFatturaR [{Id_CGDatiFatturaR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class CGDatiFatturaR: DbmEntity, ISqlIdentity
	{
		#region tableColumnsEntitySet

		/// <summary>
		/// Backing field of the identity primary key. The database generates the value and
		/// AutoSync.OnInsert reads it back after an insert, so a new instance keeps 0 here unless
		/// the int constructor or SqlIdentityProperty assigns it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CGDatiFatturaR;

		/// <summary>
		/// Stored as given. The Aliquota getter and setter both pass it through AdjustValue, while
		/// Clone without a change dictionary copies the raw field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<decimal> _Aliquota;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CAP;

		/// <summary>
		/// Key column of the Ref_CF association. The Ref_CF setter writes this field directly,
		/// because the Cd_CF property setter throws ForeignKeyReferenceAlreadyHasValueException as
		/// soon as _Ref_CF holds a loaded or assigned entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;

		/// <summary>
		/// Shared by two associations: on its own it keys Ref_Nazione, and together with
		/// _Cd_Provincia it keys Ref_Provincia. Either association setter may overwrite it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Nazione;

		/// <summary>
		/// Key column of Ref_NazioneIva, which maps it onto Nazione.Cd_Nazione rather than onto a
		/// column of the same name.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_NazioneIva;

		/// <summary>
		/// Second half of the composite Ref_Provincia key. The Ref_Provincia setter writes it
		/// together with _Cd_Nazione.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Provincia;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceFiscale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cognome;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataDoc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataReg;

		/// <summary>
		/// Non-nullable bit column. The constructor starts it at false, which matches the DefaultTS
		/// declared on the property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Deducibile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<decimal> _Detraibile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _EsigibilitaIva;

		/// <summary>
		/// XML column held as an XElement. Clone copies the reference, so the source and the clone
		/// share one element tree.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Xml.Linq.XElement _ExtraInfo;

		/// <summary>
		/// Optional key of Ref_CGDatiFatturaE; null means no related row.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGDatiFatturaE;

		/// <summary>
		/// Required key of Ref_CGDatiFatturaT. Setting that association to null resets this field
		/// to 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CGDatiFatturaT;

		/// <summary>
		/// Input of the computed Id_CGMovX, which uses it negated and only when _Id_CGMovT is null.
		/// It has no association of its own here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovM;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovR;

		/// <summary>
		/// Key of Ref_CGMovT and the input that decides both computed columns: when it is set, it
		/// becomes Id_CGMovX and makes Manuale false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;

		/// <summary>
		/// Holds what the database last returned for isnull(Id_CGMovT, -Id_CGMovM), or what
		/// RefreshComputedProperties copied in. After Id_CGMovT or Id_CGMovM changes, it can
		/// disagree with Id_CGMovX_Computed until one of those two updates it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovX;

		/// <summary>
		/// Non-nullable amount that the constructor sets to Decimal.Zero. Its property does not
		/// call AdjustValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Imposta;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Indirizzo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Localita;

		/// <summary>
		/// Database-computed flag that is true when Id_CGMovT is null. The Cd_CF and TipoDoc_1
		/// checks read it, so a stale value changes their outcome until RefreshComputedProperties
		/// runs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<bool> _Manuale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Natura;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Nome;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NumeroCivico;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NumeroDoc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PartitaIva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Posizione;

		/// <summary>
		/// Non-nullable int that the constructor sets to 0, matching DefaultTS on the property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Prog;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RagioneSociale;

		/// <summary>
		/// Key of Ref_RF_Cd_Nazione. Unlike _Cd_Nazione, it takes part in no composite key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RF_Cd_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RF_Cognome;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RF_Nome;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RF_PartitaIva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RF_RagioneSociale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Riga;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SO_Cap;

		/// <summary>
		/// Shared like _Cd_Nazione: it keys Ref_SO_Cd_Nazione on its own, and Ref_SO_Cd_Provincia
		/// together with _SO_Cd_Provincia.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SO_Cd_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SO_Cd_Provincia;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SO_Indirizzo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SO_Localita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SO_NumeroCivico;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoDoc;

		/// <summary>
		/// The constructor leaves this at 0, which the TipoSezione check rejects; only 1 and 2
		/// pass.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoSezione;

		/// <summary>
		/// Row-version value marked IsVersion, which LINQ to SQL uses in its concurrency check on
		/// update. The database generates it, and AutoSync.Always reloads it after each insert or
		/// update.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// EntityRef holders for the associations below. While one of them has a loaded or assigned
		/// value, the setter of every key column it covers throws, so the key must then be changed
		/// through the matching Ref_ property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGDatiFatturaE> _Ref_CGDatiFatturaE;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGDatiFatturaT> _Ref_CGDatiFatturaT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovR> _Ref_CGMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovT> _Ref_CGMovT;

		/// <summary>
		/// Four references target Nazione, but each pairs with its own key column and its own
		/// collection on the Nazione side.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_NazioneIva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_RF_Cd_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_SO_Cd_Nazione;

		/// <summary>
		/// The two Provincia references use composite keys: Ref_Provincia uses Cd_Nazione plus
		/// Cd_Provincia, and Ref_SO_Cd_Provincia uses the SO_ pair.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_Provincia;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_SO_Cd_Provincia;
		#endregion tableColumnsEntitySet

		public CGDatiFatturaR()
			: base()
		{
			// The tracker is created before any property below is assigned, since those
			// assignments go through the change-notifying setters.
			ChangeTracker = new ChangeTracker();
			// Most of these assignments equal the fields' default values, so their setters return
			// early without notifying. Only Manuale, going from null to true, runs the change
			// notifications.
			Deducibile = false;
			Importo = Decimal.Zero;
			Imposta = Decimal.Zero;
			Prog = 0;
			Riga = 0;
			// Uses the same rule as Id_CGMovX_Computed. On a new instance both inputs are still
			// null, so the result is null. With Id_CGMovT = 5 it would be 5; with Id_CGMovT null
			// and Id_CGMovM = 8 it would be -8.
			Id_CGMovX = Id_CGMovT ?? (Id_CGMovM == null ? (int?)null : -Id_CGMovM);
			
			// Id_CGMovT is null at this point, so every new instance starts with Manuale = true.
			// That lets the Cd_CF check pass while Cd_CF is still empty.
			Manuale = Id_CGMovT == null;

			// default(EntityRef<T>) holds no entity and reports HasLoadedOrAssignedValue as false,
			// so the key-column setters of a new instance accept changes.
			_Ref_CF = default(EntityRef<CF>);
			_Ref_CGDatiFatturaE = default(EntityRef<CGDatiFatturaE>);
			_Ref_CGDatiFatturaT = default(EntityRef<CGDatiFatturaT>);
			_Ref_CGMovR = default(EntityRef<CGMovR>);
			_Ref_CGMovT = default(EntityRef<CGMovT>);
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_NazioneIva = default(EntityRef<Nazione>);
			_Ref_RF_Cd_Nazione = default(EntityRef<Nazione>);
			_Ref_SO_Cd_Nazione = default(EntityRef<Nazione>);
			_Ref_Provincia = default(EntityRef<Provincia>);
			_Ref_SO_Cd_Provincia = default(EntityRef<Provincia>);
		}

		public CGDatiFatturaR(int id_CGDatiFatturaR)
			: this()
		{
			// Assigns through the property, so for any id other than 0 the change notifications
			// run on the new tracker.
			this.Id_CGDatiFatturaR = id_CGDatiFatturaR;
		}

		/// <summary>
		/// Builds a new PK from the current key on every read. The PK copies the int, so it does
		/// not follow later changes to Id_CGDatiFatturaR.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(Id_CGDatiFatturaR);
			}
		}

		/// <summary>
		/// Same key as IPK, but typed as the nested PK so callers can read its field without a
		/// cast.
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Id_CGDatiFatturaR);
			}
		}

		/// <summary>
		/// Single-element array because the table has one key column; the int is boxed into it.
		/// </summary>
		[JsonIgnore]
		public override Object[] PKAsObjectArray
		{
			get
			{
				return new Object[] { Id_CGDatiFatturaR };
			}
		}

		/// <summary>
		/// The same single key rendered through the ToSqlLiteral extension, one string per key
		/// column.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new String[] { Id_CGDatiFatturaR.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// Decodes the resource id into the integer key through the PK constructor and returns a
		/// dynamic LINQ filter string. A null DC is enough because the PK constructors shown never
		/// read it. An extraFilter is joined to the key condition through the "({0}) &amp;&amp;
		/// ({1})" template.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is read and converted with Convert.ToInt32; further elements are ignored,
		/// and an empty array throws IndexOutOfRangeException. The returned expression reads the
		/// field of a PK instance that nothing else references.
		/// </summary>
		public static Expression<Func<CGDatiFatturaR, bool>> PkToWhere(Object[] pks)
		{
			return new PK(pks, (DC)null).ToWhere();
		}

		/// <summary>
		/// Shared base of every FindByPK and FindByPK1 overload. It only composes the query;
		/// nothing reaches the database until the caller applies FirstOrDefault, ToList or
		/// GetSqlCommand.
		/// </summary>
		private static IQueryable<CGDatiFatturaR> findByPK(DC dc, int Id_CGDatiFatturaR)
		{
			return dc.CGDatiFatturaR
				.Where(e => e.Id_CGDatiFatturaR == Id_CGDatiFatturaR)
			;
		}

		/// <param name="dc">The DataContext.</param>
		/// <param name="Id_CGDatiFatturaR">Matches the field Id_CGDatiFatturaR.</param>
		/// <returns>An entity found or null.</returns>
		public static CGDatiFatturaR FindByPK(DC dc, int Id_CGDatiFatturaR, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_CGDatiFatturaR);
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is the identity primary key, so at most one row matches. FirstOrDefault
			// returns null when the id is unknown or extraWhere excludes the row.
			return query.FirstOrDefault();
		}

		/// <returns>An entity found or null.</returns>
		public static CGDatiFatturaR FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Id_CGDatiFatturaR, extraWhere: extraWhere);
		}

		/// <returns>An entity found or null.</returns>
		public static CGDatiFatturaR FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Only the first element of pks is used, through the PK constructor, which does not
			// read dc.
			return FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere);
		}

		/// <param name="dc">The DataContext.</param>
		/// <param name="projection">Fields list of properties to select separated by comma, including eventual aliases: Name1 [as alias1], Name2 [as alias2], ...</param>
		/// <param name="Id_CGDatiFatturaR">Matches the field Id_CGDatiFatturaR.</param>
		/// <returns>The values in the projection of the entity found or null.</returns>
		public static object FindByPK(DC dc, string projection, int Id_CGDatiFatturaR, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so the filter expression can refer to
			// any of the entity's properties, projected or not.
			IQueryable query = findByPK(dc, Id_CGDatiFatturaR);
			if(extraWhere != null) query = query.Where(extraWhere);
			// Wraps the field list into a dynamic anonymous-type projection, so "Importo, Imposta
			// as Iva" becomes "new(Importo, Imposta as Iva)". With a null projection, the query
			// still yields whole entities.
			if(projection != null) query = query.Select("new(" + projection + ")");
			// Materializes the rows as objects and takes the first. Since at most one row matches,
			// the list holds zero or one element, and null means no match.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <returns>The values in the projection of the entity found or null.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CGDatiFatturaR, extraWhere);
		}

		/// <returns>The values in the projection of the entity found or null.</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts pks[0] to the integer key through the PK constructor, then follows the PK
			// overload.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <param name="dc">The DataContext.</param>
		/// <param name="projection">Fields list of properties to select separated by comma, including eventual aliases: Name1 [as alias1], Name2 [as alias2], ...</param>
		/// <param name="Id_CGDatiFatturaR">Matches the field Id_CGDatiFatturaR.</param>
		/// <returns>An open SqlDataReader, which doesn't include lazy composite and TS fields.</returns>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CGDatiFatturaR, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CGDatiFatturaR);
			if(extraWhere != null) query = query.Where(extraWhere);
			// Same projection rule as FindByPK: the field list is wrapped in "new(...)" before
			// execution.
			if(projection != null) query = query.Select("new(" + projection + ")");
			// Instead of materializing objects, the composed query is turned into a command and
			// executed as a reader. The reader is returned open, so closing it is up to the
			// caller.
			return dc.GetSqlCommand(query).ExecReader();
		}

		/// <returns>An open SqlDataReader, which doesn't include lazy composite and TS fields.</returns>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CGDatiFatturaR, extraWhere);
		}

		/// <returns>An open SqlDataReader, which doesn't include lazy composite and TS fields.</returns>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Takes the object-array key under its own name and forwards to the PK overload of
			// FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>Attach the Entity to the current DataContext.</summary>
		/// <remarks>Note: to save Model, it's needed to pass a DataContext having .DeferredLoadingEnabled=false.</remarks>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The check comes before base.AttachToContext, so a context with deferred loading
			// enabled is rejected before anything is attached.
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if(attachChildren)
			{
				var v = ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Builds the copy through the parameterless constructor, so it gets its own ChangeTracker
		/// and empty association references. Only column fields are copied, never the Ref_ entities
		/// or their collections.
		/// </summary>
		public CGDatiFatturaR Clone(Dictionary<string, object> changes = null)
		{
			var clone = new CGDatiFatturaR();
			// Without a change dictionary, the fields are copied directly: no AdjustValue, no
			// change notifications, and the key, Ts and both computed columns come over unchanged,
			// overwriting the constructor's Manuale = true.
			if(changes == null)
			{
				clone._Id_CGDatiFatturaR = _Id_CGDatiFatturaR;
				clone._Aliquota = _Aliquota;
				clone._CAP = _CAP;
				clone._Cd_CF = _Cd_CF;
				clone._Cd_Nazione = _Cd_Nazione;
				clone._Cd_NazioneIva = _Cd_NazioneIva;
				clone._Cd_Provincia = _Cd_Provincia;
				clone._CodiceFiscale = _CodiceFiscale;
				clone._Cognome = _Cognome;
				clone._DataDoc = _DataDoc;
				clone._DataReg = _DataReg;
				clone._Deducibile = _Deducibile;
				clone._Detraibile = _Detraibile;
				clone._EsigibilitaIva = _EsigibilitaIva;
				// Reference copy: both objects share the same XElement, so editing it through one
				// affects the other.
				clone._ExtraInfo = _ExtraInfo;
				clone._Id_CGDatiFatturaE = _Id_CGDatiFatturaE;
				clone._Id_CGDatiFatturaT = _Id_CGDatiFatturaT;
				clone._Id_CGMovM = _Id_CGMovM;
				clone._Id_CGMovR = _Id_CGMovR;
				clone._Id_CGMovT = _Id_CGMovT;
				clone._Id_CGMovX = _Id_CGMovX;
				clone._Importo = _Importo;
				clone._Imposta = _Imposta;
				clone._Indirizzo = _Indirizzo;
				clone._Localita = _Localita;
				clone._Manuale = _Manuale;
				clone._Natura = _Natura;
				clone._Nome = _Nome;
				clone._NumeroCivico = _NumeroCivico;
				clone._NumeroDoc = _NumeroDoc;
				clone._PartitaIva = _PartitaIva;
				clone._Posizione = _Posizione;
				clone._Prog = _Prog;
				clone._RagioneSociale = _RagioneSociale;
				clone._RF_Cd_Nazione = _RF_Cd_Nazione;
				clone._RF_Cognome = _RF_Cognome;
				clone._RF_Nome = _RF_Nome;
				clone._RF_PartitaIva = _RF_PartitaIva;
				clone._RF_RagioneSociale = _RF_RagioneSociale;
				clone._Riga = _Riga;
				clone._SO_Cap = _SO_Cap;
				clone._SO_Cd_Nazione = _SO_Cd_Nazione;
				clone._SO_Cd_Provincia = _SO_Cd_Provincia;
				clone._SO_Indirizzo = _SO_Indirizzo;
				clone._SO_Localita = _SO_Localita;
				clone._SO_NumeroCivico = _SO_NumeroCivico;
				clone._TipoDoc = _TipoDoc;
				clone._TipoSezione = _TipoSezione;
				clone._Ts = _Ts;
			}
			else
			{
				// With a dictionary, each field takes the entry named after its property if
				// present, otherwise its current value, through GetValueOrDefault. Text, date and
				// nullable decimal columns then go through AdjustValue with the same arguments
				// their property uses; for example, a "Cd_Nazione" entry is adjusted with width 2,
				// like the Cd_Nazione setter.
				clone._Id_CGDatiFatturaR = changes.GetValueOrDefault("Id_CGDatiFatturaR", _Id_CGDatiFatturaR);
				clone._Aliquota = AdjustValue(changes.GetValueOrDefault("Aliquota", _Aliquota));
				clone._CAP = AdjustValue(changes.GetValueOrDefault("CAP", _CAP), true);
				clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
				clone._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), true, 2);
				clone._Cd_NazioneIva = AdjustValue(changes.GetValueOrDefault("Cd_NazioneIva", _Cd_NazioneIva), true, 2);
				clone._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", _Cd_Provincia), true, 3);
				clone._CodiceFiscale = AdjustValue(changes.GetValueOrDefault("CodiceFiscale", _CodiceFiscale), true);
				clone._Cognome = AdjustValue(changes.GetValueOrDefault("Cognome", _Cognome), true);
				clone._DataDoc = AdjustValue(changes.GetValueOrDefault("DataDoc", _DataDoc));
				clone._DataReg = AdjustValue(changes.GetValueOrDefault("DataReg", _DataReg));
				// Non-nullable values, ExtraInfo, the integer keys and Ts are taken without
				// AdjustValue, matching properties that do not call it either.
				clone._Deducibile = changes.GetValueOrDefault("Deducibile", _Deducibile);
				clone._Detraibile = AdjustValue(changes.GetValueOrDefault("Detraibile", _Detraibile));
				clone._EsigibilitaIva = AdjustValue(changes.GetValueOrDefault("EsigibilitaIva", _EsigibilitaIva), true, 1);
				clone._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", _ExtraInfo);
				clone._Id_CGDatiFatturaE = changes.GetValueOrDefault("Id_CGDatiFatturaE", _Id_CGDatiFatturaE);
				clone._Id_CGDatiFatturaT = changes.GetValueOrDefault("Id_CGDatiFatturaT", _Id_CGDatiFatturaT);
				clone._Id_CGMovM = changes.GetValueOrDefault("Id_CGMovM", _Id_CGMovM);
				clone._Id_CGMovR = changes.GetValueOrDefault("Id_CGMovR", _Id_CGMovR);
				clone._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", _Id_CGMovT);
				// The computed Id_CGMovX and Manuale are taken from the dictionary or copied as
				// they are. They are not recomputed from a changed Id_CGMovT or Id_CGMovM unless
				// RefreshComputedProperties is called on the clone.
				clone._Id_CGMovX = changes.GetValueOrDefault("Id_CGMovX", _Id_CGMovX);
				clone._Importo = changes.GetValueOrDefault("Importo", _Importo);
				clone._Imposta = changes.GetValueOrDefault("Imposta", _Imposta);
				clone._Indirizzo = AdjustValue(changes.GetValueOrDefault("Indirizzo", _Indirizzo), true);
				clone._Localita = AdjustValue(changes.GetValueOrDefault("Localita", _Localita), true);
				clone._Manuale = changes.GetValueOrDefault("Manuale", _Manuale);
				clone._Natura = AdjustValue(changes.GetValueOrDefault("Natura", _Natura), true, 4);
				clone._Nome = AdjustValue(changes.GetValueOrDefault("Nome", _Nome), true);
				clone._NumeroCivico = AdjustValue(changes.GetValueOrDefault("NumeroCivico", _NumeroCivico), true);
				clone._NumeroDoc = AdjustValue(changes.GetValueOrDefault("NumeroDoc", _NumeroDoc), true);
				clone._PartitaIva = AdjustValue(changes.GetValueOrDefault("PartitaIva", _PartitaIva), true);
				clone._Posizione = changes.GetValueOrDefault("Posizione", _Posizione);
				clone._Prog = changes.GetValueOrDefault("Prog", _Prog);
				clone._RagioneSociale = AdjustValue(changes.GetValueOrDefault("RagioneSociale", _RagioneSociale), true);
				clone._RF_Cd_Nazione = AdjustValue(changes.GetValueOrDefault("RF_Cd_Nazione", _RF_Cd_Nazione), true, 2);
				clone._RF_Cognome = AdjustValue(changes.GetValueOrDefault("RF_Cognome", _RF_Cognome), true);
				clone._RF_Nome = AdjustValue(changes.GetValueOrDefault("RF_Nome", _RF_Nome), true);
				clone._RF_PartitaIva = AdjustValue(changes.GetValueOrDefault("RF_PartitaIva", _RF_PartitaIva), true);
				clone._RF_RagioneSociale = AdjustValue(changes.GetValueOrDefault("RF_RagioneSociale", _RF_RagioneSociale), true);
				clone._Riga = changes.GetValueOrDefault("Riga", _Riga);
				clone._SO_Cap = AdjustValue(changes.GetValueOrDefault("SO_Cap", _SO_Cap), true);
				clone._SO_Cd_Nazione = AdjustValue(changes.GetValueOrDefault("SO_Cd_Nazione", _SO_Cd_Nazione), true, 2);
				clone._SO_Cd_Provincia = AdjustValue(changes.GetValueOrDefault("SO_Cd_Provincia", _SO_Cd_Provincia), true, 3);
				clone._SO_Indirizzo = AdjustValue(changes.GetValueOrDefault("SO_Indirizzo", _SO_Indirizzo), true);
				clone._SO_Localita = AdjustValue(changes.GetValueOrDefault("SO_Localita", _SO_Localita), true);
				clone._SO_NumeroCivico = AdjustValue(changes.GetValueOrDefault("SO_NumeroCivico", _SO_NumeroCivico), true);
				clone._TipoDoc = AdjustValue(changes.GetValueOrDefault("TipoDoc", _TipoDoc), true, 4);
				clone._TipoSezione = changes.GetValueOrDefault("TipoSezione", _TipoSezione);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}
		
		/// <summary>
		/// Untyped entry point required by the base class; it forwards the same change dictionary
		/// to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		/// <summary>
		/// Typed shortcut over the base GetOriginalEntity&lt;T&gt;, which returns the entity as it
		/// was before tracked changes.
		/// </summary>
		public CGDatiFatturaR GetOriginalEntity()
		{
			return GetOriginalEntity<CGDatiFatturaR>();
		}

		/// <summary>
		/// The lambda names one member, for example e =&gt; e.Importo, and the base generic method
		/// returns that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CGDatiFatturaR, T>> lamdba)
		{
			return GetMemberOriginalValue<CGDatiFatturaR, T>(lamdba);
		}

		/// <summary>
		/// Same member-selecting lambda as GetMemberOriginalValue, but it reports whether that one
		/// member has been modified.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CGDatiFatturaR, T>> lamdba)
		{
			return IsMemberModified<CGDatiFatturaR, T>(lamdba);
		}

		public override string ToString()
		{
			// An entity with key 42 prints as CGDatiFatturaR(Id_CGDatiFatturaR: 42); no other
			// column is included.
			return String.Format("CGDatiFatturaR(Id_CGDatiFatturaR: {0})",
                Id_CGDatiFatturaR);
		}

		#region Properties

		/// <summary>Id_CGDatiFatturaR</summary>
		[Column(Storage = "_Id_CGDatiFatturaR", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int Id_CGDatiFatturaR
		{
			get
			{
				return this._Id_CGDatiFatturaR;
			}
			// Pattern shared by every column setter: a value equal to the current one returns
			// silently; otherwise SendPropertyChanging gets the old and new values before the
			// field changes, and SendPropertyChanged follows.
			set
			{
				if (this._Id_CGDatiFatturaR != value)
				{
					this.SendPropertyChanging("Id_CGDatiFatturaR", this._Id_CGDatiFatturaR, value);
					this._Id_CGDatiFatturaR = value;
					this.SendPropertyChanged("Id_CGDatiFatturaR");
				}
			}
		}

		/// <summary>Aliquota</summary>
		[Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		public System.Nullable<decimal> Aliquota
		{
			get
			{
				// AdjustValue runs on read as well as on write, so a raw value placed in the field
				// by Clone is still returned in adjusted form.
				return AdjustValue(this._Aliquota);
			}
			set
			{
				// The incoming value is adjusted before the comparison, so assigning something
				// that adjusts to the current value raises no notification. Object.Equals handles
				// the nullable case: two nulls count as equal.
				value = AdjustValue(value);
				if (!Object.Equals(this._Aliquota,value))
				{
					this.SendPropertyChanging("Aliquota", this._Aliquota, value);
					this._Aliquota = value;
					this.SendPropertyChanged("Aliquota");
				}
			}
		}

		/// <summary>CAP</summary>
		[Column(DbType = "varchar(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 5, SqlUserTypeId = 167)]
		public string CAP
		{
			get
			{
				// Variable-length text passes only true to AdjustValue. The char columns, such as
				// Cd_CF, also pass their fixed width.
				return AdjustValue(this._CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._CAP != value)
				{
					this.SendPropertyChanging("CAP", this._CAP, value);
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}

		/// <summary>Cd_CF</summary>
		[Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF")]
		public string Cd_CF
		{
			get
			{
				// The width 7 passed here matches the char(7) column.
				return AdjustValue(this._Cd_CF, true, 7);
			}
			set
			{
				value = AdjustValue(value, true, 7);
				if (this._Cd_CF != value)
				{
					// The comparison comes first, so reassigning the current code is allowed. A
					// different code while Ref_CF holds an entity throws instead, and the key must
					// then be changed by assigning Ref_CF.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>Nazione del cliente</summary>
		[Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
		public string Cd_Nazione
		{
			get
			{
				return AdjustValue(this._Cd_Nazione, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (this._Cd_Nazione != value)
				{
					// Cd_Nazione belongs to two foreign keys, so the setter refuses a change while
					// either Ref_Nazione or Ref_Provincia holds an entity.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		/// <summary>Nazione del Certificato di Attribuzione Partita IVA</summary>
		[Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
		public string Cd_NazioneIva
		{
			get
			{
				return AdjustValue(this._Cd_NazioneIva, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (this._Cd_NazioneIva != value)
				{
					if (this._Ref_NazioneIva.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_NazioneIva", this._Cd_NazioneIva, value);
					this._Cd_NazioneIva = value;
					this.SendPropertyChanged("Cd_NazioneIva");
				}
			}
		}

		/// <summary>Provincia del cliente</summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia")]
		public string Cd_Provincia
		{
			get
			{
				return AdjustValue(this._Cd_Provincia, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (this._Cd_Provincia != value)
				{
					// Only Ref_Provincia is checked, because Cd_Provincia is not part of the
					// Ref_Nazione key.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}

		/// <summary>Codice fiscale cliente</summary>
		[Column(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		public string CodiceFiscale
		{
			get
			{
				return AdjustValue(this._CodiceFiscale, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._CodiceFiscale != value)
				{
					this.SendPropertyChanging("CodiceFiscale", this._CodiceFiscale, value);
					this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
				}
			}
		}

		/// <summary>Cognome del cliente</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string Cognome
		{
			get
			{
				return AdjustValue(this._Cognome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._Cognome != value)
				{
					this.SendPropertyChanging("Cognome", this._Cognome, value);
					this._Cognome = value;
					this.SendPropertyChanged("Cognome");
				}
			}
		}

		/// <summary>Data documento fiscale origine</summary>
		[Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public System.Nullable<System.DateTime> DataDoc
		{
			get
			{
				// Both directions go through the DateTime? overload of AdjustValue, and the setter
				// compares with Object.Equals after adjusting.
				return AdjustValue(this._DataDoc);
			}
			set
			{
				value = AdjustValue(value);
				if (!(Object.Equals(this._DataDoc,value)))
				{
					this.SendPropertyChanging("DataDoc", this._DataDoc, value);
					this._DataDoc = value;
					this.SendPropertyChanged("DataDoc");
				}
			}
		}

		/// <summary>Data registrazione fiscale origine</summary>
		[Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public System.Nullable<System.DateTime> DataReg
		{
			get
			{
				return AdjustValue(this._DataReg);
			}
			set
			{
				value = AdjustValue(value);
				if (!(Object.Equals(this._DataReg,value)))
				{
					this.SendPropertyChanging("DataReg", this._DataReg, value);
					this._DataReg = value;
					this.SendPropertyChanged("DataReg");
				}
			}
		}

		/// <summary>Deducibile</summary>
		[Column(Storage = "_Deducibile", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool Deducibile
		{
			get
			{
				return this._Deducibile;
			}
			set
			{
				// Plain bool comparison with no AdjustValue; the column is bit not null.
				if (this._Deducibile != value)
				{
					this.SendPropertyChanging("Deducibile", this._Deducibile, value);
					this._Deducibile = value;
					this.SendPropertyChanged("Deducibile");
				}
			}
		}

		/// <summary>Detraibile</summary>
		[Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		public System.Nullable<decimal> Detraibile
		{
			get
			{
				return AdjustValue(this._Detraibile);
			}
			set
			{
				value = AdjustValue(value);
				if (!Object.Equals(this._Detraibile,value))
				{
					this.SendPropertyChanging("Detraibile", this._Detraibile, value);
					this._Detraibile = value;
					this.SendPropertyChanged("Detraibile");
				}
			}
		}

		/// <summary>Esigibilità Iva</summary>
		[Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, SqlUserTypeId = 175)]
		public string EsigibilitaIva
		{
			get
			{
				// Width 1 matches the char(1) column.
				return AdjustValue(this._EsigibilitaIva, true, 1);
			}
			set
			{
				value = AdjustValue(value, true, 1);
				if (this._EsigibilitaIva != value)
				{
					this.SendPropertyChanging("EsigibilitaIva", this._EsigibilitaIva, value);
					this._EsigibilitaIva = value;
					this.SendPropertyChanged("EsigibilitaIva");
				}
			}
		}

		/// <summary>Informazioni aggiuntive</summary>
		[JsonIgnore()]
		[Column(Storage = "_ExtraInfo", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
		[ColumnEx(Length = -(1), SqlUserTypeId = 241)]
		public System.Xml.Linq.XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				// Compared by reference: assigning a different XElement with identical content
				// counts as a change, while editing the current element in place raises no
				// notification. The column is declared UpdateCheck.Never.
				if (this._ExtraInfo != value)
				{
					this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		/// <summary>FK_CGDatiFatturaR_CGDatiFatturaE</summary>
		[Column(Storage = "_Id_CGDatiFatturaE", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGDatiFatturaE")]
		public System.Nullable<int> Id_CGDatiFatturaE
		{
			get
			{
				return this._Id_CGDatiFatturaE;
			}
			set
			{
				// Nullable key compared with Object.Equals; a change is refused while
				// Ref_CGDatiFatturaE holds an entity.
				if (!(Object.Equals(this._Id_CGDatiFatturaE,value)))
				{
					if (this._Ref_CGDatiFatturaE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGDatiFatturaE", this._Id_CGDatiFatturaE, value);
					this._Id_CGDatiFatturaE = value;
					this.SendPropertyChanged("Id_CGDatiFatturaE");
				}
			}
		}

		/// <summary>FK_CGDatiFatturaR_CGDatiFatturaT</summary>
		[Column(Storage = "_Id_CGDatiFatturaT", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGDatiFatturaT")]
		public int Id_CGDatiFatturaT
		{
			get
			{
				return this._Id_CGDatiFatturaT;
			}
			set
			{
				// The non-nullable key follows the same guard against a loaded Ref_CGDatiFatturaT.
				if (this._Id_CGDatiFatturaT != value)
				{
					if (this._Ref_CGDatiFatturaT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGDatiFatturaT", this._Id_CGDatiFatturaT, value);
					this._Id_CGDatiFatturaT = value;
					this.SendPropertyChanged("Id_CGDatiFatturaT");
				}
			}
		}

		/// <summary>Id_CGMovM</summary>
		[Column(Storage = "_Id_CGMovM", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public System.Nullable<int> Id_CGMovM
		{
			get
			{
				return this._Id_CGMovM;
			}
			set
			{
				// Has no association guard. Changing it leaves Id_CGMovX as it was until
				// RefreshComputedProperties runs.
				if (!(Object.Equals(this._Id_CGMovM,value)))
				{
					this.SendPropertyChanging("Id_CGMovM", this._Id_CGMovM, value);
					this._Id_CGMovM = value;
					this.SendPropertyChanged("Id_CGMovM");
				}
			}
		}

		/// <summary>Id prima nota</summary>
		[Column(Storage = "_Id_CGMovR", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGMovR")]
		public System.Nullable<int> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				if (!(Object.Equals(this._Id_CGMovR,value)))
				{
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovR", this._Id_CGMovR, value);
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

		/// <summary>Id_CGMovT</summary>
		[Column(Storage = "_Id_CGMovT", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGMovT")]
		public System.Nullable<int> Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				// Besides the guard against a loaded Ref_CGMovT, a change here leaves Id_CGMovX
				// and Manuale stale until RefreshComputedProperties runs.
				if (!(Object.Equals(this._Id_CGMovT,value)))
				{
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}

		/// <summary>
		/// C# form of the column expression isnull([Id_CGMovT], -[Id_CGMovM]), excluded from JSON.
		/// With Id_CGMovT 12 and Id_CGMovM 7 it yields 12; with Id_CGMovT null and Id_CGMovM 7 it
		/// yields -7; with both null it yields null.
		/// </summary>
		[JsonIgnore()]
		public System.Nullable<int> Id_CGMovX_Computed
		{
			get
			{
				return Id_CGMovT ?? (Id_CGMovM == null ? (int?)null : -Id_CGMovM);
			}
		}

		/// <summary>Id contabile: Id_CGMovT se presente, altrimenti -Id_CGMovM</summary>
		[Column(Storage = "_Id_CGMovX", DbType = "int Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, AutoSync = AutoSync.Always, Expression = "(isnull([Id_CGMovT], -[Id_CGMovM]))")]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(Id_CGMovT ?? -Id_CGMovM)", ExpressionTS = "({0}.Id_CGMovT ? {0}.Id_CGMovT : -{0}.Id_CGMovM)", DepOnColums = "Id_CGMovM,Id_CGMovT")]
		public System.Nullable<int> Id_CGMovX
		{
			get
			{
				return this._Id_CGMovX;
			}
			set
			{
				// Setting it only updates the in-memory value. The column is database-generated,
				// so LINQ to SQL does not write it, and AutoSync.Always reloads it after each
				// insert and update.
				if (!(Object.Equals(this._Id_CGMovX,value)))
				{
					this.SendPropertyChanging("Id_CGMovX", this._Id_CGMovX, value);
					this._Id_CGMovX = value;
					this.SendPropertyChanged("Id_CGMovX");
				}
			}
		}

		/// <summary>
		/// C# form of CASE WHEN Id_CGMovT IS NULL THEN 1 ELSE 0. Although typed bool?, it is never
		/// null: Id_CGMovT null gives true, and Id_CGMovT 5 gives false.
		/// </summary>
		[JsonIgnore()]
		public System.Nullable<bool> Manuale_Computed
		{
			get
			{
				return Id_CGMovT == null;
			}
		}

		/// <summary>Importo</summary>
		[Column(Storage = "_Importo", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		public decimal Importo
		{
			get
			{
				// Non-nullable amount with no AdjustValue; the constructor starts it at zero.
				return this._Importo;
			}
			set
			{
				if (this._Importo != value)
				{
					this.SendPropertyChanging("Importo", this._Importo, value);
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}

		/// <summary>Imposta</summary>
		[Column(Storage = "_Imposta", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		public decimal Imposta
		{
			get
			{
				return this._Imposta;
			}
			set
			{
				if (this._Imposta != value)
				{
					this.SendPropertyChanging("Imposta", this._Imposta, value);
					this._Imposta = value;
					this.SendPropertyChanged("Imposta");
				}
			}
		}

		/// <summary>Indirizzo del cliente</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string Indirizzo
		{
			get
			{
				return AdjustValue(this._Indirizzo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._Indirizzo != value)
				{
					this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}

		/// <summary>Località del cliente</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string Localita
		{
			get
			{
				return AdjustValue(this._Localita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._Localita != value)
				{
					this.SendPropertyChanging("Localita", this._Localita, value);
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}

		/// <summary>Registrazione manuale</summary>
		[Column(Storage = "_Manuale", DbType = "bit Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, AutoSync = AutoSync.Always, Expression = "(CONVERT([bit],case when [Id_CGMovT] IS NULL then (1) else (0) end,0))")]
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((Id_CGMovT == null) ? 1 : 0))) != 0", ExpressionTS = "+(((sf.IsNull({0}.Id_CGMovT)) ? 1 : 0)) != 0", DepOnColums = "Id_CGMovT")]
		public System.Nullable<bool> Manuale
		{
			get
			{
				return this._Manuale;
			}
			set
			{
				// Same rules as Id_CGMovX: the database computes and reloads it, and in memory it
				// changes only through this setter, for example from RefreshComputedProperties.
				if (!(Object.Equals(this._Manuale,value)))
				{
					this.SendPropertyChanging("Manuale", this._Manuale, value);
					this._Manuale = value;
					this.SendPropertyChanged("Manuale");
				}
			}
		}

		/// <summary>Natura</summary>
		[Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, SqlUserTypeId = 175, ChkExpr = "([Natura]='N7' OR [Natura]='N6' OR [Natura]='N5' OR [Natura]='N4' OR [Natura]='N3.6' OR [Natura]='N3.5' OR [Natura]='N3.4' OR [Natura]='N3.3' OR [Natura]='N3.2' OR [Natura]='N3.1' OR [Natura]='N3' OR [Natura]='N2.2' OR [Natura]='N2.1' OR [Natura]='N2' OR [Natura]='N1')", ChkName = "CK_CGDatiFatturaR_Natura")]
		public string Natura
		{
			get
			{
				// Adjusted with width 4 for the char(4) column. The Natura check compares this
				// adjusted value with its list.
				return AdjustValue(this._Natura, true, 4);
			}
			set
			{
				value = AdjustValue(value, true, 4);
				if (this._Natura != value)
				{
					this.SendPropertyChanging("Natura", this._Natura, value);
					this._Natura = value;
					this.SendPropertyChanged("Natura");
				}
			}
		}

		/// <summary>Nome del cliente</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string Nome
		{
			get
			{
				return AdjustValue(this._Nome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._Nome != value)
				{
					this.SendPropertyChanging("Nome", this._Nome, value);
					this._Nome = value;
					this.SendPropertyChanged("Nome");
				}
			}
		}

		/// <summary>Numero civico del cliente</summary>
		[Column(DbType = "varchar(8) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 8, SqlUserTypeId = 167)]
		public string NumeroCivico
		{
			get
			{
				return AdjustValue(this._NumeroCivico, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._NumeroCivico != value)
				{
					this.SendPropertyChanging("NumeroCivico", this._NumeroCivico, value);
					this._NumeroCivico = value;
					this.SendPropertyChanged("NumeroCivico");
				}
			}
		}

		/// <summary>Numero del documento fiscale origine</summary>
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		public string NumeroDoc
		{
			get
			{
				return AdjustValue(this._NumeroDoc, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._NumeroDoc != value)
				{
					this.SendPropertyChanging("NumeroDoc", this._NumeroDoc, value);
					this._NumeroDoc = value;
					this.SendPropertyChanged("NumeroDoc");
				}
			}
		}

		/// <summary>Partita IVA</summary>
		[Column(DbType = "varchar(28) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 28, SqlUserTypeId = 167)]
		public string PartitaIva
		{
			get
			{
				return AdjustValue(this._PartitaIva, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._PartitaIva != value)
				{
					this.SendPropertyChanging("PartitaIva", this._PartitaIva, value);
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}

		/// <summary>Posizione/numero riga nel documento origine</summary>
		[Column(Storage = "_Posizione", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public System.Nullable<int> Posizione
		{
			get
			{
				// Nullable int compared with Object.Equals; no adjustment or association guard.
				return this._Posizione;
			}
			set
			{
				if (!(Object.Equals(this._Posizione,value)))
				{
					this.SendPropertyChanging("Posizione", this._Posizione, value);
					this._Posizione = value;
					this.SendPropertyChanged("Posizione");
				}
			}
		}

		/// <summary>Progressivo di sezione</summary>
		[Column(Storage = "_Prog", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
		public int Prog
		{
			get
			{
				return this._Prog;
			}
			set
			{
				if (this._Prog != value)
				{
					this.SendPropertyChanging("Prog", this._Prog, value);
					this._Prog = value;
					this.SendPropertyChanged("Prog");
				}
			}
		}

		/// <summary>Ragione sociale cliente</summary>
		[Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 80, SqlUserTypeId = 167)]
		public string RagioneSociale
		{
			get
			{
				return AdjustValue(this._RagioneSociale, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._RagioneSociale != value)
				{
					this.SendPropertyChanging("RagioneSociale", this._RagioneSociale, value);
					this._RagioneSociale = value;
					this.SendPropertyChanged("RagioneSociale");
				}
			}
		}

		/// <summary>Nazione rappresentante fiscale</summary>
		[Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
		public string RF_Cd_Nazione
		{
			get
			{
				return AdjustValue(this._RF_Cd_Nazione, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (this._RF_Cd_Nazione != value)
				{
					// Only its own reference is checked, because RF_Cd_Nazione belongs to no
					// composite key.
					if (this._Ref_RF_Cd_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("RF_Cd_Nazione", this._RF_Cd_Nazione, value);
					this._RF_Cd_Nazione = value;
					this.SendPropertyChanged("RF_Cd_Nazione");
				}
			}
		}

		/// <summary>Cognome</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string RF_Cognome
		{
			get
			{
				return AdjustValue(this._RF_Cognome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._RF_Cognome != value)
				{
					this.SendPropertyChanging("RF_Cognome", this._RF_Cognome, value);
					this._RF_Cognome = value;
					this.SendPropertyChanged("RF_Cognome");
				}
			}
		}

		/// <summary>Nome</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string RF_Nome
		{
			get
			{
				return AdjustValue(this._RF_Nome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._RF_Nome != value)
				{
					this.SendPropertyChanging("RF_Nome", this._RF_Nome, value);
					this._RF_Nome = value;
					this.SendPropertyChanged("RF_Nome");
				}
			}
		}

		/// <summary>Identificativo fiscale ai fini iva</summary>
		[Column(DbType = "varchar(28) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 28, SqlUserTypeId = 167)]
		public string RF_PartitaIva
		{
			get
			{
				return AdjustValue(this._RF_PartitaIva, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._RF_PartitaIva != value)
				{
					this.SendPropertyChanging("RF_PartitaIva", this._RF_PartitaIva, value);
					this._RF_PartitaIva = value;
					this.SendPropertyChanged("RF_PartitaIva");
				}
			}
		}

		/// <summary>Ragione sociale rappresentante fiscale</summary>
		[Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 80, SqlUserTypeId = 167)]
		public string RF_RagioneSociale
		{
			get
			{
				return AdjustValue(this._RF_RagioneSociale, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._RF_RagioneSociale != value)
				{
					this.SendPropertyChanging("RF_RagioneSociale", this._RF_RagioneSociale, value);
					this._RF_RagioneSociale = value;
					this.SendPropertyChanged("RF_RagioneSociale");
				}
			}
		}

		/// <summary>Riga</summary>
		[Column(Storage = "_Riga", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
		public int Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if (this._Riga != value)
				{
					this.SendPropertyChanging("Riga", this._Riga, value);
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>CAP</summary>
		[Column(DbType = "varchar(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 5, SqlUserTypeId = 167)]
		public string SO_Cap
		{
			get
			{
				return AdjustValue(this._SO_Cap, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._SO_Cap != value)
				{
					this.SendPropertyChanging("SO_Cap", this._SO_Cap, value);
					this._SO_Cap = value;
					this.SendPropertyChanged("SO_Cap");
				}
			}
		}

		/// <summary>Nazione sede operativa</summary>
		[Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
		public string SO_Cd_Nazione
		{
			get
			{
				return AdjustValue(this._SO_Cd_Nazione, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (this._SO_Cd_Nazione != value)
				{
					// Like Cd_Nazione, this column belongs to two foreign keys, so a loaded
					// Ref_SO_Cd_Nazione or Ref_SO_Cd_Provincia blocks a change.
					if (this._Ref_SO_Cd_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("SO_Cd_Nazione", this._SO_Cd_Nazione, value);
					this._SO_Cd_Nazione = value;
					this.SendPropertyChanged("SO_Cd_Nazione");
				}
			}
		}

		/// <summary>Provincia sede operativa</summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia")]
		public string SO_Cd_Provincia
		{
			get
			{
				return AdjustValue(this._SO_Cd_Provincia, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (this._SO_Cd_Provincia != value)
				{
					// Only Ref_SO_Cd_Provincia guards this half of the composite key.
					if (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("SO_Cd_Provincia", this._SO_Cd_Provincia, value);
					this._SO_Cd_Provincia = value;
					this.SendPropertyChanged("SO_Cd_Provincia");
				}
			}
		}

		/// <summary>Indirizzo sede operativa</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string SO_Indirizzo
		{
			get
			{
				return AdjustValue(this._SO_Indirizzo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._SO_Indirizzo != value)
				{
					this.SendPropertyChanging("SO_Indirizzo", this._SO_Indirizzo, value);
					this._SO_Indirizzo = value;
					this.SendPropertyChanged("SO_Indirizzo");
				}
			}
		}

		/// <summary>Località sede operativa</summary>
		[Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		public string SO_Localita
		{
			get
			{
				return AdjustValue(this._SO_Localita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._SO_Localita != value)
				{
					this.SendPropertyChanging("SO_Localita", this._SO_Localita, value);
					this._SO_Localita = value;
					this.SendPropertyChanged("SO_Localita");
				}
			}
		}

		/// <summary>Numero civico sede operativa</summary>
		[Column(DbType = "varchar(8) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 8, SqlUserTypeId = 167)]
		public string SO_NumeroCivico
		{
			get
			{
				return AdjustValue(this._SO_NumeroCivico, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._SO_NumeroCivico != value)
				{
					this.SendPropertyChanging("SO_NumeroCivico", this._SO_NumeroCivico, value);
					this._SO_NumeroCivico = value;
					this.SendPropertyChanged("SO_NumeroCivico");
				}
			}
		}

		/// <summary>Tipo documento origine</summary>
		[Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, SqlUserTypeId = 175, ChkExpr = "([TipoDoc]='TD12' OR [TipoDoc]='TD11' OR [TipoDoc]='TD10' OR [TipoDoc]='TD08' OR [TipoDoc]='TD07' OR [TipoDoc]='TD05' OR [TipoDoc]='TD04' OR [TipoDoc]='TD01')", ChkName = "CK_CGDatiFatturaR_TipoDoc_2")]
		public string TipoDoc
		{
			get
			{
				// Adjusted with width 4; the TipoDoc_2 check compares this value with its list of
				// codes.
				return AdjustValue(this._TipoDoc, true, 4);
			}
			set
			{
				value = AdjustValue(value, true, 4);
				if (this._TipoDoc != value)
				{
					this.SendPropertyChanging("TipoDoc", this._TipoDoc, value);
					this._TipoDoc = value;
					this.SendPropertyChanged("TipoDoc");
				}
			}
		}

		/// <summary>Tipo sezione: 1 Dati fattura di tipo R; 2 Coordinate fiscali</summary>
		[Column(Storage = "_TipoSezione", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkExpr = "([TipoSezione]=(2) OR [TipoSezione]=(1))", ChkName = "CK_CGDatiFatturaR_TipoSezione")]
		public byte TipoSezione
		{
			get
			{
				return this._TipoSezione;
			}
			set
			{
				// No adjustment; the range is enforced only by the TipoSezione check and the
				// database constraint.
				if (this._TipoSezione != value)
				{
					this.SendPropertyChanging("TipoSezione", this._TipoSezione, value);
					this._TipoSezione = value;
					this.SendPropertyChanged("TipoSezione");
				}
			}
		}

		/// <summary>Ts</summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Normally set by the database through AutoSync.Always; a direct assignment still
				// goes through the change notifications.
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Properties

		/// <summary>
		/// Copies both C# mirrors into the stored computed columns through their setters, so
		/// notifications fire only for values that actually change. Call it after changing
		/// Id_CGMovT or Id_CGMovM and before validating. For example, Id_CGMovT going from 5 to
		/// null with Id_CGMovM 3 turns Id_CGMovX from 5 into -3 and Manuale from false to true.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			// The two assignments are independent: neither mirror reads the other stored value, so
			// their order does not matter.
			Id_CGMovX = Id_CGMovX_Computed;
			Manuale = Manuale_Computed;
		}

		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				var previousValue = this._Ref_CF.Entity;
				// The body also runs when the reference was never loaded or assigned, even if the
				// new value equals the current null. A first assignment of null therefore still
				// marks the reference as assigned and clears Cd_CF.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						// Detaches from the previous parent first, so its Set_CGDatiFatturaR loses
						// this row before the new parent's collection gains it.
						this._Ref_CF.Entity = null;
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						// Writes the field instead of the Cd_CF property: with the entity just
						// assigned, that setter would throw
						// ForeignKeyReferenceAlreadyHasValueException. This also skips AdjustValue
						// and any Cd_CF notification.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// A null parent clears the key to null, leaving the row without a CF.
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_CGDatiFatturaE", Storage = "_Ref_CGDatiFatturaE", ThisKey = "Id_CGDatiFatturaE", OtherKey = "Id_CGDatiFatturaE", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGDatiFatturaE Ref_CGDatiFatturaE
		{
			get
			{
				return this._Ref_CGDatiFatturaE.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGDatiFatturaE.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGDatiFatturaE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGDatiFatturaE");
					if ((previousValue != null))
					{
						this._Ref_CGDatiFatturaE.Entity = null;
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_CGDatiFatturaE.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						// Same pattern as Ref_CF, with the nullable Id_CGDatiFatturaE copied from
						// the new parent, or reset to null.
						this._Id_CGDatiFatturaE = value.Id_CGDatiFatturaE;
					}
					else
					{
						this._Id_CGDatiFatturaE = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGDatiFatturaE");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull = true means LINQ to SQL deletes this row on submit when the reference is
		/// set to null, rather than saving it with a missing parent.
		/// </summary>
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_CGDatiFatturaT", Storage = "_Ref_CGDatiFatturaT", ThisKey = "Id_CGDatiFatturaT", OtherKey = "Id_CGDatiFatturaT", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[AssociationEx(IsNullable = false)]
		public CGDatiFatturaT Ref_CGDatiFatturaT
		{
			get
			{
				return this._Ref_CGDatiFatturaT.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGDatiFatturaT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGDatiFatturaT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGDatiFatturaT");
					if ((previousValue != null))
					{
						this._Ref_CGDatiFatturaT.Entity = null;
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_CGDatiFatturaT.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						this._Id_CGDatiFatturaT = value.Id_CGDatiFatturaT;
					}
					else
					{
						// The key is non-nullable, so a null parent leaves it at 0.
						this._Id_CGDatiFatturaT = default(int);
					}
					this.SendPropertyChanged("Ref_CGDatiFatturaT");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_CGMovR", Storage = "_Ref_CGMovR", ThisKey = "Id_CGMovR", OtherKey = "Id_CGMovR", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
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
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						// Same pattern as Ref_CF for the optional Id_CGMovR key.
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
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_CGMovT", Storage = "_Ref_CGMovT", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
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
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						// Changes Id_CGMovT without touching Id_CGMovX or Manuale, so
						// RefreshComputedProperties is needed before those agree again.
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
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				var previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione");
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						// Ref_Provincia also writes _Cd_Nazione, so the two associations share
						// this key value.
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_NazioneIva", Storage = "_Ref_NazioneIva", ThisKey = "Cd_NazioneIva", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public Nazione Ref_NazioneIva
		{
			get
			{
				return this._Ref_NazioneIva.Entity;
			}
			set
			{
				var previousValue = this._Ref_NazioneIva.Entity;
				if (((previousValue != value) 
							|| (this._Ref_NazioneIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_NazioneIva");
					if ((previousValue != null))
					{
						this._Ref_NazioneIva.Entity = null;
            // The Iva reference uses its own collection on Nazione, Set_CGDatiFatturaRIva, which
            // is separate from the one Ref_Nazione maintains.
            previousValue.Set_CGDatiFatturaRIva.Remove(this);
					}
					this._Ref_NazioneIva.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaRIva.Add(this);
						// Copies Nazione.Cd_Nazione into Cd_NazioneIva, following the
						// ThisKey/OtherKey pair of the association.
						this._Cd_NazioneIva = value.Cd_Nazione;
					}
					else
					{
						this._Cd_NazioneIva = default(string);
					}
					this.SendPropertyChanged("Ref_NazioneIva");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_RF_Nazione", Storage = "_Ref_RF_Cd_Nazione", ThisKey = "RF_Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public Nazione Ref_RF_Cd_Nazione
		{
			get
			{
				return this._Ref_RF_Cd_Nazione.Entity;
			}
			set
			{
				var previousValue = this._Ref_RF_Cd_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RF_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_RF_Cd_Nazione");
					if ((previousValue != null))
					{
						this._Ref_RF_Cd_Nazione.Entity = null;
            // Maintains Set_CGDatiFatturaR_RF_Cd_Nazione on Nazione and writes only RF_Cd_Nazione.
            previousValue.Set_CGDatiFatturaR_RF_Cd_Nazione.Remove(this);
					}
					this._Ref_RF_Cd_Nazione.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR_RF_Cd_Nazione.Add(this);
						this._RF_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._RF_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_RF_Cd_Nazione");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_SO_Nazione", Storage = "_Ref_SO_Cd_Nazione", ThisKey = "SO_Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public Nazione Ref_SO_Cd_Nazione
		{
			get
			{
				return this._Ref_SO_Cd_Nazione.Entity;
			}
			set
			{
				var previousValue = this._Ref_SO_Cd_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SO_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SO_Cd_Nazione");
					if ((previousValue != null))
					{
						this._Ref_SO_Cd_Nazione.Entity = null;
            // Maintains Set_CGDatiFatturaR_SO_Cd_Nazione on Nazione; Ref_SO_Cd_Provincia also
            // writes _SO_Cd_Nazione.
            previousValue.Set_CGDatiFatturaR_SO_Cd_Nazione.Remove(this);
					}
					this._Ref_SO_Cd_Nazione.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR_SO_Cd_Nazione.Add(this);
						this._SO_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._SO_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_SO_Cd_Nazione");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				var previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia");
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
            previousValue.Set_CGDatiFatturaR.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR.Add(this);
						// Both halves of the composite key come from the Provincia. This
						// overwrites Cd_Nazione without changing what _Ref_Nazione holds.
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						// A null Provincia clears both key columns, including Cd_Nazione, which
						// Ref_Nazione also uses.
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name = "FK_CGDatiFatturaR_SO_Provincia", Storage = "_Ref_SO_Cd_Provincia", ThisKey = "SO_Cd_Nazione,SO_Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public Provincia Ref_SO_Cd_Provincia
		{
			get
			{
				return this._Ref_SO_Cd_Provincia.Entity;
			}
			set
			{
				var previousValue = this._Ref_SO_Cd_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SO_Cd_Provincia");
					if ((previousValue != null))
					{
						this._Ref_SO_Cd_Provincia.Entity = null;
            // Uses the SO-specific collection on Provincia, not the Set_CGDatiFatturaR that
            // Ref_Provincia maintains.
            previousValue.Set_CGDatiFatturaR_SO_Cd_Provincia.Remove(this);
					}
					this._Ref_SO_Cd_Provincia.Entity = value;
					if ((value != null))
					{
            value.Set_CGDatiFatturaR_SO_Cd_Provincia.Add(this);
						// Sets both SO_ key columns from the Provincia, so SO_Cd_Nazione changes
						// too, without touching _Ref_SO_Cd_Nazione.
						this._SO_Cd_Nazione = value.Cd_Nazione;
						this._SO_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._SO_Cd_Nazione = default(string);
						this._SO_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_SO_Cd_Provincia");
				}
			}
		}

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so that caller sees only the returned bool,
			// not the failing names.
			messages = messages ?? new List<string>();
			bool ret = true;

			// Every check runs even after an earlier failure, so messages collects all failing
			// constraint names. For example, Natura "N8" and TipoSezione 3 add two names and the
			// method returns false.
			if (ValidateCheck_CK_CGDatiFatturaR_Cd_CF(messages) == false) ret = false;
			if (ValidateCheck_CK_CGDatiFatturaR_Natura(messages) == false) ret = false;
			if (ValidateCheck_CK_CGDatiFatturaR_TipoDoc_1(messages) == false) ret = false;
			if (ValidateCheck_CK_CGDatiFatturaR_TipoDoc_2(messages) == false) ret = false;
			if (ValidateCheck_CK_CGDatiFatturaR_TipoSezione(messages) == false) ret = false;
			return ret;
		}
		
		[CheckMethod(Name = "CK_CGDatiFatturaR_Cd_CF", Columns = "Cd_CF,Manuale", SourceCS = "(sf.OR(sf.EQ(Manuale, true), Cd_CF != null)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Manuale, true), sf.IsNotNull({0}.Cd_CF)))", SourceSQL = "([Manuale]=(1) OR [Cd_CF] IS NOT NULL)")]
		public bool ValidateCheck_CK_CGDatiFatturaR_Cd_CF(List<string> messages)
		{
			// Under the SourceSQL form, a row with Manuale = 1 passes whatever Cd_CF holds. With
			// Manuale false and Cd_CF null, the check fails and its name is appended.
			if (sf.OR(sf.EQ(Manuale, true), (Cd_CF != null)).IsNotFalse()) return true;
			messages.Add("CK_CGDatiFatturaR_Cd_CF");
			return false;
		}

		[CheckMethod(Name = "CK_CGDatiFatturaR_Natura", Columns = "Natura", SourceCS = "(sf.NIn(Natura, \"N7\", \"N6\", \"N5\", \"N4\", \"N3.6\", \"N3.5\", \"N3.4\", \"N3.3\", \"N3.2\", \"N3.1\", \"N3\", \"N2.2\", \"N2.1\", \"N2\", \"N1\")).IsNotFalse()", SourceTS = "sf.IsNotFalse(({0}.Natura === \"N7\" || {0}.Natura === \"N6\" || {0}.Natura === \"N5\" || {0}.Natura === \"N4\" || {0}.Natura === \"N3.6\" || {0}.Natura === \"N3.5\" || {0}.Natura === \"N3.4\" || {0}.Natura === \"N3.3\" || {0}.Natura === \"N3.2\" || {0}.Natura === \"N3.1\" || {0}.Natura === \"N3\" || {0}.Natura === \"N2.2\" || {0}.Natura === \"N2.1\" || {0}.Natura === \"N2\" || {0}.Natura === \"N1\"))", SourceSQL = "([Natura]='N7' OR [Natura]='N6' OR [Natura]='N5' OR [Natura]='N4' OR [Natura]='N3.6' OR [Natura]='N3.5' OR [Natura]='N3.4' OR [Natura]='N3.3' OR [Natura]='N3.2' OR [Natura]='N3.1' OR [Natura]='N3' OR [Natura]='N2.2' OR [Natura]='N2.1' OR [Natura]='N2' OR [Natura]='N1')")]
		public bool ValidateCheck_CK_CGDatiFatturaR_Natura(List<string> messages)
		{
			// Compares the adjusted Natura with the listed codes; "N2.1" passes and "N8" fails. In
			// SourceSQL form, a NULL Natura satisfies the constraint, as SQL accepts an unknown
			// CHECK result.
			if (sf.NIn(Natura, new string[]{"N7", "N6", "N5", "N4", "N3.6", "N3.5", "N3.4", "N3.3", "N3.2", "N3.1", "N3", "N2.2", "N2.1", "N2", "N1"}).IsNotFalse()) return true;
			messages.Add("CK_CGDatiFatturaR_Natura");
			return false;
		}

		[CheckMethod(Name = "CK_CGDatiFatturaR_TipoDoc_1", Columns = "Cd_CF,Manuale", SourceCS = "(sf.OR(sf.EQ(Manuale, true), Cd_CF != null)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Manuale, true), sf.IsNotNull({0}.Cd_CF)))", SourceSQL = "([Manuale]=(1) OR [Cd_CF] IS NOT NULL)")]
		public bool ValidateCheck_CK_CGDatiFatturaR_TipoDoc_1(List<string> messages)
		{
			// Evaluates the same Manuale/Cd_CF condition as the Cd_CF check, but reports a failure
			// under its own constraint name.
			if (sf.OR(sf.EQ(Manuale, true), (Cd_CF != null)).IsNotFalse()) return true;
			messages.Add("CK_CGDatiFatturaR_TipoDoc_1");
			return false;
		}

		[CheckMethod(Name = "CK_CGDatiFatturaR_TipoDoc_2", Columns = "TipoDoc", SourceCS = "(sf.NIn(TipoDoc, \"TD12\", \"TD11\", \"TD10\", \"TD08\", \"TD07\", \"TD05\", \"TD04\", \"TD01\")).IsNotFalse()", SourceTS = "sf.IsNotFalse(({0}.TipoDoc === \"TD12\" || {0}.TipoDoc === \"TD11\" || {0}.TipoDoc === \"TD10\" || {0}.TipoDoc === \"TD08\" || {0}.TipoDoc === \"TD07\" || {0}.TipoDoc === \"TD05\" || {0}.TipoDoc === \"TD04\" || {0}.TipoDoc === \"TD01\"))", SourceSQL = "([TipoDoc]='TD12' OR [TipoDoc]='TD11' OR [TipoDoc]='TD10' OR [TipoDoc]='TD08' OR [TipoDoc]='TD07' OR [TipoDoc]='TD05' OR [TipoDoc]='TD04' OR [TipoDoc]='TD01')")]
		public bool ValidateCheck_CK_CGDatiFatturaR_TipoDoc_2(List<string> messages)
		{
			// Accepts only the listed TD codes; "TD01" passes and "TD02" fails.
			if (sf.NIn(TipoDoc, new string[]{"TD12", "TD11", "TD10", "TD08", "TD07", "TD05", "TD04", "TD01"}).IsNotFalse()) return true;
			messages.Add("CK_CGDatiFatturaR_TipoDoc_2");
			return false;
		}

		[CheckMethod(Name = "CK_CGDatiFatturaR_TipoSezione", Columns = "TipoSezione", SourceCS = "sf.In(TipoSezione, 2, 1)", SourceTS = "sf.IsNotFalse(({0}.TipoSezione === 2 || {0}.TipoSezione === 1))", SourceSQL = "([TipoSezione]=(2) OR [TipoSezione]=(1))")]
		public bool ValidateCheck_CK_CGDatiFatturaR_TipoSezione(List<string> messages)
		{
			// TipoSezione is a non-nullable byte, so the result is used as it is; the 0 a new
			// instance starts with fails.
			if (sf.In(TipoSezione, 2, 1)) return true;
			messages.Add("CK_CGDatiFatturaR_TipoSezione");
			return false;
		}


		/// <summary>
		/// Identity accessor for ISqlIdentity. Both directions go through the Id_CGDatiFatturaR
		/// property, so a set runs its change notifications.
		/// </summary>
		public int SqlIdentityProperty
		{
			get
			{
				return Id_CGDatiFatturaR;
			}
			set
			{
				Id_CGDatiFatturaR = value;
			}
		}

		/// <summary>
		/// Value holder for the single integer key. It copies the id at construction, so it stays a
		/// snapshot of the entity it came from.
		/// </summary>
		public class PK: IPK, IResourceId
		{

			public int Id_CGDatiFatturaR;
			
			public Domain Domain
			{
			  // Always reports Domain.ERP, whatever the key.
			  get { return Domain.ERP; }
			}

			private void initialize(int Id_CGDatiFatturaR)
			{
				this.Id_CGDatiFatturaR = Id_CGDatiFatturaR;
			}

			public PK(int Id_CGDatiFatturaR)
			{
				initialize(Id_CGDatiFatturaR);
			}

			/// <summary>
			/// Reads only pk[0] and ignores dc. Convert.ToInt32 accepts a boxed int or long or a
			/// numeric string such as "42", and a null element yields 0.
			/// </summary>
			public PK(Object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}
			
			/// <summary>
			/// Decodes the resource id as an int key into an object array, then reuses the array
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((Object[])resourceId.DecodeKey(typeof(int)), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
			  string s = 
		          "Id_CGDatiFatturaR = " + Id_CGDatiFatturaR.ToDLinq();
				// For key 42 the base text is "Id_CGDatiFatturaR = " plus 42 in its ToDLinq form.
				// A non-blank extraFilter such as "Importo > 0" is merged through the "({0}) &&
				// ({1})" template; a null or blank one returns the base text alone.
				return extraFilter.IsNullOrWhiteSpace() ? s : Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", s, extraFilter);
			}

			public Expression<Func<CGDatiFatturaR, bool>> ToWhere()
			{
			  // The lambda reads this PK's public field, so the expression captures the PK
			  // instance: changing Id_CGDatiFatturaR later changes which row it matches.
			  return e => e.Id_CGDatiFatturaR == Id_CGDatiFatturaR;
			}

			public string ToResourceId(bool skipTenant = false)
			{
			  // Encodes only the integer key.
			  return ResourceId.Encode(Id_CGDatiFatturaR);
			}
			
			public override string ToString()
			{
			  // Prints the bare key, for example "42".
			  return Id_CGDatiFatturaR.ToString();
			}
		}
	}
}
