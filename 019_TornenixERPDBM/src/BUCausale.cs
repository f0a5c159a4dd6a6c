/*
 * Maps rows of the dbo.BUCausale table to a LINQ to SQL entity that holds a three-character code,
 * a description, a one-letter type and two signs that the database computes from that type.
 * Property setters normalize values through AdjustValue and raise change notifications, which feed
 * the ChangeTracker set up in the constructor. Static FindByPK overloads all narrow the table to
 * one code through findByPK, then add an optional dynamic filter and projection. The methods
 * return an entity, a projected object or a data reader. The class also clones instances,
 * recomputes the signs locally and runs C# copies of the table's check constraints. The nested PK
 * type turns a code into filters and resource identifiers and back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Tornenix.ERP;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Dati sintetici di ogni causale (documento), riferimenti a tabelle/viste di pubblico utilizzo.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.BUCausale")]
	[Serializable, DebuggerDisplay("BUCausale [{Cd_BUCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DebuggerStepThrough, DbTable(Name = "dbo.BUCausale", PrimaryKeys = "Cd_BUCausale")]
	public class BUCausale : DbmEntity {
		/// <summary>Simbolo della causale al banco.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_BUCausale;

		/// <summary>Descrizione.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		/// <summary>Segno calcolato in base alla causale.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Segno;

		/// <summary>Segno della note in base alla causale.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _SegnoNota;

		/// <summary>Tipologia di causale:
		/// ' ' = sconosciuta/non usata;
		/// a = avanzamento d'ordine;
		/// v = vendita;
		/// o = ordine;
		/// c = carico a magazzino;
		/// n = nota.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoCausale;

		/// <summary>Marcatore ottimistico impiegato dal framework.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		#region Children 
		
		/// <summary>
		/// Backing collection of the CGCausale rows linked through FK_CGCausale_BUCausale; it is
		/// created only in the parameterless constructor, so every instance, clones included,
		/// starts with an empty set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGCausale> _Set_CGCausale;
		
		#endregion

		#region Extensibility Method Definitions   

		/// <summary>
		/// Starting values go through the property setters, so they are normalized and reported as
		/// changes. A blank code and type both fail ValidateChecks_All until real values are
		/// assigned. The signs are computed with the same formulas as Segno_Computed and
		/// SegnoNota_Computed.
		/// </summary>
		public BUCausale() {
			ChangeTracker = new ChangeTracker();
			Cd_BUCausale = "   ";
			Descrizione = String.Empty;
			TipoCausale = " ";
			Segno = sf.NnIn(TipoCausale, "A", "O", "C") ? 1 : -1;
			SegnoNota = sf.NnIn(TipoCausale, "A", "V", "C") ? 1 : -1;

			// The two callbacks run when a CGCausale is added to or removed from the set, keeping
			// the child's Ref_BUCausale back-reference in step.
			_Set_CGCausale = new EntitySet<CGCausale>(new Action<CGCausale>(this.attach_CGCausale), new Action<CGCausale>(this.detach_CGCausale));
		}

		#endregion

		/// <summary>Costructore con valorizzazione PKs.</summary>
		public BUCausale(string cd_BUCausale) : this() {
			// Runs after the parameterless constructor, so the setter replaces the blank default
			// code and reports that change.
			this.Cd_BUCausale = cd_BUCausale;
		}

		/// <summary> PKs instance.</summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Cd_BUCausale);

		/// <summary> PKs instance.</summary>
		[JsonIgnore]
		public PK PK1 => new PK(Cd_BUCausale);

		/// <summary> PKs valuorization as object[].</summary>
		[JsonIgnore]
		public override Object[] PKAsObjectArray => new Object[1] { Cd_BUCausale };

		/// <summary> PKs valuorization as SQL Literal Array (string[]).</summary>
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray => new String[1] { Cd_BUCausale.ToSqlLiteral() };

		/// <summary> Convert to where clause for IQueryable.Where() / IQueryable.Single() </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);

		/// <summary>Object to filter expression</summary>
		public static Expression<Func<BUCausale, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload. It is still an unexecuted
		/// IQueryable, so callers can add filters and projections before SQL is produced.
		/// </summary>
		private static IQueryable<BUCausale> findByPK(DC dc, string Cd_BUCausale) {
			return dc.BUCausale.Where(e => e.Cd_BUCausale == Cd_BUCausale);
		}

		public static BUCausale FindByPK(DC dc, string Cd_BUCausale, string extraWhere = null) {
			var q = findByPK(dc, Cd_BUCausale);
			// extraWhere is a dynamic LINQ string applied on top of the key match, so it can only
			// narrow the single-row result.
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			// Returns null when no row has the code or when extraWhere rules the row out.
			return q.FirstOrDefault();
		}

		/// <summary>
		/// Reads only the code field of the PK.
		/// </summary>
		public static BUCausale FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_BUCausale, extraWhere);
		}

		/// <summary>
		/// The array is turned into a PK, whose constructor reads only element 0 as a string.
		/// </summary>
		public static BUCausale FindByPK(DC dc, Object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Returns an anonymous dynamic object holding just the projected members, or the whole
		/// entity when projection is null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_BUCausale, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_BUCausale);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				// extraWhere is applied before the projection. Any extraWhere filter can
				// therefore use any member of BUCausale, projected or not.
				q = q.Select("new(" + projection + ")");
			}
			// The query is materialized as a list of objects, and the first element is taken, or
			// null if the list is empty.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_BUCausale, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the object-returning overload, but runs
		/// it as a SQL command and returns the reader instead of materialized objects.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_BUCausale, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_BUCausale);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(q).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_BUCausale, extraWhere);
		}

		/// <summary>
		/// Forwards to the PK overload of FindByPK1 after building a PK from element 0 of the
		/// array.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Requires a context with deferred loading off and throws before attaching anything
		/// otherwise. Children are attached only when attachChildren is true and this entity is not
		/// marked for insert.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			base.AttachToContext(dc);

			// Each CGCausale attaches itself to the same context; children added after this call
			// are not covered.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach (CGCausale e in Set_CGCausale) {
					e.AttachToContext(dc);
				}
			}
		}

		/// <summary>Clona l'istanza corrente. Volendo e' possibile definire delle modifiche da implementare sul clone.</summary>
		public BUCausale Clone(Dictionary<String, object> changes = null) {
			// Built through the constructor, so the clone gets its own ChangeTracker and an empty
			// child set; children are never copied.
			BUCausale clone = new BUCausale();
			if (changes == null) {
				clone._Cd_BUCausale = this._Cd_BUCausale;
				clone._Descrizione = this._Descrizione;
				clone._Segno = this._Segno;
				clone._SegnoNota = this._SegnoNota;
				clone._TipoCausale = this._TipoCausale;
				clone._Ts = this._Ts;
			} else {
				// Each value comes from changes when its key is present and from this instance
				// otherwise. Strings pass through AdjustValue with the same lengths the setters
				// use. Fields are set directly, so no change notifications fire.
				clone._Cd_BUCausale = AdjustValue(changes.GetValueOrDefault("Cd_BUCausale", this._Cd_BUCausale), false, 3);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
				clone._Segno = changes.GetValueOrDefault("Segno", this._Segno);
				clone._SegnoNota = changes.GetValueOrDefault("SegnoNota", this._SegnoNota);
				clone._TipoCausale = AdjustValue(changes.GetValueOrDefault("TipoCausale", this._TipoCausale), false, 1);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// Untyped entry point for the base class; it forwards to Clone, so a null dictionary
		/// copies every field unchanged.
		/// </summary>
		public override object CloneBase(Dictionary<String, object> changes) {
			return this.Clone(changes);
		}
		
		/// <summary>
		/// Typed wrappers over the base class's original-value and modified-member helpers, with
		/// BUCausale fixed as the entity type.
		/// </summary>
		public BUCausale GetOriginalEntity() {
			return GetOriginalEntity<BUCausale>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<BUCausale, T>> lamdba) {
			return GetMemberOriginalValue<BUCausale, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<BUCausale, T>> lamdba) {
			return IsMemberModified<BUCausale, T>(lamdba);
		}

		public override string ToString() {
			return String.Format("BUCausale(Cd_BUCausale: {0})", this.Cd_BUCausale);
		}

		/// <summary>Simbolo della causale al banco.</summary>
		[Column(DbType = "char(3) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false), ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName = "CK_BUCausale_Cd_BUCausale", ChkExpr = "([Cd_BUCausale]<>'')")]
		public string Cd_BUCausale { 
			// Both getter and setter normalize with length 3. A value set as "AB" is therefore
			// compared, stored and read back in the same adjusted form.
			get { return AdjustValue(this._Cd_BUCausale, false, 3); }
			set {
				// Notifications fire only when the normalized value differs, so setting an
				// equivalent value does not mark the entity as changed.
				value = AdjustValue(value, false, 3);
				if (_Cd_BUCausale != value) {
					this.SendPropertyChanging("Cd_BUCausale", _Cd_BUCausale, value);
					_Cd_BUCausale = value;
					this.SendPropertyChanged("Cd_BUCausale");
				}
			}
		}

		/// <summary>Descrizione.</summary>
		[Column(DbType = "varchar(50) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false), ColumnEx(Length = 50, SqlUserTypeId = 167)]
		public string Descrizione { 
			get { return AdjustValue(this._Descrizione); }
			set {
				value = AdjustValue(value);
				if (_Descrizione != value) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>Segno calcolato in base alla causale.</summary>
		[Column(Storage = "_Segno", DbType = "int Not Null", Expression = "(case when [TipoCausale]='A' OR [TipoCausale]='O' OR [TipoCausale]='C' then (1) else (-1) end)", UpdateCheck = UpdateCheck.Never, CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always), ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"((sf.NnIn(TipoCausale, ""A"", ""O"", ""C"")) ? 1 : -1)", ExpressionTS = @"((({0}.TipoCausale === ""A"" || {0}.TipoCausale === ""O"" || {0}.TipoCausale === ""C"")) ? 1 : -1)", DepOnColums = "TipoCausale")]
		public int Segno { 
			// Database-computed column: IsDbGenerated with AutoSync Always means LINQ to SQL reads
			// it back after insert and update, and UpdateCheck Never keeps it out of concurrency
			// checks.
			get { return this._Segno; }
			set {
				if (_Segno != value) {
					this.SendPropertyChanging("Segno", _Segno, value);
					_Segno = value;
					this.SendPropertyChanged("Segno");
				}
			}
		}

		/// <summary>Segno calcolato in base alla causale.</summary>
		[JsonIgnore]
		public int Segno_Computed { get {
			// Local copy of the column expression. With TipoCausale "A", "O" or "C" it gives 1, so
			// "O" gives 1 and "V" or "N" give -1.
			return sf.NnIn(TipoCausale, "A", "O", "C") ? 1 : -1;
		} }

		/// <summary>Segno della note in base alla causale.</summary>
		[Column(Storage = "_SegnoNota", DbType = "int Not Null", Expression = "(case when [TipoCausale]='A' OR [TipoCausale]='V' OR [TipoCausale]='C' then (1) else (-1) end)", UpdateCheck = UpdateCheck.Never, CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always), ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"((sf.NnIn(TipoCausale, ""A"", ""V"", ""C"")) ? 1 : -1)", ExpressionTS = @"((({0}.TipoCausale === ""A"" || {0}.TipoCausale === ""V"" || {0}.TipoCausale === ""C"")) ? 1 : -1)", DepOnColums = "TipoCausale")]
		public int SegnoNota { 
			// Computed by the database like Segno but over "A", "V" and "C". Type "V" gives Segno
			// -1 and SegnoNota 1, and "O" gives the reverse.
			get { return this._SegnoNota; }
			set {
				if (_SegnoNota != value) {
					this.SendPropertyChanging("SegnoNota", _SegnoNota, value);
					_SegnoNota = value;
					this.SendPropertyChanged("SegnoNota");
				}
			}
		}

		/// <summary>Segno della note in base alla causale.</summary>
		[JsonIgnore]
		public int SegnoNota_Computed { get {
			return sf.NnIn(TipoCausale, "A", "V", "C") ? 1 : -1;
		} }

		/// <summary>Tipologia di causale:
		/// ' ' = sconosciuta/non usata;
		/// a = avanzamento d'ordine;
		/// v = vendita;
		/// o = ordine;
		/// c = carico a magazzino;
		/// n = nota.</summary>
		[Column(DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false), ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CSCausale_TipoCausale", ChkExpr = "([TipoCausale]='A' OR [TipoCausale]='N' OR [TipoCausale]='O' OR [TipoCausale]='C' OR [TipoCausale]='V')")]
		public string TipoCausale { 
			// Normalized to length 1 on both get and set. The database check accepts only A, N, O,
			// C and V, so the constructor's blank default must be replaced before saving.
			get { return AdjustValue(this._TipoCausale, false, 1); }
			set {
				value = AdjustValue(value, false, 1);
				if (_TipoCausale != value) {
					this.SendPropertyChanging("TipoCausale", _TipoCausale, value);
					_TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
				}
			}
		}

		/// <summary>Marcatore ottimistico impiegato dal framework.</summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, IsVersion = true), ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts { 
			// Version column: IsVersion makes LINQ to SQL compare it on update and delete for
			// optimistic concurrency, and AutoSync refreshes it after each write.
			get { return this._Ts; }
			set {
				if (_Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}


		/// <summary>
		/// Recomputes both signs from the current TipoCausale without a database round trip.
		/// Because the setters are used, a change of type that flips a sign is also reported to the
		/// change tracker.
		/// </summary>
		public override void RefreshComputedProperties() {
			Segno = Segno_Computed;
			SegnoNota = SegnoNota_Computed;
		}
		#region Children


		/// <summary>
		/// Links this code to CGCausale rows that share the same Cd_BUCausale value.
		/// </summary>
		[Association(Name = "FK_CGCausale_BUCausale", Storage = "_Set_CGCausale", ThisKey = "Cd_BUCausale", OtherKey = "Cd_BUCausale")]
		public EntitySet<CGCausale> Set_CGCausale {
			get { return this._Set_CGCausale; }
			// Assign replaces the set's contents in place rather than the set object, so the
			// attach and detach callbacks still fire.
			set { this._Set_CGCausale.Assign(value); }
		}

		/// <summary>
		/// Announces a change before the child's reference is pointed at this instance.
		/// </summary>
		private void attach_CGCausale(CGCausale entity) {
			this.SendPropertyChanging("Ref_BUCausale");
			entity.Ref_BUCausale = this;
		}

		/// <summary>
		/// Clears the child's back-reference when it leaves the set.
		/// </summary>
		private void detach_CGCausale(CGCausale entity) {
			this.SendPropertyChanging("Ref_BUCausale");
			entity.Ref_BUCausale = null;
		}
		#endregion
		#region Validations


		/// <summary>Ritorna true se i check passano le verifiche</summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// A null list is replaced by a local one, so the result is still correct but the
			// failure names are discarded.
			messages = messages ?? new List<string>();
			bool ret = true;

			// Column(s): Cd_BUCausale
			if (!ValidateCheck_CK_BUCausale_Cd_BUCausale(messages)) { ret = false; }
			// Column(s): TipoCausale
			if (!ValidateCheck_CK_CSCausale_TipoCausale(messages)) { ret = false; }
			// Every check runs even after a failure, so messages collects every failing constraint
			// name, not just the first.
			return ret;
    }
		/// <summary>Simbolo della causale al banco.</summary>
		/// <code>CK_BUCausale_Cd_BUCausale: {SourceCS: "Cd_BUCausale.TrimEnd() != String.Empty",SourceTS: "sf.IsNotFalse(sf.NE({0}.Cd_BUCausale, "\"\""))",Columns: "Cd_BUCausale",SourceSQL: "([Cd_BUCausale]<>'')"}</code>
		[CheckMethod(SourceCS = "Cd_BUCausale.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_BUCausale, \"\"))", Columns = "Cd_BUCausale", Name = "CK_BUCausale_Cd_BUCausale", SourceSQL = "([Cd_BUCausale]<>'')")]
		public bool ValidateCheck_CK_BUCausale_Cd_BUCausale(List<string> messages) {
			// Trailing spaces are ignored, so a code of three blanks, the constructor default,
			// fails this check.
			if (Cd_BUCausale.TrimEnd() != String.Empty) {
				return true;
			} else {
				messages.Add("CK_BUCausale_Cd_BUCausale");
				return false;
			}
		}

		/// <summary>Tipologia di causale:
		/// ' ' = sconosciuta/non usata;
		/// a = avanzamento d'ordine;
		/// v = vendita;
		/// o = ordine;
		/// c = carico a magazzino;
		/// n = nota.</summary>
		/// <code>CK_CSCausale_TipoCausale: {SourceCS: "sf.NnIn(TipoCausale, "A", "N", "O", "C", "V")",SourceTS: "sf.IsNotFalse(({0}.TipoCausale === "A" || {0}.TipoCausale === "N" || {0}.TipoCausale === "O" || {0}.TipoCausale === "C" || {0}.TipoCausale === "V"))",Columns: "TipoCausale",SourceSQL: "([TipoCausale]='A' OR [TipoCausale]='N' OR [TipoCausale]='O' OR [TipoCausale]='C' OR [TipoCausale]='V')"}</code>
		[CheckMethod(SourceCS = "sf.NnIn(TipoCausale, \"A\", \"N\", \"O\", \"C\", \"V\")", SourceTS = "sf.IsNotFalse(({0}.TipoCausale === \"A\" || {0}.TipoCausale === \"N\" || {0}.TipoCausale === \"O\" || {0}.TipoCausale === \"C\" || {0}.TipoCausale === \"V\"))", Columns = "TipoCausale", Name = "CK_CSCausale_TipoCausale", SourceSQL = "([TipoCausale]='A' OR [TipoCausale]='N' OR [TipoCausale]='O' OR [TipoCausale]='C' OR [TipoCausale]='V')")]
		public bool ValidateCheck_CK_CSCausale_TipoCausale(List<string> messages) {
			// Mirrors the database check CK_CSCausale_TipoCausale. On failure the constraint name
			// is added to messages.
			if (sf.NnIn(TipoCausale, "A", "N", "O", "C", "V")) {
				return true;
			} else {
				messages.Add("CK_CSCausale_TipoCausale");
				return false;
			}
		}


		#endregion


		/// <summary>ResourceId && Where</summary>
		public class PK : IPK, IResourceId {

			/// <summary>
			/// The only key column of dbo.BUCausale.
			/// </summary>
			public string Cd_BUCausale;
			
			/// <summary>
			/// Always reports the ERP domain.
			/// </summary>
			public Domain Domain {
				get {
					return Domain.ERP;
				}
			}
			private void initialize(string Cd_BUCausale) {
				this.Cd_BUCausale = Cd_BUCausale;
			}

			public PK(string Cd_BUCausale) {
				initialize(Cd_BUCausale);
			}
			
			/// <summary>
			/// Only element 0 is read and converted with Convert.ToString, so a null element
			/// becomes an empty string and an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(pk[0]));
			}
			
			/// <summary>
			/// Decodes the identifier as a string key, the counterpart of ToResourceId.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

			/// <summary>
			/// Produces a dynamic LINQ filter of the form Cd_BUCausale = followed by the code as
			/// rendered by ToDLinq.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string filter = String.Format("Cd_BUCausale = {0}", Cd_BUCausale.ToDLinq());
				// A null or blank extraFilter leaves the key filter alone; otherwise both are
				// wrapped in parentheses and joined with &&, so operators in extraFilter cannot
				// override the key match.
				return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
			}

			/// <summary>
			/// Typed counterpart of ToDLinqWhere. It captures this PK's field, so later changes to
			/// Cd_BUCausale show up in queries built from the expression.
			/// </summary>
			public Expression<Func<BUCausale, bool>> ToWhere() {
				return e => e.Cd_BUCausale == Cd_BUCausale;
			}
			
			/// <summary>
			/// Encodes only the code, which is the form the ResourceId constructor decodes back.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Cd_BUCausale);
			}

			/// <summary>
			/// Returns the raw code; a null code throws here.
			/// </summary>
			public override string ToString() {
				return Cd_BUCausale.ToString();
			}
		}


	}
}
#pragma warning restore 1591
