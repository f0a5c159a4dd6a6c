/*
 * Maps rows of the dbo.DODBAttivita table to a LINQ to SQL entity that records its own changes,
 * links to its parent and lookup rows through foreign-key references, and repeats the table's
 * CHECK constraints in C#. Each column is a private field behind a property. The property setter
 * skips equal values and reports the old and new value before writing, then reports the change
 * after. Foreign-key columns refuse direct edits once the matching reference holds an entity.
 * Static FindByPK overloads turn an int id, a nested PK, an object array or a resource id into a
 * query on the context's DODBAttivita table, optionally filtered and projected with Dynamic LINQ
 * strings. AttachToContext hands the entity and its children to a context,
 * RefreshComputedProperties recomputes QuantitaUM1, and ValidateChecks_All collects the names of
 * failed checks.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections.Generic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Maps the class to dbo.DODBAttivita for LINQ to SQL, and through DbTable names
	/// Id_DODBAttivita as the only primary key for the DBM layer. DebuggerDisplay shows the id and
	/// the tracker's pending ChangeAction in watch windows.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DODBAttivita [{Id_DODBAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DODBAttivita")]
	[DbTable(Name = "dbo.DODBAttivita", PrimaryKeys = "Id_DODBAttivita")]
	public class DODBAttivita : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Builds a detached entity whose column values match the DefaultTS values in the ColumnEx
		/// attributes: 0 for time and quantity columns, 1 for the divisors and FattoreToUM1, 60 for
		/// both FattoreMks columns, false for Fittizia and empty strings for Articolo and
		/// Descrizione. Code columns, notes, Id_DODB and Id_DODBAttivita_Next keep their C#
		/// defaults, which are null or 0. With Fittizia false, Quantita 0 and a null Cd_ARMisura, a
		/// fresh instance fails several checks until those are set.
		/// </summary>
		public DODBAttivita()
		{
			// The tracker is created before any property is assigned, so it already exists when
			// the setters below call SendPropertyChanging and SendPropertyChanged.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.Articolo = string.Empty;
			this.AttesaE = 0m;
			this.AttesaI = 0m;
			this.AttrezzaggioE = 0m;
			this.AttrezzaggioI = 0m;
			this.CodaE = 0m;
			this.CodaI = 0m;
			this.Descrizione = string.Empty;
			this.DivisoreGenericoE = 1m;
			this.DivisoreGenericoI = 1m;
			this.EsecuzioneE = 0m;
			this.EsecuzioneI = 0m;
			this.FattoreMksE = 60m;
			this.FattoreMksI = 60m;
			this.FattoreToUM1 = 1m;
			this.Fittizia = false;
			this.Quantita = 0m;
			this.Quantita_Fatt = 0m;
			this.Sequenza = 0;
			// Ts starts as an eight-byte array, the length ColumnEx declares for the timestamp, so
			// it is not null on a new instance. The column is AutoSync Always, so the database
			// value replaces it after each insert or update.
			this.Ts = new byte[8];
			// Seeded with the same product the database computes; with the defaults above this is
			// 0 × 1 = 0.
			this.QuantitaUM1 = this.Quantita * this.FattoreToUM1;
			// A default EntityRef holds no entity and reports no loaded or assigned value. Because
			// of that, the foreign-key setters such as Cd_AR accept changes until the matching
			// Ref_ property is assigned or loaded.
			this._Ref_AR = default(global::System.Data.Linq.EntityRef<AR>);
			this._Ref_ARMisura = default(global::System.Data.Linq.EntityRef<ARMisura>);
			this._Ref_ARMisura_Fatt = default(global::System.Data.Linq.EntityRef<ARMisura>);
			this._Ref_DODB = default(global::System.Data.Linq.EntityRef<DODB>);
			this._Ref_DODBAttivita_Next = default(global::System.Data.Linq.EntityRef<DODBAttivita>);
			this._Ref_PRAttivita = default(global::System.Data.Linq.EntityRef<PRAttivita>);
			this._Ref_PRRisorsa = default(global::System.Data.Linq.EntityRef<PRRisorsa>);
			// Each EntitySet gets attach and detach callbacks, so adding or removing an item also
			// sets or clears that item's back-reference to this entity.
			this._Set_DODBAttivita_Next = new global::System.Data.Linq.EntitySet<DODBAttivita>(new Action<DODBAttivita>(this.attach_DODBAttivita_Next), new Action<DODBAttivita>(this.detach_DODBAttivita_Next));
			this._Set_DODBMateriale = new global::System.Data.Linq.EntitySet<DODBMateriale>(new Action<DODBMateriale>(this.attach_DODBMateriale), new Action<DODBMateriale>(this.detach_DODBMateriale));
		}

		/// <summary>
		/// Runs the default constructor first, so all defaults above still apply. The key is then
		/// set through the Id_DODBAttivita property, which reports the change through its setter.
		/// </summary>
		public DODBAttivita(int id_DODBAttivita) : this()
		{
			this.Id_DODBAttivita = id_DODBAttivita;
		}

		/// <summary>
		/// Each key accessor builds a new object from the current Id_DODBAttivita on every call, so
		/// it reflects the latest id, including one read back after insert. JsonIgnore keeps these
		/// derived values out of serialized JSON.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK { get { return new PK(this.Id_DODBAttivita); } }
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 { get { return new PK(this.Id_DODBAttivita); } }
		/// <summary>
		/// Single-element arrays because the table has one key column; for id 42, PKAsObjectArray
		/// returns { 42 }.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] {this.Id_DODBAttivita}; } }
		/// <summary>
		/// Renders the id through the ToSqlLiteral extension, one string per key column.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] {this.Id_DODBAttivita.ToSqlLiteral()}; } }

		/// <summary>
		/// Decodes a resource id into a PK and returns its Dynamic LINQ filter text. When
		/// extraFilter is not blank, it is combined with the key test as described at
		/// PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds a typed predicate from a raw key array. Only the first element is read, through
		/// Convert.ToInt32, so { "7" } and { 7L } both yield e =&gt; e.Id_DODBAttivita == 7.
		/// </summary>
		public static Expression<Func<DODBAttivita, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Base query shared by every FindByPK and FindByPK1 overload. It stays an unexecuted
		/// IQueryable, so the later Where and Select calls compose into the same query.
		/// </summary>
		private static IQueryable<DODBAttivita> findByPK(DC dc, int Id_DODBAttivita)
		{
			return dc.DODBAttivita.Where(e => e.Id_DODBAttivita == Id_DODBAttivita);
		}

		/// <summary>
		/// Applies the optional Dynamic LINQ filter on top of the key test and runs the query.
		/// FirstOrDefault returns null both when the id does not exist and when the row exists but
		/// fails extraWhere.
		/// </summary>
		public static DODBAttivita FindByPK(DC dc, int Id_DODBAttivita, string extraWhere = null)
		{
			 var query = findByPK(dc,Id_DODBAttivita);
			 // Only null skips the filter; an empty or blank string is passed to the Dynamic LINQ
			 // Where as it is.
			 if (extraWhere != null) query = query.Where(extraWhere);
			 return query.FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the nested key type; pk must be non-null because its field is read directly.
		/// </summary>
		public static DODBAttivita FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return DODBAttivita.FindByPK(dc, pk.Id_DODBAttivita, extraWhere);
		}

		/// <summary>
		/// Converts the raw array through PK(object[], DC). An empty array fails on pk[0], and a
		/// null element converts to 0, which is then searched for as the id.
		/// </summary>
		public static DODBAttivita FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return DODBAttivita.FindByPK(dc, new PK(pks,dc), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so extraWhere can name any of the entity's
		/// columns, projected or not. Both strings are parsed as Dynamic LINQ.
		/// Returns null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_DODBAttivita, string extraWhere = null)
		{
			// Held as the non-generic IQueryable because the Select below produces a type built at
			// run time from the projection string.
			IQueryable query = findByPK(dc,Id_DODBAttivita);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// For projection "Id_DODBAttivita, Quantita" the Select text becomes
			// "new(Id_DODBAttivita, Quantita)", so each result exposes just those two members. A
			// null projection leaves whole DODBAttivita entities in the result.
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// ToList materializes the rows before FirstOrDefault picks one; the key test limits
			// the list to the single row with that id.
			return query
				.ToList<object>()
				.FirstOrDefault()
			;
		}

		/// <summary>
		/// Reads the id from the nested key and delegates to the int overload, so pk must be
		/// non-null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return DODBAttivita.FindByPK(dc, projection, pk.Id_DODBAttivita, extraWhere);
		}

		/// <summary>
		/// Converts the raw array the same way as the object[] FindByPK overload above, then
		/// delegates through the PK overload.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return DODBAttivita.FindByPK(dc, projection, new PK(pks,dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the projecting FindByPK, but asks the
		/// context for its SQL command and executes it instead of materializing objects. The
		/// SqlDataReader is returned open and is not disposed here, so the caller owns it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DODBAttivita, string extraWhere = null)
		{
			IQueryable query = findByPK(dc,Id_DODBAttivita);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			return dc.GetSqlCommand(query).ExecReader();
		}

		/// <summary>
		/// Reads the id from the nested key and delegates to the int overload.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return DODBAttivita.FindByPK1(dc,projection, pk.Id_DODBAttivita, extraWhere);
		}

		/// <summary>
		/// Builds a PK from the raw array and passes it to the PK overload above, so the same array
		/// rules apply as for FindByPK.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return DODBAttivita.FindByPK1(dc,projection, new PK(pks,dc), extraWhere);
		}

		/// <summary>
		/// Attaches this entity to dc and, by default, every entity reachable through its two child
		/// collections. Children are attached with attachChildren true, so the walk continues down
		/// each level.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The check runs first, so nothing is attached when the context still has deferred
			// loading enabled; callers must set DeferredLoadingEnabled to false before calling.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The entity itself is attached through the single-argument base version before any
			// child is visited.
			base.AttachToContext(dc);

			// Children are skipped when the tracker marks this entity for insert, or when
			// attachChildren is false; in both cases only this entity is attached.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				// Set_DODBAttivita_Next holds the activities whose Id_DODBAttivita_Next points at
				// this one, so the walk follows that link backwards to the predecessors.
				foreach (var child in this.Set_DODBAttivita_Next)
					child.AttachToContext(dc, true);

				// Material rows linked by Id_DODBAttivita are attached next, each also asked to
				// attach its own children.
				foreach (var child in this.Set_DODBMateriale)
					child.AttachToContext(dc, true);

			}
		}

		/// <summary>
		/// Creates a detached copy by writing backing fields directly, so no setter runs on the
		/// copied values: no change notifications and no foreign-key exceptions. The clone's
		/// ChangeTracker, references and collections come fresh from the default constructor, so
		/// related entities are not copied and the clone's Ref_ properties start empty.
		/// </summary>
		public DODBAttivita Clone(Dictionary<string, object> changes = null)
		{
			var clone = new DODBAttivita();

			if (changes == null)
			{
				// The key and Ts are copied too, so the clone names the same row and version as
				// the source. Ts is a reference assignment, so both entities hold the same Binary
				// object.
				clone._Id_DODBAttivita = this._Id_DODBAttivita;
				clone._Articolo = this._Articolo;
				clone._AttesaE = this._AttesaE;
				clone._AttesaI = this._AttesaI;
				clone._AttrezzaggioE = this._AttrezzaggioE;
				clone._AttrezzaggioI = this._AttrezzaggioI;
				clone._Cd_AR = this._Cd_AR;
				clone._Cd_ARMisura = this._Cd_ARMisura;
				clone._Cd_ARMisura_Fatt = this._Cd_ARMisura_Fatt;
				clone._Cd_PRAttivita = this._Cd_PRAttivita;
				clone._Cd_PRRisorsa = this._Cd_PRRisorsa;
				clone._CodaE = this._CodaE;
				clone._CodaI = this._CodaI;
				clone._Descrizione = this._Descrizione;
				clone._DivisoreGenericoE = this._DivisoreGenericoE;
				clone._DivisoreGenericoI = this._DivisoreGenericoI;
				clone._EsecuzioneE = this._EsecuzioneE;
				clone._EsecuzioneI = this._EsecuzioneI;
				clone._FattoreMksE = this._FattoreMksE;
				clone._FattoreMksI = this._FattoreMksI;
				clone._FattoreToUM1 = this._FattoreToUM1;
				clone._Fittizia = this._Fittizia;
				clone._Id_DODB = this._Id_DODB;
				clone._Id_DODBAttivita_Next = this._Id_DODBAttivita_Next;
				clone._NoteDODBAttivita = this._NoteDODBAttivita;
				clone._Quantita = this._Quantita;
				clone._Quantita_Fatt = this._Quantita_Fatt;
				clone._QuantitaUM1 = this._QuantitaUM1;
				clone._Sequenza = this._Sequenza;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each column is looked up in changes by its exact property name, and a missing
				// name falls back to this entity's stored value. For example, changes {
				// "Quantita": 5m } gives a clone equal to this one except that Quantita is 5.
				clone._Id_DODBAttivita = changes.GetValueOrDefault("Id_DODBAttivita", this._Id_DODBAttivita);
				// String columns pass through AdjustValue with the same arguments their property
				// getters and setters use, so the clone stores what the setters would have
				// written.
				clone._Articolo = this.AdjustValue(changes.GetValueOrDefault("Articolo", this._Articolo), false);
				clone._AttesaE = changes.GetValueOrDefault("AttesaE", this._AttesaE);
				clone._AttesaI = changes.GetValueOrDefault("AttesaI", this._AttesaI);
				clone._AttrezzaggioE = changes.GetValueOrDefault("AttrezzaggioE", this._AttrezzaggioE);
				clone._AttrezzaggioI = changes.GetValueOrDefault("AttrezzaggioI", this._AttrezzaggioI);
				clone._Cd_AR = this.AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), true);
				clone._Cd_ARMisura = this.AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), true, 2);
				clone._Cd_ARMisura_Fatt = this.AdjustValue(changes.GetValueOrDefault("Cd_ARMisura_Fatt", this._Cd_ARMisura_Fatt), true, 2);
				clone._Cd_PRAttivita = this.AdjustValue(changes.GetValueOrDefault("Cd_PRAttivita", this._Cd_PRAttivita), true);
				clone._Cd_PRRisorsa = this.AdjustValue(changes.GetValueOrDefault("Cd_PRRisorsa", this._Cd_PRRisorsa), true);
				clone._CodaE = changes.GetValueOrDefault("CodaE", this._CodaE);
				clone._CodaI = changes.GetValueOrDefault("CodaI", this._CodaI);
				clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._DivisoreGenericoE = changes.GetValueOrDefault("DivisoreGenericoE", this._DivisoreGenericoE);
				clone._DivisoreGenericoI = changes.GetValueOrDefault("DivisoreGenericoI", this._DivisoreGenericoI);
				clone._EsecuzioneE = changes.GetValueOrDefault("EsecuzioneE", this._EsecuzioneE);
				clone._EsecuzioneI = changes.GetValueOrDefault("EsecuzioneI", this._EsecuzioneI);
				clone._FattoreMksE = changes.GetValueOrDefault("FattoreMksE", this._FattoreMksE);
				clone._FattoreMksI = changes.GetValueOrDefault("FattoreMksI", this._FattoreMksI);
				clone._FattoreToUM1 = changes.GetValueOrDefault("FattoreToUM1", this._FattoreToUM1);
				clone._Fittizia = changes.GetValueOrDefault("Fittizia", this._Fittizia);
				clone._Id_DODB = changes.GetValueOrDefault("Id_DODB", this._Id_DODB);
				clone._Id_DODBAttivita_Next = changes.GetValueOrDefault("Id_DODBAttivita_Next", this._Id_DODBAttivita_Next);
				clone._NoteDODBAttivita = this.AdjustValue(changes.GetValueOrDefault("NoteDODBAttivita", this._NoteDODBAttivita), true);
				clone._Quantita = changes.GetValueOrDefault("Quantita", this._Quantita);
				clone._Quantita_Fatt = changes.GetValueOrDefault("Quantita_Fatt", this._Quantita_Fatt);
				// QuantitaUM1 is taken from changes or copied, not recomputed from a changed
				// Quantita; call RefreshComputedProperties on the clone to bring it in line.
				clone._QuantitaUM1 = changes.GetValueOrDefault("QuantitaUM1", this._QuantitaUM1);
				clone._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return clone;
		}

		/// <summary>
		/// Untyped entry point for base-class code; a null changes dictionary gives the plain field
		/// copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		/// <summary>
		/// Typed wrapper over the base GetOriginalEntity&lt;T&gt;, with T fixed to this class.
		/// </summary>
		public DODBAttivita GetOriginalEntity()
		{
			return GetOriginalEntity<DODBAttivita>();
		}

		/// <summary>
		/// Lets callers name a member with a lambda, such as e =&gt; e.Quantita, and get the value
		/// the base class holds as that member's original.
		/// </summary>
		public TMember GetMemberOriginalValue<TMember>(Expression<Func<DODBAttivita, TMember>> lamdba)
		{
			return base.GetMemberOriginalValue<DODBAttivita, TMember>(lamdba);
		}

		/// <summary>
		/// Same lambda form; IsMemberModified(e =&gt; e.Descrizione) asks the base class whether
		/// that member has changed.
		/// </summary>
		public bool IsMemberModified<TMember>(Expression<Func<DODBAttivita, TMember>> lamdba)
		{
			return base.IsMemberModified<DODBAttivita, TMember>(lamdba);
		}

		/// <summary>
		/// For id 42 this returns "DODBAttivita(Id_DODBAttivita: 42)"; a new entity shows 0 until
		/// its insert reads the generated id back.
		/// </summary>
		public override string ToString()
		{
			return string.Format("DODBAttivita(Id_DODBAttivita: {0})", Id_DODBAttivita);
		}

		/// <summary>
		/// Identity key. IsDbGenerated with AutoSync OnInsert makes LINQ to SQL copy the
		/// database-generated value into this field after an insert, so a new entity reads 0 until
		/// then. UpdateCheck WhenChanged includes the column in the concurrency test only when it
		/// was modified.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DODBAttivita;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODBAttivita", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsDbGenerated=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
		public int Id_DODBAttivita
		{
			get { return this._Id_DODBAttivita; }
			set
			{
				// Equal values return early, so assigning the current id sends no notifications.
				// SendPropertyChanging receives the old and new value before the field is written,
				// and SendPropertyChanged follows afterwards. Every column setter below keeps this
				// order.
				if ((this._Id_DODBAttivita != value))
				{
					this.SendPropertyChanging("Id_DODBAttivita", this._Id_DODBAttivita, value);
					this._Id_DODBAttivita = value;
					this.SendPropertyChanged("Id_DODBAttivita");
				}
			}
		}

		/// <summary>
		/// varchar(80), not null, with an empty-string default. Getter and setter both pass the
		/// value through AdjustValue with false. The setter compares the adjusted value, so inputs
		/// that adjust to the same string count as no change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Articolo;
		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Articolo
		{
			get { return this.AdjustValue(this._Articolo, false); }
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Articolo != value))
				{
					this.SendPropertyChanging("Articolo", this._Articolo, value);
					this._Articolo = value;
					this.SendPropertyChanged("Articolo");
				}
			}
		}

		/// <summary>
		/// numeric(18,8) holds up to 10 digits before the decimal point and 8 after.
		/// CK_DODBAttivita_AttesaE requires at least 0 when Fittizia is false and exactly 0 when it
		/// is true.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AttesaE;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttesaE", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal AttesaE
		{
			get { return this._AttesaE; }
			set
			{
				if ((this._AttesaE != value))
				{
					this.SendPropertyChanging("AttesaE", this._AttesaE, value);
					this._AttesaE = value;
					this.SendPropertyChanged("AttesaE");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AttesaI;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttesaI", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal AttesaI
		{
			get { return this._AttesaI; }
			set
			{
				if ((this._AttesaI != value))
				{
					this.SendPropertyChanging("AttesaI", this._AttesaI, value);
					this._AttesaI = value;
					this.SendPropertyChanged("AttesaI");
				}
			}
		}

		/// <summary>
		/// numeric(18,8) with default 0; CK_DODBAttivita_AttrezzaggioE allows any value of 0 or
		/// more on a real activity and only 0 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AttrezzaggioE;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttrezzaggioE", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal AttrezzaggioE
		{
			get { return this._AttrezzaggioE; }
			set
			{
				if ((this._AttrezzaggioE != value))
				{
					this.SendPropertyChanging("AttrezzaggioE", this._AttrezzaggioE, value);
					this._AttrezzaggioE = value;
					this.SendPropertyChanged("AttrezzaggioE");
				}
			}
		}

		/// <summary>
		/// Companion of AttrezzaggioE with the same storage, default and Fittizia rule, checked
		/// separately by CK_DODBAttivita_AttrezzaggioI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AttrezzaggioI;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttrezzaggioI", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal AttrezzaggioI
		{
			get { return this._AttrezzaggioI; }
			set
			{
				if ((this._AttrezzaggioI != value))
				{
					this.SendPropertyChanging("AttrezzaggioI", this._AttrezzaggioI, value);
					this._AttrezzaggioI = value;
					this.SendPropertyChanged("AttrezzaggioI");
				}
			}
		}

		/// <summary>
		/// Nullable varchar(20) code that serves as the foreign key of Ref_AR. The ColumnEx check
		/// requires the stored code to equal its upper-case form under a case-sensitive collation;
		/// ValidateCheck_CK_DODBAttivita_Cd_AR is its C# counterpart.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "AR", ChkName = "CK_DODBAttivita_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return this.AdjustValue(this._Cd_AR, true); }
			set
			{
				// The incoming value is adjusted with true before comparing, the same call the
				// getter makes, so the comparison is between adjusted forms.
				value = this.AdjustValue(value, true);
				if ((this._Cd_AR != value))
				{
					// Once Ref_AR holds a loaded or assigned entity, a direct code change would
					// disagree with that entity, so LINQ to SQL's
					// ForeignKeyReferenceAlreadyHasValueException is thrown. Change the link
					// through Ref_AR instead, which writes the backing field itself.
					if (_Ref_AR.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// char(2) foreign key of Ref_ARMisura. The getter and setter pass 2 as an extra
		/// AdjustValue argument, matching the two-character column. It must be non-null on a real
		/// activity and null on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMisura;
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "ARMisura")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get { return this.AdjustValue(this._Cd_ARMisura, true, 2); }
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_ARMisura != value))
				{
					if (_Ref_ARMisura.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}

		/// <summary>
		/// Second char(2) code into the same ARMisura table, matched by Ref_ARMisura_Fatt against
		/// ARMisura's Cd_ARMisura. It follows the same null rule tied to Fittizia, checked by
		/// CK_DoDBAttivita_Cd_ARMisura_Fatt.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMisura_Fatt;
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "ARMisura")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ARMisura_Fatt
		{
			get { return this.AdjustValue(this._Cd_ARMisura_Fatt, true, 2); }
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_ARMisura_Fatt != value))
				{
					if (_Ref_ARMisura_Fatt.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMisura_Fatt", this._Cd_ARMisura_Fatt, value);
					this._Cd_ARMisura_Fatt = value;
					this.SendPropertyChanged("Cd_ARMisura_Fatt");
				}
			}
		}

		/// <summary>
		/// Nullable varchar(20) foreign key of Ref_PRAttivita. It must be set on a real activity
		/// and null on a fictitious one, and it is locked the same way once Ref_PRAttivita holds an
		/// entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRAttivita;
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "PRAttivita")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_PRAttivita
		{
			get { return this.AdjustValue(this._Cd_PRAttivita, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Cd_PRAttivita != value))
				{
					if (_Ref_PRAttivita.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_PRAttivita", this._Cd_PRAttivita, value);
					this._Cd_PRAttivita = value;
					this.SendPropertyChanged("Cd_PRAttivita");
				}
			}
		}

		/// <summary>
		/// Nullable varchar(20) foreign key of Ref_PRRisorsa, with the same Fittizia null rule and
		/// the same lock once Ref_PRRisorsa holds an entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRRisorsa;
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "PRRisorsa")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_PRRisorsa
		{
			get { return this.AdjustValue(this._Cd_PRRisorsa, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Cd_PRRisorsa != value))
				{
					if (_Ref_PRRisorsa.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_PRRisorsa", this._Cd_PRRisorsa, value);
					this._Cd_PRRisorsa = value;
					this.SendPropertyChanged("Cd_PRRisorsa");
				}
			}
		}

		/// <summary>
		/// numeric(18,8), default 0; CK_DODBAttivita_CodaE allows 0 or more on a real activity and
		/// only 0 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CodaE;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodaE", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal CodaE
		{
			get { return this._CodaE; }
			set
			{
				if ((this._CodaE != value))
				{
					this.SendPropertyChanging("CodaE", this._CodaE, value);
					this._CodaE = value;
					this.SendPropertyChanged("CodaE");
				}
			}
		}

		/// <summary>
		/// Companion of CodaE with the same storage and rule, checked by CK_DODBAttivita_CodaI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CodaI;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodaI", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal CodaI
		{
			get { return this._CodaI; }
			set
			{
				if ((this._CodaI != value))
				{
					this.SendPropertyChanging("CodaI", this._CodaI, value);
					this._CodaI = value;
					this.SendPropertyChanged("CodaI");
				}
			}
		}

		/// <summary>
		/// varchar(80), not null, default empty string, adjusted with false like Articolo; it has
		/// no check constraint.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return this.AdjustValue(this._Descrizione, false); }
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Defaults to 1. CK_DoDbAttivita_DivisoreGenericoE allows any non-zero value, negatives
		/// included, on a real activity and only 1 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DivisoreGenericoE;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisoreGenericoE", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal DivisoreGenericoE
		{
			get { return this._DivisoreGenericoE; }
			set
			{
				if ((this._DivisoreGenericoE != value))
				{
					this.SendPropertyChanging("DivisoreGenericoE", this._DivisoreGenericoE, value);
					this._DivisoreGenericoE = value;
					this.SendPropertyChanged("DivisoreGenericoE");
				}
			}
		}

		/// <summary>
		/// Companion of DivisoreGenericoE with the same default and rule, checked by
		/// CK_DoDbAttivita_DivisoreGenericoI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DivisoreGenericoI;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisoreGenericoI", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal DivisoreGenericoI
		{
			get { return this._DivisoreGenericoI; }
			set
			{
				if ((this._DivisoreGenericoI != value))
				{
					this.SendPropertyChanging("DivisoreGenericoI", this._DivisoreGenericoI, value);
					this._DivisoreGenericoI = value;
					this.SendPropertyChanged("DivisoreGenericoI");
				}
			}
		}

		/// <summary>
		/// numeric(18,8), default 0; CK_DoDBAttivita_EsecuzioneE allows 0 or more on a real
		/// activity and only 0 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _EsecuzioneE;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsecuzioneE", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal EsecuzioneE
		{
			get { return this._EsecuzioneE; }
			set
			{
				if ((this._EsecuzioneE != value))
				{
					this.SendPropertyChanging("EsecuzioneE", this._EsecuzioneE, value);
					this._EsecuzioneE = value;
					this.SendPropertyChanged("EsecuzioneE");
				}
			}
		}

		/// <summary>
		/// Companion of EsecuzioneE with the same storage and rule, checked by
		/// CK_DoDBAttivita_EsecuzioneI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _EsecuzioneI;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsecuzioneI", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal EsecuzioneI
		{
			get { return this._EsecuzioneI; }
			set
			{
				if ((this._EsecuzioneI != value))
				{
					this.SendPropertyChanging("EsecuzioneI", this._EsecuzioneI, value);
					this._EsecuzioneI = value;
					this.SendPropertyChanged("EsecuzioneI");
				}
			}
		}

		/// <summary>
		/// numeric(25,12), wider than the other decimal columns. Defaults to 60. The check accepts
		/// only 86400, 3600, 60 or 1 on a real activity and only 60 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _FattoreMksE;
		[ColumnEx(Length = 13, Precision = 25, Scale = 12, SqlUserTypeId = 108, DefaultTS = "60")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreMksE", DbType="numeric(25,12) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal FattoreMksE
		{
			get { return this._FattoreMksE; }
			set
			{
				if ((this._FattoreMksE != value))
				{
					this.SendPropertyChanging("FattoreMksE", this._FattoreMksE, value);
					this._FattoreMksE = value;
					this.SendPropertyChanged("FattoreMksE");
				}
			}
		}

		/// <summary>
		/// Companion of FattoreMksE with the same storage, default and allowed values, checked by
		/// CK_DODBAttivita_FattoreMksI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _FattoreMksI;
		[ColumnEx(Length = 13, Precision = 25, Scale = 12, SqlUserTypeId = 108, DefaultTS = "60")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreMksI", DbType="numeric(25,12) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal FattoreMksI
		{
			get { return this._FattoreMksI; }
			set
			{
				if ((this._FattoreMksI != value))
				{
					this.SendPropertyChanging("FattoreMksI", this._FattoreMksI, value);
					this._FattoreMksI = value;
					this.SendPropertyChanged("FattoreMksI");
				}
			}
		}

		/// <summary>
		/// Multiplier from Quantita to QuantitaUM1. It must be strictly positive on a real activity
		/// and exactly 1 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _FattoreToUM1;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreToUM1", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal FattoreToUM1
		{
			get { return this._FattoreToUM1; }
			set
			{
				if ((this._FattoreToUM1 != value))
				{
					this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
					this._FattoreToUM1 = value;
					this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}

		/// <summary>
		/// bit flag that switches every Fittizia-based check. When true, the time columns and both
		/// quantities must be 0, the divisors and FattoreToUM1 must be 1, FattoreMks must be 60,
		/// and the four codes Cd_ARMisura, Cd_ARMisura_Fatt, Cd_PRAttivita and Cd_PRRisorsa must be
		/// null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Fittizia;
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fittizia", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Fittizia
		{
			get { return this._Fittizia; }
			set
			{
				if ((this._Fittizia != value))
				{
					this.SendPropertyChanging("Fittizia", this._Fittizia, value);
					this._Fittizia = value;
					this.SendPropertyChanged("Fittizia");
				}
			}
		}

		/// <summary>
		/// Non-null int foreign key to the parent row held in Ref_DODB. Like the code columns, it
		/// throws on change once Ref_DODB is loaded or assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DODB;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DODB")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODB", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_DODB
		{
			get { return this._Id_DODB; }
			set
			{
				if ((this._Id_DODB != value))
				{
					// Same guard as the code columns: assign Ref_DODB to move the activity to
					// another parent.
					if (_Ref_DODB.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_DODB", this._Id_DODB, value);
					this._Id_DODB = value;
					this.SendPropertyChanged("Id_DODB");
				}
			}
		}

		/// <summary>
		/// Nullable self-reference naming the activity this one leads to; null means none. It is
		/// the foreign key of Ref_DODBAttivita_Next and the OtherKey of the Set_DODBAttivita_Next
		/// collection on the target activity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Nullable<int> _Id_DODBAttivita_Next;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DODBAttivita")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODBAttivita_Next", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public global::System.Nullable<int> Id_DODBAttivita_Next
		{
			get { return this._Id_DODBAttivita_Next; }
			set
			{
				if ((this._Id_DODBAttivita_Next != value))
				{
					if (_Ref_DODBAttivita_Next.HasLoadedOrAssignedValue)
					{
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_DODBAttivita_Next", this._Id_DODBAttivita_Next, value);
					this._Id_DODBAttivita_Next = value;
					this.SendPropertyChanged("Id_DODBAttivita_Next");
				}
			}
		}

		/// <summary>
		/// varchar(max), shown as Length -1 in ColumnEx. It is nullable, has no check and no
		/// default, and is adjusted with true like the code columns.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteDODBAttivita;
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string NoteDODBAttivita
		{
			get { return this.AdjustValue(this._NoteDODBAttivita, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NoteDODBAttivita != value))
				{
					this.SendPropertyChanging("NoteDODBAttivita", this._NoteDODBAttivita, value);
					this._NoteDODBAttivita = value;
					this.SendPropertyChanged("NoteDODBAttivita");
				}
			}
		}

		/// <summary>
		/// Must be strictly greater than 0 on a real activity, unlike the other decimal columns,
		/// which accept 0. It must be exactly 0 on a fictitious one. It is one factor of
		/// QuantitaUM1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Quantita;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", Description = "Quantità di semilavorato di fase o normale da produrre ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Quantita
		{
			get { return this._Quantita; }
			set
			{
				if ((this._Quantita != value))
				{
					this.SendPropertyChanging("Quantita", this._Quantita, value);
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}

		/// <summary>
		/// numeric(18,8), default 0; CK_DoDBAttivita_Quantita_Fatt allows 0 or more on a real
		/// activity and only 0 on a fictitious one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Quantita_Fatt;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantita_Fatt", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Quantita_Fatt
		{
			get { return this._Quantita_Fatt; }
			set
			{
				if ((this._Quantita_Fatt != value))
				{
					this.SendPropertyChanging("Quantita_Fatt", this._Quantita_Fatt, value);
					this._Quantita_Fatt = value;
					this.SendPropertyChanged("Quantita_Fatt");
				}
			}
		}

		/// <summary>
		/// Computed column: the database derives it as isnull(Quantita * FattoreToUM1, 0). AutoSync
		/// Always reloads it after every insert and update, and UpdateCheck Never leaves it out of
		/// concurrency checks. numeric(37,16) is exactly the SQL Server result type of multiplying
		/// two numeric(18,8) values: precision 18 + 18 + 1, scale 8 + 8.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _QuantitaUM1;
		[ColumnEx(Length = 17, Precision = 37, Scale = 16, SqlUserTypeId = 108, ExpressionCS = "Quantita * FattoreToUM1", ExpressionTS = "{0}.Quantita * {0}.FattoreToUM1", DepOnColums = "FattoreToUM1,Quantita")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantitaUM1", DbType="numeric(37,16) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull([Quantita]*[FattoreToUM1],(0)))", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal QuantitaUM1
		{
			get { return this._QuantitaUM1; }
			set
			{
				if ((this._QuantitaUM1 != value))
				{
					this.SendPropertyChanging("QuantitaUM1", this._QuantitaUM1, value);
					this._QuantitaUM1 = value;
					this.SendPropertyChanged("QuantitaUM1");
				}
			}
		}

		/// <summary>
		/// The same product computed in C# from the current property values, without the database's
		/// isnull; Quantita 2.5 and FattoreToUM1 4 give 10. JsonIgnore keeps it out of JSON, where
		/// QuantitaUM1 already carries the value.
		/// </summary>
		[JsonIgnore]
		public decimal QuantitaUM1_Computed { get { return (this.Quantita * this.FattoreToUM1); } }

		/// <summary>
		/// Non-negative position with default 0, checked by CK_DoDbAttivita_Sequenza; unlike most
		/// checks here, it does not depend on Fittizia.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Sequenza;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_DoDbAttivita_Sequenza", ChkExpr = "([Sequenza]>=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Sequenza
		{
			get { return this._Sequenza; }
			set
			{
				if ((this._Sequenza != value))
				{
					this.SendPropertyChanging("Sequenza", this._Sequenza, value);
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		/// <summary>
		/// SQL timestamp marked IsVersion, so LINQ to SQL uses it as the version column when
		/// matching rows for update and delete. AutoSync Always refreshes it after each insert or
		/// update.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Brings the in-memory QuantitaUM1 up to date after Quantita or FattoreToUM1 change,
		/// without a database round trip. It writes through the setter, so a notification is sent
		/// only when the product differs. For example, Quantita moving from 2 to 3 with
		/// FattoreToUM1 4 changes QuantitaUM1 from 8 to 12.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			this.QuantitaUM1 = this.QuantitaUM1_Computed;
		}

		/// <summary>
		/// Backing stores for the seven single-entity references, each named as Storage in its
		/// association attribute. Their HasLoadedOrAssignedValue flag is what the foreign-key
		/// setters above test.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<AR> _Ref_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura_Fatt;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<DODB> _Ref_DODB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<DODBAttivita> _Ref_DODBAttivita_Next;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<PRAttivita> _Ref_PRAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa;
		/// <summary>
		/// Backing stores for the two child collections, created in the constructor with their
		/// attach and detach callbacks.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DODBAttivita> _Set_DODBAttivita_Next;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DODBMateriale> _Set_DODBMateriale;

		/// <summary>
		/// Article row matched on Cd_AR; JsonIgnore keeps the navigation property out of JSON. The
		/// setter keeps both sides in step: it removes this activity from the old article's
		/// Set_DODBAttivita, adds it to the new one's, and copies the new article's code into
		/// _Cd_AR.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				// Runs when the entity differs, or when the reference has never been loaded or
				// assigned, so a first assignment of null still marks the reference as assigned
				// and clears the key.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_AR");
					if ((previousValue != null))
					{
						// The reference is cleared before removing this activity from the old
						// article's collection. If that collection's detach callback sets Ref_AR
						// back to null, the setter then finds no change and does not recurse.
						this._Ref_AR.Entity = null;
						previousValue.Set_DODBAttivita.Remove(this);
					}
					// The new entity is stored before the add for the same reason, so an attach
					// callback that assigns the same article again does nothing.
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita.Add(this);
						// The key goes into the backing field, not through Cd_AR, because the
						// Cd_AR setter would now throw with the reference holding a value; no
						// separate Cd_AR notification is sent.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Clearing the link sets Cd_AR to null, the default for string.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Same pattern for the unit code: the old and new ARMisura rows are updated through their
		/// Set_DODBAttivita collection, and _Cd_ARMisura follows the new row's key or becomes null.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARMisura");
					if ((previousValue != null))
					{
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_DODBAttivita.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// Second link to ARMisura. On the other side it uses the Set_DODBAttivita_Fatt collection,
		/// so the two links stay in separate lists, and it copies ARMisura's Cd_ARMisura into
		/// _Cd_ARMisura_Fatt.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_ARMisura_Fatt", Storage="_Ref_ARMisura_Fatt", ThisKey="Cd_ARMisura_Fatt", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public ARMisura Ref_ARMisura_Fatt
		{
			get
			{
				return this._Ref_ARMisura_Fatt.Entity;
			}
			set
			{
				ARMisura previousValue = this._Ref_ARMisura_Fatt.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura_Fatt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARMisura_Fatt");
					if ((previousValue != null))
					{
						this._Ref_ARMisura_Fatt.Entity = null;
						previousValue.Set_DODBAttivita_Fatt.Remove(this);
					}
					this._Ref_ARMisura_Fatt.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita_Fatt.Add(this);
						this._Cd_ARMisura_Fatt = value.Cd_ARMisura;
					}
					else
					{
						this._Cd_ARMisura_Fatt = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura_Fatt");
				}
			}
		}

		/// <summary>
		/// Parent link, marked not nullable in AssociationEx. The same pattern applies, except that
		/// clearing it writes 0 into _Id_DODB because the key is a non-null int.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		[AssociationEx(IsNullable = false)]
		public DODB Ref_DODB
		{
			get
			{
				return this._Ref_DODB.Entity;
			}
			set
			{
				DODB previousValue = this._Ref_DODB.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DODB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DODB");
					if ((previousValue != null))
					{
						this._Ref_DODB.Entity = null;
						previousValue.Set_DODBAttivita.Remove(this);
					}
					this._Ref_DODB.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita.Add(this);
						this._Id_DODB = value.Id_DODB;
					}
					else
					{
						this._Id_DODB = default(int);
					}
					this.SendPropertyChanged("Ref_DODB");
				}
			}
		}

		/// <summary>
		/// Self-reference. Setting it on activity A to activity B adds A to B.Set_DODBAttivita_Next
		/// and copies B's Id_DODBAttivita into A's Id_DODBAttivita_Next. B's attach callback then
		/// assigns B to A's Ref_DODBAttivita_Next again, which finds the reference already set and
		/// does nothing.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_DoDBAttivita", Storage="_Ref_DODBAttivita_Next", ThisKey="Id_DODBAttivita_Next", OtherKey="Id_DODBAttivita", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public DODBAttivita Ref_DODBAttivita_Next
		{
			get
			{
				return this._Ref_DODBAttivita_Next.Entity;
			}
			set
			{
				DODBAttivita previousValue = this._Ref_DODBAttivita_Next.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DODBAttivita_Next.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DODBAttivita_Next");
					if ((previousValue != null))
					{
						this._Ref_DODBAttivita_Next.Entity = null;
						previousValue.Set_DODBAttivita_Next.Remove(this);
					}
					this._Ref_DODBAttivita_Next.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita_Next.Add(this);
						this._Id_DODBAttivita_Next = value.Id_DODBAttivita;
					}
					else
					{
						// Clearing the link leaves Id_DODBAttivita_Next null, meaning no next
						// activity.
						this._Id_DODBAttivita_Next = default(global::System.Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DODBAttivita_Next");
				}
			}
		}

		/// <summary>
		/// Activity-type link matched on Cd_PRAttivita, using the PRAttivita row's Set_DODBAttivita
		/// collection; clearing it sets the code to null.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DODBAttivita_PRAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public PRAttivita Ref_PRAttivita
		{
			get
			{
				return this._Ref_PRAttivita.Entity;
			}
			set
			{
				PRAttivita previousValue = this._Ref_PRAttivita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRAttivita");
					if ((previousValue != null))
					{
						this._Ref_PRAttivita.Entity = null;
						previousValue.Set_DODBAttivita.Remove(this);
					}
					this._Ref_PRAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita.Add(this);
						this._Cd_PRAttivita = value.Cd_PRAttivita;
					}
					else
					{
						this._Cd_PRAttivita = default(string);
					}
					this.SendPropertyChanged("Ref_PRAttivita");
				}
			}
		}

		/// <summary>
		/// Resource link matched on Cd_PRRisorsa, using the PRRisorsa row's Set_DODBAttivita
		/// collection; clearing it sets the code to null.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DODBAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRRisorsa");
					if ((previousValue != null))
					{
						this._Ref_PRRisorsa.Entity = null;
						previousValue.Set_DODBAttivita.Remove(this);
					}
					this._Ref_PRRisorsa.Entity = value;
					if ((value != null))
					{
						value.Set_DODBAttivita.Add(this);
						this._Cd_PRRisorsa = value.Cd_PRRisorsa;
					}
					else
					{
						this._Cd_PRRisorsa = default(string);
					}
					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}

		/// <summary>
		/// Predecessors: every activity whose Id_DODBAttivita_Next equals this one's
		/// Id_DODBAttivita. The setter keeps the same EntitySet instance and replaces its contents
		/// with Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_DoDBAttivita", Storage="_Set_DODBAttivita_Next", ThisKey="Id_DODBAttivita", OtherKey="Id_DODBAttivita_Next")]
		public global::System.Data.Linq.EntitySet<DODBAttivita> Set_DODBAttivita_Next
		{
			get
			{
				return this._Set_DODBAttivita_Next;
			}
			set
			{
				this._Set_DODBAttivita_Next.Assign(value);
			}
		}

		/// <summary>
		/// Raises the changing notification, then points the added activity's Ref_DODBAttivita_Next
		/// at this one, which also rewrites its Id_DODBAttivita_Next.
		/// </summary>
		private void attach_DODBAttivita_Next(DODBAttivita entity)
		{
			this.SendPropertyChanging("Ref_DODBAttivita_Next");
			entity.Ref_DODBAttivita_Next = this;
		}

		/// <summary>
		/// Reverse of attach: clearing the removed activity's reference sets its
		/// Id_DODBAttivita_Next back to null.
		/// </summary>
		private void detach_DODBAttivita_Next(DODBAttivita entity)
		{
			this.SendPropertyChanging("Ref_DODBAttivita_Next");
			entity.Ref_DODBAttivita_Next = null;
		}

		/// <summary>
		/// Material rows tied to this activity by Id_DODBAttivita; the setter replaces the contents
		/// with Assign, as for the predecessor set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_DoDBAttivita", Storage="_Set_DODBMateriale", ThisKey="Id_DODBAttivita", OtherKey="Id_DODBAttivita")]
		public global::System.Data.Linq.EntitySet<DODBMateriale> Set_DODBMateriale
		{
			get
			{
				return this._Set_DODBMateriale;
			}
			set
			{
				this._Set_DODBMateriale.Assign(value);
			}
		}

		/// <summary>
		/// Raises the changing notification, then points the added material's Ref_DODBAttivita at
		/// this activity.
		/// </summary>
		private void attach_DODBMateriale(DODBMateriale entity)
		{
			this.SendPropertyChanging("Ref_DODBAttivita");
			entity.Ref_DODBAttivita = this;
		}

		/// <summary>
		/// Clears the removed material's Ref_DODBAttivita after raising the changing notification.
		/// </summary>
		private void detach_DODBMateriale(DODBMateriale entity)
		{
			this.SendPropertyChanging("Ref_DODBAttivita");
			entity.Ref_DODBAttivita = null;
		}

		/// <summary>
		/// Runs all 21 checks and returns true only when each one passes. Every check runs even
		/// after a failure, so messages ends up holding the name of each failed constraint, in the
		/// order listed, not just the first.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced with a new one so the individual checks can always add to
			// it; the names then stay inside this call and the caller sees only the bool.
			messages = messages ?? new List<string>();
			bool ok;

			ok = true;
			if (!this.ValidateCheck_CK_DODBAttivita_AttesaE(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_AttesaI(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_AttrezzaggioE(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_AttrezzaggioI(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_Cd_AR(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_Cd_ARMisura(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_Cd_ARMisura_Fatt(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_Cd_PrAttivita(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_Cd_PrRisorsa(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_CodaE(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_CodaI(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDbAttivita_DivisoreGenericoE(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDbAttivita_DivisoreGenericoI(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_EsecuzioneE(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_EsecuzioneI(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_FattoreMksE(messages)) ok = false;
			if (!this.ValidateCheck_CK_DODBAttivita_FattoreMksI(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_FattoreToUM1(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_Quantita(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDBAttivita_Quantita_Fatt(messages)) ok = false;
			if (!this.ValidateCheck_CK_DoDbAttivita_Sequenza(messages)) ok = false;
			return ok;
		}

		/// <summary>
		/// Mirrors the SQL CHECK in SourceSQL. Fittizia false with AttesaE 0 passes; Fittizia true
		/// with AttesaE 0.5 fails and adds "CK_DODBAttivita_AttesaE" to messages. Called alone, the
		/// method needs a non-null list.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_AttesaE", SourceCS = "Fittizia == false && AttesaE >= 0 || Fittizia == true && AttesaE == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.AttesaE, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.AttesaE, 0))))", SourceSQL = "([Fittizia]=(0) AND [AttesaE]>=(0) OR [Fittizia]=(1) AND [AttesaE]=(0))", Columns = "AttesaE,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_AttesaE(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.AttesaE >= 0m)) 
						|| ((this.Fittizia == true) && (this.AttesaE == 0m))))
				return true;

			messages.Add("CK_DODBAttivita_AttesaE"); return false;
		}

		/// <summary>
		/// Same rule for AttesaI: 0 or more when Fittizia is false, exactly 0 when true; a failure
		/// adds the constraint name.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_AttesaI", SourceCS = "Fittizia == false && AttesaI >= 0 || Fittizia == true && AttesaI == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.AttesaI, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.AttesaI, 0))))", SourceSQL = "([Fittizia]=(0) AND [AttesaI]>=(0) OR [Fittizia]=(1) AND [AttesaI]=(0))", Columns = "AttesaI,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_AttesaI(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.AttesaI >= 0m)) 
						|| ((this.Fittizia == true) && (this.AttesaI == 0m))))
				return true;

			messages.Add("CK_DODBAttivita_AttesaI"); return false;
		}

		/// <summary>
		/// AttrezzaggioE must be 0 or more on a real activity and 0 on a fictitious one; -1 fails
		/// in both cases.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_AttrezzaggioE", SourceCS = "Fittizia == false && AttrezzaggioE >= 0 || Fittizia == true && AttrezzaggioE == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.AttrezzaggioE, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.AttrezzaggioE, 0))))", SourceSQL = "([Fittizia]=(0) AND [AttrezzaggioE]>=(0) OR [Fittizia]=(1) AND [AttrezzaggioE]=(0))", Columns = "AttrezzaggioE,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_AttrezzaggioE(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.AttrezzaggioE >= 0m)) 
						|| ((this.Fittizia == true) && (this.AttrezzaggioE == 0m))))
				return true;

			messages.Add("CK_DODBAttivita_AttrezzaggioE"); return false;
		}

		/// <summary>
		/// Same rule for AttrezzaggioI, reported under its own constraint name.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_AttrezzaggioI", SourceCS = "Fittizia == false && AttrezzaggioI >= 0 || Fittizia == true && AttrezzaggioI == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.AttrezzaggioI, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.AttrezzaggioI, 0))))", SourceSQL = "([Fittizia]=(0) AND [AttrezzaggioI]>=(0) OR [Fittizia]=(1) AND [AttrezzaggioI]=(0))", Columns = "AttrezzaggioI,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_AttrezzaggioI(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.AttrezzaggioI >= 0m)) 
						|| ((this.Fittizia == true) && (this.AttrezzaggioI == 0m))))
				return true;

			messages.Add("CK_DODBAttivita_AttrezzaggioI"); return false;
		}

		/// <summary>
		/// Passes whenever sf.NIsUpper does not return false for the current Cd_AR; SourceSQL
		/// compares the code with its upper-case form under a case-sensitive collation. Unlike the
		/// other code checks, it ignores Fittizia.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_Cd_AR", SourceCS = "(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", Columns = "Cd_AR")]
		public bool ValidateCheck_CK_DODBAttivita_Cd_AR(List<string> messages)
		{
			if (sf.NIsUpper(this.Cd_AR).IsNotFalse())
				return true;

			messages.Add("CK_DODBAttivita_Cd_AR"); return false;
		}

		/// <summary>
		/// Tests the getter's adjusted value. Fittizia false with a null code fails, and so does
		/// Fittizia true with any code set.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_Cd_ARMisura", SourceCS = "Fittizia == false && Cd_ARMisura != null || Fittizia == true && Cd_ARMisura == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.IsNotNull({0}.Cd_ARMisura)), sf.AND(sf.EQ({0}.Fittizia, true), sf.IsNull({0}.Cd_ARMisura))))", SourceSQL = "([Fittizia]=(0) AND [Cd_ARMisura] IS NOT NULL OR [Fittizia]=(1) AND [Cd_ARMisura] IS NULL)", Columns = "Cd_ARMisura,Fittizia")]
		public bool ValidateCheck_CK_DoDBAttivita_Cd_ARMisura(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.Cd_ARMisura != null)) 
						|| ((this.Fittizia == true) && (this.Cd_ARMisura == null))))
				return true;

			messages.Add("CK_DoDBAttivita_Cd_ARMisura"); return false;
		}

		/// <summary>
		/// Same null rule for Cd_ARMisura_Fatt; a real activity needs both unit codes set, so one
		/// set and one null fails one of the two checks.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_Cd_ARMisura_Fatt", SourceCS = "Fittizia == false && Cd_ARMisura_Fatt != null || Fittizia == true && Cd_ARMisura_Fatt == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.IsNotNull({0}.Cd_ARMisura_Fatt)), sf.AND(sf.EQ({0}.Fittizia, true), sf.IsNull({0}.Cd_ARMisura_Fatt))))", SourceSQL = "([Fittizia]=(0) AND [Cd_ARMisura_Fatt] IS NOT NULL OR [Fittizia]=(1) AND [Cd_ARMisura_Fatt] IS NULL)", Columns = "Cd_ARMisura_Fatt,Fittizia")]
		public bool ValidateCheck_CK_DoDBAttivita_Cd_ARMisura_Fatt(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.Cd_ARMisura_Fatt != null)) 
						|| ((this.Fittizia == true) && (this.Cd_ARMisura_Fatt == null))))
				return true;

			messages.Add("CK_DoDBAttivita_Cd_ARMisura_Fatt"); return false;
		}

		/// <summary>
		/// Cd_PRAttivita must be set when Fittizia is false and null when it is true.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_Cd_PrAttivita", SourceCS = "Fittizia == false && Cd_PRAttivita != null || Fittizia == true && Cd_PRAttivita == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.IsNotNull(sf.trimEnd({0}.Cd_PRAttivita))), sf.AND(sf.EQ({0}.Fittizia, true), sf.IsNull(sf.trimEnd({0}.Cd_PRAttivita)))))", SourceSQL = "([Fittizia]=(0) AND [Cd_PRAttivita] IS NOT NULL OR [Fittizia]=(1) AND [Cd_PRAttivita] IS NULL)", Columns = "Cd_PRAttivita,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_Cd_PrAttivita(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.Cd_PRAttivita != null)) 
						|| ((this.Fittizia == true) && (this.Cd_PRAttivita == null))))
				return true;

			messages.Add("CK_DODBAttivita_Cd_PrAttivita"); return false;
		}

		/// <summary>
		/// Cd_PRRisorsa follows the same rule as Cd_PRAttivita and is reported under its own name.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_Cd_PrRisorsa", SourceCS = "Fittizia == false && Cd_PRRisorsa != null || Fittizia == true && Cd_PRRisorsa == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.IsNotNull(sf.trimEnd({0}.Cd_PRRisorsa))), sf.AND(sf.EQ({0}.Fittizia, true), sf.IsNull(sf.trimEnd({0}.Cd_PRRisorsa)))))", SourceSQL = "([Fittizia]=(0) AND [Cd_PRRisorsa] IS NOT NULL OR [Fittizia]=(1) AND [Cd_PRRisorsa] IS NULL)", Columns = "Cd_PRRisorsa,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_Cd_PrRisorsa(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.Cd_PRRisorsa != null)) 
						|| ((this.Fittizia == true) && (this.Cd_PRRisorsa == null))))
				return true;

			messages.Add("CK_DODBAttivita_Cd_PrRisorsa"); return false;
		}

		/// <summary>
		/// CodaE must be 0 or more on a real activity and exactly 0 on a fictitious one.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_CodaE", SourceCS = "Fittizia == false && CodaE >= 0 || Fittizia == true && CodaE == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.CodaE, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.CodaE, 0))))", SourceSQL = "([Fittizia]=(0) AND [CodaE]>=(0) OR [Fittizia]=(1) AND [CodaE]=(0))", Columns = "CodaE,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_CodaE(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.CodaE >= 0m)) 
						|| ((this.Fittizia == true) && (this.CodaE == 0m))))
				return true;

			messages.Add("CK_DODBAttivita_CodaE"); return false;
		}

		/// <summary>
		/// Same rule for CodaI.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_CodaI", SourceCS = "Fittizia == false && CodaI >= 0 || Fittizia == true && CodaI == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.CodaI, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.CodaI, 0))))", SourceSQL = "([Fittizia]=(0) AND [CodaI]>=(0) OR [Fittizia]=(1) AND [CodaI]=(0))", Columns = "CodaI,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_CodaI(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.CodaI >= 0m)) 
						|| ((this.Fittizia == true) && (this.CodaI == 0m))))
				return true;

			messages.Add("CK_DODBAttivita_CodaI"); return false;
		}

		/// <summary>
		/// A real activity may hold any non-zero value, negative included, while a fictitious one
		/// must keep exactly 1; Fittizia true with DivisoreGenericoE 2 fails.
		/// </summary>
		[CheckMethod(Name = "CK_DoDbAttivita_DivisoreGenericoE", SourceCS = "Fittizia == false && DivisoreGenericoE != 0 || Fittizia == true && DivisoreGenericoE == 1", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.NE({0}.DivisoreGenericoE, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.DivisoreGenericoE, 1))))", SourceSQL = "([Fittizia]=(0) AND [DivisoreGenericoE]<>(0) OR [Fittizia]=(1) AND [DivisoreGenericoE]=(1))", Columns = "DivisoreGenericoE,Fittizia")]
		public bool ValidateCheck_CK_DoDbAttivita_DivisoreGenericoE(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.DivisoreGenericoE != 0m)) 
						|| ((this.Fittizia == true) && (this.DivisoreGenericoE == 1m))))
				return true;

			messages.Add("CK_DoDbAttivita_DivisoreGenericoE"); return false;
		}

		/// <summary>
		/// Same rule for DivisoreGenericoI; 0 fails on a real activity.
		/// </summary>
		[CheckMethod(Name = "CK_DoDbAttivita_DivisoreGenericoI", SourceCS = "Fittizia == false && DivisoreGenericoI != 0 || Fittizia == true && DivisoreGenericoI == 1", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.NE({0}.DivisoreGenericoI, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.DivisoreGenericoI, 1))))", SourceSQL = "([Fittizia]=(0) AND [DivisoreGenericoI]<>(0) OR [Fittizia]=(1) AND [DivisoreGenericoI]=(1))", Columns = "DivisoreGenericoI,Fittizia")]
		public bool ValidateCheck_CK_DoDbAttivita_DivisoreGenericoI(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.DivisoreGenericoI != 0m)) 
						|| ((this.Fittizia == true) && (this.DivisoreGenericoI == 1m))))
				return true;

			messages.Add("CK_DoDbAttivita_DivisoreGenericoI"); return false;
		}

		/// <summary>
		/// EsecuzioneE must be 0 or more on a real activity and exactly 0 on a fictitious one.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_EsecuzioneE", SourceCS = "Fittizia == false && EsecuzioneE >= 0 || Fittizia == true && EsecuzioneE == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.EsecuzioneE, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.EsecuzioneE, 0))))", SourceSQL = "([Fittizia]=(0) AND [EsecuzioneE]>=(0) OR [Fittizia]=(1) AND [EsecuzioneE]=(0))", Columns = "EsecuzioneE,Fittizia")]
		public bool ValidateCheck_CK_DoDBAttivita_EsecuzioneE(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.EsecuzioneE >= 0m)) 
						|| ((this.Fittizia == true) && (this.EsecuzioneE == 0m))))
				return true;

			messages.Add("CK_DoDBAttivita_EsecuzioneE"); return false;
		}

		/// <summary>
		/// Same rule for EsecuzioneI.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_EsecuzioneI", SourceCS = "Fittizia == false && EsecuzioneI >= 0 || Fittizia == true && EsecuzioneI == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.EsecuzioneI, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.EsecuzioneI, 0))))", SourceSQL = "([Fittizia]=(0) AND [EsecuzioneI]>=(0) OR [Fittizia]=(1) AND [EsecuzioneI]=(0))", Columns = "EsecuzioneI,Fittizia")]
		public bool ValidateCheck_CK_DoDBAttivita_EsecuzioneI(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.EsecuzioneI >= 0m)) 
						|| ((this.Fittizia == true) && (this.EsecuzioneI == 0m))))
				return true;

			messages.Add("CK_DoDBAttivita_EsecuzioneI"); return false;
		}

		/// <summary>
		/// sf.In tests FattoreMksE against the four listed values. FattoreMksE 30 fails on any
		/// activity, and 3600 passes only when Fittizia is false.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_FattoreMksE", SourceCS = "Fittizia == false && (sf.In(FattoreMksE, 86400, 3600, 60, 1)) || Fittizia == true && FattoreMksE == 60", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), (({0}.FattoreMksE === 86400 || {0}.FattoreMksE === 3600 || {0}.FattoreMksE === 60 || {0}.FattoreMksE === 1))), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.FattoreMksE, 60))))", SourceSQL = "([Fittizia]=(0) AND ([FattoreMksE]=(86400) OR [FattoreMksE]=(3600) OR [FattoreMksE]=(60) OR [FattoreMksE]=(1)) OR [Fittizia]=(1) AND [FattoreMksE]=(60))", Columns = "FattoreMksE,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_FattoreMksE(List<string> messages)
		{
			if ((((this.Fittizia == false) && (sf.In<decimal>(this.FattoreMksE, 86400m, 3600m, 60m, 1m))) 
						|| ((this.Fittizia == true) && (this.FattoreMksE == 60m))))
				return true;

			messages.Add("CK_DODBAttivita_FattoreMksE"); return false;
		}

		/// <summary>
		/// Same allowed values for FattoreMksI; a fictitious activity must hold exactly 60.
		/// </summary>
		[CheckMethod(Name = "CK_DODBAttivita_FattoreMksI", SourceCS = "Fittizia == false && (sf.In(FattoreMksI, 86400, 3600, 60, 1)) || Fittizia == true && FattoreMksI == 60", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), (({0}.FattoreMksI === 86400 || {0}.FattoreMksI === 3600 || {0}.FattoreMksI === 60 || {0}.FattoreMksI === 1))), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.FattoreMksI, 60))))", SourceSQL = "([Fittizia]=(0) AND ([FattoreMksI]=(86400) OR [FattoreMksI]=(3600) OR [FattoreMksI]=(60) OR [FattoreMksI]=(1)) OR [Fittizia]=(1) AND [FattoreMksI]=(60))", Columns = "FattoreMksI,Fittizia")]
		public bool ValidateCheck_CK_DODBAttivita_FattoreMksI(List<string> messages)
		{
			if ((((this.Fittizia == false) && (sf.In<decimal>(this.FattoreMksI, 86400m, 3600m, 60m, 1m))) 
						|| ((this.Fittizia == true) && (this.FattoreMksI == 60m))))
				return true;

			messages.Add("CK_DODBAttivita_FattoreMksI"); return false;
		}

		/// <summary>
		/// Zero and negatives fail on a real activity; a fictitious one must hold exactly 1, so 0.5
		/// fails there.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_FattoreToUM1", SourceCS = "Fittizia == false && FattoreToUM1 > 0 || Fittizia == true && FattoreToUM1 == 1", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GT({0}.FattoreToUM1, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.FattoreToUM1, 1))))", SourceSQL = "([Fittizia]=(0) AND [FattoreToUM1]>(0) OR [Fittizia]=(1) AND [FattoreToUM1]=(1))", Columns = "FattoreToUM1,Fittizia")]
		public bool ValidateCheck_CK_DoDBAttivita_FattoreToUM1(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.FattoreToUM1 > 0m)) 
						|| ((this.Fittizia == true) && (this.FattoreToUM1 == 1m))))
				return true;

			messages.Add("CK_DoDBAttivita_FattoreToUM1"); return false;
		}

		/// <summary>
		/// Quantita 0 passes only on a fictitious activity. A default-constructed entity (Fittizia
		/// false, Quantita 0) therefore fails here until a positive quantity is set.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_Quantita", SourceCS = "Fittizia == false && Quantita > 0 || Fittizia == true && Quantita == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GT({0}.Quantita, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.Quantita, 0))))", SourceSQL = "([Fittizia]=(0) AND [Quantita]>(0) OR [Fittizia]=(1) AND [Quantita]=(0))", Columns = "Fittizia,Quantita")]
		public bool ValidateCheck_CK_DoDBAttivita_Quantita(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.Quantita > 0m)) 
						|| ((this.Fittizia == true) && (this.Quantita == 0m))))
				return true;

			messages.Add("CK_DoDBAttivita_Quantita"); return false;
		}

		/// <summary>
		/// Quantita_Fatt may be 0 on a real activity, unlike Quantita, and must be 0 on a
		/// fictitious one.
		/// </summary>
		[CheckMethod(Name = "CK_DoDBAttivita_Quantita_Fatt", SourceCS = "Fittizia == false && Quantita_Fatt >= 0 || Fittizia == true && Quantita_Fatt == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Fittizia, false), sf.GE({0}.Quantita_Fatt, 0)), sf.AND(sf.EQ({0}.Fittizia, true), sf.EQ({0}.Quantita_Fatt, 0))))", SourceSQL = "([Fittizia]=(0) AND [Quantita_Fatt]>=(0) OR [Fittizia]=(1) AND [Quantita_Fatt]=(0))", Columns = "Fittizia,Quantita_Fatt")]
		public bool ValidateCheck_CK_DoDBAttivita_Quantita_Fatt(List<string> messages)
		{
			if ((((this.Fittizia == false) && (this.Quantita_Fatt >= 0m)) 
						|| ((this.Fittizia == true) && (this.Quantita_Fatt == 0m))))
				return true;

			messages.Add("CK_DoDBAttivita_Quantita_Fatt"); return false;
		}

		/// <summary>
		/// Only the sign matters: -1 fails, 0 and any positive sequence pass.
		/// </summary>
		[CheckMethod(Name = "CK_DoDbAttivita_Sequenza", SourceCS = "Sequenza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", SourceSQL = "([Sequenza]>=(0))", Columns = "Sequenza")]
		public bool ValidateCheck_CK_DoDbAttivita_Sequenza(List<string> messages)
		{
			if (this.Sequenza >= 0)
				return true;

			messages.Add("CK_DoDbAttivita_Sequenza"); return false;
		}

		/// <summary>
		/// ISqlIdentity access to the identity column. Both directions go through Id_DODBAttivita,
		/// so setting it sends the usual notifications.
		/// </summary>
		public int SqlIdentityProperty { get { return this.Id_DODBAttivita; } set { this.Id_DODBAttivita = value; } }

		/// <summary>
		/// Value holder for the single key column, used by FindByPK, PkToWhere, ToDLinqWhere and
		/// IPK. It can be built from an int, a raw object array or an encoded resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_DODBAttivita;

			/// <summary>
			/// Reports the ERP domain for every key.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_DODBAttivita)
			{
				this.Id_DODBAttivita = Id_DODBAttivita;
			}

			public PK(int Id_DODBAttivita)
			{
				initialize(Id_DODBAttivita);
			}

			/// <summary>
			/// Reads only pk[0], through Convert.ToInt32, so "15", 15L and 15 all give 15. Extra
			/// elements are ignored, an empty array throws IndexOutOfRangeException, and a null
			/// element becomes 0.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a key of one int, casts the result to object[] and reuses
			/// the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc)
			{
			}

			/// <summary>
			/// Builds a Dynamic LINQ predicate: the key test alone when extraFilter is null, empty
			/// or whitespace. Otherwise the key test and the filter are wrapped in parentheses and
			/// joined by &amp;&amp;, so an extraFilter containing its own || cannot widen the key
			/// match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Id_DODBAttivita = " + this.Id_DODBAttivita.ToDLinq();

				if (string.IsNullOrWhiteSpace(extraFilter))
					return where;

				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// The lambda reads this PK's field when it is evaluated, so changing Id_DODBAttivita
			/// on the same PK before the query runs changes the id it matches.
			/// </summary>
			public Expression<Func<DODBAttivita, bool>> ToWhere()
			{
				return e => e.Id_DODBAttivita == Id_DODBAttivita;
			}

			/// <summary>
			/// Encodes the id as a one-element array through ResourceId.Encode, the counterpart of
			/// the DecodeKey call in the resource id constructor.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(new object[] { this.Id_DODBAttivita });
			}

			/// <summary>
			/// Just the id's digits, for example "42".
			/// </summary>
			public override string ToString()
			{
				return this.Id_DODBAttivita.ToString();
			}
		}

	}

}
