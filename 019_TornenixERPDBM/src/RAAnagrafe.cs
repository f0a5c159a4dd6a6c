/*
 * Maps one row of dbo.RAAnagrafe, keyed by the single column Cd_CF, to a LINQ to SQL entity built
 * on DbmEntity, and adds static lookups, cloning, association properties and validators that
 * restate the table's CHECK constraints in C#. Lookups build a query on dc.RAAnagrafe filtered by
 * the key, optionally narrow it with a Dynamic LINQ string and project selected members, then
 * return an entity, a projected object or a SqlDataReader. Column setters pass values through
 * AdjustValue, return early when nothing changes, and raise SendPropertyChanging before and
 * SendPropertyChanged after writing the field. Foreign-key code setters throw once the matching
 * EntityRef holds a value, so from then on keys change only through the Ref_* properties, which
 * keep both ends and the key fields in step. The nested PK type carries the key and turns it into
 * filters and resource ids.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Linq;
	using System.Data.Linq;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Xml.Linq;
	using Newtonsoft.Json;
	using Tornenix;
	using Tornenix.DBM;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM.Attributes;

	/// <summary>
	/// One instance per row of dbo.RAAnagrafe; the primary key is the single column Cd_CF, declared
	/// both on the LINQ to SQL Table mapping and on DbTable, and the DebuggerDisplay shows that key
	/// together with the ChangeTracker's ChangeAction.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("RAAnagrafe [{Cd_CF}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.RAAnagrafe")]
	[DbTable(Name = "dbo.RAAnagrafe", PrimaryKeys = "Cd_CF")]
	public class RAAnagrafe : DbmEntity {
		//Private fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CF;
		/// <summary>
		/// Backing fields hold the stored values; the public properties read and write them, and
		/// Clone copies them directly, so a field added here also has to be added to both branches
		/// of Clone.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _CAP_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _CAP_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_AE_Paese;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> _CD_Altre_Somme_Non_Soggette;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Nazione_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Nazione_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Provincia_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Provincia_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_TipoReddito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Tributo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Comune_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Comune_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<DateTime> _Data_Nas;
		/// <summary>
		/// Held as an XElement instance; the HistoryData setter compares references, so edits made
		/// inside the same XElement never pass through the setter or raise change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private XElement _HistoryData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Indirizzo_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _PartitaIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Imponibile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Previdenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Ritenuta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _Sesso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _StatoFederato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _Tipo_Previdenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _TipoAgente;
		/// <summary>
		/// Row version value; LINQ to SQL fills it from the database according to the Ts column
		/// mapping, and Clone copies it like any other field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
		/// <summary>
		/// EntityRef holders for the eight associations, each named as the Storage of its Ref_*
		/// property; the key setters test HasLoadedOrAssignedValue on them to decide whether a raw
		/// key change is still allowed.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<AE_Paese> _Ref_AE_Paese;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_Nazione_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_Nazione_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_Provincia_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_Provincia_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<TipoReddito> _Ref_TipoReddito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tributo> _Ref_Tributo;
		#region ctors
		///<summary>Creates a new instance of the RAAnagrafe</summary>
		public RAAnagrafe() {
			// ChangeTracker is created before the property assignments that follow, all of which
			// run through setters that raise SendPropertyChanging and SendPropertyChanged.
			ChangeTracker = new ChangeTracker();
			// Seven spaces, the width of the char(7) key column. The SQL form of
			// CK_RAAnagrafe_Cd_CF requires the first character to be F, C, S or P, so a row saved
			// with this default key is rejected; a real key has to be assigned before saving.
			Cd_CF = "       ";
			// These defaults match the DefaultTS values on the column attributes, "0" for the two
			// percentages and "1" for the three byte columns; Perc_Ritenuta has no DefaultTS and
			// keeps the C# default of 0.
			Perc_Imponibile = 0M;
			Perc_Previdenza = 0M;
			Sesso = 1;
			Tipo_Previdenza = 1;
			TipoAgente = 1;
			// The EntityRef fields start empty, so HasLoadedOrAssignedValue is false and the key
			// setters may still change the codes until an association is loaded or assigned.
			_Ref_AE_Paese = default(EntityRef<AE_Paese>);
			_Ref_CF = default(EntityRef<CF>);
			_Ref_Nazione_Nas = default(EntityRef<Nazione>);
			_Ref_Nazione_Res = default(EntityRef<Nazione>);
			_Ref_Provincia_Nas = default(EntityRef<Provincia>);
			_Ref_Provincia_Res = default(EntityRef<Provincia>);
			_Ref_TipoReddito = default(EntityRef<TipoReddito>);
			_Ref_Tributo = default(EntityRef<Tributo>);
		}

		/// <summary>
		/// Chains to the parameterless constructor, so the defaults and the ChangeTracker exist
		/// before the key setter runs with cd_CF.
		/// </summary>
		public RAAnagrafe(string cd_CF) : this() { Cd_CF = cd_CF; }
		#endregion
		#region IResourceId

		#region IPK and PK1...PK4
		/// <summary>
		/// Both build a new PK from the current Cd_CF on every call, so a PK taken earlier does not
		/// follow a later key change.
		/// </summary>
		[JsonIgnore] public override IPK IPK { get { return new PK(Cd_CF); } }
		[JsonIgnore] public PK PK1 { get { return new PK(Cd_CF); } }
		#endregion
		/// <summary>
		/// The key as a one-element array, in the position the object[] overloads and PK(object[])
		/// read it from.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
				return new object[] { Cd_CF };
			}
		}
		/// <summary>
		/// The same single key, formatted by ToSqlLiteral for use inside SQL text.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] { Cd_CF.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns that key's Dynamic LINQ filter string,
		/// combined with extraFilter as PK.ToDLinqWhere does.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is used; PK converts it to a string and the returned expression compares it
		/// with Cd_CF.
		/// </summary>
		public static System.Linq.Expressions.Expression<Func<RAAnagrafe, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}
		#endregion
		/// <summary>
		/// Builds, but does not run, a query for the row whose Cd_CF equals the argument; callers
		/// compose further Where and Select calls onto it before it executes. Because Cd_CF is the
		/// primary key, at most one row can match.
		/// </summary>
		private static IQueryable<RAAnagrafe> findByPK(DC dc, string Cd_CF) {
			IQueryable<RAAnagrafe> q =
				from e in dc.RAAnagrafe
				where e.Cd_CF == Cd_CF
				select e;
			return q;
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ predicate string added after the key filter; FirstOrDefault
		/// executes the query and returns null when the key is absent or extraWhere excludes the
		/// row.
		/// </summary>
		public static RAAnagrafe FindByPK(DC dc, string Cd_CF, string extraWhere = null) {
			var query = findByPK(dc, Cd_CF);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// pk must not be null; its Cd_CF field is passed through unchanged.
		/// </summary>
		public static RAAnagrafe FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// pks is wrapped in a PK, which reads only pks[0]; an empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static RAAnagrafe FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Returns the entity itself when projection is null, otherwise an object of the dynamic
		/// type built from the projection, and null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CF, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_CF);
			if (extraWhere != null) {
				// extraWhere is applied before the projection, so it can refer to any member of the
				// entity, projected or not.
				q = q.Where(extraWhere);
			}
			// The projection is a comma-separated member list wrapped as a Dynamic LINQ
			// constructor, so "Cognome, Nome" becomes "new(Cognome, Nome)" and the resulting
			// object carries only those two members.
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			// ToList runs the query; the key filter keeps the list to at most one element, which
			// FirstOrDefault returns, or null when the list is empty.
			object o = q.ToList<object>().FirstOrDefault();
			return o;
		}

		/// <summary>
		/// Forwards pk.Cd_CF to the string overload; pk must not be null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Wraps pks in a PK, reading only pks[0], and forwards to the PK overload.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Filters and projects exactly as the object-returning FindByPK does, but the composed
		/// query is handed to dc.GetSqlCommand and run with ExecReader, so rows come back as a
		/// SqlDataReader instead of objects; nothing here closes the reader, so disposing it falls
		/// to the caller.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CF, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_CF);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Forwards pk.Cd_CF; pk must not be null.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Wraps pks in a PK, which reads only pks[0], and forwards to the PK overload of
		/// FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>THe dataContext should have DeferredLoadingEnabled=false.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			//If the foreign keys are being changed, the enabled deferred loading of the child entities will try to load the entities by foreign key. In order to avoid this, we need to set the DeferredLoadingEnabled to false.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// Reached only with deferred loading off, so attaching does not start loads of the
			// referenced entities through their keys.
			base.AttachToContext(dc);
			if (attachChildren) {
				switch (ChangeTracker.ChangeAction) {
				}
			}
		}

		/// <param name="changes">Keys should be the same used in ChangeTracketBase.MadeChanges.Keys</param>
		public RAAnagrafe Clone(Dictionary<string, object> changes = null) {
			// The clone starts from the constructor, so it has its own ChangeTracker and empty
			// EntityRef fields; associations are not copied, only the key codes that point at
			// them.
			RAAnagrafe entity = new RAAnagrafe();
			// With no changes, every backing field is copied directly, bypassing the setters, so
			// no change notifications fire and AdjustValue does not run; reference-typed values
			// such as HistoryData and Ts end up shared between source and clone.
			if (changes == null) {
				entity._Cd_CF = _Cd_CF;
				entity._CAP_Nas = _CAP_Nas;
				entity._CAP_Res = _CAP_Res;
				entity._Cd_AE_Paese = _Cd_AE_Paese;
				entity._CD_Altre_Somme_Non_Soggette = _CD_Altre_Somme_Non_Soggette;
				entity._Cd_Nazione_Nas = _Cd_Nazione_Nas;
				entity._Cd_Nazione_Res = _Cd_Nazione_Res;
				entity._Cd_Provincia_Nas = _Cd_Provincia_Nas;
				entity._Cd_Provincia_Res = _Cd_Provincia_Res;
				entity._Cd_TipoReddito = _Cd_TipoReddito;
				entity._Cd_Tributo = _Cd_Tributo;
				entity._Cognome = _Cognome;
				entity._Comune_Nas = _Comune_Nas;
				entity._Comune_Res = _Comune_Res;
				entity._Data_Nas = _Data_Nas;
				entity._HistoryData = _HistoryData;
				entity._Indirizzo_Res = _Indirizzo_Res;
				entity._Nome = _Nome;
				entity._PartitaIva = _PartitaIva;
				entity._Perc_Imponibile = _Perc_Imponibile;
				entity._Perc_Previdenza = _Perc_Previdenza;
				entity._Perc_Ritenuta = _Perc_Ritenuta;
				entity._Sesso = _Sesso;
				entity._StatoFederato = _StatoFederato;
				entity._Tipo_Previdenza = _Tipo_Previdenza;
				entity._TipoAgente = _TipoAgente;
				entity._Ts = _Ts;
			} else {
				// Each field takes the value stored in changes under the property's name, with the
				// current field as the fallback; string and date values then go through
				// AdjustValue with the same arguments as the matching setter. For example, changes
				// holding only "Cognome" gives a clone that differs from the source in Cognome
				// alone. Keys must match the property names exactly, including the capital "CD" of
				// CD_Altre_Somme_Non_Soggette.
				entity._Cd_CF = AdjustValue(changes.GetValueOrDefault<string>("Cd_CF", _Cd_CF), false, 7);
				entity._CAP_Nas = AdjustValue(changes.GetValueOrDefault<string>("CAP_Nas", _CAP_Nas), true);
				entity._CAP_Res = AdjustValue(changes.GetValueOrDefault<string>("CAP_Res", _CAP_Res), true);
				entity._Cd_AE_Paese = AdjustValue(changes.GetValueOrDefault<string>("Cd_AE_Paese", _Cd_AE_Paese), true, 3);
				// Numeric, byte, XElement and Binary values are taken as they come, without
				// AdjustValue.
				entity._CD_Altre_Somme_Non_Soggette = changes.GetValueOrDefault<Nullable<int>>("CD_Altre_Somme_Non_Soggette", _CD_Altre_Somme_Non_Soggette);
				entity._Cd_Nazione_Nas = AdjustValue(changes.GetValueOrDefault<string>("Cd_Nazione_Nas", _Cd_Nazione_Nas), true, 2);
				entity._Cd_Nazione_Res = AdjustValue(changes.GetValueOrDefault<string>("Cd_Nazione_Res", _Cd_Nazione_Res), true, 2);
				entity._Cd_Provincia_Nas = AdjustValue(changes.GetValueOrDefault<string>("Cd_Provincia_Nas", _Cd_Provincia_Nas), true, 3);
				entity._Cd_Provincia_Res = AdjustValue(changes.GetValueOrDefault<string>("Cd_Provincia_Res", _Cd_Provincia_Res), true, 3);
				entity._Cd_TipoReddito = AdjustValue(changes.GetValueOrDefault<string>("Cd_TipoReddito", _Cd_TipoReddito), true, 2);
				entity._Cd_Tributo = AdjustValue(changes.GetValueOrDefault<string>("Cd_Tributo", _Cd_Tributo), true, 4);
				entity._Cognome = AdjustValue(changes.GetValueOrDefault<string>("Cognome", _Cognome), true);
				entity._Comune_Nas = AdjustValue(changes.GetValueOrDefault<string>("Comune_Nas", _Comune_Nas), true);
				entity._Comune_Res = AdjustValue(changes.GetValueOrDefault<string>("Comune_Res", _Comune_Res), true);
				entity._Data_Nas = AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("Data_Nas", _Data_Nas));
				entity._HistoryData = changes.GetValueOrDefault<XElement>("HistoryData", _HistoryData);
				entity._Indirizzo_Res = AdjustValue(changes.GetValueOrDefault<string>("Indirizzo_Res", _Indirizzo_Res), true);
				entity._Nome = AdjustValue(changes.GetValueOrDefault<string>("Nome", _Nome), true);
				entity._PartitaIva = AdjustValue(changes.GetValueOrDefault<string>("PartitaIva", _PartitaIva), true);
				entity._Perc_Imponibile = changes.GetValueOrDefault<decimal>("Perc_Imponibile", _Perc_Imponibile);
				entity._Perc_Previdenza = changes.GetValueOrDefault<decimal>("Perc_Previdenza", _Perc_Previdenza);
				entity._Perc_Ritenuta = changes.GetValueOrDefault<decimal>("Perc_Ritenuta", _Perc_Ritenuta);
				entity._Sesso = changes.GetValueOrDefault<byte>("Sesso", _Sesso);
				entity._StatoFederato = AdjustValue(changes.GetValueOrDefault<string>("StatoFederato", _StatoFederato), true);
				entity._Tipo_Previdenza = changes.GetValueOrDefault<byte>("Tipo_Previdenza", _Tipo_Previdenza);
				entity._TipoAgente = changes.GetValueOrDefault<byte>("TipoAgente", _TipoAgente);
				entity._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
			}
			return entity;
		}

		/// <summary>
		/// Untyped entry point for code that only knows the base class; it forwards the same
		/// dictionary to Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>
		/// Typed wrapper over the base generic method, with the entity type fixed to RAAnagrafe.
		/// </summary>
		public RAAnagrafe GetOriginalEntity() {
			return GetOriginalEntity<RAAnagrafe>();
		}

		/// <summary>
		/// The lambda selects the member, as in e =&gt; e.Nome; the base generic method does the
		/// work with RAAnagrafe as the entity type.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<RAAnagrafe, T>> lamdba) {
			return GetMemberOriginalValue<RAAnagrafe, T>(lamdba);
		}

		/// <summary>
		/// Takes the same member-selector form as GetMemberOriginalValue; the answer comes from the
		/// base IsMemberModified.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<RAAnagrafe, T>> lamdba) {
			return IsMemberModified<RAAnagrafe, T>(lamdba);
		}

		public override string ToString() {
			// Reads Cd_CF through its getter, so the text shows the adjusted key.
			return String.Format("RAAnagrafe(Cd_CF: {0})", Cd_CF);
		}

		#region Columns
		/// <summary>
		/// Cd_CF is both the primary key and the foreign key of Ref_CF; its column check limits the
		/// first character to F, C, S or P.
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF", ChkName = "CK_RAAnagrafe_Cd_CF", ChkExpr = "(left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C' OR left([Cd_CF],(1))='S' OR left([Cd_CF],(1))='P')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(7) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CF {
			// Getter and setter both call AdjustValue with false and length 7, as used for this
			// not-null key; the char columns pass their length to AdjustValue and the varchar
			// columns pass none.
			get { return AdjustValue(_Cd_CF, false, 7); }
			set {
				value = AdjustValue(value, false, 7);
				// The comparison uses the adjusted value, so assigning something that adjusts to
				// the current key does nothing and does not throw.
				if (_Cd_CF == value) {
					return;
				}
				// Once Ref_CF is loaded or assigned, the key may change only through Ref_CF; this
				// throw keeps the raw key and the referenced entity from disagreeing.
				if (_Ref_CF.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				// Old and new values go to SendPropertyChanging before the field is written, and
				// SendPropertyChanged follows the write.
				SendPropertyChanging("Cd_CF", _Cd_CF, value);
				_Cd_CF = value;
				SendPropertyChanged("Cd_CF");
			}
		}

		[ColumnEx(Length = 10, SqlUserTypeId = 167, Description = "Codice CAP del luogo di nascita del soggetto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string CAP_Nas {
			// varchar(10) nullable column: AdjustValue is called with true and no length, in both
			// directions.
			get { return AdjustValue(_CAP_Nas, true); }
			set {
				value = AdjustValue(value, true);
				if (_CAP_Nas == value) {
					return;
				}
				SendPropertyChanging("CAP_Nas", _CAP_Nas, value);
				_CAP_Nas = value;
				SendPropertyChanged("CAP_Nas");
			}
		}

		[ColumnEx(Length = 10, SqlUserTypeId = 167, Description = "Codice CAP del luogo di residenza del soggetto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string CAP_Res {
			get { return AdjustValue(_CAP_Res, true); }
			set {
				value = AdjustValue(value, true);
				if (_CAP_Res == value) {
					return;
				}
				SendPropertyChanging("CAP_Res", _CAP_Res, value);
				_CAP_Res = value;
				SendPropertyChanged("CAP_Res");
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "AE_Paese")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_AE_Paese {
			// char(3) code, so AdjustValue gets length 3 here and in Clone.
			get { return AdjustValue(_Cd_AE_Paese, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (_Cd_AE_Paese == value) {
					return;
				}
				// Same guard as Cd_CF: after Ref_AE_Paese holds a value, the code is changed
				// through that property instead.
				if (_Ref_AE_Paese.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_AE_Paese", _Cd_AE_Paese, value);
				_Cd_AE_Paese = value;
				SendPropertyChanged("Cd_AE_Paese");
			}
		}

		/// <summary>
		/// Nullable int with no AdjustValue; the column check allows null or one of 25 values, 0 to
		/// 17 and 20 to 26, so 18, 19 and anything above 26 fail.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ChkName = "CK_RAAnagrafe_CD_Altre_Somme_Non_Soggette", ChkExpr = "([CD_Altre_Somme_Non_Soggette] IS NULL OR ([CD_Altre_Somme_Non_Soggette]=(26) OR [CD_Altre_Somme_Non_Soggette]=(25) OR [CD_Altre_Somme_Non_Soggette]=(24) OR [CD_Altre_Somme_Non_Soggette]=(23) OR [CD_Altre_Somme_Non_Soggette]=(22) OR [CD_Altre_Somme_Non_Soggette]=(21) OR [CD_Altre_Somme_Non_Soggette]=(20) OR [CD_Altre_Somme_Non_Soggette]=(17) OR [CD_Altre_Somme_Non_Soggette]=(16) OR [CD_Altre_Somme_Non_Soggette]=(15) OR [CD_Altre_Somme_Non_Soggette]=(14) OR [CD_Altre_Somme_Non_Soggette]=(13) OR [CD_Altre_Somme_Non_Soggette]=(12) OR [CD_Altre_Somme_Non_Soggette]=(11) OR [CD_Altre_Somme_Non_Soggette]=(10) OR [CD_Altre_Somme_Non_Soggette]=(9) OR [CD_Altre_Somme_Non_Soggette]=(8) OR [CD_Altre_Somme_Non_Soggette]=(7) OR [CD_Altre_Somme_Non_Soggette]=(6) OR [CD_Altre_Somme_Non_Soggette]=(5) OR [CD_Altre_Somme_Non_Soggette]=(4) OR [CD_Altre_Somme_Non_Soggette]=(3) OR [CD_Altre_Somme_Non_Soggette]=(2) OR [CD_Altre_Somme_Non_Soggette]=(1) OR [CD_Altre_Somme_Non_Soggette]=(0)))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CD_Altre_Somme_Non_Soggette", DbType = "int Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Nullable<int> CD_Altre_Somme_Non_Soggette {
			get { return _CD_Altre_Somme_Non_Soggette; }
			set {
				// Lifted equality on Nullable<int>: null equals null and never equals a number, so
				// switching between null and 0 counts as a change.
				if (_CD_Altre_Somme_Non_Soggette == value) {
					return;
				}
				SendPropertyChanging("CD_Altre_Somme_Non_Soggette", _CD_Altre_Somme_Non_Soggette, value);
				_CD_Altre_Somme_Non_Soggette = value;
				SendPropertyChanged("CD_Altre_Somme_Non_Soggette");
			}
		}

		/// <summary>
		/// The SQL check requires the value to equal its upper-case form under a case-sensitive
		/// collation, so a lower-case code fails and null passes.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione", ChkName = "CK_RAAnagrafe_Cd_Nazione_Nas", ChkExpr = "([Cd_Nazione_Nas]=upper([Cd_Nazione_Nas]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Nas {
			get { return AdjustValue(_Cd_Nazione_Nas, true, 2); }
			set {
				value = AdjustValue(value, true, 2);
				if (_Cd_Nazione_Nas == value) {
					return;
				}
				// Cd_Nazione_Nas belongs to two foreign keys, the single-column one to Nazione and
				// the two-column one to Provincia, so either loaded association blocks a raw
				// change.
				if (_Ref_Nazione_Nas.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				if (_Ref_Provincia_Nas.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_Nazione_Nas", _Cd_Nazione_Nas, value);
				_Cd_Nazione_Nas = value;
				SendPropertyChanged("Cd_Nazione_Nas");
			}
		}

		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione", ChkName = "CK_RAAnagrafe_Cd_Nazione_Res", ChkExpr = "([Cd_Nazione_Res]=upper([Cd_Nazione_Res]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Res {
			get { return AdjustValue(_Cd_Nazione_Res, true, 2); }
			set {
				value = AdjustValue(value, true, 2);
				if (_Cd_Nazione_Res == value) {
					return;
				}
				// Same double guard as Cd_Nazione_Nas, for the residence pair Ref_Nazione_Res and
				// Ref_Provincia_Res.
				if (_Ref_Nazione_Res.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				if (_Ref_Provincia_Res.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_Nazione_Res", _Cd_Nazione_Res, value);
				_Cd_Nazione_Res = value;
				SendPropertyChanged("Cd_Nazione_Res");
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice provincia del luogo di nascita del soggetto.", VEName = "Provincia", ChkName = "CK_RAAnagrafe_Cd_Provincia_Nas", ChkExpr = "([Cd_Provincia_Nas]=upper([Cd_Provincia_Nas]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Provincia_Nas {
			get { return AdjustValue(_Cd_Provincia_Nas, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (_Cd_Provincia_Nas == value) {
					return;
				}
				// Only Ref_Provincia_Nas is tested, because Cd_Provincia_Nas belongs to that
				// association alone.
				if (_Ref_Provincia_Nas.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_Provincia_Nas", _Cd_Provincia_Nas, value);
				_Cd_Provincia_Nas = value;
				SendPropertyChanged("Cd_Provincia_Nas");
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice provincia del luogo di residenza del soggetto.", VEName = "Provincia", ChkName = "CK_RAAnagrafe_Cd_Provincia_Res", ChkExpr = "([Cd_Provincia_Res]=upper([Cd_Provincia_Res]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Provincia_Res {
			get { return AdjustValue(_Cd_Provincia_Res, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (_Cd_Provincia_Res == value) {
					return;
				}
				// Only Ref_Provincia_Res is tested, since Cd_Provincia_Res appears only in that
				// composite key.
				if (_Ref_Provincia_Res.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_Provincia_Res", _Cd_Provincia_Res, value);
				_Cd_Provincia_Res = value;
				SendPropertyChanged("Cd_Provincia_Res");
			}
		}

		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "TipoReddito")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_TipoReddito {
			get { return AdjustValue(_Cd_TipoReddito, true, 2); }
			set {
				value = AdjustValue(value, true, 2);
				if (_Cd_TipoReddito == value) {
					return;
				}
				// Single-column foreign key to TipoReddito; once that reference holds a value the
				// code changes only through Ref_TipoReddito.
				if (_Ref_TipoReddito.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_TipoReddito", _Cd_TipoReddito, value);
				_Cd_TipoReddito = value;
				SendPropertyChanged("Cd_TipoReddito");
			}
		}

		[ColumnEx(Length = 4, SqlUserTypeId = 175, Description = "Codice del tributo da proporre in fase di registrazione contabile (FK)", VEName = "Tributo")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(4) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Tributo {
			get { return AdjustValue(_Cd_Tributo, true, 4); }
			set {
				value = AdjustValue(value, true, 4);
				if (_Cd_Tributo == value) {
					return;
				}
				// Single-column foreign key to Tributo, guarded the same way through Ref_Tributo.
				if (_Ref_Tributo.HasLoadedOrAssignedValue) {
					throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				SendPropertyChanging("Cd_Tributo", _Cd_Tributo, value);
				_Cd_Tributo = value;
				SendPropertyChanged("Cd_Tributo");
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(40) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cognome {
			get { return AdjustValue(_Cognome, true); }
			set {
				value = AdjustValue(value, true);
				if (_Cognome == value) {
					return;
				}
				SendPropertyChanging("Cognome", _Cognome, value);
				_Cognome = value;
				SendPropertyChanged("Cognome");
			}
		}

		[ColumnEx(Length = 60, SqlUserTypeId = 167, Description = "Comune del luogo di nascita del soggetto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(60) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Comune_Nas {
			get { return AdjustValue(_Comune_Nas, true); }
			set {
				value = AdjustValue(value, true);
				if (_Comune_Nas == value) {
					return;
				}
				SendPropertyChanging("Comune_Nas", _Comune_Nas, value);
				_Comune_Nas = value;
				SendPropertyChanged("Comune_Nas");
			}
		}

		[ColumnEx(Length = 60, SqlUserTypeId = 167, Description = "Comune di residenza del soggetto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(60) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Comune_Res {
			get { return AdjustValue(_Comune_Res, true); }
			set {
				value = AdjustValue(value, true);
				if (_Comune_Res == value) {
					return;
				}
				SendPropertyChanging("Comune_Res", _Comune_Res, value);
				_Comune_Res = value;
				SendPropertyChanged("Comune_Res");
			}
		}

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = "Data di nascita del soggetto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Nullable<DateTime> Data_Nas {
			// AdjustValue is called through its nullable-date overload in both getter and setter;
			// the column is smalldatetime.
			get { return AdjustValue(_Data_Nas); }
			set {
				value = AdjustValue(value);
				if (_Data_Nas == value) {
					return;
				}
				SendPropertyChanging("Data_Nas", _Data_Nas, value);
				_Data_Nas = value;
				SendPropertyChanged("Data_Nas");
			}
		}

		/// <summary>
		/// Excluded from JSON and mapped with UpdateCheck.Never, so LINQ to SQL leaves this xml
		/// column out of the optimistic concurrency comparison on update.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HistoryData", DbType = "xml Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public XElement HistoryData {
			get { return _HistoryData; }
			set {
				// XElement does not overload ==, so this is a reference test; a different instance
				// holding identical XML still counts as a change.
				if (_HistoryData == value) {
					return;
				}
				SendPropertyChanging("HistoryData", _HistoryData, value);
				_HistoryData = value;
				SendPropertyChanged("HistoryData");
			}
		}

		[ColumnEx(Length = 80, SqlUserTypeId = 167, Description = "Indirizzo del luogo di residenza del soggetto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(80) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Indirizzo_Res {
			get { return AdjustValue(_Indirizzo_Res, true); }
			set {
				value = AdjustValue(value, true);
				if (_Indirizzo_Res == value) {
					return;
				}
				SendPropertyChanging("Indirizzo_Res", _Indirizzo_Res, value);
				_Indirizzo_Res = value;
				SendPropertyChanged("Indirizzo_Res");
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(40) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Nome {
			get { return AdjustValue(_Nome, true); }
			set {
				value = AdjustValue(value, true);
				if (_Nome == value) {
					return;
				}
				SendPropertyChanging("Nome", _Nome, value);
				_Nome = value;
				SendPropertyChanged("Nome");
			}
		}

		[ColumnEx(Length = 17, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(17) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string PartitaIva {
			get { return AdjustValue(_PartitaIva, true); }
			set {
				value = AdjustValue(value, true);
				if (_PartitaIva == value) {
					return;
				}
				SendPropertyChanging("PartitaIva", _PartitaIva, value);
				_PartitaIva = value;
				SendPropertyChanged("PartitaIva");
			}
		}

		/// <summary>
		/// numeric(18,2) stored without AdjustValue; CK_RAAnagrafe_Perc_Imponibile keeps it between
		/// 0 and 100 inclusive, so 100.00 passes and 100.01 fails.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "% Imponibile", ChkName = "CK_RAAnagrafe_Perc_Imponibile", ChkExpr = "([Perc_Imponibile]>=(0) AND [Perc_Imponibile]<=(100))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Perc_Imponibile", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Perc_Imponibile {
			get { return _Perc_Imponibile; }
			set {
				if (_Perc_Imponibile == value) {
					return;
				}
				SendPropertyChanging("Perc_Imponibile", _Perc_Imponibile, value);
				_Perc_Imponibile = value;
				SendPropertyChanged("Perc_Imponibile");
			}
		}

		/// <summary>
		/// Same 0 to 100 rule, tested by ValidateCheck_CK_RAAnagrafe_Perc_Previdenza.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_RAAnagrafe_Perc_Previdenza", ChkExpr = "([Perc_Previdenza]>=(0) AND [Perc_Previdenza]<=(100))")]
		public decimal Perc_Previdenza {
			get { return _Perc_Previdenza; }
			set {
				if (_Perc_Previdenza == value) {
					return;
				}
				SendPropertyChanging("Perc_Previdenza", _Perc_Previdenza, value);
				_Perc_Previdenza = value;
				SendPropertyChanged("Perc_Previdenza");
			}
		}

		/// <summary>
		/// Same 0 to 100 rule again; with no DefaultTS its starting value is the C# default 0,
		/// which passes.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "% Ritenuta", ChkName = "CK_RAAnagrafe_Perc_Ritenuta", ChkExpr = "([Perc_Ritenuta]>=(0) AND [Perc_Ritenuta]<=(100))")]
		public decimal Perc_Ritenuta {
			get { return _Perc_Ritenuta; }
			set {
				if (_Perc_Ritenuta == value) {
					return;
				}
				SendPropertyChanging("Perc_Ritenuta", _Perc_Ritenuta, value);
				_Perc_Ritenuta = value;
				SendPropertyChanged("Perc_Ritenuta");
			}
		}

		/// <summary>
		/// This byte has no ChkName, so ValidateChecks_All does not test its value.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "1 = Femmina; 2 = Maschio")]
		public byte Sesso {
			get { return _Sesso; }
			set {
				if (_Sesso == value) {
					return;
				}
				SendPropertyChanging("Sesso", _Sesso, value);
				_Sesso = value;
				SendPropertyChanged("Sesso");
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(40) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string StatoFederato {
			get { return AdjustValue(_StatoFederato, true); }
			set {
				value = AdjustValue(value, true);
				if (_StatoFederato == value) {
					return;
				}
				SendPropertyChanging("StatoFederato", _StatoFederato, value);
				_StatoFederato = value;
				SendPropertyChanged("StatoFederato");
			}
		}

		/// <summary>
		/// The check allows 0 to 2; byte is unsigned, so only values above 2 can fail it.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_RAAnagrafe_Tipo_Previdenza", ChkExpr = "([Tipo_Previdenza]>=(0) AND [Tipo_Previdenza]<=(2))")]
		public byte Tipo_Previdenza {
			get { return _Tipo_Previdenza; }
			set {
				if (_Tipo_Previdenza == value) {
					return;
				}
				SendPropertyChanging("Tipo_Previdenza", _Tipo_Previdenza, value);
				_Tipo_Previdenza = value;
				SendPropertyChanged("Tipo_Previdenza");
			}
		}

		/// <summary>
		/// Carries no ChkName either, so no validator here tests its value.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Tipo di agente: 1 - Monomandatario; 2 - Plurimandatario")]
		public byte TipoAgente {
			get { return _TipoAgente; }
			set {
				if (_TipoAgente == value) {
					return;
				}
				SendPropertyChanging("TipoAgente", _TipoAgente, value);
				_TipoAgente = value;
				SendPropertyChanged("TipoAgente");
			}
		}

		/// <summary>
		/// Version column: database-generated, used by LINQ to SQL as the row version for
		/// optimistic concurrency and, with AutoSync.Always, read back after each insert and
		/// update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public Binary Ts {
			get { return _Ts; }
			set {
				if (_Ts == value) {
					return;
				}
				SendPropertyChanging("Ts", _Ts, value);
				_Ts = value;
				SendPropertyChanged("Ts");
			}
		}
		#endregion

		#region Associations
		/// <summary>
		/// Every Ref_* property follows one order: return if the same entity is already loaded or
		/// assigned, raise Changing, detach from the previous parent's collection, assign the new
		/// entity, join its collection, copy its key into the backing field, raise Changed.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_AE_Paese", Storage = "_Ref_AE_Paese", ThisKey = "Cd_AE_Paese", OtherKey = "Cd_AE_Paese", IsForeignKey = true)]
		public AE_Paese Ref_AE_Paese {
			get { return _Ref_AE_Paese.Entity; }
			set {
				AE_Paese previousValue = _Ref_AE_Paese.Entity;
				// The second condition matters for null: on a fresh entity previousValue and value
				// are both null but nothing is assigned yet, so assigning null still runs through
				// and marks the reference as assigned.
				if (previousValue == value && _Ref_AE_Paese.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_AE_Paese");
				if (previousValue != null) {
					_Ref_AE_Paese.Entity = null;
					previousValue.Set_RAAnagrafe.Remove(this);
				}
				_Ref_AE_Paese.Entity = value;
				if (value != null) {
					value.Set_RAAnagrafe.Add(this);
					// Writes the backing field rather than Cd_AE_Paese, because the EntityRef now
					// holds a value and the property setter would throw
					// ForeignKeyReferenceAlreadyHasValueException; this also skips AdjustValue and
					// the key's own change notification.
					_Cd_AE_Paese = value.Cd_AE_Paese;
				} else {
					_Cd_AE_Paese = null;
				}
				SendPropertyChanged("Ref_AE_Paese");
			}
		}

		/// <summary>
		/// One-to-one with CF: the other side holds this entity in Ext_RAAnagrafe rather than in a
		/// collection. With DeleteOnNull, setting this reference to null marks the row for deletion
		/// when changes are submitted.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public CF Ref_CF {
			get { return _Ref_CF.Entity; }
			set {
				CF previousValue = _Ref_CF.Entity;
				if (previousValue == value && _Ref_CF.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_CF");
				if (previousValue != null) {
					_Ref_CF.Entity = null;
					previousValue.Ext_RAAnagrafe = null;
				}
				_Ref_CF.Entity = value;
				if (value != null) {
					value.Ext_RAAnagrafe = this;
					_Cd_CF = value.Cd_CF;
				} else {
					// Clearing the reference also clears the primary key field.
					_Cd_CF = null;
				}
				SendPropertyChanged("Ref_CF");
			}
		}

		/// <summary>
		/// Ref_Nazione_Nas and Ref_Provincia_Nas both write _Cd_Nazione_Nas, so assigning either
		/// one can change the code the other was loaded with.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_Nazione_Nas", Storage = "_Ref_Nazione_Nas", ThisKey = "Cd_Nazione_Nas", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		public Nazione Ref_Nazione_Nas {
			get { return _Ref_Nazione_Nas.Entity; }
			set {
				Nazione previousValue = _Ref_Nazione_Nas.Entity;
				if (previousValue == value && _Ref_Nazione_Nas.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_Nazione_Nas");
				if (previousValue != null) {
					_Ref_Nazione_Nas.Entity = null;
					previousValue.Set_RAAnagrafe_Nas.Remove(this);
				}
				_Ref_Nazione_Nas.Entity = value;
				if (value != null) {
					value.Set_RAAnagrafe_Nas.Add(this);
					_Cd_Nazione_Nas = value.Cd_Nazione;
				} else {
					_Cd_Nazione_Nas = null;
				}
				SendPropertyChanged("Ref_Nazione_Nas");
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_Nazione_Res", Storage = "_Ref_Nazione_Res", ThisKey = "Cd_Nazione_Res", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		public Nazione Ref_Nazione_Res {
			get { return _Ref_Nazione_Res.Entity; }
			set {
				Nazione previousValue = _Ref_Nazione_Res.Entity;
				if (previousValue == value && _Ref_Nazione_Res.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_Nazione_Res");
				if (previousValue != null) {
					_Ref_Nazione_Res.Entity = null;
					previousValue.Set_RAAnagrafe_Res.Remove(this);
				}
				_Ref_Nazione_Res.Entity = value;
				if (value != null) {
					value.Set_RAAnagrafe_Res.Add(this);
					_Cd_Nazione_Res = value.Cd_Nazione;
				} else {
					_Cd_Nazione_Res = null;
				}
				SendPropertyChanged("Ref_Nazione_Res");
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_Provincia_Nas", Storage = "_Ref_Provincia_Nas", ThisKey = "Cd_Nazione_Nas,Cd_Provincia_Nas", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		public Provincia Ref_Provincia_Nas {
			get { return _Ref_Provincia_Nas.Entity; }
			set {
				Provincia previousValue = _Ref_Provincia_Nas.Entity;
				if (previousValue == value && _Ref_Provincia_Nas.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_Provincia_Nas");
				if (previousValue != null) {
					_Ref_Provincia_Nas.Entity = null;
					previousValue.Set_RAAnagrafe_Nas.Remove(this);
				}
				_Ref_Provincia_Nas.Entity = value;
				if (value != null) {
					value.Set_RAAnagrafe_Nas.Add(this);
					// Both parts of the composite key come from the Provincia; setting null clears
					// the nation code as well as the province code.
					_Cd_Nazione_Nas = value.Cd_Nazione;
					_Cd_Provincia_Nas = value.Cd_Provincia;
				} else {
					_Cd_Nazione_Nas = null;
					_Cd_Provincia_Nas = null;
				}
				SendPropertyChanged("Ref_Provincia_Nas");
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_Provincia_Res", Storage = "_Ref_Provincia_Res", ThisKey = "Cd_Nazione_Res,Cd_Provincia_Res", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		public Provincia Ref_Provincia_Res {
			get { return _Ref_Provincia_Res.Entity; }
			set {
				Provincia previousValue = _Ref_Provincia_Res.Entity;
				if (previousValue == value && _Ref_Provincia_Res.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_Provincia_Res");
				if (previousValue != null) {
					_Ref_Provincia_Res.Entity = null;
					previousValue.Set_RAAnagrafe_Res.Remove(this);
				}
				_Ref_Provincia_Res.Entity = value;
				if (value != null) {
					value.Set_RAAnagrafe_Res.Add(this);
					// Same composite-key copy for the residence pair, overwriting the
					// _Cd_Nazione_Res that Ref_Nazione_Res also uses.
					_Cd_Nazione_Res = value.Cd_Nazione;
					_Cd_Provincia_Res = value.Cd_Provincia;
				} else {
					_Cd_Nazione_Res = null;
					_Cd_Provincia_Res = null;
				}
				SendPropertyChanged("Ref_Provincia_Res");
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_TipoReddito", Storage = "_Ref_TipoReddito", ThisKey = "Cd_TipoReddito", OtherKey = "Cd_TipoReddito", IsForeignKey = true)]
		public TipoReddito Ref_TipoReddito {
			get { return _Ref_TipoReddito.Entity; }
			set {
				TipoReddito previousValue = _Ref_TipoReddito.Entity;
				if (previousValue == value && _Ref_TipoReddito.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_TipoReddito");
				if (previousValue != null) {
					_Ref_TipoReddito.Entity = null;
					previousValue.Set_RAAnagrafe.Remove(this);
				}
				_Ref_TipoReddito.Entity = value;
				if (value != null) {
					// Joins the TipoReddito's Set_RAAnagrafe collection before copying its code,
					// as in the other single-key associations.
					value.Set_RAAnagrafe.Add(this);
					_Cd_TipoReddito = value.Cd_TipoReddito;
				} else {
					_Cd_TipoReddito = null;
				}
				SendPropertyChanged("Ref_TipoReddito");
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAAnagrafe_Tributo", Storage = "_Ref_Tributo", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo", IsForeignKey = true)]
		public Tributo Ref_Tributo {
			get { return _Ref_Tributo.Entity; }
			set {
				Tributo previousValue = _Ref_Tributo.Entity;
				if (previousValue == value && _Ref_Tributo.HasLoadedOrAssignedValue) {
					return;
				}
				SendPropertyChanging("Ref_Tributo");
				if (previousValue != null) {
					_Ref_Tributo.Entity = null;
					previousValue.Set_RAAnagrafe.Remove(this);
				}
				_Ref_Tributo.Entity = value;
				if (value != null) {
					value.Set_RAAnagrafe.Add(this);
					_Cd_Tributo = value.Cd_Tributo;
				} else {
					_Cd_Tributo = null;
				}
				SendPropertyChanged("Ref_Tributo");
			}
		}
		#endregion

		#region checks
		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_CD_Altre_Somme_Non_Soggette.</summary>
		/// <remarks><![CDATA[(sf.OR(CD_Altre_Somme_Non_Soggette == null, sf.In(CD_Altre_Somme_Non_Soggette, 26, 25, 24, 23, 22, 21, 20, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0))).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_CD_Altre_Somme_Non_Soggette", SourceCS = "(sf.OR(CD_Altre_Somme_Non_Soggette == null, sf.In(CD_Altre_Somme_Non_Soggette, 26, 25, 24, 23, 22, 21, 20, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.CD_Altre_Somme_Non_Soggette), ({0}.CD_Altre_Somme_Non_Soggette === 26 || {0}.CD_Altre_Somme_Non_Soggette === 25 || {0}.CD_Altre_Somme_Non_Soggette === 24 || {0}.CD_Altre_Somme_Non_Soggette === 23 || {0}.CD_Altre_Somme_Non_Soggette === 22 || {0}.CD_Altre_Somme_Non_Soggette === 21 || {0}.CD_Altre_Somme_Non_Soggette === 20 || {0}.CD_Altre_Somme_Non_Soggette === 17 || {0}.CD_Altre_Somme_Non_Soggette === 16 || {0}.CD_Altre_Somme_Non_Soggette === 15 || {0}.CD_Altre_Somme_Non_Soggette === 14 || {0}.CD_Altre_Somme_Non_Soggette === 13 || {0}.CD_Altre_Somme_Non_Soggette === 12 || {0}.CD_Altre_Somme_Non_Soggette === 11 || {0}.CD_Altre_Somme_Non_Soggette === 10 || {0}.CD_Altre_Somme_Non_Soggette === 9 || {0}.CD_Altre_Somme_Non_Soggette === 8 || {0}.CD_Altre_Somme_Non_Soggette === 7 || {0}.CD_Altre_Somme_Non_Soggette === 6 || {0}.CD_Altre_Somme_Non_Soggette === 5 || {0}.CD_Altre_Somme_Non_Soggette === 4 || {0}.CD_Altre_Somme_Non_Soggette === 3 || {0}.CD_Altre_Somme_Non_Soggette === 2 || {0}.CD_Altre_Somme_Non_Soggette === 1 || {0}.CD_Altre_Somme_Non_Soggette === 0)))", Columns = "CD_Altre_Somme_Non_Soggette", SourceSQL = "([CD_Altre_Somme_Non_Soggette] IS NULL OR ([CD_Altre_Somme_Non_Soggette]=(26) OR [CD_Altre_Somme_Non_Soggette]=(25) OR [CD_Altre_Somme_Non_Soggette]=(24) OR [CD_Altre_Somme_Non_Soggette]=(23) OR [CD_Altre_Somme_Non_Soggette]=(22) OR [CD_Altre_Somme_Non_Soggette]=(21) OR [CD_Altre_Somme_Non_Soggette]=(20) OR [CD_Altre_Somme_Non_Soggette]=(17) OR [CD_Altre_Somme_Non_Soggette]=(16) OR [CD_Altre_Somme_Non_Soggette]=(15) OR [CD_Altre_Somme_Non_Soggette]=(14) OR [CD_Altre_Somme_Non_Soggette]=(13) OR [CD_Altre_Somme_Non_Soggette]=(12) OR [CD_Altre_Somme_Non_Soggette]=(11) OR [CD_Altre_Somme_Non_Soggette]=(10) OR [CD_Altre_Somme_Non_Soggette]=(9) OR [CD_Altre_Somme_Non_Soggette]=(8) OR [CD_Altre_Somme_Non_Soggette]=(7) OR [CD_Altre_Somme_Non_Soggette]=(6) OR [CD_Altre_Somme_Non_Soggette]=(5) OR [CD_Altre_Somme_Non_Soggette]=(4) OR [CD_Altre_Somme_Non_Soggette]=(3) OR [CD_Altre_Somme_Non_Soggette]=(2) OR [CD_Altre_Somme_Non_Soggette]=(1) OR [CD_Altre_Somme_Non_Soggette]=(0)))")]
		public bool ValidateCheck_CK_RAAnagrafe_CD_Altre_Somme_Non_Soggette(List<string> messages) {
			// Passes when the code is null or in the allowed list; otherwise adds the constraint
			// name to messages, which must not be null here, and returns false. The column check
			// on the property uses the same list.
			if ((sf.OR(CD_Altre_Somme_Non_Soggette == null, sf.In(CD_Altre_Somme_Non_Soggette, 26, 25, 24, 23, 22, 21, 20, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0))).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_CD_Altre_Somme_Non_Soggette");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_CF.</summary>
		/// <remarks><![CDATA[(sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF,1), "F"), sf.EQ(sf.Left(Cd_CF,1), "C")), sf.EQ(sf.Left(Cd_CF,1), "S")), sf.EQ(sf.Left(Cd_CF,1), "P"))).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_CF", SourceCS = "(sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"F\"), sf.EQ(sf.Left(Cd_CF,1), \"C\")), sf.EQ(sf.Left(Cd_CF,1), \"S\")), sf.EQ(sf.Left(Cd_CF,1), \"P\"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\")), sf.EQ(sf.left({0}.Cd_CF, 1), \"S\")), sf.EQ(sf.left({0}.Cd_CF, 1), \"P\")))", Columns = "Cd_CF", SourceSQL = "(left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C' OR left([Cd_CF],(1))='S' OR left([Cd_CF],(1))='P')")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_CF(List<string> messages) {
			// The key must start with F, C, S or P, so "C000001" passes; the constructor's
			// seven-space default fails in the SQL form, whose first character is a space.
			if ((sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "F"), sf.EQ(sf.Left(Cd_CF, 1), "C")), sf.EQ(sf.Left(Cd_CF, 1), "S")), sf.EQ(sf.Left(Cd_CF, 1), "P"))).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_CF");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_Nazione_Nas.</summary>
		/// <remarks><![CDATA[(sf.NIsUpper(Cd_Nazione_Nas)).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_Nazione_Nas", SourceCS = "(sf.NIsUpper(Cd_Nazione_Nas)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Nas))", Columns = "Cd_Nazione_Nas", SourceSQL = "([Cd_Nazione_Nas]=upper([Cd_Nazione_Nas]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas(List<string> messages) {
			// Same rule as the column's SourceSQL: a null code passes, "it" fails and "IT" passes.
			if ((sf.NIsUpper(Cd_Nazione_Nas)).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_Nazione_Nas");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas.</summary>
		/// <remarks><![CDATA[(sf.OR(Cd_Nazione_Nas != null && Cd_Provincia_Nas != null || Cd_Nazione_Nas == null && Cd_Provincia_Nas == null, sf.AND(sf.NE(Cd_Nazione_Nas, "IT"), Cd_Nazione_Nas != null))).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas", SourceCS = "(sf.OR(Cd_Nazione_Nas != null && Cd_Provincia_Nas != null || Cd_Nazione_Nas == null && Cd_Provincia_Nas == null, sf.AND(sf.NE(Cd_Nazione_Nas, \"IT\"), Cd_Nazione_Nas != null))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione_Nas), sf.IsNotNull({0}.Cd_Provincia_Nas)), sf.AND(sf.IsNull({0}.Cd_Nazione_Nas), sf.IsNull({0}.Cd_Provincia_Nas))), sf.AND(sf.NE({0}.Cd_Nazione_Nas, \"IT\"), sf.IsNotNull({0}.Cd_Nazione_Nas))))", Columns = "Cd_Nazione_Nas,Cd_Provincia_Nas", SourceSQL = "([Cd_Nazione_Nas] IS NOT NULL AND [Cd_Provincia_Nas] IS NOT NULL OR [Cd_Nazione_Nas] IS NULL AND [Cd_Provincia_Nas] IS NULL OR [Cd_Nazione_Nas]<>'IT' AND [Cd_Nazione_Nas] IS NOT NULL)")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas(List<string> messages) {
			// Three ways to pass: both codes set, both null, or a nation other than "IT" with no
			// province. Examples: ("IT", null) fails, (null, "XX") fails, ("FR", null) passes. In
			// SQL a CHECK fails only when its condition is false, so an unknown comparison counts
			// as passing.
			if ((sf.OR(Cd_Nazione_Nas != null && Cd_Provincia_Nas != null || Cd_Nazione_Nas == null && Cd_Provincia_Nas == null, sf.AND(sf.NE(Cd_Nazione_Nas, "IT"), Cd_Nazione_Nas != null))).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_Nazione_Res.</summary>
		/// <remarks><![CDATA[(sf.NIsUpper(Cd_Nazione_Res)).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_Nazione_Res", SourceCS = "(sf.NIsUpper(Cd_Nazione_Res)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Res))", Columns = "Cd_Nazione_Res", SourceSQL = "([Cd_Nazione_Res]=upper([Cd_Nazione_Res]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res(List<string> messages) {
			if ((sf.NIsUpper(Cd_Nazione_Res)).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_Nazione_Res");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res.</summary>
		/// <remarks><![CDATA[(sf.OR(Cd_Nazione_Res != null && Cd_Provincia_Res != null || Cd_Nazione_Res == null && Cd_Provincia_Res == null, sf.AND(sf.NE(Cd_Nazione_Res, "IT"), Cd_Nazione_Res != null))).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res", SourceCS = "(sf.OR(Cd_Nazione_Res != null && Cd_Provincia_Res != null || Cd_Nazione_Res == null && Cd_Provincia_Res == null, sf.AND(sf.NE(Cd_Nazione_Res, \"IT\"), Cd_Nazione_Res != null))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione_Res), sf.IsNotNull({0}.Cd_Provincia_Res)), sf.AND(sf.IsNull({0}.Cd_Nazione_Res), sf.IsNull({0}.Cd_Provincia_Res))), sf.AND(sf.NE({0}.Cd_Nazione_Res, \"IT\"), sf.IsNotNull({0}.Cd_Nazione_Res))))", Columns = "Cd_Nazione_Res,Cd_Provincia_Res", SourceSQL = "([Cd_Nazione_Res] IS NOT NULL AND [Cd_Provincia_Res] IS NOT NULL OR [Cd_Nazione_Res] IS NULL AND [Cd_Provincia_Res] IS NULL OR [Cd_Nazione_Res]<>'IT' AND [Cd_Nazione_Res] IS NOT NULL)")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res(List<string> messages) {
			// Same three cases for the residence codes; ("IT", "XX") passes because both codes are
			// set, while ("IT", null) fails.
			if ((sf.OR(Cd_Nazione_Res != null && Cd_Provincia_Res != null || Cd_Nazione_Res == null && Cd_Provincia_Res == null, sf.AND(sf.NE(Cd_Nazione_Res, "IT"), Cd_Nazione_Res != null))).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_Provincia_Nas.</summary>
		/// <remarks><![CDATA[(sf.NIsUpper(Cd_Provincia_Nas)).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_Provincia_Nas", SourceCS = "(sf.NIsUpper(Cd_Provincia_Nas)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia_Nas))", Columns = "Cd_Provincia_Nas", SourceSQL = "([Cd_Provincia_Nas]=upper([Cd_Provincia_Nas]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Nas(List<string> messages) {
			// Upper-case rule for the birth province code; null passes.
			if ((sf.NIsUpper(Cd_Provincia_Nas)).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_Provincia_Nas");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Cd_Provincia_Res.</summary>
		/// <remarks><![CDATA[(sf.NIsUpper(Cd_Provincia_Res)).IsNotFalse()]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Cd_Provincia_Res", SourceCS = "(sf.NIsUpper(Cd_Provincia_Res)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia_Res))", Columns = "Cd_Provincia_Res", SourceSQL = "([Cd_Provincia_Res]=upper([Cd_Provincia_Res]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Res(List<string> messages) {
			// Upper-case rule for the residence province code; null passes.
			if ((sf.NIsUpper(Cd_Provincia_Res)).IsNotFalse()) return true;
			messages.Add("CK_RAAnagrafe_Cd_Provincia_Res");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Perc_Imponibile.</summary>
		/// <remarks><![CDATA[Perc_Imponibile >= 0 && Perc_Imponibile <= 100]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Perc_Imponibile", SourceCS = "Perc_Imponibile >= 0 && Perc_Imponibile <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Imponibile, 0), sf.LE({0}.Perc_Imponibile, 100)))", Columns = "Perc_Imponibile", SourceSQL = "([Perc_Imponibile]>=(0) AND [Perc_Imponibile]<=(100))")]
		public bool ValidateCheck_CK_RAAnagrafe_Perc_Imponibile(List<string> messages) {
			// Plain comparison with no sf helper: 0 and 100 pass, -0.01 and 100.01 fail.
			if (Perc_Imponibile >= 0 && Perc_Imponibile <= 100) return true;
			messages.Add("CK_RAAnagrafe_Perc_Imponibile");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Perc_Previdenza.</summary>
		/// <remarks><![CDATA[Perc_Previdenza >= 0 && Perc_Previdenza <= 100]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Perc_Previdenza", SourceCS = "Perc_Previdenza >= 0 && Perc_Previdenza <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Previdenza, 0), sf.LE({0}.Perc_Previdenza, 100)))", Columns = "Perc_Previdenza", SourceSQL = "([Perc_Previdenza]>=(0) AND [Perc_Previdenza]<=(100))")]
		public bool ValidateCheck_CK_RAAnagrafe_Perc_Previdenza(List<string> messages) {
			if (Perc_Previdenza >= 0 && Perc_Previdenza <= 100) return true;
			messages.Add("CK_RAAnagrafe_Perc_Previdenza");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Perc_Ritenuta.</summary>
		/// <remarks><![CDATA[Perc_Ritenuta >= 0 && Perc_Ritenuta <= 100]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Perc_Ritenuta", SourceCS = "Perc_Ritenuta >= 0 && Perc_Ritenuta <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Ritenuta, 0), sf.LE({0}.Perc_Ritenuta, 100)))", Columns = "Perc_Ritenuta", SourceSQL = "([Perc_Ritenuta]>=(0) AND [Perc_Ritenuta]<=(100))")]
		public bool ValidateCheck_CK_RAAnagrafe_Perc_Ritenuta(List<string> messages) {
			if (Perc_Ritenuta >= 0 && Perc_Ritenuta <= 100) return true;
			messages.Add("CK_RAAnagrafe_Perc_Ritenuta");
			return false;
		}

		///<returns>True if valid.</returns>
		///<summary>Validates the check definition: CK_RAAnagrafe_Tipo_Previdenza.</summary>
		/// <remarks><![CDATA[Tipo_Previdenza >= 0 && Tipo_Previdenza <= 2]]></remarks>
		[CheckMethod(Name = "CK_RAAnagrafe_Tipo_Previdenza", SourceCS = "Tipo_Previdenza >= 0 && Tipo_Previdenza <= 2", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Tipo_Previdenza, 0), sf.LE({0}.Tipo_Previdenza, 2)))", Columns = "Tipo_Previdenza", SourceSQL = "([Tipo_Previdenza]>=(0) AND [Tipo_Previdenza]<=(2))")]
		public bool ValidateCheck_CK_RAAnagrafe_Tipo_Previdenza(List<string> messages) {
			// On an unsigned byte only the upper bound can fail: 2 passes and 3 fails.
			if (Tipo_Previdenza >= 0 && Tipo_Previdenza <= 2) return true;
			messages.Add("CK_RAAnagrafe_Tipo_Previdenza");
			return false;
		}

		/// <summary>
		/// Every validator runs, with no early exit, so messages collects the name of each failed
		/// check in this fixed order; when null is passed a new list is made, and the caller gets
		/// only the bool back.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			if (messages == null) messages = new List<string>();
			bool isValid = true;
			if (!ValidateCheck_CK_RAAnagrafe_CD_Altre_Somme_Non_Soggette(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_CF(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Nas(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Res(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Perc_Imponibile(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Perc_Previdenza(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Perc_Ritenuta(messages)) isValid = false;
			if (!ValidateCheck_CK_RAAnagrafe_Tipo_Previdenza(messages)) isValid = false;
			return isValid;
		}

		#endregion
		#region nested types
		/// <summary>
		/// Key holder for RAAnagrafe, used both as its IPK and as a resource id in the ERP domain.
		/// </summary>
		public class PK : IPK, IResourceId {
			/// <summary>
			/// A public field rather than a property; ToWhere reads it when the expression is
			/// evaluated, not when it is built.
			/// </summary>
			public System.String Cd_CF;

			public Domain Domain {
				get { return Domain.ERP; }
			}

			private void initialize(string Cd_CF) {
				this.Cd_CF = Cd_CF;
			}

			/// <summary>
			/// Stores cd_CF as given, with no AdjustValue.
			/// </summary>
			public PK(string Cd_CF) {
				initialize(Cd_CF);
			}

			/// <summary>
			/// Only pk[0] is read and converted with Convert.ToString; an empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize((String)Convert.ToString(pk[0]));
			}

			/// <summary>
			/// DecodeKey is given a single string type, matching the one-column key, and its array
			/// goes to the object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc) { }

			public String ToDLinqWhere(string extraFilter = null) {
				// Builds a Dynamic LINQ predicate on Cd_CF, with the key formatted by ToDLinq.
				string where = string.Format("Cd_CF = {0}", this.Cd_CF.ToDLinq());
				// With a non-blank extraFilter, both parts are wrapped in parentheses and joined
				// with &&, so an extraFilter containing || cannot widen the key match; "Nome !=
				// null" yields "(Cd_CF = ...) && (Nome != null)".
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			public System.Linq.Expressions.Expression<Func<RAAnagrafe, bool>> ToWhere() {
				// The lambda captures this PK rather than a copy of the key, so changing Cd_CF on
				// the PK afterwards changes what the expression matches.
				return e => e.Cd_CF == Cd_CF;
			}

			public String ToResourceId(bool skipTenant = false) {
				// Encodes Cd_CF alone, the same single string that the ResourceId constructor
				// decodes.
				return ResourceId.Encode(this.Cd_CF);
			}

			public override String ToString() {
				return this.Cd_CF.ToString();
			}
		}
		#endregion
	}
}
