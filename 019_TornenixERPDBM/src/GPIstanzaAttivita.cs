/*
 * Maps rows of the dbo.GPIstanzaAttivita table to a LINQ to SQL entity keyed by the pair
 * Id_GPIstanza and Id_GPIstanzaAttivita, the second one generated by the database. The nested PK
 * class holds that pair and turns it into dynamic-LINQ strings, expression trees or resource ids.
 * Every static FindByPK variant builds on one private key query. Property setters normalize
 * values, refuse to change a foreign key column once its EntityRef is loaded or assigned, and
 * raise change notifications around each write. The Ref_ setters and the attach/detach callbacks
 * keep both ends of each association and the key columns in step, while AttachToContext, Clone and
 * the ValidateCheck methods work on that same field state.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml.Linq;
	using Tornenix.Reflection;
	using Tornenix.Serialization;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	
	#region Associazioni di chiavi esterne
	#endregion
	
	#region Classe dei dati
	[global::System.Diagnostics.DebuggerDisplayAttribute("GPIstanzaAttivita [{Id_GPIstanza},{Id_GPIstanzaAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPIstanzaAttivita")]
	[DbTable(Name="dbo.GPIstanzaAttivita", PrimaryKeys="Id_GPIstanza,Id_GPIstanzaAttivita")]
	public partial class GPIstanzaAttivita: DbmEntity, ISqlIdentity {
		#region Classe PK
		/// <summary>
		/// Value holder for the composite key. Its two public fields are set by initialize and read
		/// back by every conversion below. Domain is fixed to Domain.ERP.
		/// </summary>
		public class PK: Tornenix.DBM.IPK, IResourceId {
			/// <summary>
			/// First key part; on the entity this same column also takes part in the GPIstanza
			/// association and in the same-instance parent association.
			/// </summary>
			public int	Id_GPIstanza;
			/// <summary>
			/// Second key part, which on the entity is the identity column filled in by the
			/// database on insert.
			/// </summary>
			public int	Id_GPIstanzaAttivita;

			// Implementazione nella classe PK
			public Domain Domain { get { return Domain.ERP; } }
			/// <summary>
			/// Common body of the constructors: the two-int constructor passes its values straight
			/// through, while the array constructor converts first.
			/// </summary>
			private void initialize (int Id_GPIstanza,int Id_GPIstanzaAttivita) {
				this.Id_GPIstanza = Id_GPIstanza;
				this.Id_GPIstanzaAttivita = Id_GPIstanzaAttivita;
			}

			public PK (int Id_GPIstanza,int Id_GPIstanzaAttivita) {
				initialize (Id_GPIstanza,Id_GPIstanzaAttivita);
			}

			/// <summary>
			/// Reads only the first two elements, in key order, through Convert.ToInt32, so boxed
			/// ints, longs or numeric strings are accepted; for example { "5", 7L } gives 5 and 7.
			/// A null element becomes 0, a non-numeric string throws FormatException, and an array
			/// shorter than two throws IndexOutOfRangeException.
			/// </summary>
			public PK (object[] pk, DC dc = null) {
				initialize (Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
			}

			/// <summary>
			/// Asks DecodeKey for two int values and passes the resulting array on to the array
			/// constructor, so the same conversion rules apply.
			/// </summary>
			public PK (ResourceId resourceId, DC dc = null):
				this ((object [])resourceId.DecodeKey (typeof(int), typeof(int)), dc)
			{
			}

			public string ToDLinqWhere (string extraFilter = null) {
				// Gives a predicate of the form "Id_GPIstanza = <a> && Id_GPIstanzaAttivita =
				// <b>", with each value's text produced by ToDLinq.
				string baseWhere = "Id_GPIstanza = " + Id_GPIstanza.ToDLinq() + " && " + "Id_GPIstanzaAttivita = " + Id_GPIstanzaAttivita.ToDLinq();

				// A filter that IsNullOrWhiteSpace reports as blank leaves only the key predicate.
				if (extraFilter.IsNullOrWhiteSpace()) return baseWhere;

				// Each side gets its own parentheses, so a filter with || stays together. For
				// example, "Chiuso || Sequenza > 1" yields (key) && (Chiuso || Sequenza > 1),
				// instead of letting the || split the key test.
				return "({0}) && ({1})".Merge (baseWhere, extraFilter);
			}

			public Expression <Func<GPIstanzaAttivita, bool>> ToWhere() {
				// The lambda reads the two fields through this PK instance, so the tree captures
				// the object rather than copies of the values. Changing the fields before the
				// query runs changes which row it matches.
				return e => e.Id_GPIstanza==Id_GPIstanza && e.Id_GPIstanzaAttivita==Id_GPIstanzaAttivita;
			}

			/// <summary>
			/// skipTenant has no effect, because this key always uses Domain.ERP.
			/// </summary>
			public string ToResourceId (bool skipTenant = false) {
				// Encodes the same two values, in the same order, as the constructors and
				// DecodeKey use.
				return ResourceId.Encode (Id_GPIstanza, Id_GPIstanzaAttivita);
			}

			// Metodo di output
			public override string ToString() {
				// Key (3, 12) prints as "3-12".
				return	this.Id_GPIstanza.ToString() + "-" +
						this.Id_GPIstanzaAttivita.ToString();
			}

		}
		#endregion

		#region Campi
		/// <summary>
		/// Identity value; 0 on a new entity until an insert writes back the database value
		/// (AutoSync.OnInsert), or until a caller sets it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Id_GPIstanzaAttivita;
		/// <summary>
		/// Key part shared with the GPIstanza and the parent-activity associations, which is why
		/// its setter checks two references.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Id_GPIstanza;
		/// <summary>
		/// Starts at -1 from the constructor, matching the column's DefaultTS.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_AlertMinutes;
		/// <summary>
		/// Stored raw; both the property getter and the setter pass it through AdjustValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime?	_AlertNotShowBefore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private XElement	_Attributi;
		/// <summary>
		/// Seven-character code that belongs to the keys of CF, CFContatto and CFDest alike.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string	_Cd_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string	_Cd_CFDest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string	_Cd_DOSottoCommessa;
		/// <summary>
		/// Closed flag; when true, DataFine must be set to pass the Chiuso_DataFine check.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool		_Chiuso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime?	_DataFine;
		/// <summary>
		/// Date-only copy of DataFine, computed by the database; DataFineD_Computed produces the
		/// same value in memory.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime?	_DataFineD;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime	_DataInizio;
		/// <summary>
		/// Date-only copy of DataInizio, computed by the database; DataInizioD_Computed produces
		/// the same value in memory.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime?	_DataInizioD;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private XElement	_ExtraInfo;
		/// <summary>
		/// Pairs with _Cd_CF to identify a CFContatto row.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Id_CFContatto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int?		_Id_CGMovT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int?		_Id_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Id_GPAttivita;
		/// <summary>
		/// Together with _Id_GPIstanzaAttivita_Parent_IP, holds the full key of another
		/// GPIstanzaAttivita row reached through Ref_GPIstanzaAttivita_IP; the IstanzaPrecedente
		/// check requires both set or both null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int?		_Id_GPIstanza_Parent_IP;
		/// <summary>
		/// Together with _Id_GPIstanza, points at a parent row inside the same GPIstanza.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int?		_Id_GPIstanzaAttivita_Parent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int?		_Id_GPIstanzaAttivita_Parent_IP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Id_Operatore;
		/// <summary>
		/// Second link to Operatore, separate from _Id_Operatore.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Id_OperatoreIns;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private XElement	_NoteXML;
		/// <summary>
		/// Starts at 1 from the constructor, matching DefaultTS.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int		_Sequenza;
		/// <summary>
		/// Row version assigned by the database and read back after writes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary	_Ts;

	#endregion

	#region FK (EntityRef)
		/// <summary>
		/// Loaded or assigned CF row. Its HasLoadedOrAssignedValue flag is what locks Cd_CF against
		/// direct edits.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF>					_Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CFContatto>				_Ref_CFContatto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CFDest>				_Ref_CFDest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGMovT>				_Ref_CGMovT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DOSottoCommessa>		_Ref_DOSottoCommessa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DOTes>				_Ref_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPAttivita>			_Ref_GPAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPIstanza>			_Ref_GPIstanza;
		/// <summary>
		/// Self-reference that follows the *_Parent_IP pair, so it can point to a row in any
		/// GPIstanza.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPIstanzaAttivita>	_Ref_GPIstanzaAttivita_IP;
		/// <summary>
		/// Self-reference that follows Id_GPIstanza plus Id_GPIstanzaAttivita_Parent, so it always
		/// points within this row's own GPIstanza.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPIstanzaAttivita>	_Ref_GPIstanzaAttivita_Parent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore>			_Ref_Operatore;
		/// <summary>
		/// Separate reference for the OperatoreIns association; on the Operatore side it lives in
		/// Set_GPIstanzaAttivitaIns, not in Set_GPIstanzaAttivita.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore>			_Ref_OperatoreIns;
	#endregion

	#region Set (EntitySet)
		/// <summary>
		/// Child rows whose Id_GPIstanzaAttivita points here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPEmailLink>			_Set_GPEmailLink;
		/// <summary>
		/// Rows that name this row through their own *_Parent_IP pair.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPIstanzaAttivita>		_Set_GPIstanzaAttivita_IP;
		/// <summary>
		/// Rows that name this row as parent through Id_GPIstanza and Id_GPIstanzaAttivita_Parent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<GPIstanzaAttivita>		_Set_GPIstanzaAttivita_Parent;
	#endregion

	#region Costruttori
		public GPIstanzaAttivita() {
			// The ChangeTracker is created before the property assignments below, each of which
			// goes through SendPropertyChanging.
			ChangeTracker = new ChangeTracker();
			// Defaults are set through the property setters and match the DefaultTS values -1,
			// false and 1. Cd_CF gets seven spaces, the width of its char(7) column.
			AlertMinutes = -1;
			Cd_CF = "       ";
			Chiuso = false;
			Sequenza = 1;
			// DataFine is still null at this point, so DataFineD starts null. DataInizio is
			// default(DateTime), so DataInizioD starts as that minimum date with no time part.
			DataFineD = DataFine.HasValue ? DataFine.Value.Date : new DateTime?();
			DataInizioD = DataInizio.Date;

			// Each reference is given its empty value, with HasLoadedOrAssignedValue false, so key
			// properties stay writable until a parent is loaded or assigned.
			_Ref_CF = default(EntityRef<CF>);
			_Ref_CFContatto = default(EntityRef<CFContatto>);
			_Ref_CFDest = default(EntityRef<CFDest>);
			_Ref_CGMovT = default(EntityRef<CGMovT>);
			_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			_Ref_DOTes = default(EntityRef<DOTes>);
			_Ref_GPAttivita = default(EntityRef<GPAttivita>);
			_Ref_GPIstanza = default(EntityRef<GPIstanza>);
			_Ref_GPIstanzaAttivita_IP = default(EntityRef<GPIstanzaAttivita>);
			_Ref_GPIstanzaAttivita_Parent = default(EntityRef<GPIstanzaAttivita>);
			_Ref_Operatore = default(EntityRef<Operatore>);
			_Ref_OperatoreIns = default(EntityRef<Operatore>);
			// Each EntitySet is given its attach and detach callbacks, so adding or removing a
			// child rewires that child's back-reference.
			_Set_GPEmailLink = new EntitySet<GPEmailLink>(attach_GPEmailLink, detach_GPEmailLink);
			_Set_GPIstanzaAttivita_IP = new EntitySet<GPIstanzaAttivita>(attach_GPIstanzaAttivita_IP, detach_GPIstanzaAttivita_IP);
			_Set_GPIstanzaAttivita_Parent = new EntitySet<GPIstanzaAttivita>(attach_GPIstanzaAttivita_Parent, detach_GPIstanzaAttivita_Parent);
			// Partial hook; the call is removed by the compiler when no other part of the class
			// implements it.
			OnCreated();
		}

		/// <summary>
		/// Runs the default constructor first and then writes both key parts through their setters.
		/// No reference is held yet, so the FK guard in Id_GPIstanza cannot throw here.
		/// </summary>
		public GPIstanzaAttivita (int id_GPIstanza, int id_GPIstanzaAttivita): this() {
			Id_GPIstanza = id_GPIstanza;
			Id_GPIstanzaAttivita = id_GPIstanzaAttivita;
		}
		#endregion

		#region Proprietà Calcolate
		/// <summary>
		/// Each read builds a new PK from the current fields, so changing the returned object does
		/// not change the entity.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK { get { return new PK (this.Id_GPIstanza, this.Id_GPIstanzaAttivita); } }

		/// <summary>
		/// Same as IPK but typed as PK, and again a fresh instance on every read.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 { get { return new PK (this.Id_GPIstanza, this.Id_GPIstanzaAttivita); } }

		/// <summary>
		/// Values come in key order, the same order the PK(object[]) constructor expects.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return (new object[] { this.Id_GPIstanza, this.Id_GPIstanzaAttivita }); } }

		/// <summary>
		/// Same order, with each int rendered by ToSqlLiteral.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return (new string [] { this.Id_GPIstanza.ToSqlLiteral(), this.Id_GPIstanzaAttivita.ToSqlLiteral() }); } }

		/// <summary>
		/// Exposes the identity column through ISqlIdentity; writes go through the
		/// Id_GPIstanzaAttivita setter with its notifications.
		/// </summary>
		public int SqlIdentityProperty {
			get { return Id_GPIstanzaAttivita; }
			set { Id_GPIstanzaAttivita = value; }
		}
		#endregion

		#region Metodi sovrascritti
		public static string ToDLinqWhere (ResourceId resourceId, string extraFilter = null) {
			// Decodes the resource id into a PK, then builds the key predicate with the optional
			// extra filter.
			return new PK (resourceId).ToDLinqWhere (extraFilter: extraFilter);
		}

		public static Expression <Func<GPIstanzaAttivita, bool>> PkToWhere (object [] pks) {
			// Array entries are read as in PK(object[]): first Id_GPIstanza, then
			// Id_GPIstanzaAttivita.
			return new PK (pks).ToWhere();
		}

		#endregion

		#region Metodi legati ai campi chiave statici

		private static IQueryable <GPIstanzaAttivita> findByPK (DC dc, int Id_GPIstanza, int Id_GPIstanzaAttivita){
			// Deferred query shared by every FindByPK variant; it runs only when a caller
			// enumerates it. The two columns form the primary key, so it matches at most one row.
			return	from	e in dc.GPIstanzaAttivita
					where	e.Id_GPIstanza==Id_GPIstanza && e.Id_GPIstanzaAttivita==Id_GPIstanzaAttivita
					select	e;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Use the projection
		/// overloads to apply a filter.
		/// </summary>
		public static GPIstanzaAttivita FindByPK (DC dc, int Id_GPIstanza, int Id_GPIstanzaAttivita, string extraWhere = null) {
			var query = findByPK (dc, Id_GPIstanza, Id_GPIstanzaAttivita);
			// extraWhere is a dynamic-LINQ string added as a second Where; if it rules the row
			// out, the result is null.
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault yields null when no row matches.
			return query.FirstOrDefault();
		}

		public static GPIstanzaAttivita FindByPK (DC dc, PK pk, string extraWhere = null) {
			// Unpacks the PK fields and forwards them to the int overload.
			return FindByPK (dc, pk.Id_GPIstanza, pk.Id_GPIstanzaAttivita, extraWhere);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static GPIstanzaAttivita FindByPK (DC dc, object [] pks, string extraWhere = null) {
			// The array is converted through PK(object[]) before the lookup, so that constructor's
			// conversion rules and exceptions apply.
			return FindByPK (dc, new PK (pks, dc), extraWhere);
		}

		public static object FindByPK (DC dc, string projection, int Id_GPIstanza, int Id_GPIstanzaAttivita, string extraWhere = null) {
			// Typed as non-generic IQueryable so that the dynamic Where and Select strings can
			// change the element type.
			IQueryable dr = findByPK (dc, Id_GPIstanza, Id_GPIstanzaAttivita);
			if (extraWhere!=null) dr = dr.Where (extraWhere);
			// extraWhere is applied before the projection. As a result, extraWhere can name
			// any entity column, not only the members that the projection exposes.
			if (projection!=null) dr = dr.Select ("new("+projection+")");
			// ToList materializes all matches (at most one here) before FirstOrDefault. A
			// projection such as "Sequenza, Chiuso" becomes new(Sequenza, Chiuso) and returns an
			// object with those two members. With no projection, the entity itself comes back
			// typed as object.
			return dr.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK (DC dc, string projection, PK pk, string extraWhere = null) {
			// PK variant of the projection overload; it forwards both key parts unchanged.
			return FindByPK (dc, projection, pk.Id_GPIstanza, pk.Id_GPIstanzaAttivita, extraWhere);
		}

		public static object FindByPK (DC dc, string projection, object [] pks, string extraWhere = null) {
			// Array variant of the projection overload, converting pks through PK(object[], dc)
			// first.
			return FindByPK (dc, projection, new PK (pks, dc), extraWhere);
		}


		/// <summary>
		/// Returns an open SqlDataReader, which the caller must dispose. The same
		/// filter-then-projection order applies as in FindByPK.
		/// </summary>
		public static SqlDataReader FindByPK1 (DC dc, string projection, int Id_GPIstanza, int Id_GPIstanzaAttivita, string extraWhere = null) {
			// Builds the same key query as FindByPK, filter then projection.
			IQueryable dr = findByPK (dc, Id_GPIstanza, Id_GPIstanzaAttivita);
			if (extraWhere!=null) dr = dr.Where (extraWhere);
			if (projection!=null) dr = dr.Select ("new("+projection+")");
			// The query is not materialized as objects; dc.GetSqlCommand turns it into a
			// SqlCommand, and ExecReader runs it.
			return dc.GetSqlCommand (dr).ExecReader();
		}

		public static SqlDataReader FindByPK1 (DC dc, string projection, PK pk, string extraWhere = null) {
			// PK variant; forwards both key parts to the int overload.
			return FindByPK1 (dc, projection, pk.Id_GPIstanza, pk.Id_GPIstanzaAttivita, extraWhere);
		}

		public static SqlDataReader FindByPK1a (DC dc, string projection, object[] pks, string extraWhere = null) {
			// Array-key variant under a separate name. It converts pks through PK(object[], dc)
			// and forwards to FindByPK1.
			return FindByPK1 (dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region Attach To Context
		public void AttachToContext (DC dc, bool attachChildren = true) {
			// Only a context with deferred loading switched off is accepted; any other context
			// throws before anything is attached.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception ("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// The entity itself is attached first, then its children.
			base.AttachToContext (dc);
			// Child sets are walked only when attachChildren is true and the entity is not marked
			// for Insert. Each child is called with attachChildren true, so it attaches its own
			// children in turn.
			if (attachChildren && ChangeTracker.ChangeAction!=System.Data.Linq.ChangeAction.Insert) {

				foreach (var e in Set_GPEmailLink) {
					e.AttachToContext (dc, true);
				}

				// Both self-referencing sets are walked as well, so a chain of related
				// GPIstanzaAttivita rows is attached level by level.
				foreach (var e in Set_GPIstanzaAttivita_IP) {
					e.AttachToContext (dc, true);
				}

				foreach (var e in Set_GPIstanzaAttivita_Parent) {
					e.AttachToContext (dc, true);
				}
			}
		}
		#endregion

		#region Clone
		public GPIstanzaAttivita Clone(Dictionary<string, object> changes = null) {
			// Starts from a newly constructed entity with its own ChangeTracker, constructor
			// defaults, and empty references and sets. Only the column fields below are
			// overwritten, so no association is carried over to the clone.
			GPIstanzaAttivita e = new GPIstanzaAttivita();
			// Without changes, every backing field is copied directly, bypassing the setters, so
			// no change notification or FK guard runs. XElement and Binary values are copied as
			// references, so the clone shares those instances.
			if (changes==null) {
				e._Id_GPIstanzaAttivita					= _Id_GPIstanzaAttivita;
				e._Id_GPIstanza							= _Id_GPIstanza;
				e._AlertMinutes							= _AlertMinutes;
				e._AlertNotShowBefore					= _AlertNotShowBefore;
				e._Attributi							= _Attributi;
				e._Cd_CF								= _Cd_CF;
				e._Cd_CFDest							= _Cd_CFDest;
				e._Cd_DOSottoCommessa					= _Cd_DOSottoCommessa;
				e._Chiuso								= _Chiuso;
				e._DataFine								= _DataFine;
				e._DataFineD							= _DataFineD;
				e._DataInizio							= _DataInizio;
				e._DataInizioD							= _DataInizioD;
				e._ExtraInfo							= _ExtraInfo;
				e._Id_CFContatto						= _Id_CFContatto;
				e._Id_CGMovT							= _Id_CGMovT;
				e._Id_DOTes								= _Id_DOTes;
				e._Id_GPAttivita						= _Id_GPAttivita;
				e._Id_GPIstanza_Parent_IP				= _Id_GPIstanza_Parent_IP;
				e._Id_GPIstanzaAttivita_Parent			= _Id_GPIstanzaAttivita_Parent;
				e._Id_GPIstanzaAttivita_Parent_IP		= _Id_GPIstanzaAttivita_Parent_IP;
				e._Id_Operatore							= _Id_Operatore;
				e._Id_OperatoreIns						= _Id_OperatoreIns;
				e._NoteXML								= _NoteXML;
				e._Sequenza								= _Sequenza;
				e._Ts									= _Ts;
			}
			else {
				// Each field takes the value stored under its property name in changes, or the
				// current value when the name is absent. For example, { "Sequenza": 3 } gives a
				// clone with Sequenza 3 and everything else copied.
				e._Id_GPIstanzaAttivita					= changes.GetValueOrDefault ("Id_GPIstanzaAttivita", _Id_GPIstanzaAttivita);
				e._Id_GPIstanza							= changes.GetValueOrDefault ("Id_GPIstanza", _Id_GPIstanza);
				e._AlertMinutes							= changes.GetValueOrDefault ("AlertMinutes", _AlertMinutes);
				// Nullable dates and the codes go through AdjustValue with the same arguments
				// their property setters use, so replaced and copied values end up normalized
				// alike.
				e._AlertNotShowBefore					= AdjustValue (changes.GetValueOrDefault ("AlertNotShowBefore", _AlertNotShowBefore));
				e._Attributi							= changes.GetValueOrDefault ("Attributi", _Attributi);
				e._Cd_CF								= AdjustValue (changes.GetValueOrDefault ("Cd_CF", _Cd_CF), false, 7);
				e._Cd_CFDest							= AdjustValue (changes.GetValueOrDefault ("Cd_CFDest", _Cd_CFDest), true, 3);
				e._Cd_DOSottoCommessa					= AdjustValue (changes.GetValueOrDefault ("Cd_DOSottoCommessa", _Cd_DOSottoCommessa), true);
				e._Chiuso								= changes.GetValueOrDefault ("Chiuso", _Chiuso);
				e._DataFine								= AdjustValue (changes.GetValueOrDefault ("DataFine", _DataFine));
				e._DataFineD							= AdjustValue (changes.GetValueOrDefault ("DataFineD", _DataFineD));
				// DataInizio is non-nullable and is taken as is, without AdjustValue, as its
				// property setter also does.
				e._DataInizio							= changes.GetValueOrDefault ("DataInizio", _DataInizio);
				e._DataInizioD							= AdjustValue (changes.GetValueOrDefault ("DataInizioD", _DataInizioD));
				e._ExtraInfo							= changes.GetValueOrDefault ("ExtraInfo", _ExtraInfo);
				e._Id_CFContatto						= changes.GetValueOrDefault ("Id_CFContatto", _Id_CFContatto);
				e._Id_CGMovT							= changes.GetValueOrDefault ("Id_CGMovT", _Id_CGMovT);
				e._Id_DOTes								= changes.GetValueOrDefault ("Id_DOTes", _Id_DOTes);
				e._Id_GPAttivita						= changes.GetValueOrDefault ("Id_GPAttivita", _Id_GPAttivita);
				e._Id_GPIstanza_Parent_IP				= changes.GetValueOrDefault ("Id_GPIstanza_Parent_IP", _Id_GPIstanza_Parent_IP);
				e._Id_GPIstanzaAttivita_Parent			= changes.GetValueOrDefault ("Id_GPIstanzaAttivita_Parent", _Id_GPIstanzaAttivita_Parent);
				e._Id_GPIstanzaAttivita_Parent_IP		= changes.GetValueOrDefault ("Id_GPIstanzaAttivita_Parent_IP", _Id_GPIstanzaAttivita_Parent_IP);
				e._Id_Operatore							= changes.GetValueOrDefault ("Id_Operatore", _Id_Operatore);
				e._Id_OperatoreIns						= changes.GetValueOrDefault ("Id_OperatoreIns", _Id_OperatoreIns);
				e._NoteXML								= changes.GetValueOrDefault ("NoteXML", _NoteXML);
				e._Sequenza								= changes.GetValueOrDefault ("Sequenza", _Sequenza);
				e._Ts									= changes.GetValueOrDefault ("Ts", _Ts);
			}
			// The clone's ChangeTracker is the fresh one made by the constructor, not a copy of
			// this entity's tracker.
			return e;
		}

		public override object CloneBase(Dictionary<string, object> changes) {
			// Entry point for the base class; passing null gives a plain field-by-field copy, as
			// Clone() does.
			return Clone (changes);
		}

		public GPIstanzaAttivita GetOriginalEntity () {
			// Typed wrapper that fixes the entity type of the generic base helper to
			// GPIstanzaAttivita.
			return GetOriginalEntity <GPIstanzaAttivita>();
		}

		public T GetMemberOriginalValue <T> (Expression <Func<GPIstanzaAttivita, T>> lamdba) {
			// The member is chosen with a lambda such as x => x.Sequenza and resolved by the
			// generic base method.
			return GetMemberOriginalValue <GPIstanzaAttivita, T>(lamdba);
		}
		#endregion

		#region Verifica Modifiche
		public bool IsMemberModified <T> (Expression <Func<GPIstanzaAttivita, T>> lamdba) {
			// Same lambda-based member selection as GetMemberOriginalValue, answered by the
			// generic base method.
			return IsMemberModified <GPIstanzaAttivita, T>(lamdba);
		}
		#endregion

		#region Metodo di output
		public override string ToString() {
			// Key (3, 12) prints as "GPIstanzaAttivita(Id_GPIstanza: 3,Id_GPIstanzaAttivita: 12)".
			return	string.Format ("GPIstanzaAttivita(Id_GPIstanza: {0},Id_GPIstanzaAttivita: {1})",
				Id_GPIstanza,
				Id_GPIstanzaAttivita				);
		}

		#endregion

		#region Propietà pubbliche
		/// <summary>
		/// Identity primary key; IsDbGenerated with AutoSync.OnInsert writes the database value
		/// back after insert. The setter follows the pattern most column setters share: skip when
		/// unchanged, run the Changing hook, report old and new values, store, report the change,
		/// then run the Changed hook.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10)]
		[Column(Storage="_Id_GPIstanzaAttivita", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_GPIstanzaAttivita {
			get {
				return _Id_GPIstanzaAttivita;
			}
			set {
				if (_Id_GPIstanzaAttivita!=value) {
					this.OnId_GPIstanzaAttivitaChanging (value);
					this.SendPropertyChanging("Id_GPIstanzaAttivita", _Id_GPIstanzaAttivita, value);
					_Id_GPIstanzaAttivita = value;
					this.SendPropertyChanged("Id_GPIstanzaAttivita");
					this.OnId_GPIstanzaAttivitaChanged();
				}
			}
		}
		/// <summary>
		/// Key part that also belongs to two foreign keys, so the setter throws
		/// ForeignKeyReferenceAlreadyHasValueException once Ref_GPIstanza or
		/// Ref_GPIstanzaAttivita_Parent is loaded or assigned. Set the key before the references,
		/// or change it through a reference.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="GPIstanza")]
		[Column(Storage="_Id_GPIstanza", DbType="int Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_GPIstanza {
			get {
				return _Id_GPIstanza;
			}
			set {
				if (_Id_GPIstanza!=value) {
					if (_Ref_GPIstanza.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_GPIstanzaAttivita_Parent.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_GPIstanzaChanging (value);
					this.SendPropertyChanging("Id_GPIstanza", _Id_GPIstanza, value);
					_Id_GPIstanza = value;
					this.SendPropertyChanged("Id_GPIstanza");
					this.OnId_GPIstanzaChanged();
				}
			}
		}
		/// <summary>
		/// The constructor sets it to -1, which matches DefaultTS.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, DefaultTS="-1")]
		[Column(Storage="_AlertMinutes", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int AlertMinutes {
			get {
				return _AlertMinutes;
			}
			set {
				if (_AlertMinutes!=value) {
					this.OnAlertMinutesChanging (value);
					this.SendPropertyChanging("AlertMinutes", _AlertMinutes, value);
					_AlertMinutes = value;
					this.SendPropertyChanged("AlertMinutes");
					this.OnAlertMinutesChanged();
				}
			}
		}
		/// <summary>
		/// No Storage is named, so the mapping reads and writes through the property and its
		/// AdjustValue. The incoming value is adjusted before comparison, so a write that adjusts
		/// to the stored value raises nothing.
		/// </summary>
		[ColumnEx (SqlUserTypeId=61, Length=8, Precision=23, Scale=3)]
		[Column(DbType="datetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? AlertNotShowBefore {
			get {
				return AdjustValue (_AlertNotShowBefore);
			}
			set {
				value = AdjustValue (value);
				if (_AlertNotShowBefore!=value) {
					this.OnAlertNotShowBeforeChanging (value);
					this.SendPropertyChanging("AlertNotShowBefore", _AlertNotShowBefore, value);
					_AlertNotShowBefore = value;
					this.SendPropertyChanged("AlertNotShowBefore");
					this.OnAlertNotShowBeforeChanged();
				}
			}
		}
		/// <summary>
		/// Compared by reference: assigning a new XElement with the same content still counts as a
		/// change, while editing the held element in place raises nothing. UpdateCheck.Never keeps
		/// it out of concurrency comparisons.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[ColumnEx (SqlUserTypeId=241, Length=-1)]
		[Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement Attributi {
			get {
				return _Attributi;
			}
			set {
				if (_Attributi!=value) {
					this.OnAttributiChanging (value);
					this.SendPropertyChanging("Attributi", _Attributi, value);
					_Attributi = value;
					this.SendPropertyChanged("Attributi");
					this.OnAttributiChanged();
				}
			}
		}
		/// <summary>
		/// Normalized by AdjustValue(value, false, 7) on both read and write. Cd_CF is shared by
		/// the CF, CFContatto and CFDest keys, so any one of those three references being set locks
		/// it.
		/// </summary>
		[ColumnEx (SqlUserTypeId=175, Length=7, VEName="CF")]
		[Column(DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF {
			get {
				return AdjustValue (_Cd_CF, false, 7);
			}
			set {
				value = AdjustValue (value, false, 7);
				if (_Cd_CF!=value) {
					if (_Ref_CF.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_CFContatto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_CFDest.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_CFChanging (value);
					this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
					_Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
					this.OnCd_CFChanged();
				}
			}
		}
		/// <summary>
		/// Normalized by AdjustValue(value, true, 3). Here the flag matches the nullable column,
		/// where the Not Null Cd_CF uses false, and the number is the char width.
		/// </summary>
		[ColumnEx (SqlUserTypeId=175, Length=3, VEName="CFDest")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFDest {
			get {
				return AdjustValue (_Cd_CFDest, true, 3);
			}
			set {
				value = AdjustValue (value, true, 3);
				if (_Cd_CFDest!=value) {
					if (_Ref_CFDest.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_CFDestChanging (value);
					this.SendPropertyChanging("Cd_CFDest", _Cd_CFDest, value);
					_Cd_CFDest = value;
					this.SendPropertyChanged("Cd_CFDest");
					this.OnCd_CFDestChanged();
				}
			}
		}
		/// <summary>
		/// Adjusted with the nullable flag and no length, unlike the fixed-width char codes.
		/// </summary>
		[ColumnEx (SqlUserTypeId=167, Length=20, VEName="DOSottoCommessa")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOSottoCommessa {
			get {
				return AdjustValue (_Cd_DOSottoCommessa, true);
			}
			set {
				value = AdjustValue (value, true);
				if (_Cd_DOSottoCommessa!=value) {
					if (_Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_DOSottoCommessaChanging (value);
					this.SendPropertyChanging("Cd_DOSottoCommessa", _Cd_DOSottoCommessa, value);
					_Cd_DOSottoCommessa = value;
					this.SendPropertyChanged("Cd_DOSottoCommessa");
					this.OnCd_DOSottoCommessaChanged();
				}
			}
		}
		/// <summary>
		/// A true value needs DataFine set to pass the Chiuso_DataFine check; the setter itself
		/// does not enforce that.
		/// </summary>
		[ColumnEx (SqlUserTypeId=104, Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Chiuso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Chiuso {
			get {
				return _Chiuso;
			}
			set {
				if (_Chiuso!=value) {
					this.OnChiusoChanging (value);
					this.SendPropertyChanging("Chiuso", _Chiuso, value);
					_Chiuso = value;
					this.SendPropertyChanged("Chiuso");
					this.OnChiusoChanged();
				}
			}
		}
		/// <summary>
		/// Nullable end date; DataFineD is derived from it, both by the database and by
		/// DataFineD_Computed.
		/// </summary>
		[ColumnEx (SqlUserTypeId=58, Length=4, Precision=16)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataFine {
			get {
				return AdjustValue (_DataFine);
			}
			set {
				value = AdjustValue (value);
				if (_DataFine!=value) {
					this.OnDataFineChanging (value);
					this.SendPropertyChanging("DataFine", _DataFine, value);
					_DataFine = value;
					this.SendPropertyChanged("DataFine");
					this.OnDataFineChanged();
				}
			}
		}
		/// <summary>
		/// Computed by the database as CONVERT(date, DataFine). IsDbGenerated with AutoSync.Always
		/// reads it back after each insert and update, and UpdateCheck.Never keeps it out of
		/// concurrency checks. The setter exists so that RefreshComputedProperties can update it in
		/// memory.
		/// </summary>
		[ColumnEx (SqlUserTypeId=40, Length=3, Precision=10, ExpressionTS="{0}.DataFine", DepOnColums="DataFine", ExpressionCS="DataFine?.Date")]
		[Column(AutoSync=AutoSync.Always, DbType="date Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(CONVERT([date],[DataFine]))")]
		public DateTime? DataFineD {
			get {
				return AdjustValue (_DataFineD);
			}
			set {
				value = AdjustValue (value);
				if (_DataFineD!=value) {
					this.OnDataFineDChanging (value);
					this.SendPropertyChanging("DataFineD", _DataFineD, value);
					_DataFineD = value;
					this.SendPropertyChanged("DataFineD");
					this.OnDataFineDChanged();
				}
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public DateTime? DataFineD_Computed { get { return DataFine.HasValue ? DataFine.Value.Date : new DateTime?(); } }

		/// <summary>
		/// AutoSync.Always reloads the value from the database after insert and update, even though
		/// the database does not generate it.
		/// </summary>
		[ColumnEx (SqlUserTypeId=58, Length=4, Precision=16)]
		[Column(Storage="_DataInizio", AutoSync=AutoSync.Always, DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime DataInizio {
			get {
				return _DataInizio;
			}
			set {
				if (_DataInizio!=value) {
					this.OnDataInizioChanging (value);
					this.SendPropertyChanging("DataInizio", _DataInizio, value);
					_DataInizio = value;
					this.SendPropertyChanged("DataInizio");
					this.OnDataInizioChanged();
				}
			}
		}
		/// <summary>
		/// Computed by the database as CONVERT(date, DataInizio) and read back after every insert
		/// and update, just like DataFineD.
		/// </summary>
		[ColumnEx (SqlUserTypeId=40, Length=3, Precision=10, ExpressionTS="{0}.DataInizio", DepOnColums="DataInizio", ExpressionCS="DataInizio.Date")]
		[Column(AutoSync=AutoSync.Always, DbType="date Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(CONVERT([date],[DataInizio]))")]
		public DateTime? DataInizioD {
			get {
				return AdjustValue (_DataInizioD);
			}
			set {
				value = AdjustValue (value);
				if (_DataInizioD!=value) {
					this.OnDataInizioDChanging (value);
					this.SendPropertyChanging("DataInizioD", _DataInizioD, value);
					_DataInizioD = value;
					this.SendPropertyChanged("DataInizioD");
					this.OnDataInizioDChanged();
				}
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public DateTime? DataInizioD_Computed { get { return DataInizio.Date; } }

		/// <summary>
		/// XML column with the same reference-based comparison as Attributi.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[ColumnEx (SqlUserTypeId=241, Length=-1)]
		[Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement ExtraInfo {
			get {
				return _ExtraInfo;
			}
			set {
				if (_ExtraInfo!=value) {
					this.OnExtraInfoChanging (value);
					this.SendPropertyChanging("ExtraInfo", _ExtraInfo, value);
					_ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
					this.OnExtraInfoChanged();
				}
			}
		}
		/// <summary>
		/// Locked once Ref_CFContatto is set, since Cd_CF plus this id form that association's key.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="CFContatto")]
		[Column(Storage="_Id_CFContatto", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CFContatto {
			get {
				return _Id_CFContatto;
			}
			set {
				if (_Id_CFContatto!=value) {
					if (_Ref_CFContatto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_CFContattoChanging (value);
					this.SendPropertyChanging("Id_CFContatto", _Id_CFContatto, value);
					_Id_CFContatto = value;
					this.SendPropertyChanged("Id_CFContatto");
					this.OnId_CFContattoChanged();
				}
			}
		}
		/// <summary>
		/// Nullable link; null can be written while no CGMovT reference is held.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="CGMovT")]
		[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_CGMovT {
			get {
				return _Id_CGMovT;
			}
			set {
				if (_Id_CGMovT!=value) {
					if (_Ref_CGMovT.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_CGMovTChanging (value);
					this.SendPropertyChanging("Id_CGMovT", _Id_CGMovT, value);
					_Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
					this.OnId_CGMovTChanged();
				}
			}
		}
		/// <summary>
		/// Nullable link, locked once Ref_DOTes is loaded or assigned.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="DOTes")]
		[Column(Storage="_Id_DOTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_DOTes {
			get {
				return _Id_DOTes;
			}
			set {
				if (_Id_DOTes!=value) {
					if (_Ref_DOTes.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_DOTesChanging (value);
					this.SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
					_Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
					this.OnId_DOTesChanged();
				}
			}
		}
		/// <summary>
		/// Not nullable; stays 0 until it is set or copied from Ref_GPAttivita.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="GPAttivita")]
		[Column(Storage="_Id_GPAttivita", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_GPAttivita {
			get {
				return _Id_GPAttivita;
			}
			set {
				if (_Id_GPAttivita!=value) {
					if (_Ref_GPAttivita.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_GPAttivitaChanging (value);
					this.SendPropertyChanging("Id_GPAttivita", _Id_GPAttivita, value);
					_Id_GPAttivita = value;
					this.SendPropertyChanged("Id_GPAttivita");
					this.OnId_GPAttivitaChanged();
				}
			}
		}
		/// <summary>
		/// Both *_Parent_IP columns are guarded by the same Ref_GPIstanzaAttivita_IP, so neither
		/// one can be changed once that reference is set.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10)]
		[Column(Storage="_Id_GPIstanza_Parent_IP", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_GPIstanza_Parent_IP {
			get {
				return _Id_GPIstanza_Parent_IP;
			}
			set {
				if (_Id_GPIstanza_Parent_IP!=value) {
					if (_Ref_GPIstanzaAttivita_IP.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_GPIstanza_Parent_IPChanging (value);
					this.SendPropertyChanging("Id_GPIstanza_Parent_IP", _Id_GPIstanza_Parent_IP, value);
					_Id_GPIstanza_Parent_IP = value;
					this.SendPropertyChanged("Id_GPIstanza_Parent_IP");
					this.OnId_GPIstanza_Parent_IPChanged();
				}
			}
		}
		/// <summary>
		/// Paired with Id_GPIstanza, not with Id_GPIstanza_Parent_IP, so the parent it names is
		/// always in this row's own GPIstanza.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="GPIstanzaAttivita")]
		[Column(Storage="_Id_GPIstanzaAttivita_Parent", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_GPIstanzaAttivita_Parent {
			get {
				return _Id_GPIstanzaAttivita_Parent;
			}
			set {
				if (_Id_GPIstanzaAttivita_Parent!=value) {
					if (_Ref_GPIstanzaAttivita_Parent.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_GPIstanzaAttivita_ParentChanging (value);
					this.SendPropertyChanging("Id_GPIstanzaAttivita_Parent", _Id_GPIstanzaAttivita_Parent, value);
					_Id_GPIstanzaAttivita_Parent = value;
					this.SendPropertyChanged("Id_GPIstanzaAttivita_Parent");
					this.OnId_GPIstanzaAttivita_ParentChanged();
				}
			}
		}
		/// <summary>
		/// Second half of the _IP pair; it is locked by the same reference as
		/// Id_GPIstanza_Parent_IP.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="GPIstanzaAttivita")]
		[Column(Storage="_Id_GPIstanzaAttivita_Parent_IP", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_GPIstanzaAttivita_Parent_IP {
			get {
				return _Id_GPIstanzaAttivita_Parent_IP;
			}
			set {
				if (_Id_GPIstanzaAttivita_Parent_IP!=value) {
					if (_Ref_GPIstanzaAttivita_IP.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_GPIstanzaAttivita_Parent_IPChanging (value);
					this.SendPropertyChanging("Id_GPIstanzaAttivita_Parent_IP", _Id_GPIstanzaAttivita_Parent_IP, value);
					_Id_GPIstanzaAttivita_Parent_IP = value;
					this.SendPropertyChanged("Id_GPIstanzaAttivita_Parent_IP");
					this.OnId_GPIstanzaAttivita_Parent_IPChanged();
				}
			}
		}
		/// <summary>
		/// Operatore link that the Operatore side keeps in Set_GPIstanzaAttivita.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="Operatore")]
		[Column(Storage="_Id_Operatore", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_Operatore {
			get {
				return _Id_Operatore;
			}
			set {
				if (_Id_Operatore!=value) {
					if (_Ref_Operatore.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_OperatoreChanging (value);
					this.SendPropertyChanging("Id_Operatore", _Id_Operatore, value);
					_Id_Operatore = value;
					this.SendPropertyChanged("Id_Operatore");
					this.OnId_OperatoreChanged();
				}
			}
		}
		/// <summary>
		/// Second Operatore link: it joins on Operatore.Id_Operatore but is kept in
		/// Set_GPIstanzaAttivitaIns.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, VEName="Operatore")]
		[Column(Storage="_Id_OperatoreIns", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_OperatoreIns {
			get {
				return _Id_OperatoreIns;
			}
			set {
				if (_Id_OperatoreIns!=value) {
					if (_Ref_OperatoreIns.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_OperatoreInsChanging (value);
					this.SendPropertyChanging("Id_OperatoreIns", _Id_OperatoreIns, value);
					_Id_OperatoreIns = value;
					this.SendPropertyChanged("Id_OperatoreIns");
					this.OnId_OperatoreInsChanged();
				}
			}
		}
		/// <summary>
		/// XML column compared by reference and excluded from concurrency checks, like Attributi.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[ColumnEx (SqlUserTypeId=241, Length=-1)]
		[Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement NoteXML {
			get {
				return _NoteXML;
			}
			set {
				if (_NoteXML!=value) {
					this.OnNoteXMLChanging (value);
					this.SendPropertyChanging("NoteXML", _NoteXML, value);
					_NoteXML = value;
					this.SendPropertyChanged("NoteXML");
					this.OnNoteXMLChanged();
				}
			}
		}
		/// <summary>
		/// The constructor sets it to 1, which matches DefaultTS.
		/// </summary>
		[ColumnEx (SqlUserTypeId=56, Length=4, Precision=10, DefaultTS="1")]
		[Column(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Sequenza {
			get {
				return _Sequenza;
			}
			set {
				if (_Sequenza!=value) {
					this.OnSequenzaChanging (value);
					this.SendPropertyChanging("Sequenza", _Sequenza, value);
					_Sequenza = value;
					this.SendPropertyChanged("Sequenza");
					this.OnSequenzaChanged();
				}
			}
		}
		/// <summary>
		/// Row version set by the database and read back after every write. IsVersion makes LINQ to
		/// SQL use it for optimistic concurrency.
		/// </summary>
		[ColumnEx (SqlUserTypeId=189, Length=8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public Binary Ts {
			get {
				return _Ts;
			}
			set {
				if (_Ts!=value) {
					this.OnTsChanging (value);
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
					this.OnTsChanged();
				}
			}
		}
		#endregion

		#region RefreshComputedProperties
		public override void RefreshComputedProperties() {
			// Copies the in-memory date-only values into DataFineD and DataInizioD through their
			// setters, so both match DataFine and DataInizio before the database returns its own
			// values. A differing value raises the usual notifications.
			DataFineD = DataFineD_Computed;
			DataInizioD = DataInizioD_Computed;
		}
		#endregion

		#region Autogenerati
		/// <summary>
		/// The setter runs when the value differs or nothing has been loaded or assigned yet. The
		/// old CF loses this entity from its set and the new one gains it. _Cd_CF is written
		/// straight to the backing field, skipping the guarded setter; null resets it to null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_CF", OtherKey="Cd_CF", IsForeignKey=true, Storage="_Ref_CF", ThisKey="Cd_CF")]
		[AssociationEx (IsNullable=false)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				CF	previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) || (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_CF");
					if ((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Cd_CF = value.Cd_CF;
					}
					else {
						_Cd_CF = default(string);
					}
					this.SendPropertyChanged ("Ref_CF");
				}
			}
		}
		
		/// <summary>
		/// Copies both Cd_CF and Id_CFContatto from the contact; null resets them to null and 0.
		/// Cd_CF is shared with Ref_CF and Ref_CFDest, so assigning a contact also changes the code
		/// those keys use.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_CFContatto", OtherKey="Cd_CF,Id_CFContatto", IsForeignKey=true, Storage="_Ref_CFContatto", ThisKey="Cd_CF,Id_CFContatto")]
		[AssociationEx (IsNullable=false)]
		public CFContatto Ref_CFContatto {
			get {
				return this._Ref_CFContatto.Entity;
			}
			set {
				CFContatto	previousValue = this._Ref_CFContatto.Entity;
				if (((previousValue != value) || (this._Ref_CFContatto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_CFContatto");
					if ((previousValue != null)) {
						this._Ref_CFContatto.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_CFContatto.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Cd_CF = value.Cd_CF;
						_Id_CFContatto = value.Id_CFContatto;
					}
					else {
						_Cd_CF = default(string);
						_Id_CFContatto = default(int);
					}
					this.SendPropertyChanged ("Ref_CFContatto");
				}
			}
		}
		
		/// <summary>
		/// Clearing it resets Cd_CF as well as Cd_CFDest, because both columns make up this
		/// association's key.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_CFDest", OtherKey="Cd_CF,Cd_CFDest", IsForeignKey=true, Storage="_Ref_CFDest", ThisKey="Cd_CF,Cd_CFDest")]
		[AssociationEx (IsNullable=true)]
		public CFDest Ref_CFDest {
			get {
				return this._Ref_CFDest.Entity;
			}
			set {
				CFDest	previousValue = this._Ref_CFDest.Entity;
				if (((previousValue != value) || (this._Ref_CFDest.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_CFDest");
					if ((previousValue != null)) {
						this._Ref_CFDest.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_CFDest.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Cd_CF = value.Cd_CF;
						_Cd_CFDest = value.Cd_CFDest;
					}
					else {
						_Cd_CF = default(string);
						_Cd_CFDest = default(string);
					}
					this.SendPropertyChanged ("Ref_CFDest");
				}
			}
		}
		
		/// <summary>
		/// Nullable link; null clears _Id_CGMovT to null rather than to 0.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, Storage="_Ref_CGMovT", ThisKey="Id_CGMovT")]
		[AssociationEx (IsNullable=true)]
		public CGMovT Ref_CGMovT {
			get {
				return this._Ref_CGMovT.Entity;
			}
			set {
				CGMovT	previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) || (this._Ref_CGMovT.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_CGMovT");
					if ((previousValue != null)) {
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Id_CGMovT = value.Id_CGMovT;
					}
					else {
						_Id_CGMovT = default(int?);
					}
					this.SendPropertyChanged ("Ref_CGMovT");
				}
			}
		}
		
		/// <summary>
		/// Nullable link; null clears _Cd_DOSottoCommessa to null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true, Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa")]
		[AssociationEx (IsNullable=true)]
		public DOSottoCommessa Ref_DOSottoCommessa {
			get {
				return this._Ref_DOSottoCommessa.Entity;
			}
			set {
				DOSottoCommessa	previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) || (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_DOSottoCommessa");
					if ((previousValue != null)) {
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else {
						_Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged ("Ref_DOSottoCommessa");
				}
			}
		}
		
		/// <summary>
		/// Nullable link; null clears _Id_DOTes to null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, Storage="_Ref_DOTes", ThisKey="Id_DOTes")]
		[AssociationEx (IsNullable=true)]
		public DOTes Ref_DOTes {
			get {
				return this._Ref_DOTes.Entity;
			}
			set {
				DOTes	previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value) || (this._Ref_DOTes.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_DOTes");
					if ((previousValue != null)) {
						this._Ref_DOTes.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Id_DOTes = value.Id_DOTes;
					}
					else {
						_Id_DOTes = default(int?);
					}
					this.SendPropertyChanged ("Ref_DOTes");
				}
			}
		}
		
		/// <summary>
		/// Required link; null still resets _Id_GPAttivita, to 0.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_GPAttivita", OtherKey="Id_GPAttivita", IsForeignKey=true, Storage="_Ref_GPAttivita", ThisKey="Id_GPAttivita")]
		[AssociationEx (IsNullable=false)]
		public GPAttivita Ref_GPAttivita {
			get {
				return this._Ref_GPAttivita.Entity;
			}
			set {
				GPAttivita	previousValue = this._Ref_GPAttivita.Entity;
				if (((previousValue != value) || (this._Ref_GPAttivita.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_GPAttivita");
					if ((previousValue != null)) {
						this._Ref_GPAttivita.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_GPAttivita.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Id_GPAttivita = value.Id_GPAttivita;
					}
					else {
						_Id_GPAttivita = default(int);
					}
					this.SendPropertyChanged ("Ref_GPAttivita");
				}
			}
		}
		
		/// <summary>
		/// Copies the GPIstanza id into _Id_GPIstanza, which is part of this row's own key; null
		/// resets it to 0.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_GPIstanza", OtherKey="Id_GPIstanza", IsForeignKey=true, Storage="_Ref_GPIstanza", ThisKey="Id_GPIstanza")]
		[AssociationEx (IsNullable=false)]
		public GPIstanza Ref_GPIstanza {
			get {
				return this._Ref_GPIstanza.Entity;
			}
			set {
				GPIstanza	previousValue = this._Ref_GPIstanza.Entity;
				if (((previousValue != value) || (this._Ref_GPIstanza.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_GPIstanza");
					if ((previousValue != null)) {
						this._Ref_GPIstanza.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_GPIstanza.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Id_GPIstanza = value.Id_GPIstanza;
					}
					else {
						_Id_GPIstanza = default(int);
					}
					this.SendPropertyChanged ("Ref_GPIstanza");
				}
			}
		}
		
		/// <summary>
		/// Points at another row by both of that row's key parts, stored in the *_Parent_IP pair;
		/// the other row keeps this one in its Set_GPIstanzaAttivita_IP.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_GPIstanzaAttivita_IP", OtherKey="Id_GPIstanza,Id_GPIstanzaAttivita", IsForeignKey=true, Storage="_Ref_GPIstanzaAttivita_IP", ThisKey="Id_GPIstanza_Parent_IP,Id_GPIstanzaAttivita_Parent_IP")]
		[AssociationEx (IsNullable=true)]
		public GPIstanzaAttivita Ref_GPIstanzaAttivita_IP {
			get {
				return this._Ref_GPIstanzaAttivita_IP.Entity;
			}
			set {
				GPIstanzaAttivita	previousValue = this._Ref_GPIstanzaAttivita_IP.Entity;
				if (((previousValue != value) || (this._Ref_GPIstanzaAttivita_IP.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_GPIstanzaAttivita_IP");
					if ((previousValue != null)) {
						this._Ref_GPIstanzaAttivita_IP.Entity = null;
						previousValue.Set_GPIstanzaAttivita_IP.Remove (this);
					}
					this._Ref_GPIstanzaAttivita_IP.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita_IP.Add (this);
						_Id_GPIstanza_Parent_IP = value.Id_GPIstanza;
						_Id_GPIstanzaAttivita_Parent_IP = value.Id_GPIstanzaAttivita;
					}
					else {
						_Id_GPIstanza_Parent_IP = default(int?);
						_Id_GPIstanzaAttivita_Parent_IP = default(int?);
					}
					this.SendPropertyChanged ("Ref_GPIstanzaAttivita_IP");
				}
			}
		}
		
		/// <summary>
		/// Takes Id_GPIstanza and Id_GPIstanzaAttivita_Parent from the parent's key, so assigning a
		/// parent moves this row into the parent's GPIstanza. Clearing it resets _Id_GPIstanza to 0
		/// together with the parent id.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_GPIstanzaAttivita", OtherKey="Id_GPIstanza,Id_GPIstanzaAttivita", IsForeignKey=true, Storage="_Ref_GPIstanzaAttivita_Parent", ThisKey="Id_GPIstanza,Id_GPIstanzaAttivita_Parent")]
		[AssociationEx (IsNullable=true)]
		public GPIstanzaAttivita Ref_GPIstanzaAttivita_Parent {
			get {
				return this._Ref_GPIstanzaAttivita_Parent.Entity;
			}
			set {
				GPIstanzaAttivita	previousValue = this._Ref_GPIstanzaAttivita_Parent.Entity;
				if (((previousValue != value) || (this._Ref_GPIstanzaAttivita_Parent.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_GPIstanzaAttivita_Parent");
					if ((previousValue != null)) {
						this._Ref_GPIstanzaAttivita_Parent.Entity = null;
						previousValue.Set_GPIstanzaAttivita_Parent.Remove (this);
					}
					this._Ref_GPIstanzaAttivita_Parent.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita_Parent.Add (this);
						_Id_GPIstanza = value.Id_GPIstanza;
						_Id_GPIstanzaAttivita_Parent = value.Id_GPIstanzaAttivita;
					}
					else {
						_Id_GPIstanza = default(int);
						_Id_GPIstanzaAttivita_Parent = default(int?);
					}
					this.SendPropertyChanged ("Ref_GPIstanzaAttivita_Parent");
				}
			}
		}
		
		/// <summary>
		/// Copies Id_Operatore from the assigned operator; null resets it to 0.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, Storage="_Ref_Operatore", ThisKey="Id_Operatore")]
		[AssociationEx (IsNullable=false)]
		public Operatore Ref_Operatore {
			get {
				return this._Ref_Operatore.Entity;
			}
			set {
				Operatore	previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_Operatore");
					if ((previousValue != null)) {
						this._Ref_Operatore.Entity = null;
						previousValue.Set_GPIstanzaAttivita.Remove (this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivita.Add (this);
						_Id_Operatore = value.Id_Operatore;
					}
					else {
						_Id_Operatore = default(int);
					}
					this.SendPropertyChanged ("Ref_Operatore");
				}
			}
		}
		
		/// <summary>
		/// Reads value.Id_Operatore into _Id_OperatoreIns and uses the operator's Ins collection,
		/// which keeps this link apart from Ref_Operatore.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Association(Name="FK_GPIstanzaAttivita_OperatoreIns", OtherKey="Id_Operatore", IsForeignKey=true, Storage="_Ref_OperatoreIns", ThisKey="Id_OperatoreIns")]
		[AssociationEx (IsNullable=false)]
		public Operatore Ref_OperatoreIns {
			get {
				return this._Ref_OperatoreIns.Entity;
			}
			set {
				Operatore	previousValue = this._Ref_OperatoreIns.Entity;
				if (((previousValue != value) || (this._Ref_OperatoreIns.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging ("Ref_OperatoreIns");
					if ((previousValue != null)) {
						this._Ref_OperatoreIns.Entity = null;
						previousValue.Set_GPIstanzaAttivitaIns.Remove (this);
					}
					this._Ref_OperatoreIns.Entity = value;
					if ((value != null)) {
						value.Set_GPIstanzaAttivitaIns.Add (this);
						_Id_OperatoreIns = value.Id_Operatore;
					}
					else {
						_Id_OperatoreIns = default(int);
					}
					this.SendPropertyChanged ("Ref_OperatoreIns");
				}
			}
		}
		
		/// <summary>
		/// The setter replaces the set's contents through Assign, which runs the attach and detach
		/// callbacks for the items involved.
		/// </summary>
		[Association(Name="FK_GPEmailLink_GPIstanzaAttivita", OtherKey="Id_GPIstanzaAttivita", Storage="_Set_GPEmailLink", ThisKey="Id_GPIstanzaAttivita")]
		public EntitySet<GPEmailLink> Set_GPEmailLink {
			get {
				return this._Set_GPEmailLink;
			}
			set {
				this._Set_GPEmailLink.Assign (value);
			}
		}
		
		/// <summary>
		/// Runs when a link is added: the child is given a reference back to this row.
		/// </summary>
		private void attach_GPEmailLink (GPEmailLink entity) {
			this.SendPropertyChanging ("Ref_GPIstanzaAttivita");
			entity.Ref_GPIstanzaAttivita = this;
		}

		/// <summary>
		/// Runs when a link is removed: the child's back-reference is cleared.
		/// </summary>
		private void detach_GPEmailLink (GPEmailLink entity) {
			this.SendPropertyChanging ("Ref_GPIstanzaAttivita");
			entity.Ref_GPIstanzaAttivita = null;
		}

		/// <summary>
		/// Children that name this row through their *_Parent_IP pair.
		/// </summary>
		[Association(Name="FK_GPIstanzaAttivita_GPIstanzaAttivita_IP", OtherKey="Id_GPIstanza_Parent_IP,Id_GPIstanzaAttivita_Parent_IP", Storage="_Set_GPIstanzaAttivita_IP", ThisKey="Id_GPIstanza,Id_GPIstanzaAttivita")]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita_IP {
			get {
				return this._Set_GPIstanzaAttivita_IP;
			}
			set {
				this._Set_GPIstanzaAttivita_IP.Assign (value);
			}
		}
		
		/// <summary>
		/// The child's Ref_GPIstanzaAttivita_IP setter copies this row's two key parts into the
		/// child's *_Parent_IP pair.
		/// </summary>
		private void attach_GPIstanzaAttivita_IP (GPIstanzaAttivita entity) {
			this.SendPropertyChanging ("Ref_GPIstanzaAttivita_IP");
			entity.Ref_GPIstanzaAttivita_IP = this;
		}

		/// <summary>
		/// Clearing the child's reference sets both of its *_Parent_IP values back to null.
		/// </summary>
		private void detach_GPIstanzaAttivita_IP (GPIstanzaAttivita entity) {
			this.SendPropertyChanging ("Ref_GPIstanzaAttivita_IP");
			entity.Ref_GPIstanzaAttivita_IP = null;
		}

		/// <summary>
		/// Children that name this row as parent within the same GPIstanza.
		/// </summary>
		[Association(Name="FK_GPIstanzaAttivita_GPIstanzaAttivita", OtherKey="Id_GPIstanza,Id_GPIstanzaAttivita_Parent", Storage="_Set_GPIstanzaAttivita_Parent", ThisKey="Id_GPIstanza,Id_GPIstanzaAttivita")]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita_Parent {
			get {
				return this._Set_GPIstanzaAttivita_Parent;
			}
			set {
				this._Set_GPIstanzaAttivita_Parent.Assign (value);
			}
		}
		
		/// <summary>
		/// The child's Ref_GPIstanzaAttivita_Parent setter copies Id_GPIstanza and
		/// Id_GPIstanzaAttivita into it, so the child joins this row's GPIstanza.
		/// </summary>
		private void attach_GPIstanzaAttivita_Parent (GPIstanzaAttivita entity) {
			this.SendPropertyChanging ("Ref_GPIstanzaAttivita_Parent");
			entity.Ref_GPIstanzaAttivita_Parent = this;
		}

		/// <summary>
		/// Through the Ref_GPIstanzaAttivita_Parent setter, clearing the child's parent also resets
		/// the child's Id_GPIstanza to 0.
		/// </summary>
		private void detach_GPIstanzaAttivita_Parent (GPIstanzaAttivita entity) {
			this.SendPropertyChanging ("Ref_GPIstanzaAttivita_Parent");
			entity.Ref_GPIstanzaAttivita_Parent = null;
		}

		#endregion

		#region Partial Methods
		/// <summary>
		/// Extension hooks called by the constructor and the column setters; any hook left
		/// unimplemented is compiled away together with its calls.
		/// </summary>
		partial void OnCreated();
		partial void OnId_GPIstanzaAttivitaChanging (int value);
		partial void OnId_GPIstanzaAttivitaChanged();
		partial void OnId_GPIstanzaChanging (int value);
		partial void OnId_GPIstanzaChanged();
		partial void OnAlertMinutesChanging (int value);
		partial void OnAlertMinutesChanged();
		partial void OnAlertNotShowBeforeChanging (DateTime? value);
		partial void OnAlertNotShowBeforeChanged();
		partial void OnAttributiChanging (XElement value);
		partial void OnAttributiChanged();
		partial void OnCd_CFChanging (string value);
		partial void OnCd_CFChanged();
		partial void OnCd_CFDestChanging (string value);
		partial void OnCd_CFDestChanged();
		partial void OnCd_DOSottoCommessaChanging (string value);
		partial void OnCd_DOSottoCommessaChanged();
		partial void OnChiusoChanging (bool value);
		partial void OnChiusoChanged();
		partial void OnDataFineChanging (DateTime? value);
		partial void OnDataFineChanged();
		partial void OnDataFineDChanging (DateTime? value);
		partial void OnDataFineDChanged();
		partial void OnDataInizioChanging (DateTime value);
		partial void OnDataInizioChanged();
		partial void OnDataInizioDChanging (DateTime? value);
		partial void OnDataInizioDChanged();
		partial void OnExtraInfoChanging (XElement value);
		partial void OnExtraInfoChanged();
		partial void OnId_CFContattoChanging (int value);
		partial void OnId_CFContattoChanged();
		partial void OnId_CGMovTChanging (int? value);
		partial void OnId_CGMovTChanged();
		partial void OnId_DOTesChanging (int? value);
		partial void OnId_DOTesChanged();
		partial void OnId_GPAttivitaChanging (int value);
		partial void OnId_GPAttivitaChanged();
		partial void OnId_GPIstanza_Parent_IPChanging (int? value);
		partial void OnId_GPIstanza_Parent_IPChanged();
		partial void OnId_GPIstanzaAttivita_ParentChanging (int? value);
		partial void OnId_GPIstanzaAttivita_ParentChanged();
		partial void OnId_GPIstanzaAttivita_Parent_IPChanging (int? value);
		partial void OnId_GPIstanzaAttivita_Parent_IPChanged();
		partial void OnId_OperatoreChanging (int value);
		partial void OnId_OperatoreChanged();
		partial void OnId_OperatoreInsChanging (int value);
		partial void OnId_OperatoreInsChanged();
		partial void OnNoteXMLChanging (XElement value);
		partial void OnNoteXMLChanged();
		partial void OnSequenzaChanging (int value);
		partial void OnSequenzaChanged();
		partial void OnTsChanging (Binary value);
		partial void OnTsChanged();
		#endregion
	}
	#endregion
	
	#region Controlli di autenticità
	partial class GPIstanzaAttivita {
		#region ValidateChecks...
		public override bool ValidateChecks_All (List<string> messages = null) {
			// A null list is replaced by a local one, so the caller then only sees the bool
			// result.
			messages = messages ?? new List<string>();
			// Every check runs without stopping at the first failure, so messages collects all
			// failed constraint names, and the result is false if any of them failed.
			bool result = true;
			if (!ValidateCheck_CK_GPIstanzaAttivita_Chiuso_DataFine (messages)) {
				result = false;
			}
			if (!ValidateCheck_CK_GPIstanzaAttivita_IstanzaPrecedente (messages)) {
				result = false;
			}
			return result;
		}
		
		// SourceCS = Chiuso == false || Chiuso == true && DataFine != null
		// SourceSQL = ([Chiuso]=(0) OR [Chiuso]=(1) AND [DataFine] IS NOT NULL)
		// SourceTS = sf.IsNotFalse(sf.OR(sf.EQ({0}.Chiuso, false), sf.AND(sf.EQ({0}.Chiuso, true), sf.IsNotNull({0}.DataFine))))
		// DepOnColums = Chiuso,DataFine

		[CheckMethod (Name = "CK_GPIstanzaAttivita_Chiuso_DataFine", SourceSQL = "([Chiuso]=(0) OR [Chiuso]=(1) AND [DataFine] IS NOT NULL)"
		                          , SourceCS = "Chiuso == false || Chiuso == true && DataFine != null"
		                          , SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Chiuso, false), sf.AND(sf.EQ({0}.Chiuso, true), sf.IsNotNull({0}.DataFine))))"
		                          , Columns = "Chiuso,DataFine")]
		public bool ValidateCheck_CK_GPIstanzaAttivita_Chiuso_DataFine (List<string> messages) {
			// Passes when the row is open, or closed with a DataFine. For example, Chiuso true
			// with DataFine null fails and adds the constraint name. messages must not be null
			// when called directly and the check fails.
			if (Chiuso == false || Chiuso == true && DataFine != null) return true;
			messages.Add ("CK_GPIstanzaAttivita_Chiuso_DataFine");
			return false;
		}

		// SourceCS = Id_GPIstanza_Parent_IP != null && Id_GPIstanzaAttivita_Parent_IP != null && Id_GPIstanzaAttivita_Parent == null || Id_GPIstanza_Parent_IP == null && Id_GPIstanzaAttivita_Parent_IP == null
		// SourceSQL = ([Id_GPIstanza_Parent_IP] IS NOT NULL AND [Id_GPIstanzaAttivita_Parent_IP] IS NOT NULL AND [Id_GPIstanzaAttivita_Parent] IS NULL OR [Id_GPIstanza_Parent_IP] IS NULL AND [Id_GPIstanzaAttivita_Parent_IP] IS NULL)
		// SourceTS = sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNotNull({0}.Id_GPIstanza_Parent_IP), sf.IsNotNull({0}.Id_GPIstanzaAttivita_Parent_IP)), sf.IsNull({0}.Id_GPIstanzaAttivita_Parent)), sf.AND(sf.IsNull({0}.Id_GPIstanza_Parent_IP), sf.IsNull({0}.Id_GPIstanzaAttivita_Parent_IP))))
		// DepOnColums = Id_GPIstanza_Parent_IP,Id_GPIstanzaAttivita_Parent,Id_GPIstanzaAttivita_Parent_IP

		[CheckMethod (Name = "CK_GPIstanzaAttivita_IstanzaPrecedente", SourceSQL = "([Id_GPIstanza_Parent_IP] IS NOT NULL AND [Id_GPIstanzaAttivita_Parent_IP] IS NOT NULL AND [Id_GPIstanzaAttivita_Parent] IS NULL OR [Id_GPIstanza_Parent_IP] IS NULL AND [Id_GPIstanzaAttivita_Parent_IP] IS NULL)"
		                          , SourceCS = "Id_GPIstanza_Parent_IP != null && Id_GPIstanzaAttivita_Parent_IP != null && Id_GPIstanzaAttivita_Parent == null || Id_GPIstanza_Parent_IP == null && Id_GPIstanzaAttivita_Parent_IP == null"
		                          , SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNotNull({0}.Id_GPIstanza_Parent_IP), sf.IsNotNull({0}.Id_GPIstanzaAttivita_Parent_IP)), sf.IsNull({0}.Id_GPIstanzaAttivita_Parent)), sf.AND(sf.IsNull({0}.Id_GPIstanza_Parent_IP), sf.IsNull({0}.Id_GPIstanzaAttivita_Parent_IP))))"
		                          , Columns = "Id_GPIstanza_Parent_IP,Id_GPIstanzaAttivita_Parent,Id_GPIstanzaAttivita_Parent_IP")]
		public bool ValidateCheck_CK_GPIstanzaAttivita_IstanzaPrecedente (List<string> messages) {
			// Because && binds tighter than ||, it passes in two cases: both *_Parent_IP values
			// set with Id_GPIstanzaAttivita_Parent null, or both *_Parent_IP values null with any
			// parent. Only one of the pair set fails, and so does both set while
			// Id_GPIstanzaAttivita_Parent is 3.
			if (Id_GPIstanza_Parent_IP != null && Id_GPIstanzaAttivita_Parent_IP != null && Id_GPIstanzaAttivita_Parent == null || Id_GPIstanza_Parent_IP == null && Id_GPIstanzaAttivita_Parent_IP == null) return true;
			messages.Add ("CK_GPIstanzaAttivita_IstanzaPrecedente");
			return false;
		}
		#endregion

	}
	#endregion
}
