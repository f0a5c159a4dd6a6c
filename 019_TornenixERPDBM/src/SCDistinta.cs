/*
 * Maps one row of the dbo.SCDistinta table, keyed by the identity column Id_SCDistinta, for LINQ
 * to SQL and the Tornenix DBM layer. The static FindByPK overloads all end in one private query on
 * that key. They can add a Dynamic LINQ filter and a projection, and return an entity, a projected
 * object or a SqlDataReader. Setters report every change through SendPropertyChanging and
 * SendPropertyChanged. The Banca reference and the SC set keep both sides of their associations in
 * step through the Ref_Banca setter and the attach and detach callbacks. The nested PK class
 * carries the key and turns it into filters, expressions, resource ids and strings.
 */
#pragma warning disable CS8073 // distinzione fra sqltype nullable e non nullable
#pragma warning disable IDE0060 // Rimuovere il parametro inutilizzato
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	#region SCDistinta
	/// <summary>
	/// The DebuggerDisplay shows the key and the tracker's ChangeAction. Both table attributes name
	/// dbo.SCDistinta, with Id_SCDistinta as the only key column.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Diagnostics.DebuggerDisplay("SCDistinta [{Id_SCDistinta}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.SCDistinta")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.SCDistinta", PrimaryKeys = "Id_SCDistinta")]
	public class SCDistinta : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		#region Campi

		/// <summary>
		/// Backing fields hold raw values. The string and date properties pass them through
		/// AdjustValue on read, while Clone and the Ref_Banca setter write these fields directly,
		/// without setter checks or notifications.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Int32 _Id_SCDistinta;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.String _Cd_CGConto;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.DateTime? _DataEmissione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.DateTime? _DataValuta;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.String _Descrizione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Int32? _Id_BancaSupporto;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.String _NomeTracciato;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.String _NoteSCDistinta;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Int32 _NumeroDistinta;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.String _SddSchema;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.String _TipoSupporto;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Holds the Banca once it is loaded or assigned. Its HasLoadedOrAssignedValue decides
		/// whether Cd_CGConto may still be set directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<Banca> _Ref_Banca;
		/// <summary>
		/// The child SC rows. The set is built in the constructor with attach_SC and detach_SC as
		/// callbacks, so adding or removing a child rewires that child's Ref_SCDistinta.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.SC> _Set_SC;
		#endregion

		#region Costruttori

		public SCDistinta()
		{
			// Each instance, clones included, starts with its own tracker. No instance shares a
			// tracker with another.
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// The field already holds 0, so the setter's inequality test is false and no change is
			// reported. The value matches the column's DefaultTS of 0.
			NumeroDistinta = 0;
			_Ref_Banca = default(global::System.Data.Linq.EntityRef<Banca>);
			// LINQ to SQL calls the first delegate when an SC is added to the set and the second
			// when one is removed.
			_Set_SC = new global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.SC>(attach_SC, detach_SC);
		}

		public SCDistinta(global::System.Int32 id_SCDistinta) : this()
		{
			// Goes through the property setter, so a nonzero id raises change notifications on the
			// new instance.
			Id_SCDistinta = id_SCDistinta;
		}
		#endregion

		#region Override vari

		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK
		{
			get
			{
				// A new PK is built on each read. Changing the returned object does not touch the
				// entity's key, because the int is copied.
				return new PK(Id_SCDistinta);
			}
		}
		#endregion

		#region PKEy

		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 => new PK(Id_SCDistinta);
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] {Id_SCDistinta}; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] {Id_SCDistinta.ToSqlLiteral()}; } }

		/// <summary>
		/// Esegue un filtro di tipo DLINQ sui campi chiave della tabella. Utile in Url a scopi di diagnostica, debug o problem solving.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
			// The resource id is decoded into a one-element key array by the PK(ResourceId)
			// constructor, with no dc passed.
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Restituisce un filtro (equivalente a una clausola 'where') nei confronti dei campi chiave della tabella.
		/// </summary>
		/// <param name="pks">Elenco delle chiavi primarie (PK). Non sono consentiti i joker o in generale la pattern-programming.</param>
		public static global::System.Linq.Expressions.Expression<Func<SCDistinta, bool>> PkToWhere(object[] pks)
		{
			// Builds the key from pks[0], converted as in the PK(object[]) constructor, and
			// returns its typed where expression.
			return new PK(pks, null).ToWhere();
		}

		/// <summary>
		/// Every lookup starts from this query, which filters on the key alone and is not yet
		/// executed. Callers can therefore add more clauses before it reaches the database.
		/// </summary>
		private static IQueryable<SCDistinta> findByPK(DC dc, global::System.Int32 Id_SCDistinta)
		{
			return from e in dc.SCDistinta where e.Id_SCDistinta == Id_SCDistinta select e;
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		/// <returns>
		/// Se la riga non esiste, viene restituito <i>null</i>.
		/// </returns>
		public static SCDistinta FindByPK(DC dc, global::System.Int32 Id_SCDistinta, string extraWhere = null)
		{
			var query = findByPK(dc, Id_SCDistinta);
			// extraWhere is Dynamic LINQ text over SCDistinta members, applied after the key
			// filter. For example, "NumeroDistinta > 0" makes a row whose NumeroDistinta is 0 come
			// back as null.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Id_SCDistinta is the primary key, so at most one row matches, and FirstOrDefault
			// gives null when none does.
			return query.FirstOrDefault();
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		/// <returns>
		/// Se la riga non esiste, viene restituito <i>null</i>.
		/// </returns>
		public static SCDistinta FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Passes on only the key value, so every typed lookup ends in the Int32 overload.
			return FindByPK(dc, pk.Id_SCDistinta, extraWhere);
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		/// <returns>
		/// Se la riga non esiste, viene restituito <i>null</i>.
		/// </returns>
		public static SCDistinta FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array becomes a PK first. Its conversion rules, including what happens on an
			// empty array, are at the PK(object[]) constructor.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		public static object FindByPK(DC dc, string projection, global::System.Int32 Id_SCDistinta, string extraWhere = null)
		{
			// Filters on the key come first. Any extra filter is then applied in Dynamic LINQ on
			// the entity, before any projection, so extraWhere can name any member of the entity.
			IQueryable q = findByPK(dc, Id_SCDistinta);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			// projection is a comma list of members wrapped in new(...). For example,
			// "Descrizione, NumeroDistinta" becomes "new(Descrizione, NumeroDistinta)", so the
			// result carries only those members.
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			// The query is turned into a list of object and the first element is taken, so no
			// match gives null rather than an exception.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		/// <returns>
		/// Se la riga non esiste, viene restituito <i>null</i>.
		/// </returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK to its int and reuses the projecting Int32 overload.
			return FindByPK(dc, projection, pk.Id_SCDistinta, extraWhere);
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		/// <returns>
		/// Se la riga non esiste, viene restituito <i>null</i>.
		/// </returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, global::System.Int32 Id_SCDistinta, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_SCDistinta);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Builds the same query as the object overload but hands it to dc as a SQL command.
			// The SqlDataReader is IDisposable and is not disposed here, so the caller has to
			// close it.
			return dc.GetSqlCommand(query).ExecReader();
		}
		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK so both reader overloads share one query path.
			return FindByPK1(dc, projection, pk.Id_SCDistinta, extraWhere);
		}
		/// <summary>
		///  Effettua una lettura dal database tramite la chiave primaria (PK) della tabella.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Array form of FindByPK1. The key comes from pks[0], as in the PK(object[])
			// constructor.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region Corredo DbmEntity
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// This check runs before anything is attached, so a dc with deferred loading on throws
			// and leaves the entity untouched.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			// With deferred loading off, enumerating Set_SC walks only children already loaded or
			// added. An entity whose ChangeAction is Insert, or a call with attachChildren false,
			// attaches this row alone.
			if (attachChildren && (ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert))
			{

				// Each child is attached with attachChildren true, so the walk goes down through
				// the whole loaded tree.
				foreach (var c in Set_SC)
					c.AttachToContext(dc, true);

			}
		}

		public SCDistinta Clone(Dictionary<string, object> changes = null)
		{
			// The constructor gives the copy its own tracker, an empty SC set and no Banca
			// reference. Only column fields are copied below.
			var e = new SCDistinta();

			if (changes == null)
			{

				// These are direct field copies with no setters, so no change notifications fire
				// and the Cd_CGConto foreign-key guard is never hit. The key and Ts are copied as
				// well, so the clone names the same row and row version.
				e._Id_SCDistinta = _Id_SCDistinta;
				e._Cd_CGConto = _Cd_CGConto;
				e._DataEmissione = _DataEmissione;
				e._DataValuta = _DataValuta;
				e._Descrizione = _Descrizione;
				e._Id_BancaSupporto = _Id_BancaSupporto;
				e._NomeTracciato = _NomeTracciato;
				e._NoteSCDistinta = _NoteSCDistinta;
				e._NumeroDistinta = _NumeroDistinta;
				e._SddSchema = _SddSchema;
				e._TipoSupporto = _TipoSupporto;
				e._Ts = _Ts;

			}
			else
			{

				// Each field is looked up in changes by its property name, with the current field
				// value passed as the fallback. String and date values then go through AdjustValue
				// with the same arguments their setters use, for example 12 for Cd_CGConto.
				e._Id_SCDistinta = changes.GetValueOrDefault("Id_SCDistinta", _Id_SCDistinta);
				e._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
				e._DataEmissione = AdjustValue(changes.GetValueOrDefault("DataEmissione", _DataEmissione));
				e._DataValuta = AdjustValue(changes.GetValueOrDefault("DataValuta", _DataValuta));
				e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), true);
				e._Id_BancaSupporto = changes.GetValueOrDefault("Id_BancaSupporto", _Id_BancaSupporto);
				e._NomeTracciato = AdjustValue(changes.GetValueOrDefault("NomeTracciato", _NomeTracciato), true);
				e._NoteSCDistinta = AdjustValue(changes.GetValueOrDefault("NoteSCDistinta", _NoteSCDistinta), true);
				e._NumeroDistinta = changes.GetValueOrDefault("NumeroDistinta", _NumeroDistinta);
				e._SddSchema = AdjustValue(changes.GetValueOrDefault("SddSchema", _SddSchema), true);
				e._TipoSupporto = AdjustValue(changes.GetValueOrDefault("TipoSupporto", _TipoSupporto), true);
				e._Ts = changes.GetValueOrDefault("Ts", _Ts);

			}
			return e;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Lets base-class code clone without knowing the concrete type. The object returned is
			// always an SCDistinta.
			return Clone(changes);
		}

		///<summary>
		///Restituisce la riga originale del db, senza modifiche.
		///</summary>
		public new SCDistinta GetOriginalEntity()
		{
			// A typed wrapper, so callers get an SCDistinta without casting.
			return GetOriginalEntity<SCDistinta>();
		}

		///<summary>
		///Restituisce il valore originale del database, senza modifiche.
		///</summary>
		public new T GetMemberOriginalValue<T>(Expression<Func<SCDistinta, T>> lamdba)
		{
			// The lambda picks one member, such as x => x.Descrizione, and the base class returns
			// that member's value as originally read.
			return GetMemberOriginalValue<SCDistinta, T>(lamdba);
		}

		///<summary>
		///Restituisce true se il campo contiene un valore diverso rispetto a quello del database.
		///</summary>
		public new bool IsMemberModified<T>(Expression<Func<SCDistinta, T>> lamdba)
		{
			// Typed form of the base check, taking a member selector such as x => x.TipoSupporto.
			return base.IsMemberModified(lamdba);
		}
		#endregion

		#region ToString

		public override string ToString()
		{
			// For example, key 15 prints as SCDistinta(Id_SCDistinta: 15).
			return string.Format("SCDistinta(Id_SCDistinta: {0})", Id_SCDistinta);
		}
		#endregion


		#region Columns
		#region Id_SCDistinta

		/// <summary>
		/// An identity column. IsDbGenerated with AutoSync OnInsert makes LINQ to SQL read the
		/// value the database assigns back into this property after insert. A new entity built with
		/// the parameterless constructor holds 0 until then.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_SCDistinta", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public global::System.Int32 Id_SCDistinta
		{
			get { return _Id_SCDistinta; }
			set
			{
				if (_Id_SCDistinta != value)
				{
					// The field is written only after SendPropertyChanging runs, so the old value
					// is still in place during that call. The equality test above keeps a repeat
					// assignment of the same value silent.
					SendPropertyChanging("Id_SCDistinta", _Id_SCDistinta, value);
					_Id_SCDistinta = value;
					SendPropertyChanged("Id_SCDistinta");
				}
			}
		}
		#endregion
		#region Cd_CGConto

		/// <summary>
		/// The key to Banca on the FK_SCDistinta_Banca association. The length 12 passed to
		/// AdjustValue matches the char(12) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(DbType = "char(12) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "Banca")]
		public global::System.String Cd_CGConto
		{
			get { return AdjustValue(_Cd_CGConto, true, 12); }
			set
			{
				// The value is adjusted before the comparison, so an assignment whose adjusted
				// form equals the stored value changes nothing.
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto != value)
				{
					// Once a Banca is loaded or assigned, the key may only change through
					// Ref_Banca. A direct change throws
					// ForeignKeyReferenceAlreadyHasValueException, so the key and the reference
					// cannot disagree.
					if (_Ref_Banca.HasLoadedOrAssignedValue)
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

					SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
					_Cd_CGConto = value;
					SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		#endregion
		#region DataEmissione

		[global::System.Data.Linq.Mapping.Column(DbType = "smalldatetime Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public global::System.DateTime? DataEmissione
		{
			// Reads are adjusted too, so a raw value written by Clone looks the same as one that
			// came in through the setter.
			get { return AdjustValue(_DataEmissione); }
			set
			{
				value = AdjustValue(value);
				if (_DataEmissione != value)
				{
					SendPropertyChanging("DataEmissione", _DataEmissione, value);
					_DataEmissione = value;
					SendPropertyChanged("DataEmissione");
				}
			}
		}
		#endregion
		#region DataValuta

		[global::System.Data.Linq.Mapping.Column(DbType = "smalldatetime Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public global::System.DateTime? DataValuta
		{
			get { return AdjustValue(_DataValuta); }
			set
			{
				value = AdjustValue(value);
				if (_DataValuta != value)
				{
					SendPropertyChanging("DataValuta", _DataValuta, value);
					_DataValuta = value;
					SendPropertyChanged("DataValuta");
				}
			}
		}
		#endregion
		#region Descrizione

		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(50) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167)]
		public global::System.String Descrizione
		{
			get { return AdjustValue(_Descrizione, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion
		#region Id_BancaSupporto

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public global::System.Int32? Id_BancaSupporto
		{
			get { return _Id_BancaSupporto; }
			set
			{
				// Nullable ints compare as lifted values: null to 5 and 5 to null count as
				// changes, while null to null does not.
				if (_Id_BancaSupporto != value)
				{
					SendPropertyChanging("Id_BancaSupporto", _Id_BancaSupporto, value);
					_Id_BancaSupporto = value;
					SendPropertyChanged("Id_BancaSupporto");
				}
			}
		}
		#endregion
		#region NomeTracciato

		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(30) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 30, SqlUserTypeId = 167)]
		public global::System.String NomeTracciato
		{
			get { return AdjustValue(_NomeTracciato, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_NomeTracciato != value)
				{
					SendPropertyChanging("NomeTracciato", _NomeTracciato, value);
					_NomeTracciato = value;
					SendPropertyChanged("NomeTracciato");
				}
			}
		}
		#endregion
		#region NoteSCDistinta

		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		public global::System.String NoteSCDistinta
		{
			get { return AdjustValue(_NoteSCDistinta, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_NoteSCDistinta != value)
				{
					SendPropertyChanging("NoteSCDistinta", _NoteSCDistinta, value);
					_NoteSCDistinta = value;
					SendPropertyChanged("NoteSCDistinta");
				}
			}
		}
		#endregion
		#region NumeroDistinta

		/// <summary>
		/// The DefaultTS of "0" matches the 0 assigned in the constructor.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", SqlUserTypeId = 56)]
		public global::System.Int32 NumeroDistinta
		{
			get { return _NumeroDistinta; }
			set
			{
				if (_NumeroDistinta != value)
				{
					SendPropertyChanging("NumeroDistinta", _NumeroDistinta, value);
					_NumeroDistinta = value;
					SendPropertyChanged("NumeroDistinta");
				}
			}
		}
		#endregion
		#region SddSchema

		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(4) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 167)]
		public global::System.String SddSchema
		{
			get { return AdjustValue(_SddSchema, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_SddSchema != value)
				{
					SendPropertyChanging("SddSchema", _SddSchema, value);
					_SddSchema = value;
					SendPropertyChanged("SddSchema");
				}
			}
		}
		#endregion
		#region TipoSupporto

		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(5) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 5, SqlUserTypeId = 167)]
		public global::System.String TipoSupporto
		{
			get { return AdjustValue(_TipoSupporto, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_TipoSupporto != value)
				{
					SendPropertyChanging("TipoSupporto", _TipoSupporto, value);
					_TipoSupporto = value;
					SendPropertyChanged("TipoSupporto");
				}
			}
		}
		#endregion
		#region Ts

		#region Colonna Timestamp
		/// <summary>
		/// IsVersion makes Ts the row version that LINQ to SQL checks for optimistic concurrency on
		/// update and delete. AutoSync Always refreshes it after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return _Ts; }
			set
			{
				// Binary overloads != to compare contents, so a new Binary with the same bytes is
				// not treated as a change.
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		#endregion

		#endregion
		#region Relations
		/// <summary>
		/// FK omonima (ChildSQL). Istanzia o aggiorna l'entità 'Banca' impostando la proprietà Cd_CGConto nonché il campo omonimo.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name = "FK_SCDistinta_Banca", Storage = "_Ref_Banca", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public Banca Ref_Banca
		{
			get { return _Ref_Banca.Entity; }
			set
			{
				// The old reference is kept first. The test also passes when the value is
				// unchanged but nothing was loaded or assigned yet, so even a first assignment of
				// null marks the reference as assigned.
				var o = _Ref_Banca.Entity;
				if ((o != value) || !_Ref_Banca.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_Banca");
					if (o != null)
					{
						// The reference is cleared before Remove, so this entity no longer points
						// at the old Banca while that Banca's set is being changed.
						_Ref_Banca.Entity = null;
						o.Set_SCDistinta.Remove(this);
					}
					_Ref_Banca.Entity = value;

					if (value != null)
					{
						value.Set_SCDistinta.Add(this);
						// The key field is written directly, because the Cd_CGConto setter would
						// throw now that a reference is assigned. The key takes the new Banca's
						// Cd_CGConto.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						// With no Banca the key goes back to its default of null, so the key and
						// the reference stay consistent.
						this._Cd_CGConto = default;
					}
					SendPropertyChanged("Ref_Banca");
				}
			}
		}

		/// <summary>
		///  EntitySet verso SC.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name = "FK_SC_SCDistinta", Storage = "_Set_SC", ThisKey = "Id_SCDistinta", OtherKey = "Id_SCDistinta")]
		public global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.SC> Set_SC { get { return _Set_SC; } set { _Set_SC.Assign(value); } }


		#endregion
		#region CheckMember
		#endregion

		#region Events
		// EntitySet events.
		private void attach_SC(Tornenix.ERP.DBM.SC entity)
		{
			// The EntitySet calls this on Add. Pointing the child at this distinta keeps the
			// child's side of FK_SC_SCDistinta in step with the set.
			SendPropertyChanging("Ref_SCDistinta");
			entity.Ref_SCDistinta = this;
		}

		private void detach_SC(Tornenix.ERP.DBM.SC entity)
		{
			SendPropertyChanging("Ref_SCDistinta");
			// On Remove, the child's reference is cleared so it no longer names this distinta.
			entity.Ref_SCDistinta = null;
		}

		#endregion
		#region Checks

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one. Failures still count toward the result, but
			// their names never reach the caller.
			messages = messages ?? new List<string>();
			bool success = true;
			// Each check runs even after an earlier failure, so every failing check adds its name
			// before the combined result is returned.
			if (!ValidateCheck_CK_SCDistinta_SddSchema(messages))
				success = false;
			return success;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_SCDistinta_SddSchema", SourceCS = "(sf.OR(sf.AND(sf.EQ(TipoSupporto, \"SDD\"), (sf.NIn(SddSchema, \"B2B\", \"CORE\"))), sf.NOT(sf.EQ(TipoSupporto, \"SDD\")))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ(sf.trimEnd({0}.TipoSupporto), \"SDD\"), ((sf.trimEnd({0}.SddSchema) === \"B2B\" || sf.trimEnd({0}.SddSchema) === \"CORE\"))), !(sf.EQ(sf.trimEnd({0}.TipoSupporto), \"SDD\"))))", Columns = "SddSchema,TipoSupporto", SourceSQL = "([TipoSupporto]='SDD' AND ([SddSchema]='B2B' OR [SddSchema]='CORE') OR NOT [TipoSupporto]='SDD')")]
		public bool ValidateCheck_CK_SCDistinta_SddSchema(List<string> messages)
		{
			// The attribute's SourceSQL states the rule: a row passes when TipoSupporto is not
			// 'SDD', or when it is 'SDD' and SddSchema is 'B2B' or 'CORE'. For example, 'SDD' with
			// SddSchema 'XYZ' fails. messages must not be null here, since a failure calls Add on
			// it.
			if ((sf.OR(sf.AND(sf.EQ(TipoSupporto, "SDD"), sf.NIn(SddSchema, "B2B", "CORE")), sf.NOT(sf.EQ(TipoSupporto, "SDD")))).IsNotFalse())
				return true;
			messages.Add("CK_SCDistinta_SddSchema");
			return false;
		}
		#endregion


		#region Varie

		/// <summary>
		/// Metodo richiesto internamente.
		/// </summary>
		public global::System.Int32 SqlIdentityProperty { get => Id_SCDistinta; set => Id_SCDistinta = value; }
		#endregion

		/// <summary>
		/// A value object for one row's key. It wraps the single int column and turns it into
		/// Dynamic LINQ text, a typed expression, a resource id or a string.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public global::System.Int32 Id_SCDistinta;

			/// <summary>
			/// Restituisce il dominio della classe.
			/// </summary>
			public Domain Domain => Domain.ERP;

			private void initialize(global::System.Int32 Id_SCDistinta)
			{
				this.Id_SCDistinta = Id_SCDistinta;
			}

			/// <summary>
			/// Crea una nuova PK.
			/// </summary>
			public PK(global::System.Int32 Id_SCDistinta)
			{
				initialize(Id_SCDistinta);
			}

			/// <summary>
			/// Crea una nuova PK.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, through Convert.ToInt32. An array of {"42"} gives key 42, a
				// null element gives 0, an empty array throws IndexOutOfRangeException, and any
				// later elements are ignored.
				initialize(Convert.ToInt32(pk[0]));
			}

			///<summary>
			///Crea una nuova PK.
			///</summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(global::System.Int32)), dc)
			{
			}

			/// <summary>
			/// Esegue un filtro di tipo DLINQ sui campi chiave della tabella. Utile in Url a scopi di diagnostica, debug o problem solving.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key condition and any extra filter are each put in parentheses and joined
				// with &&, so an extraFilter that contains || cannot widen the match beyond this
				// key.
				var r = "Id_SCDistinta = " + Id_SCDistinta.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return r;
				return "({0}) && ({1})".Merge(r, extraFilter);
			}


			/// <summary>
			/// Restituisce un filtro (equivalente a una clausola 'where') nei confronti dele PK.
			/// </summary>
			public global::System.Linq.Expressions.Expression<Func<SCDistinta, bool>> ToWhere()
			{
				// The lambda captures this PK instance, not a copy of its value. Changing
				// Id_SCDistinta on the PK afterwards changes what the expression matches.
				return e => e.Id_SCDistinta == Id_SCDistinta;
			}

			/// <summary>
			/// Encodes the key alone. The PK(ResourceId) constructor decodes such ids with
			/// ResourceId.DecodeKey, asking for Int32.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) => Tornenix.DBM.ResourceId.Encode(Id_SCDistinta);

			public override string ToString()
			{
				// Returns the bare number, such as 15, unlike the entity's ToString, which adds
				// the type and column name.
				return Id_SCDistinta.ToString();
			}
		}
	}
	#endregion
}
#pragma warning restore IDE0060 // Rimuovere il parametro inutilizzato
#pragma warning restore CS8073 // distinzione fra sqltype nullable e non nullable
