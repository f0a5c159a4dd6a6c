/*
 * Maps one row of the dbo.CFContatto table to a LINQ to SQL entity keyed by the pair Cd_CF and
 * Id_CFContatto, and adds static key lookups, cloning and in-memory copies of the table's CHECK
 * constraints. String and date properties pass their values through AdjustValue on both read and
 * write, and every setter sends change notifications only when the value really changes. Parent
 * references and the foreign-key columns they cover guard each other: once a reference is loaded
 * or assigned, its key columns can't be set directly, and assigning the reference copies the
 * parent's key into the backing fields. The nested PK class carries the key between object arrays,
 * resource ids, dynamic LINQ strings and expression predicates, always in the order Cd_CF then
 * Id_CFContatto.
 */
using System;
using System.Collections.Generic;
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
using System.Xml.Linq;
using System.Data.SqlClient;

namespace Tornenix.ERP.DBM {


	/// <summary>
	/// Entity class CFContatto which maps to table CFContatto in schema dbo.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CFContatto [{Cd_CF},{Id_CFContatto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFContatto")]
	[DbTable(Name="dbo.CFContatto",PrimaryKeys="Cd_CF,Id_CFContatto")]
	public class CFContatto: DbmEntity, ISqlIdentity {

		/// <summary>
		/// These backing fields are the storage targets of the Column attributes and are hidden
		/// from the debugger, so it shows only the properties. The string getters return adjusted
		/// values even when a field was written directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CFContatto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _Attributi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CAP;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFDest;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Provincia;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cellulare;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cellulare2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceFiscale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cognome;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataNascita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Email;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _EmailPEC;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Fax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Fax2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CFContattoTipo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Indirizzo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Localita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Nome;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _NoteXML;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Obsoleto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PartitaIva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Privacy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _PrivacyDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Sequenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? _Sesso;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Telefono;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Telefono2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Titolo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Url;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Each EntityRef holds the loaded or assigned parent for one foreign key. The key-column
		/// setters read its HasLoadedOrAssignedValue to refuse direct key changes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFContattoTipo> _Ref_CFContattoTipo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFDest> _Ref_CFDest;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_Provincia;

		/// <summary>
		/// The EntitySet fields are built in the constructor with attach and detach callbacks, so
		/// adding a child to a set or removing it also sets or clears that child's Ref_CFContatto.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPEmailLink> _Set_GPEmailLink;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;

		/// <summary>
		/// Creates the ChangeTracker before assigning any starting values, because those
		/// assignments go through the property setters and so through SendPropertyChanging and
		/// SendPropertyChanged. The Not Null columns get starting values: Cd_CF gets seven spaces,
		/// matching its char(7) width, Cognome and Nome get empty strings, and both flags get
		/// false. Id_CFContattoTipo stays 0.
		/// </summary>
		public CFContatto() {
			this.ChangeTracker = new ChangeTracker();
			Cd_CF = "       ";
			Cognome = string.Empty;
			Nome = string.Empty;
			Obsoleto = false;
			Privacy = false;
			// Titolo is still unset at this point, so this first local description depends only on
			// the empty Nome and Cognome. RefreshComputedProperties uses the same formula after
			// edits, and the database computes the stored value.
			Descrizione = sf.RTrim(Titolo) + " " + sf.RTrim(Nome) + sf.RTrim(" " + Cognome);
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CFContattoTipo = default(EntityRef<CFContattoTipo>);
			this._Ref_CFDest = default(EntityRef<CFDest>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			// The attach and detach methods of this class are passed as the set callbacks, so set
			// membership and the child's back reference stay in step.
			this._Set_GPEmailLink = new EntitySet<GPEmailLink>(new Action<GPEmailLink>(this.attach_GPEmailLink), new Action<GPEmailLink>(this.detach_GPEmailLink));
			this._Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(new Action<GPIstanzaAttivita>(this.attach_GPIstanzaAttivita), new Action<GPIstanzaAttivita>(this.detach_GPIstanzaAttivita));
		}
		/// <summary>
		/// Both key values go through the property setters, so Cd_CF is adjusted exactly as any
		/// other assignment would be.
		/// </summary>
		public CFContatto(string cd_CF, int id_CFContatto) : this() {
			Cd_CF = cd_CF;
			Id_CFContatto = id_CFContatto;
		}

		/// <summary>
		/// IPK, PK1, PKAsObjectArray and PKAsSqlLiteralArray each build a new snapshot from the
		/// current property values on every call. They always use the order Cd_CF then
		/// Id_CFContatto, which is the order the PK(object[]) constructor reads back.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK {
			get { return new PK(this.Cd_CF, this.Id_CFContatto); }
		}

		[JsonIgnore]
		public PK PK1 {
			get { return new PK(this.Cd_CF, this.Id_CFContatto); }
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get { return new object[] { this.Cd_CF, this.Id_CFContatto }; }
		}

        /// <summary>
        /// Returns the key as SQL literals for building SQL text. The element order matches
        /// PKAsObjectArray.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray {
			get { return new string[] { this.Cd_CF.ToSqlLiteral(), this.Id_CFContatto.ToSqlLiteral() }; }
		}

		/// <summary>
		/// Decodes an encoded resource id into a key and turns it into a dynamic LINQ filter
		/// string, optionally joined with extraFilter as described in PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds an expression predicate from a key array. The first element is converted to Cd_CF
		/// and the second to Id_CFContatto, and an array with fewer than two elements throws when
		/// PK reads it.
		/// </summary>
		public static Expression<Func<CFContatto,bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Base query shared by every FindByPK and FindByPK1 overload. It is a deferred query on
		/// the CFContatto table that matches at most one row, because the two values form the
		/// primary key, and nothing runs against the database until a caller enumerates it.
		/// </summary>
		private static IQueryable<CFContatto> findByPK(DC dc, string Cd_CF, int Id_CFContatto) {
			return dc.CFContatto.Where(e => e.Cd_CF==Cd_CF && e.Id_CFContatto==Id_CFContatto);
		}

		/// <summary>
		/// Returns the entity, or null when no row matches the key and the extra filter together. A
		/// row that exists but fails extraWhere also gives null.
		/// </summary>
		public static CFContatto FindByPK(DC dc, string Cd_CF, int Id_CFContatto, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var e = findByPK(dc, Cd_CF, Id_CFContatto);
			if(extraWhere != null) e = e.Where(extraWhere);
			return e.FirstOrDefault();
		}

		/// <summary>
		/// The key-object and key-array overloads unwrap to the string-and-int form. The array form
		/// first goes through the conversions in the PK constructor.
		/// </summary>
		public static CFContatto FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CF, pk.Id_CFContatto, extraWhere);
		}

		public static CFContatto FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// extraWhere is passed on with the key.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Untyped variant that can return only selected members. The projection is a dynamic LINQ
		/// member list wrapped as new(...), so "Nome, Cognome" becomes new(Nome, Cognome). With no
		/// projection, the whole entity is returned as object. ToList runs the query before
		/// FirstOrDefault, so the result is null when nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CF, int Id_CFContatto, string extraWhere = null) {
			IQueryable e = findByPK(dc, Cd_CF, Id_CFContatto);
			// The extra filter is applied before the projection, so it can refer to any member of the
			// entity, projected or not.
			if(extraWhere != null) e = e.Where(extraWhere);
			if(projection != null) e = e.Select($"new({projection})");
			return e.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CF, pk.Id_CFContatto, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Applies the same filter and projection steps as the object-returning overload. Instead
		/// of materialising the result, it hands the translated command to ExecReader and returns
		/// the SqlDataReader it yields, which the caller is left to read and dispose.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CF, int Id_CFContatto, string extraWhere = null) {
			IQueryable e = findByPK(dc, Cd_CF, Id_CFContatto);
			if(extraWhere != null) e = e.Where(extraWhere);
			if(projection != null) e = e.Select($"new({projection})");
			return dc.GetSqlCommand(e).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CF, pk.Id_CFContatto, extraWhere);
		}

		/// <summary>
		/// Array form of FindByPK1 under its own name. It converts the array through PK and calls
		/// the PK overload.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Attaches this entity to dc and, when the entity is not pending insert, also attaches
		/// every child already present in both sets. The DeferredLoadingEnabled check comes first,
		/// so a context with lazy loading on is refused before anything is attached. With lazy
		/// loading off, enumerating the sets below reads only what is already in memory instead of
		/// querying.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if(attachChildren) {
				// For an entity marked for insert, the attach step stops at this entity and its
				// children are not touched here.
				if(this.ChangeTracker.ChangeAction!=ChangeAction.Insert) {
					foreach(var childrenEntity in this.Set_GPEmailLink)
						childrenEntity.AttachToContext(dc);
					foreach(var childrenEntity in this.Set_GPIstanzaAttivita)
						childrenEntity.AttachToContext(dc);
				}
			}
		}

		/// <summary>
		/// Creates a detached copy that holds only the scalar columns. Parent references and child
		/// sets are not copied, so the copy keeps the empty sets and unset references from its
		/// constructor. The constructor's starting values are then overwritten field by field.
		/// </summary>
		public CFContatto Clone(Dictionary<string, object> changes = null) {
			var entity = new CFContatto();
			// Without changes, the fields are copied directly and the setters are bypassed, so no
			// change notifications are raised and no value is adjusted again. Attributi, NoteXML
			// and Ts are reference types, so the copy shares those instances with the source, and
			// editing an XElement in place affects both entities.
			if(changes == null) {
				entity._Id_CFContatto = this._Id_CFContatto;
				entity._Cd_CF = this._Cd_CF;
				entity._Attributi = this._Attributi;
				entity._CAP = this._CAP;
				entity._Cd_CFDest = this._Cd_CFDest;
				entity._Cd_Nazione = this._Cd_Nazione;
				entity._Cd_Provincia = this._Cd_Provincia;
				entity._Cellulare = this._Cellulare;
				entity._Cellulare2 = this._Cellulare2;
				entity._CodiceFiscale = this._CodiceFiscale;
				entity._Cognome = this._Cognome;
				entity._DataNascita = this._DataNascita;
				entity._Descrizione = this._Descrizione;
				entity._Email = this._Email;
				entity._EmailPEC = this._EmailPEC;
				entity._Fax = this._Fax;
				entity._Fax2 = this._Fax2;
				entity._Id_CFContattoTipo = this._Id_CFContattoTipo;
				entity._Indirizzo = this._Indirizzo;
				entity._Localita = this._Localita;
				entity._Nome = this._Nome;
				entity._NoteXML = this._NoteXML;
				entity._Obsoleto = this._Obsoleto;
				entity._PartitaIva = this._PartitaIva;
				entity._Privacy = this._Privacy;
				entity._PrivacyDate = this._PrivacyDate;
				entity._Sequenza = this._Sequenza;
				entity._Sesso = this._Sesso;
				entity._Telefono = this._Telefono;
				entity._Telefono2 = this._Telefono2;
				entity._Titolo = this._Titolo;
				entity._Url = this._Url;
				entity._Ts = this._Ts;
			} else {
				// With changes, each column takes the dictionary value stored under its property
				// name if there is one, otherwise the current field. String and date values pass
				// through AdjustValue with the same arguments their property setters use; for
				// example, a "Cd_CF" entry is adjusted with false and 7, as in the Cd_CF setter.
				// Only the names listed here are read, so any other key in the dictionary is
				// ignored.
				entity._Id_CFContatto = changes.GetValueOrDefault("Id_CFContatto", this._Id_CFContatto);
				entity._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
				entity._Attributi = changes.GetValueOrDefault("Attributi", this._Attributi);
				entity._CAP = AdjustValue(changes.GetValueOrDefault("CAP", this._CAP));
				entity._Cd_CFDest = AdjustValue(changes.GetValueOrDefault("Cd_CFDest", this._Cd_CFDest), true, 3);
				entity._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione), true, 2);
				entity._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia), true, 3);
				entity._Cellulare = AdjustValue(changes.GetValueOrDefault("Cellulare", this._Cellulare));
				entity._Cellulare2 = AdjustValue(changes.GetValueOrDefault("Cellulare2", this._Cellulare2));
				entity._CodiceFiscale = AdjustValue(changes.GetValueOrDefault("CodiceFiscale", this._CodiceFiscale));
				entity._Cognome = AdjustValue(changes.GetValueOrDefault("Cognome", this._Cognome), false);
				entity._DataNascita = AdjustValue(changes.GetValueOrDefault("DataNascita", this._DataNascita));
				entity._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
				entity._Email = AdjustValue(changes.GetValueOrDefault("Email", this._Email));
				entity._EmailPEC = AdjustValue(changes.GetValueOrDefault("EmailPEC", this._EmailPEC));
				entity._Fax = AdjustValue(changes.GetValueOrDefault("Fax", this._Fax));
				entity._Fax2 = AdjustValue(changes.GetValueOrDefault("Fax2", this._Fax2));
				entity._Id_CFContattoTipo = changes.GetValueOrDefault("Id_CFContattoTipo", this._Id_CFContattoTipo);
				entity._Indirizzo = AdjustValue(changes.GetValueOrDefault("Indirizzo", this._Indirizzo));
				entity._Localita = AdjustValue(changes.GetValueOrDefault("Localita", this._Localita));
				entity._Nome = AdjustValue(changes.GetValueOrDefault("Nome", this._Nome), false);
				entity._NoteXML = changes.GetValueOrDefault("NoteXML", this._NoteXML);
				entity._Obsoleto = changes.GetValueOrDefault("Obsoleto", this._Obsoleto);
				entity._PartitaIva = AdjustValue(changes.GetValueOrDefault("PartitaIva", this._PartitaIva));
				entity._Privacy = changes.GetValueOrDefault("Privacy", this._Privacy);
				entity._PrivacyDate = AdjustValue(changes.GetValueOrDefault("PrivacyDate", this._PrivacyDate));
				entity._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
				entity._Sesso = changes.GetValueOrDefault("Sesso", this._Sesso);
				entity._Telefono = AdjustValue(changes.GetValueOrDefault("Telefono", this._Telefono));
				entity._Telefono2 = AdjustValue(changes.GetValueOrDefault("Telefono2", this._Telefono2));
				entity._Titolo = AdjustValue(changes.GetValueOrDefault("Titolo", this._Titolo));
				entity._Url = AdjustValue(changes.GetValueOrDefault("Url", this._Url));
				entity._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return entity;
		}

		/// <summary>
		/// Untyped entry point for the base class. It forwards the dictionary to Clone unchanged,
		/// including null.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>
		/// GetOriginalEntity, GetMemberOriginalValue and IsMemberModified forward to the generic
		/// base helpers with CFContatto as type argument, so callers can pass a lambda such as e
		/// =&gt; e.Nome without naming the type.
		/// </summary>
		public CFContatto GetOriginalEntity() {
			return this.GetOriginalEntity<CFContatto>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CFContatto, T>> lamdba) {
			return this.GetMemberOriginalValue<CFContatto, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CFContatto, T>> lamdba) {
			return base.IsMemberModified<CFContatto, T>(lamdba);
		}

		/// <summary>
		/// Shows only the key. For example, Cd_CF "C1" and Id_CFContatto 4 give CFContatto(Cd_CF:
		/// C1,Id_CFContatto: 4), with Cd_CF read through its adjusting getter.
		/// </summary>
		public override string ToString() {
			return string.Format("CFContatto(Cd_CF: {0},Id_CFContatto: {1})",Cd_CF, Id_CFContatto);
		}

		#region Table Columns

		/// <summary>
		/// Identity primary key: LINQ to SQL leaves it out of inserts and reads the value back
		/// after each insert (AutoSync.OnInsert). The setter has no foreign-key guard, and a
		/// changed value is not pushed to the child sets, which match on Cd_CF and Id_CFContatto.
		/// </summary>
		[Column(Storage="_Id_CFContatto", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public int Id_CFContatto {
			get { return this._Id_CFContatto; }
			set {
				// Notifications are sent only on a real change, and SendPropertyChanging receives
				// the old and new values before the field is written.
				if(this._Id_CFContatto != value) {
					this.SendPropertyChanging("Id_CFContatto", this._Id_CFContatto, value);
					this._Id_CFContatto = value;
					this.SendPropertyChanged("Id_CFContatto");
				}
			}
		}

		[Column(DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, SqlUserTypeId=175, VEName = "CF")]
		public string Cd_CF {
			// The getter and setter both call AdjustValue with false and 7, matching the Not Null
			// char(7) column. The getter also adjusts values that reached the field directly, such
			// as those written by Clone or by the Ref_CF and Ref_CFDest setters.
			get { return AdjustValue(this._Cd_CF, false, 7); }
			set {
				value = AdjustValue(value, false, 7);
				if(this._Cd_CF != value) {
					// Cd_CF is a key column of both the CF and the CFDest association, so a loaded
					// or assigned value in either one blocks a direct change; assign the reference
					// instead, which copies the key itself. The guards run only when the adjusted
					// value differs, so setting an equal value never throws.
					if(this._Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					if(this._Ref_CFDest.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>
		/// This XML column is compared by reference only. Assigning a new XElement raises the
		/// change notifications, but editing the current element in place does not.
		/// UpdateCheck.Never leaves the column out of the concurrency check.
		/// </summary>
		[Column(Storage= "_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[JsonIgnore]
		public XElement Attributi {
			get { return _Attributi; }
			set {
				if(!object.ReferenceEquals(this._Attributi, value)) {
					this.SendPropertyChanging("Attributi", this._Attributi, value);
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}

		/// <summary>
		/// Nullable varchar columns such as CAP call AdjustValue with no extra arguments. In this
		/// class, the boolean argument appears only on the Not Null string columns, and the length
		/// argument appears only on the char columns.
		/// </summary>
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, SqlUserTypeId=167)]
		public string CAP {
			get { return AdjustValue(this._CAP); }
			set {
				value = AdjustValue(value);
				if(this._CAP != value) {
					this.SendPropertyChanging("CAP", this._CAP, value);
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}

		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName = "CFDest")]
		public string Cd_CFDest {
			// Nullable char(3) column that forms the two-column CFDest key together with Cd_CF.
			get { return AdjustValue(this._Cd_CFDest, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if(this._Cd_CFDest != value) {
					// Only the CFDest reference covers this column, so only that reference is
					// checked here. The Cd_CF setter checks the same reference because the CFDest
					// key spans both columns.
					if(this._Ref_CFDest.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CFDest", this._Cd_CFDest, value);
					this._Cd_CFDest = value;
					this.SendPropertyChanged("Cd_CFDest");
				}
			}
		}

		/// <summary>
		/// The table constraint requires an upper-case code. Under the case-sensitive collation,
		/// 'it' differs from upper('it') and the database refuses it, while 'IT' passes.
		/// ValidateCheck_CK_CFContatto_Cd_Nazione carries the same rule.
		/// </summary>
		[Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, SqlUserTypeId=175, VEName = "Nazione", ChkName="CK_CFContatto_Cd_Nazione", ChkExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public string Cd_Nazione {
			get { return AdjustValue(this._Cd_Nazione, true, 2); }
			set {
				value = AdjustValue(value, true, 2);
				if(this._Cd_Nazione != value) {
					// Cd_Nazione belongs both to the Nazione key and to the Provincia key
					// (Cd_Nazione, Cd_Provincia), so either parent being loaded or assigned blocks
					// a direct change.
					if(this._Ref_Nazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					if(this._Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName = "Provincia", ChkName="CK_CFContatto_Cd_Provincia", ChkExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public string Cd_Provincia {
			get { return AdjustValue(this._Cd_Provincia, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if(this._Cd_Provincia != value) {
					// Only Ref_Provincia covers this column. The country half of that key is
					// guarded in the Cd_Nazione setter.
					if(this._Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Cellulare {
			get { return AdjustValue(this._Cellulare); }
			set {
				value = AdjustValue(value);
				if(this._Cellulare != value) {
					this.SendPropertyChanging("Cellulare", this._Cellulare, value);
					this._Cellulare = value;
					this.SendPropertyChanged("Cellulare");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Cellulare2 {
			get { return AdjustValue(this._Cellulare2); }
			set {
				value = AdjustValue(value);
				if(this._Cellulare2 != value) {
					this.SendPropertyChanging("Cellulare2", this._Cellulare2, value);
					this._Cellulare2 = value;
					this.SendPropertyChanged("Cellulare2");
				}
			}
		}

		[Column(DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16, SqlUserTypeId=167)]
		public string CodiceFiscale {
			get { return AdjustValue(this._CodiceFiscale); }
			set {
				value = AdjustValue(value);
				if(this._CodiceFiscale != value) {
					this.SendPropertyChanging("CodiceFiscale", this._CodiceFiscale, value);
					this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
				}
			}
		}

		/// <summary>
		/// Not Null column that starts as an empty string from the constructor. The DatiAnagrafici
		/// check requires it to be blank after TrimEnd whenever Id_CFContattoTipo is negative.
		/// </summary>
		[Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80, SqlUserTypeId=167, DefaultTS="\"\"")]
		public string Cognome {
			get { return AdjustValue(this._Cognome, false); }
			set {
				value = AdjustValue(value, false);
				if(this._Cognome != value) {
					this.SendPropertyChanging("Cognome", this._Cognome, value);
					this._Cognome = value;
					this.SendPropertyChanged("Cognome");
				}
			}
		}

		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		public DateTime? DataNascita {
			// Nullable dates also go through AdjustValue on both read and write, so the setter
			// compares the adjusted value with the field.
			get { return AdjustValue(this._DataNascita); }
			set {
				value = AdjustValue(value);
				if(this._DataNascita != value) {
					this.SendPropertyChanging("DataNascita", this._DataNascita, value);
					this._DataNascita = value;
					this.SendPropertyChanged("DataNascita");
				}
			}
		}

		/// <summary>
		/// The database computes Descrizione from Titolo, Nome and Cognome. LINQ to SQL never
		/// writes it (IsDbGenerated, UpdateCheck.Never) and reloads it after every insert and
		/// update (AutoSync.Always). Traced through the SQL expression, Titolo 'Dr.', Nome 'N' and
		/// Cognome 'C' give 'Dr. N C'. With Titolo NULL, NULL + ' ' is NULL, isnull turns it into
		/// '', and the result is 'N C'.
		/// </summary>
		[Column(IsDbGenerated=true, DbType="varchar(182) Null", UpdateCheck=UpdateCheck.Never, AutoSync = AutoSync.Always, Expression="((isnull(rtrim([Titolo])+' ',\'\')+rtrim([Nome]))+rtrim(' '+[Cognome]))")]
		[ColumnEx(Length=182, SqlUserTypeId=167, ExpressionCS="((sf.RTrim(Titolo) + \" \" ?? String.Empty) + sf.RTrim(Nome)) + sf.RTrim((\" \" + Cognome))", ExpressionTS="((sf.trimEnd((sf.trimEnd({0}.Titolo))) + \" \" ? sf.trimEnd((sf.trimEnd({0}.Titolo))) + \" \" : \"\") + sf.trimEnd((sf.trimEnd({0}.Nome)))) + sf.trimEnd((\" \" + sf.trimEnd({0}.Cognome)))", DepOnColums = "Cognome,Nome,Titolo")]
		public string Descrizione {
			get { return AdjustValue(this._Descrizione); }
			set {
				value = AdjustValue(value);
				if(this._Descrizione != value) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// In-memory version of the Descrizione formula. RefreshComputedProperties uses it so the
		/// property reflects edited name fields before the database recomputes the column.
		/// </summary>
		[JsonIgnore]
        public string Descrizione_Computed => sf.RTrim(Titolo) + " " + sf.RTrim(Nome) + sf.RTrim(" " + Cognome);

		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=100, SqlUserTypeId=167)]
		public string Email {
            get { return AdjustValue(this._Email); }
			set {
				value = AdjustValue(value);
				if(this._Email != value) {
					this.SendPropertyChanging("Email", this._Email, value);
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}

		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=100, SqlUserTypeId=167)]
		public string EmailPEC {
			get { return AdjustValue(this._EmailPEC); }
			set {
				value = AdjustValue(value);
				if(this._EmailPEC != value) {
					this.SendPropertyChanging("EmailPEC", this._EmailPEC, value);
					this._EmailPEC = value;
					this.SendPropertyChanged("EmailPEC");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Fax {
            get { return AdjustValue(this._Fax); }
			set {
				value = AdjustValue(value);
				if(this._Fax != value) {
					this.SendPropertyChanging("Fax", this._Fax, value);
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Fax2 {
            get { return AdjustValue(this._Fax2); }
			set {
				value = AdjustValue(value);
				if(this._Fax2 != value) {
					this.SendPropertyChanging("Fax2", this._Fax2, value);
					this._Fax2 = value;
					this.SendPropertyChanged("Fax2");
				}
			}
		}

		/// <summary>
		/// This column decides most of the CHECK rules below: its sign and range determine which
		/// other columns may be filled. A loaded or assigned CFContattoTipo reference blocks direct
		/// changes.
		/// </summary>
		[Column(Storage= "_Id_CFContattoTipo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName = "CFContattoTipo")]
		public int Id_CFContattoTipo {
			get { return this._Id_CFContattoTipo; }
			set {
				if(this._Id_CFContattoTipo != value) {
					if(this._Ref_CFContattoTipo.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CFContattoTipo", this._Id_CFContattoTipo, value);
					this._Id_CFContattoTipo = value;
					this.SendPropertyChanged("Id_CFContattoTipo");
				}
			}
		}

		[Column(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80, SqlUserTypeId=167)]
		public string Indirizzo {
			get { return AdjustValue(this._Indirizzo); }
			set {
				value = AdjustValue(value);
				if(this._Indirizzo != value) {
					this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}

		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=60, SqlUserTypeId=167)]
		public string Localita {
			get { return AdjustValue(this._Localita); }
			set {
				value = AdjustValue(value);
				if(this._Localita != value) {
					this.SendPropertyChanging("Localita", this._Localita, value);
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}

		[Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80, SqlUserTypeId=167)]
		public string Nome {
			get { return AdjustValue(this._Nome, false); }
			set {
				value = AdjustValue(value, false);
				if(this._Nome != value) {
					this.SendPropertyChanging("Nome", this._Nome, value);
					this._Nome = value;
					this.SendPropertyChanged("Nome");
				}
			}
		}

		/// <summary>
		/// Uses the same reference-only comparison as Attributi, so in-place edits of the XElement
		/// raise no notification.
		/// </summary>
		[Column(Storage= "_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[JsonIgnore]
		public XElement NoteXML {
			get { return _NoteXML; }
			set {
				if(!object.ReferenceEquals(this._NoteXML, value)) {
					this.SendPropertyChanging("NoteXML", this._NoteXML, value);
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}

		/// <summary>
		/// Can be true only together with a positive Id_CFContattoTipo, as CK_CFContatto_Obsoleto
		/// requires.
		/// </summary>
		[Column(Storage= "_Obsoleto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool Obsoleto {
			get { return this._Obsoleto; }
			set {
				if(this._Obsoleto != value) {
					this.SendPropertyChanging("Obsoleto", this._Obsoleto, value);
					this._Obsoleto = value;
					this.SendPropertyChanged("Obsoleto");
				}
			}
		}

		[Column(DbType="varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=17, SqlUserTypeId=167)]
		public string PartitaIva {
			get { return AdjustValue(this._PartitaIva); }
			set {
				value = AdjustValue(value);
				if(this._PartitaIva != value) {
					this.SendPropertyChanging("PartitaIva", this._PartitaIva, value);
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}

		/// <summary>
		/// Privacy and PrivacyDate must agree: true needs a date and false needs none. Setting one
		/// without the other leaves the entity failing CK_CFContatto_Privacy until the second is
		/// set.
		/// </summary>
		[Column(Storage= "_Privacy", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool Privacy {
			get { return this._Privacy; }
			set {
				if(this._Privacy != value) {
					this.SendPropertyChanging("Privacy", this._Privacy, value);
					this._Privacy = value;
					this.SendPropertyChanged("Privacy");
				}
			}
		}

		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		public DateTime? PrivacyDate {
			get { return AdjustValue(this._PrivacyDate); }
			set {
				value = AdjustValue(value);
				if(this._PrivacyDate != value) {
					this.SendPropertyChanging("PrivacyDate", this._PrivacyDate, value);
					this._PrivacyDate = value;
					this.SendPropertyChanged("PrivacyDate");
				}
			}
		}

		[Column(Storage= "_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public int Sequenza {
			get { return this._Sequenza; }
			set {
				if(this._Sequenza != value) {
					this.SendPropertyChanging("Sequenza", this._Sequenza, value);
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		/// <summary>
		/// The table constraint accepts only null, 1 or 2. The setter itself takes any byte, so any
		/// other value is caught only by ValidateCheck_CK_CFContatto_Sesso or by the database.
		/// </summary>
		[Column(Storage= "_Sesso", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, ChkName="CK_CFContatto_Sesso", ChkExpr="([Sesso] IS NULL OR [Sesso]=(2) OR [Sesso]=(1))")]
		public byte? Sesso {
			get { return this._Sesso; }
			set {
				if(this._Sesso != value) {
					this.SendPropertyChanging("Sesso", this._Sesso, value);
					this._Sesso = value;
					this.SendPropertyChanged("Sesso");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Telefono {
			get { return AdjustValue(this._Telefono); }
			set {
				value = AdjustValue(value);
				if(this._Telefono != value) {
					this.SendPropertyChanging("Telefono", this._Telefono, value);
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Telefono2 {
			get { return AdjustValue(this._Telefono2); }
			set {
				value = AdjustValue(value);
				if(this._Telefono2 != value) {
					this.SendPropertyChanging("Telefono2", this._Telefono2, value);
					this._Telefono2 = value;
					this.SendPropertyChanged("Telefono2");
				}
			}
		}

		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		public string Titolo {
			get { return AdjustValue(this._Titolo); }
			set {
				value = AdjustValue(value);
				if(this._Titolo != value) {
					this.SendPropertyChanging("Titolo", this._Titolo, value);
					this._Titolo = value;
					this.SendPropertyChanged("Titolo");
				}
			}
		}

		[Column(DbType="varchar(128) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=128, SqlUserTypeId=167)]
		public string Url {
			get { return AdjustValue(this._Url); }
			set {
				value = AdjustValue(value);
				if(this._Url != value) {
					this.SendPropertyChanging("Url", this._Url, value);
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}

		/// <summary>
		/// Row-version column: LINQ to SQL uses it for optimistic concurrency (IsVersion), checking
		/// the held value on update and delete and reading the new value back after each write
		/// (AutoSync.Always).
		/// </summary>
		[Column(Storage= "_Ts", DbType="timestamp Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		public Binary Ts {
			get { return this._Ts; }
			set {
				if(this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Writes the in-memory formula into Descrizione through its setter, so notifications fire
		/// only when the text changes. Call it after editing Titolo, Nome or Cognome to see the new
		/// description before saving.
		/// </summary>
		public override void RefreshComputedProperties() {
			Descrizione = Descrizione_Computed;
		}

        #endregion Table Columns

        #region Parent Tables

        /// <summary>
        /// Many to one child relationship mapping property to parent CF by columns: Cd_CF
        /// </summary>

        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name="FK_CFContatto_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				var previousValue = this._Ref_CF.Entity;
                // The body runs when the parent changes. It also runs when the same value is
                // assigned to a reference that was never loaded or assigned, so even a first
                // assignment of null marks the reference as assigned.
                if(!ReferenceEquals(previousValue, value) || !this._Ref_CF.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_CF");
					// The reference is cleared before this entity is removed from the old parent's
					// Set_CFContatto. As a result, a re-entrant call to this setter with null
					// during that removal sees both values null on an assigned reference and does
					// nothing.
					if(previousValue!=null) {
						this._Ref_CF.Entity = null;
						previousValue.Set_CFContatto.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if(value!=null) {
						// The new parent's set is updated only after the reference is stored, so a
						// re-entrant assignment of the same parent finds the values equal and
						// returns. The key goes straight into _Cd_CF, bypassing the Cd_CF setter,
						// whose guard would throw now that the reference has a value.
						value.Set_CFContatto.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Many to one child relationship mapping property to parent CFContattoTipo by columns: Id_CFContattoTipo
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_CFContatto_CFContattoTipo", Storage="_Ref_CFContattoTipo", ThisKey="Id_CFContattoTipo", OtherKey="Id_CFContattoTipo", IsForeignKey=true)]
		public CFContattoTipo Ref_CFContattoTipo {
			get {
				return this._Ref_CFContattoTipo.Entity;
			}
			set {
				var previousValue = this._Ref_CFContattoTipo.Entity;
                // Follows the same steps as Ref_CF. A null parent resets _Id_CFContattoTipo to 0,
                // and 0 fails CK_CFContatto_Tipo_DatiAnagrafici, which accepts only negative or
                // positive types.
                if(!ReferenceEquals(previousValue, value) || !this._Ref_CFContattoTipo.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_CFContattoTipo");
					if(previousValue!=null) {
						this._Ref_CFContattoTipo.Entity = null;
						previousValue.Set_CFContatto.Remove(this);
					}
					this._Ref_CFContattoTipo.Entity = value;
					if(value!=null) {
						value.Set_CFContatto.Add(this);
						this._Id_CFContattoTipo = value.Id_CFContattoTipo;
					}
					else {
						this._Id_CFContattoTipo = default(int);
					}
					this.SendPropertyChanged("Ref_CFContattoTipo");
				}
			}
		}

		/// <summary>
		/// Many to one child relationship mapping property to parent CFDest by columns: Cd_CF,Cd_CFDest
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CFContatto_CFDest", Storage="_Ref_CFDest", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest", IsForeignKey=true, DeleteRule="CASCADE")]
		public CFDest Ref_CFDest {
			get {
				return this._Ref_CFDest.Entity;
			}
			set {
				var previousValue = this._Ref_CFDest.Entity;
                if(!ReferenceEquals(previousValue, value) || !this._Ref_CFDest.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_CFDest");
					if(previousValue!=null) {
						this._Ref_CFDest.Entity = null;
						previousValue.Set_CFContatto.Remove(this);
					}
					this._Ref_CFDest.Entity = value;
					// The CFDest key spans two columns, so assigning a parent copies both Cd_CF
					// and Cd_CFDest from it, bypassing both guarded setters.
					if(value!=null) {
						value.Set_CFContatto.Add(this);
						this._Cd_CF = value.Cd_CF;
						this._Cd_CFDest = value.Cd_CFDest;
					}
					else {
						this._Cd_CF = default(string);
						this._Cd_CFDest = default(string);
					}
					this.SendPropertyChanged("Ref_CFDest");
				}
			}
		}

		/// <summary>
		/// Many to one child relationship mapping property to parent Nazione by columns: Cd_Nazione
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CFContatto_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione {
			get {
				return this._Ref_Nazione.Entity;
			}
			set {
				var previousValue = this._Ref_Nazione.Entity;
                if(!ReferenceEquals(previousValue, value) || !this._Ref_Nazione.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_Nazione");
					if(previousValue!=null) {
						this._Ref_Nazione.Entity = null;
						previousValue.Set_CFContatto.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if(value!=null) {
						value.Set_CFContatto.Add(this);
						// Only Cd_Nazione is written here. Cd_Provincia keeps whatever value it
						// had.
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else {
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		/// <summary>
		/// Many to one child relationship mapping property to parent Provincia by columns: Cd_Nazione,Cd_Provincia
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CFContatto_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia {
			get {
				return this._Ref_Provincia.Entity;
			}
			set {
				var previousValue = this._Ref_Provincia.Entity;
                if(!ReferenceEquals(previousValue, value) || !this._Ref_Provincia.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_Provincia");
					if(previousValue!=null) {
						this._Ref_Provincia.Entity = null;
						previousValue.Set_CFContatto.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if(value!=null) {
						value.Set_CFContatto.Add(this);
						// Copying both codes from the province keeps the pair consistent. Clearing
						// the reference nulls both codes, which the both-null clause of
						// CK_CFContatto_Cd_Nazione_Cd_Provincia accepts.
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else {
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		#endregion Parent Tables

		#region Children Collections

		/// <summary>
		/// One to many child relationship mapping of collection property Set_GPEmailLink to parent GPEmailLink by columns: Cd_CF,Id_CFContatto
		/// </summary>
		[Association(Name="FK_GPEmailLink_CFContatto", Storage="_Set_GPEmailLink", ThisKey="Cd_CF,Id_CFContatto", OtherKey="Cd_CF,Id_CFContatto")]
		public EntitySet<GPEmailLink> Set_GPEmailLink {
			// Assigning a collection replaces the contents through EntitySet.Assign, not the set
			// instance, so the attach and detach callbacks stay in force.
			get { return this._Set_GPEmailLink; }
			set { this._Set_GPEmailLink.Assign(value); }
		}

		/// <summary>
		/// The EntitySet calls this when a GPEmailLink is added, and the matching detach method
		/// when one is removed. Setting or clearing the child's Ref_CFContatto is what links the
		/// child to this contact or unlinks it.
		/// </summary>
		private void attach_GPEmailLink(GPEmailLink entity) {
			this.SendPropertyChanging("Ref_CFContatto");
			entity.Ref_CFContatto = this;
		}

		private void detach_GPEmailLink(GPEmailLink entity) {
			this.SendPropertyChanging("Ref_CFContatto");
			entity.Ref_CFContatto = null;
		}

		/// <summary>
		/// One to many child relationship mapping of collection property Set_GPIstanzaAttivita to parent GPIstanzaAttivita by columns: Cd_CF,Id_CFContatto
		/// </summary>
		[Association(Name="FK_GPIstanzaAttivita_CFContatto", Storage="_Set_GPIstanzaAttivita", ThisKey="Cd_CF,Id_CFContatto", OtherKey="Cd_CF,Id_CFContatto")]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita {
			get { return this._Set_GPIstanzaAttivita; }
			set { this._Set_GPIstanzaAttivita.Assign(value); }
		}

		/// <summary>
		/// Works the same way as the GPEmailLink callbacks, for GPIstanzaAttivita children.
		/// </summary>
		private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
			this.SendPropertyChanging("Ref_CFContatto");
			entity.Ref_CFContatto = this;
		}

		private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
			this.SendPropertyChanging("Ref_CFContatto");
			entity.Ref_CFContatto = null;
		}

		#endregion Children Collections

		#region Checks

		/// <summary>
		/// Validation of all checks relation SQL where allowed with current scalar value of entity
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// Runs every check without stopping at the first failure, so messages collects the
			// name of each failing constraint. When null is passed, a local list is used and the
			// names never reach the caller; only the boolean result is returned.
			messages = messages ?? new List<string>();
			bool valOk = true;
			if(!ValidateCheck_CK_CFContatto_Cd_Nazione(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Cd_Nazione_Cd_Provincia(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Cd_Provincia(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_CFDest_Id_CFContattoTipo(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Obsoleto(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Privacy(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Sesso(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Tipo_DatiAnagrafici(messages)) valOk = false;
			if(!ValidateCheck_CK_CFContatto_Tipo_EmailPec(messages)) valOk = false;
			return valOk;
		}

		/// <summary>
		///  [CK_CFContatto_Cd_Nazione]
		///  SourceSQL : ([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Cd_Nazione", Columns="Cd_Nazione",
			SourceCS="(sf.NIsUpper(Cd_Nazione)).IsNotFalse()",
			SourceSQL="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)",
			SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))")]
		public bool ValidateCheck_CK_CFContatto_Cd_Nazione(List<string> messages) {
			// In-memory form of the upper-case rule on the country code from the table constraint.
			if(sf.NIsUpper(Cd_Nazione).IsNotFalse()) return true;
			messages.Add("CK_CFContatto_Cd_Nazione"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Cd_Nazione_Cd_Provincia]
		///  SourceSQL : ([Cd_Nazione] IS NOT NULL AND [Cd_Provincia] IS NOT NULL OR [Cd_Nazione] IS NULL AND [Cd_Provincia] IS NULL OR [Cd_Nazione]<>'IT' AND [Cd_Nazione] IS NOT NULL)
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Cd_Nazione_Cd_Provincia", Columns="Cd_Nazione,Cd_Provincia",
			SourceCS="(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()",
			SourceSQL="([Cd_Nazione] IS NOT NULL AND [Cd_Provincia] IS NOT NULL OR [Cd_Nazione] IS NULL AND [Cd_Provincia] IS NULL OR [Cd_Nazione]<>'IT' AND [Cd_Nazione] IS NOT NULL)",
			SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))")]
		public bool ValidateCheck_CK_CFContatto_Cd_Nazione_Cd_Provincia(List<string> messages) {
			// Passes when both codes are set, when both are null, or when the country is set and
			// is not IT. For example, "FR" with no province passes by the third clause, while "IT"
			// with no province fails all three. A province without a country also fails all three.
			if(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null)).IsNotFalse()) return true;
			messages.Add("CK_CFContatto_Cd_Nazione_Cd_Provincia"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Cd_Provincia]
		///  SourceSQL : ([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Cd_Provincia", Columns="Cd_Provincia",
			SourceCS="(sf.NIsUpper(Cd_Provincia)).IsNotFalse()",
			SourceSQL="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)",
			SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))")]
		public bool ValidateCheck_CK_CFContatto_Cd_Provincia(List<string> messages) {
			// In-memory form of the upper-case rule on the province code from the table
			// constraint.
			if(sf.NIsUpper(Cd_Provincia).IsNotFalse()) return true;
			messages.Add("CK_CFContatto_Cd_Provincia"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_CFDest_Id_CFContattoTipo]
		///  SourceSQL : ([Cd_CFDest] IS NOT NULL AND ([Id_CFContattoTipo]=(-5) OR [Id_CFContattoTipo]>(0)) OR [Cd_CFDest] IS NULL AND [Id_CFContattoTipo]>(-5))
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_CFDest_Id_CFContattoTipo", Columns="Cd_CFDest,Id_CFContattoTipo",
			SourceCS="Cd_CFDest != null && (Id_CFContattoTipo == -5 || Id_CFContattoTipo > 0) || Cd_CFDest == null && Id_CFContattoTipo > -5",
			SourceSQL="([Cd_CFDest] IS NOT NULL AND ([Id_CFContattoTipo]=(-5) OR [Id_CFContattoTipo]>(0)) OR [Cd_CFDest] IS NULL AND [Id_CFContattoTipo]>(-5))",
			SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_CFDest), (sf.OR(sf.EQ({0}.Id_CFContattoTipo, -5), sf.GT({0}.Id_CFContattoTipo, 0)))), sf.AND(sf.IsNull({0}.Cd_CFDest), sf.GT({0}.Id_CFContattoTipo, -5))))")]
		public bool ValidateCheck_CK_CFContatto_CFDest_Id_CFContattoTipo(List<string> messages) {
			// With a destination code, the type must be -5 or positive; without one, it must be
			// above -5. For example, Cd_CFDest "001" with type -2 fails, the same type with no
			// destination passes, and type -5 passes only with a destination.
			if(Cd_CFDest != null && (Id_CFContattoTipo == -5 || Id_CFContattoTipo > 0) || Cd_CFDest == null && Id_CFContattoTipo > -5) return true;
			messages.Add("CK_CFContatto_CFDest_Id_CFContattoTipo"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Obsoleto]
		///  SourceSQL : ([Obsoleto]=(1) AND [Id_CFContattoTipo]>(0) OR [Obsoleto]=(0))
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Obsoleto", Columns="Id_CFContattoTipo,Obsoleto",
			SourceCS="Obsoleto == true && Id_CFContattoTipo > 0 || Obsoleto == false",
			SourceSQL="([Obsoleto]=(1) AND [Id_CFContattoTipo]>(0) OR [Obsoleto]=(0))",
			SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Obsoleto, true), sf.GT({0}.Id_CFContattoTipo, 0)), sf.EQ({0}.Obsoleto, false)))")]
		public bool ValidateCheck_CK_CFContatto_Obsoleto(List<string> messages) {
			// Obsoleto true needs a positive type, so a row with a negative type can't be marked
			// obsolete. Obsoleto false always passes.
			if(Obsoleto == true && Id_CFContattoTipo > 0 || Obsoleto == false) return true;
			messages.Add("CK_CFContatto_Obsoleto"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Privacy]
		///  SourceSQL : ([Privacy]=(1) AND [PrivacyDate] IS NOT NULL OR [Privacy]=(0) AND [PrivacyDate] IS NULL)
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Privacy", Columns="Privacy,PrivacyDate",
			SourceCS="Privacy == true && PrivacyDate != null || Privacy == false && PrivacyDate == null",
			SourceSQL="([Privacy]=(1) AND [PrivacyDate] IS NOT NULL OR [Privacy]=(0) AND [PrivacyDate] IS NULL)",
			SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Privacy, true), sf.IsNotNull({0}.PrivacyDate)), sf.AND(sf.EQ({0}.Privacy, false), sf.IsNull({0}.PrivacyDate))))")]
		public bool ValidateCheck_CK_CFContatto_Privacy(List<string> messages) {
			// Passes when Privacy is true with a date or false without one. The constructor's
			// starting state, false with no date, passes.
			if(Privacy == true && PrivacyDate != null || Privacy == false && PrivacyDate == null) return true;
			messages.Add("CK_CFContatto_Privacy"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Sesso]
		///  SourceSQL : ([Sesso] IS NULL OR [Sesso]=(2) OR [Sesso]=(1))
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Sesso", Columns="Sesso",
			SourceCS="(sf.OR(sf.OR(Sesso == null, sf.EQ(Sesso, 2)), sf.EQ(Sesso, 1))).IsNotFalse()",
			SourceSQL="([Sesso] IS NULL OR [Sesso]=(2) OR [Sesso]=(1))",
			SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.IsNull({0}.Sesso), sf.EQ({0}.Sesso, 2)), sf.EQ({0}.Sesso, 1)))")]
		public bool ValidateCheck_CK_CFContatto_Sesso(List<string> messages) {
			// Passes for null, 2 or 1; for example, 3 fails.
			if(sf.OR(sf.OR(Sesso == null, sf.EQ(Sesso, 2)), sf.EQ(Sesso, 1)).IsNotFalse()) return true;
			messages.Add("CK_CFContatto_Sesso"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Tipo_DatiAnagrafici]
		///  SourceSQL : ([Id_CFContattoTipo]<(0) AND [Cognome]='' AND [Titolo] IS NULL AND [PartitaIVA] IS NULL AND [CodiceFiscale] IS NULL AND [Sesso] IS NULL AND [DataNascita] IS NULL AND [Indirizzo] IS NULL AND [Cap] IS NULL AND [Localita] IS NULL AND [Cd_Provincia] IS NULL AND [Cd_Nazione] IS NULL OR [Id_CFContattoTipo]>(0))
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Tipo_DatiAnagrafici", Columns="CAP,Cd_Nazione,Cd_Provincia,CodiceFiscale,Cognome,DataNascita,Id_CFContattoTipo,Indirizzo,Localita,PartitaIva,Sesso,Titolo",
			SourceCS="Id_CFContattoTipo < 0 && Cognome.TrimEnd() == String.Empty && Titolo == null && PartitaIva == null && CodiceFiscale == null && Sesso == null && DataNascita == null && Indirizzo == null && CAP == null && Localita == null && Cd_Provincia == null && Cd_Nazione == null || Id_CFContattoTipo > 0",
			SourceSQL="([Id_CFContattoTipo]<(0) AND [Cognome]='' AND [Titolo] IS NULL AND [PartitaIVA] IS NULL AND [CodiceFiscale] IS NULL AND [Sesso] IS NULL AND [DataNascita] IS NULL AND [Indirizzo] IS NULL AND [Cap] IS NULL AND [Localita] IS NULL AND [Cd_Provincia] IS NULL AND [Cd_Nazione] IS NULL OR [Id_CFContattoTipo]>(0))",
			SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.LT({0}.Id_CFContattoTipo, 0), sf.EQ(sf.trimEnd({0}.Cognome), \"\")), sf.IsNull(sf.trimEnd({0}.Titolo))), sf.IsNull(sf.trimEnd({0}.PartitaIva))), sf.IsNull(sf.trimEnd({0}.CodiceFiscale))), sf.IsNull({0}.Sesso)), sf.IsNull({0}.DataNascita)), sf.IsNull(sf.trimEnd({0}.Indirizzo))), sf.IsNull(sf.trimEnd({0}.CAP))), sf.IsNull(sf.trimEnd({0}.Localita))), sf.IsNull({0}.Cd_Provincia)), sf.IsNull({0}.Cd_Nazione)), sf.GT({0}.Id_CFContattoTipo, 0)))")]
		public bool ValidateCheck_CK_CFContatto_Tipo_DatiAnagrafici(List<string> messages) {
			// A positive type always passes. A negative type passes only with a blank Cognome and
			// with Titolo, PartitaIva, CodiceFiscale, Sesso, DataNascita, Indirizzo, CAP,
			// Localita, Cd_Provincia and Cd_Nazione all null. Type 0 fails in every case, because
			// it is neither below nor above zero, so a new contact fails this check until its type
			// is set.
			if(Id_CFContattoTipo < 0 && Cognome.TrimEnd() == String.Empty && Titolo == null && PartitaIva == null && CodiceFiscale == null && Sesso == null && DataNascita == null && Indirizzo == null && CAP == null && Localita == null && Cd_Provincia == null && Cd_Nazione == null || Id_CFContattoTipo > 0) return true;
			messages.Add("CK_CFContatto_Tipo_DatiAnagrafici"); return false;
		}

		/// <summary>
		///  [CK_CFContatto_Tipo_EmailPec]
		///  SourceSQL : ([Id_CFContattoTipo]<(-1) AND [EmailPEC] IS NULL OR [Id_CFContattoTipo]>=(-1))
		/// </summary>
		[CheckMethod(Name="CK_CFContatto_Tipo_EmailPec", Columns="EmailPEC,Id_CFContattoTipo",
			SourceCS="Id_CFContattoTipo < -1 && EmailPEC == null || Id_CFContattoTipo >= -1",
			SourceSQL="([Id_CFContattoTipo]<(-1) AND [EmailPEC] IS NULL OR [Id_CFContattoTipo]>=(-1))",
			SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.LT({0}.Id_CFContattoTipo, -1), sf.IsNull(sf.trimEnd({0}.EmailPEC))), sf.GE({0}.Id_CFContattoTipo, -1)))")]
		public bool ValidateCheck_CK_CFContatto_Tipo_EmailPec(List<string> messages) {
			// Types below -1 must have no EmailPEC, while -1 and above always pass. For example,
			// type -5 with an EmailPEC fails, and type -1 with one passes.
			if(Id_CFContattoTipo < -1 && EmailPEC == null || Id_CFContattoTipo >= -1) return true;
			messages.Add("CK_CFContatto_Tipo_EmailPec"); return false;
		}

		#endregion Checks

		#region ISqlIdentity implementation
		/// <summary>
		/// Identity hook for ISqlIdentity. Reads and writes go through Id_CFContatto, so its
		/// setter's change notifications still apply.
		/// </summary>
		public int SqlIdentityProperty { get { return this.Id_CFContatto; } set { this.Id_CFContatto = value; } }
		#endregion ISqlIdentity implementation

		/// <summary>
		/// Value holder for the composite key, used by the FindByPK overloads and the key
		/// accessors. Its public fields can still be changed after construction.
		/// </summary>
		public class PK : IPK, IResourceId {

			public string Cd_CF;
			public int Id_CFContatto;

			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(string Cd_CF, int Id_CFContatto) {
				this.Cd_CF = Cd_CF;
				this.Id_CFContatto = Id_CFContatto;
			}

			public PK(string Cd_CF, int Id_CFContatto) {
				initialize(Cd_CF, Id_CFContatto);
			}

			/// <summary>
			/// Reads pk[0] as Cd_CF through Convert.ToString and pk[1] as Id_CFContatto through
			/// Convert.ToInt32, so int-like values such as the string "12" or a long 12 are
			/// accepted. An array with fewer than two elements throws, and dc is not used.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(pk[0]), Convert.ToInt32(pk[1]));
			}
			/// <summary>
			/// Decodes the resource id into a string and an int, in key order, and hands the result
			/// to the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string), typeof(int)), dc) { }

			/// <summary>
			/// Builds the dynamic LINQ text Cd_CF = &lt;literal&gt; &amp;&amp; Id_CFContatto =
			/// &lt;literal&gt;, with the literals produced by ToDLinq. A null or blank extraFilter
			/// returns it unchanged. Otherwise both parts are wrapped in parentheses and joined
			/// with &amp;&amp;, as in (&lt;key filter&gt;) &amp;&amp; (Obsoleto == false), so an OR
			/// inside extraFilter can't widen the key match.
			/// </summary>
			public  string ToDLinqWhere(string extraFilter = null) {
				var result = $"Cd_CF = {this.Cd_CF.ToDLinq()} && Id_CFContatto = {this.Id_CFContatto.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK instance, so the field values are read when the
			/// expression is evaluated or translated, not when ToWhere is called.
			/// </summary>
			public Expression<Func<CFContatto, bool>> ToWhere() {
				return e => e.Cd_CF==Cd_CF && e.Id_CFContatto==Id_CFContatto;
			}

			/// <summary>
			/// Encodes the two key values in key order. The skipTenant argument is not used.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(this.Cd_CF, this.Id_CFContatto);
			}

			/// <summary>
			/// Joins the two parts with a dash; for example, "C1" and 4 give C1-4. Cd_CF is used as
			/// stored, without AdjustValue.
			/// </summary>
			public override string ToString() {
				return Cd_CF.ToString()+"-"+Id_CFContatto.ToString();
			}
		}

    }

}
