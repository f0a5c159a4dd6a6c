/*
 * Maps the dbo.Nota table to a LINQ to SQL entity keyed by the database-generated integer Id_Nota.
 * The nested PK type carries that key between typed lambdas, dynamic LINQ filter strings, object
 * arrays and encoded resource ids. Each FindByPK overload starts from one private key query, may
 * add a string filter and then a projection, and returns an entity, a projected object or an open
 * reader. Setters raise change notifications only on a real change, and string columns pass
 * through AdjustValue on read and write.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Transactions;

	using Tornenix.Extensions;
	using Tornenix.DBM;
	using Tornenix.Linq.Dynamic;

	using Newtonsoft.Json;

	using Tornenix.ERP.DBM;

	/// <summary>
	/// Both the LINQ to SQL Table attribute and DbTable point at dbo.Nota, and DbTable names
	/// Id_Nota as the only key column, matching the single field held by PK.
	/// </summary>
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerDisplay("[{Id_Nota} {Cd_Nota}] {Descrizione}")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Diagnostics.DebuggerDisplay("Nota [{Id_Nota}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Nota")]
	[global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.Nota", PrimaryKeys = "Id_Nota")]
     public class Nota : DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		/// <summary>
		/// Holds just the key value; each conversion below is built from Id_Nota alone, so two PK
		/// instances with the same number give the same filter, expression, resource id and text.
		/// </summary>
		public class PK: IPK, IResourceId
		{
			public Domain Domain { get { return Domain.ERP; } }
			
			private void initialize(int Id_Nota) {
				this.Id_Nota = Id_Nota;
			}

public int Id_Nota;

			public PK(int Id_Nota) {
				initialize(Id_Nota);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32, so a boxed long or a numeric string
			/// such as "42" works, while an empty array throws IndexOutOfRangeException and a
			/// non-numeric string throws FormatException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as a single int key, and the result then goes through the
			/// object-array constructor above.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(int)), dc) {}

			/// <summary>
			/// For Id_Nota 7 and extraFilter "SottoTipo = 1", the key test and the filter are
			/// joined with &amp;&amp; with each side in parentheses, so an extra filter containing
			/// || cannot widen the match beyond this key; a null or blank filter returns the key
			/// test alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string wh = "Id_Nota = " + Id_Nota.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? wh : "({0}) && ({1})".Merge(wh, extraFilter);
			}

			/// <summary>
			/// The lambda reads this instance's Id_Nota field when the query is translated, so
			/// changing the field before the query runs changes the filter.
			/// </summary>
			public Expression<Func<Nota, bool>> ToWhere() {
				return e => (e.Id_Nota) == Id_Nota;
			}

			public string ToResourceId(bool skipTenant = false) {
				return Tornenix.DBM.ResourceId.Encode(new object[] { Id_Nota });
			}
			
			public override string ToString() {
				return Id_Nota.ToString();
			}
		}
		
		/// <summary>
		/// Backing fields are hidden from the debugger; Clone copies them directly, skipping the
		/// setters and their notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_Nota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Nota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _SottoTipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UsedBy;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;


		/// <summary>
		/// ChangeTracker is created before the defaults below are assigned through the setters; the
		/// Descrizione and SottoTipo defaults match the DefaultTS values declared on those columns.
		/// </summary>
		public Nota()
		{
			ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			Cd_Nota = "   ";
			Descrizione = "<Desc. Vuota>";
			SottoTipo = 0;
			UsedBy = string.Empty;
		}

		public Nota(int id_Nota) : this() {
			Id_Nota = id_Nota;
		}
		

		/// <summary>
		/// Each read builds a new PK from the current Id_Nota, so a PK taken before an insert keeps
		/// the old value after the database assigns the identity.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK {
			get {
				return new PK (
					Id_Nota: Id_Nota				);
			}
		}
		
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 {
			get {
				return new PK (
					Id_Nota: Id_Nota				);
			}
		}
		
		/// <summary>
		/// The array order matches what PK(object[]) reads, so this value round-trips through
		/// PkToWhere and the object-array FindByPK overloads.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
				return new object[] {
					Id_Nota				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] {
					Id_Nota.ToSqlLiteral()				};
			}
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<Nota, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Every FindByPK and FindByPK1 overload ends up here, so the key filter is always applied
		/// before any extra filter or projection.
		/// </summary>
		private static IQueryable<Nota> findByPK(DC dc, int Id_Nota) {

			return dc.Nota.Where (	e => e.Id_Nota == Id_Nota
					);

		}
		
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static Nota FindByPK(DC dc, int Id_Nota, string extraWhere = null) {
			// Returns null when no row has this key or when extraWhere excludes it; extraWhere is
			// a dynamic LINQ string evaluated against Nota members.
			var query = findByPK(dc, Id_Nota);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static Nota FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, 
				pk.Id_Nota, extraWhere				);
		}
		
		public static Nota FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, int Id_Nota, string extraWhere = null) {
			// extraWhere is applied before the projection, so the extra filter can name any member
			// of Nota, projected or not.
			IQueryable q = findByPK(dc, Id_Nota);
			if(extraWhere != null) {
				q = q.Where(extraWhere);
			}
			// With projection "Id_Nota, Cd_Nota" the query selects new(Id_Nota, Cd_Nota), a type
			// built at runtime holding just those two members; a null projection returns the Nota
			// entity itself typed as object.
			if(projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			// ToList runs the query and materialises the matching rows, and FirstOrDefault gives
			// null when none match.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_Nota, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>
		/// Builds the same filtered and projected query as the projection overload of FindByPK, but
		/// turns it into a SQL command and hands back its reader instead of objects; the caller
		/// must read and close it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Nota, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_Nota);
			if(extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if(projection != null) {
				q = q.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand(q).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_Nota, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		public void AttachToContext(DC dc, bool attachChildren = true) {
			
			// Attaching is refused with a plain Exception, before anything reaches the context,
			// when deferred loading is on; the message says saving the model needs a context with
			// DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			base.AttachToContext(dc);
			if (attachChildren) {
			
				switch (this.ChangeTracker.ChangeAction) {
					case ChangeAction.Update:
					case ChangeAction.None:
						break;
				
				}
			}
		}

		/// <summary>
		/// Without changes every field is copied as is; with changes each member comes from the
		/// dictionary under its property name, falling back to this entity's value, and strings go
		/// through AdjustValue with the same arguments as their properties. For example
		/// {"Descrizione": "Prova"} yields a copy that differs only in Descrizione. The clone gets
		/// its own new ChangeTracker from the constructor.
		/// </summary>
		public new Nota Clone(Dictionary<string, object> changes = null) {
			var clone = new Nota();

			if (changes == null) {
				clone._Id_Nota							= this._Id_Nota;
				clone._Cd_Nota							= this._Cd_Nota;
				clone._Descrizione						= this._Descrizione;
				clone._Note								= this._Note;
				clone._SottoTipo						= this._SottoTipo;
				clone._UsedBy							= this._UsedBy;
				clone._Ts								= this._Ts;
			} else {
				clone._Id_Nota							= changes.GetValueOrDefault("Id_Nota", this._Id_Nota);
				clone._Cd_Nota							= AdjustValue(changes.GetValueOrDefault("Cd_Nota", this._Cd_Nota), false, 3);
				clone._Descrizione						= AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._Note								= AdjustValue(changes.GetValueOrDefault("Note", this._Note), true);
				clone._SottoTipo						= changes.GetValueOrDefault("SottoTipo", this._SottoTipo);
				clone._UsedBy							= AdjustValue(changes.GetValueOrDefault("UsedBy", this._UsedBy), false);
				clone._Ts								= changes.GetValueOrDefault("Ts", this._Ts);
			}

			return clone;
		}
		

		/// <summary>
		/// Routes the base class's untyped clone request to the typed Clone above.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}


		public Nota GetOriginalEntity() {

			return base.GetOriginalEntity<Nota>(); 

		}


		/// <summary>
		/// Typed wrappers, so callers pick a member with a lambda such as n =&gt; n.Descrizione and
		/// get compile-time checking of the member and its type.
		/// </summary>
		public T GetMemberOriginalValue<T> (Expression<Func<Nota, T>> lamdba) {
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T> (Expression<Func<Nota, T>> lamdba) { 
			return base.IsMemberModified(lamdba);
		}

		public override string ToString() {
			return string.Format("Nota(Id_Nota: {0})", 
				Id_Nota);
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Nota", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		
		public int Id_Nota {
			get {
				return this._Id_Nota;
			}
            set {
				// The equality guard means assigning the current value raises no notifications.
				// Id_Nota is a database identity with AutoSync on insert, so LINQ to SQL
				// overwrites it with the generated value after an insert.
				if(this._Id_Nota != value) {

                    this.SendPropertyChanging(nameof(Id_Nota), this._Id_Nota, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._Id_Nota = value;

					this.SendPropertyChanged(nameof(Id_Nota));
                }
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName = "CK_Nota_Cd_Nota", ChkExpr = "([Cd_Nota]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		
		public string Cd_Nota {
			get {
				return AdjustValue(this._Cd_Nota, false, 3);
			}
            set {
				// The getter and setter call AdjustValue with the same arguments, so the
				// inequality test compares the adjusted value with the stored one.
				value = AdjustValue(value, false, 3);

				if(this._Cd_Nota != value) {

                    this.SendPropertyChanging(nameof(Cd_Nota), this._Cd_Nota, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._Cd_Nota = value;

					this.SendPropertyChanged(nameof(Cd_Nota));
                }
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 15, SqlUserTypeId = 167, DefaultTS = "\"<Desc. Vuota>\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		
		public string Descrizione {
			get {
				return AdjustValue(this._Descrizione, false);
			}
            set {
				value = AdjustValue(value, false);

				if(this._Descrizione != value) {

                    this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._Descrizione = value;

					this.SendPropertyChanged(nameof(Descrizione));
                }
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		
		public string Note {
			get {
				return AdjustValue(this._Note, true);
			}
            set {
				// Note is the only string column declared nullable, varchar(max) Null, and the
				// only one that passes true to AdjustValue.
				value = AdjustValue(value, true);

				if(this._Note != value) {

                    this.SendPropertyChanging(nameof(Note), this._Note, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._Note = value;

					this.SendPropertyChanged(nameof(Note));
                }
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SottoTipo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		
		public int SottoTipo {
			get {
				return this._SottoTipo;
			}
            set {
				if(this._SottoTipo != value) {

                    this.SendPropertyChanging(nameof(SottoTipo), this._SottoTipo, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._SottoTipo = value;

					this.SendPropertyChanged(nameof(SottoTipo));
                }
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 256, SqlUserTypeId = 256)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="nvarchar(128) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		
		public string UsedBy {
			get {
				return AdjustValue(this._UsedBy, false);
			}
            set {
				value = AdjustValue(value, false);

				if(this._UsedBy != value) {

                    this.SendPropertyChanging(nameof(UsedBy), this._UsedBy, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._UsedBy = value;

					this.SendPropertyChanged(nameof(UsedBy));
                }
			}
		}

		/// <summary>
		/// Ts is the row version: LINQ to SQL uses it for optimistic concurrency on update and
		/// delete, and AutoSync Always refreshes it from the database after each insert and update.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		
		public global::System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
            set {
				if(this._Ts != value) {

                    this.SendPropertyChanging(nameof(Ts), this._Ts, value); // viene richiamato prima che il let venga effettivamente eseguito

					this._Ts = value;

					this.SendPropertyChanged(nameof(Ts));
                }
			}
		}

		/// <summary>
		/// Every check runs even after one fails, so all failing check names reach messages; a null
		/// list is replaced by a local one the caller never sees, leaving only the return value.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			if (messages == null) messages = new List<string>();
			
			var valid = true;
			if(!ValidateCheck_CK_Nota_Cd_Nota(messages)) {
				valid = false;
			}
			
			return valid;
		}
			
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Nota_Cd_Nota", SourceCS = "Cd_Nota.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_Nota, \"\"))", Columns = "Cd_Nota", SourceSQL = @"([Cd_Nota]<>'')")]
		public bool ValidateCheck_CK_Nota_Cd_Nota(List<string> messages) {
			// Only trailing spaces are trimmed, matching SQL Server's comparison that ignores
			// trailing spaces in [Cd_Nota]<>''. A code made only of spaces fails and adds
			// "CK_Nota_Cd_Nota", while " A " passes.
			if (Cd_Nota.TrimEnd() != String.Empty) {
				return true;
			} else {
				messages.Add("CK_Nota_Cd_Nota");
				return false;
			}
		}

		#region Custom Code


		/// <summary>
		/// Exposes Id_Nota as the identity value of the identity interface; the setter goes through
		/// Id_Nota, so its change notifications still fire.
		/// </summary>
		public int SqlIdentityProperty { get {
			return Id_Nota;
		} set { 
			Id_Nota = value;
		}}

		#endregion

	}
}
#pragma warning restore 1591
