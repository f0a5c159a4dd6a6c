/*
 * Maps a row of dbo.LSScAgenteARGruppo as a change-tracked entity: an agent code tied to a one-,
 * two- or three-level article group path, with commission and discount expressions and a validity
 * window. String setters normalize input through AdjustValue, raise
 * SendPropertyChanging/SendPropertyChanged only on a real change, and refuse to alter a
 * foreign-key code once its association is loaded or assigned. The Ref_ association setters write
 * those codes directly and keep the parent's Set_LSScAgenteARGruppo collection in step. The stored
 * Cd_ARGruppo concatenation is not kept in step by the group code writes;
 * RefreshComputedProperties recomputes it. Static FindByPK overloads share one private key query
 * and route PK, object[] and ResourceId forms through the nested PK class, while
 * ValidateChecks_All replays the table's CHECK constraints in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Gruppi di articoli a cui l'Agente è associato con sconti e provvigioni personalizzate.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LSScAgenteARGruppo")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.LSScAgenteARGruppo", PrimaryKeys = "Id_LSScAgenteARGruppo")]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("LSScAgenteARGruppo [{Id_LSScAgenteARGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable]
	public class LSScAgenteARGruppo : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{

		/// <summary>
		/// Identity key; it stays 0 on a new entity until the database assigns it on insert and
		/// AutoSync.OnInsert writes it back.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _Id_LSScAgenteARGruppo;

		/// <summary>
		/// Sync GUID; the constructor fills it with sf.NewSequentialGuid(), and Clone carries it
		/// over unless changes supplies one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Guid _Ud_LSScAgenteARGruppo;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.DateTime _AData;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_Agente;

		/// <summary>
		/// Stored nine-character group concatenation, rewritten only through the Cd_ARGruppo
		/// setter, the constructor, Clone or RefreshComputedProperties, so it can lag behind the
		/// three group codes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo1;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo2;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo3;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.DateTime _DaData;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Note;

		/// <summary>
		/// Commission and discount are kept as percentage expression text and judged by the
		/// PercStrValid checks, not parsed here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Provvigione;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Sconto;

		/// <summary>
		/// Row version; the database regenerates it on every write (AutoSync.Always) and LINQ to
		/// SQL compares it for optimistic concurrency because of IsVersion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Association holders: once one reports HasLoadedOrAssignedValue, the Cd_ setters for the
		/// codes in its key throw instead of changing them.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<Agente> _Ref_Agente;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;

		/// <summary>
		/// New Entity
		/// </summary>
		public LSScAgenteARGruppo()
		{
			// Each instance starts with its own ChangeTracker, whose ChangeAction the
			// DebuggerDisplay shows.
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// Assigned through the property, so the change notifications run even during
			// construction.
			this.Ud_LSScAgenteARGruppo = sf.NewSequentialGuid();
			// Required char(3) codes start as three spaces and the two percentage expressions as
			// empty strings, matching their Not Null mappings; the optional group codes stay null.
			this.Cd_Agente = "   ";
			this.Cd_ARGruppo1 = "   ";
			this.Provvigione = string.Empty;
			this.Sconto = string.Empty;
			// An eight-byte value sized like a SQL timestamp, built by the implicit
			// byte[]-to-Binary conversion; the database replaces it on write.
			this.Ts = new byte[8];
			// Same formula as Cd_ARGruppo_Computed: if the getters return the three-space group 1
			// and null for groups 2 and 3, each null slot adds three spaces and the result is nine
			// spaces, matching the Length = 9 mapping.
			Cd_ARGruppo = Cd_ARGruppo1 + (Cd_ARGruppo2 ?? "   ") + (Cd_ARGruppo3 ?? "   ");
			// Resetting the holders to default leaves HasLoadedOrAssignedValue false, so the Cd_
			// setters stay usable after construction.
			_Ref_Agente = default(EntityRef<Agente>);
			_Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
			_Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);
			_Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
		}

		/// <summary>
		/// New Entity with primary key
		/// </summary>
		public LSScAgenteARGruppo(int id_LSScAgenteARGruppo)
			:this()
		{
			// Only the key is set here; every other field keeps the defaults from the
			// parameterless constructor chained above.
			this.Id_LSScAgenteARGruppo = id_LSScAgenteARGruppo;
		}

		#region Primary Key

		[JsonIgnore]
		override public Tornenix.DBM.IPK IPK
		{
			// Base-class key access is served by the typed PK1.
			get { return this.PK1; }
		}

		/// <summary>
		/// Return the primary key of the entity.
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			// Each read builds a fresh PK from the current Id, so a later Id change shows on the
			// next read but not in a PK already taken.
			get { return new PK(this.Id_LSScAgenteARGruppo); }
		}

		/// <summary>
		/// Return the primary key of the entity as an array of object.
		/// </summary>
		[JsonIgnore]
		override public object[] PKAsObjectArray
		{
			get
			{
				// One element because the key is the single Id column; PK's object[] constructor,
				// used by FindByPK(dc, object[]) and PkToWhere, reads only element 0.
				return new object[] 
					{ 
						this.Id_LSScAgenteARGruppo
					};
			}
		}

		/// <summary>
		/// Return the primary key of the entity as an array of object string rappresentation.
		/// </summary>
		[JsonIgnore]
		override public string[] PKAsSqlLiteralArray
		{
			get
			{
				// Same single-element shape, rendered with ToSqlLiteral for embedding in SQL text.
				return new string[] 
					{ 
						this.Id_LSScAgenteARGruppo.ToSqlLiteral()
					};
			}
		}

		/// <summary>
		/// Return a Where expression given a Resource Id
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id as one int through PK's ResourceId constructor and returns
			// the Dynamic LINQ filter text, optionally joined with extraFilter.
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Resituisce l'espressione per filtrare per chiave primaria
		/// </summary>
		public static Expression<Func<LSScAgenteARGruppo, bool>> PkToWhere(object[] pks)
		{
			// pks[0] goes through Convert.ToInt32, so a string "42" or a long 42 both yield e =>
			// e.Id_LSScAgenteARGruppo == 42; an empty array throws IndexOutOfRangeException.
			return new PK(pks, null).ToWhere();
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PK: Id_LSScAgenteARGruppo
		/// </summary>
		private static IQueryable<LSScAgenteARGruppo> findByPK(DC dc, int Id_LSScAgenteARGruppo)
		{
			// Shared base query for every FindByPK and FindByPK1 overload; as an IQueryable
			// nothing runs until a caller enumerates it or turns it into a command.
			return dc.LSScAgenteARGruppo.Where(e => e.Id_LSScAgenteARGruppo == Id_LSScAgenteARGruppo);
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PK: Id_LSScAgenteARGruppo
		/// </summary>
		public static LSScAgenteARGruppo FindByPK(DC dc, int Id_LSScAgenteARGruppo, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_LSScAgenteARGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			// The primary key matches at most one row, so this yields that entity, or null when
			// the Id is absent or extraWhere excludes it.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PrimaryKey
		/// </summary>
		public static LSScAgenteARGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Unwraps the typed key and delegates to the int overload.
			return FindByPK(dc, pk.Id_LSScAgenteARGruppo, extraWhere);
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PrimaryKey
		/// </summary>
		public static LSScAgenteARGruppo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The object[] goes through PK, so the same Convert.ToInt32 rules apply to pks[0].
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PK: Id_LSScAgenteARGruppo
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_LSScAgenteARGruppo, string extraWhere = null)
		{
			// The projection and extraWhere are Dynamic LINQ text spliced into the query. extraWhere
			// filters the entity's fields first; with a projection the result is then an anonymous
			// object, not an entity.
			IQueryable query = findByPK(dc, Id_LSScAgenteARGruppo);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// Example: projection "Cd_Agente, Sconto" becomes Select("new(Cd_Agente, Sconto)"), an
			// object exposing just those two members.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// ToList<object> materializes the row, at most one, before FirstOrDefault; null comes
			// back when nothing matches.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PrimaryKey
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSScAgenteARGruppo, extraWhere);
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PrimaryKey
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PK: Id_LSScAgenteARGruppo. Return a SqlDataReader; you need to call Connection.Close() when the reader is closed.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_LSScAgenteARGruppo, string extraWhere = null)
		{
			// Builds the query exactly like the object-returning FindByPK, but instead of
			// materializing it turns it into a SqlCommand and executes it as a reader.
			IQueryable query = findByPK(dc, Id_LSScAgenteARGruppo);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PrimaryKey. Return a SqlDataReader; you need to call Connection.Close() when the reader is closed.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSScAgenteARGruppo, extraWhere);
		}

		/// <summary>
		/// Find LSScAgenteARGruppo by PrimaryKey. Return a SqlDataReader; you need to call Connection.Close() when the reader is closed.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Delegates to the int overload of FindByPK1 with the key converted by PK's object[]
			// constructor.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		/// <summary>
		/// Attach the entity to DataContext
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// A context with deferred loading on is rejected before the base attach runs; the
			// message states that saving the model requires DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}

		/// <summary>
		/// Return a new entity with the same values or with the changes specified.
		/// </summary>
		/// <param name="changes">Changes to make in clone, are expressed as key-value pair of properies name and value to assign</param>
		public LSScAgenteARGruppo Clone(Dictionary<string, object> changes = null)
		{
			// The constructor gives the copy a fresh ChangeTracker, a new sequential GUID and
			// empty associations; the field copies below overwrite the GUID, and no Ref_
			// association is carried over.
			var o = new LSScAgenteARGruppo();
			// With no changes every field is copied raw, bypassing the setters, so no change
			// notifications fire and AdjustValue is not reapplied; Ts refers to the same Binary
			// instance.
			if (changes == null)
			{
				o._Id_LSScAgenteARGruppo = this._Id_LSScAgenteARGruppo;
				o._Ud_LSScAgenteARGruppo = this._Ud_LSScAgenteARGruppo;
				o._AData = this._AData;
				o._Cd_Agente = this._Cd_Agente;
				o._Cd_ARGruppo = this._Cd_ARGruppo;
				o._Cd_ARGruppo1 = this._Cd_ARGruppo1;
				o._Cd_ARGruppo2 = this._Cd_ARGruppo2;
				o._Cd_ARGruppo3 = this._Cd_ARGruppo3;
				o._DaData = this._DaData;
				o._Note = this._Note;
				o._Provvigione = this._Provvigione;
				o._Sconto = this._Sconto;
				o._Ts = this._Ts;
			}
			else
			{
				// Each value comes from changes when its key, the property name without
				// underscore, is present, else from this entity; e.g. changes {"Cd_Agente": "A1"}
				// keeps every other field and normalizes only the agent code.
				o._Id_LSScAgenteARGruppo = changes.GetValueOrDefault("Id_LSScAgenteARGruppo", this._Id_LSScAgenteARGruppo);
				o._Ud_LSScAgenteARGruppo = changes.GetValueOrDefault("Ud_LSScAgenteARGruppo", this._Ud_LSScAgenteARGruppo);
				o._AData = changes.GetValueOrDefault("AData", this._AData);
				// String values pass through AdjustValue with the same nullable flag and length as
				// the matching property setter.
				o._Cd_Agente = this.AdjustValue(changes.GetValueOrDefault("Cd_Agente", this._Cd_Agente), false, 3);
				// Cd_ARGruppo is taken as given, not recomputed: changing only Cd_ARGruppo2 leaves
				// the copied concatenation as it was until RefreshComputedProperties runs on the
				// clone.
				o._Cd_ARGruppo = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo", this._Cd_ARGruppo), false, 9);
				o._Cd_ARGruppo1 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1), false, 3);
				o._Cd_ARGruppo2 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo2", this._Cd_ARGruppo2), true, 3);
				o._Cd_ARGruppo3 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo3", this._Cd_ARGruppo3), true, 3);
				o._DaData = changes.GetValueOrDefault("DaData", this._DaData);
				o._Note = this.AdjustValue(changes.GetValueOrDefault("Note", this._Note), true);
				o._Provvigione = this.AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				o._Sconto = this.AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				o._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return o;
		}

		/// <summary>
		/// Return a new entity with the same values or with the changes specified.
		/// </summary>
		/// <param name="changes">Changes to make in clone, are expressed as key-value pair of properies name and value to assign</param>
		override public object CloneBase(Dictionary<string, object> changes)
		{
			// Non-generic entry used through the base class; a null changes takes the raw-copy
			// branch.
			return this.Clone(changes);
		}

		/// <summary>
		/// Return a new entity being the original version of this entity.
		/// To work it the entity must fetched by a DataContext with ObjectTrackingEnabled = true
		/// </summary>
		public LSScAgenteARGruppo GetOriginalEntity()
		{
			return base.GetOriginalEntity<LSScAgenteARGruppo>();
		}

		/// <summary>
		/// Return original value for the specified property referenced by lamba expression
		/// Ex.: var originalName = entity.GetMemberOriginalValue(p => p.Name);
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<LSScAgenteARGruppo, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Return true if specified property was modified
		/// Ex.: bool b = entity.IsMemberModified(p => p.Name);
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<LSScAgenteARGruppo, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		public override string ToString()
		{
			// Example: Id 42 prints LSScAgenteARGruppo(Id_LSScAgenteARGruppo: 42); a new unsaved
			// entity prints 0.
			return String.Format("LSScAgenteARGruppo(Id_LSScAgenteARGruppo: {0})", Id_LSScAgenteARGruppo);
		}

		/// <summary>
		/// Chiave primaria
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSScAgenteARGruppo", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSScAgenteARGruppo
		{
			get { return _Id_LSScAgenteARGruppo; }
			set 
			{
				// Setters compare first and notify only on a real change: SendPropertyChanging
				// gets old and new values before the field is written, SendPropertyChanged
				// follows, and writing the same value raises nothing.
				if (_Id_LSScAgenteARGruppo != value)
				{
					this.SendPropertyChanging("Id_LSScAgenteARGruppo", _Id_LSScAgenteARGruppo, value);
					_Id_LSScAgenteARGruppo = value;
					this.SendPropertyChanged("Id_LSScAgenteARGruppo");
				}
			}
		}

		/// <summary>
		/// Identificativo univoco utile per la sincronizzazione dati
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 16, SqlUserTypeId = 36, DefaultTS = "sf.NewSequentialGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		public global::System.Guid Ud_LSScAgenteARGruppo
		{
			get { return _Ud_LSScAgenteARGruppo; }
			set 
			{
				if (_Ud_LSScAgenteARGruppo != value)
				{
					this.SendPropertyChanging("Ud_LSScAgenteARGruppo", _Ud_LSScAgenteARGruppo, value);
					_Ud_LSScAgenteARGruppo = value;
					this.SendPropertyChanged("Ud_LSScAgenteARGruppo");
				}
			}
		}

		/// <summary>
		/// Data di fine validità
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public global::System.DateTime AData
		{
			get { return _AData; }
			set 
			{
				if (_AData != value)
				{
					this.SendPropertyChanging("AData", _AData, value);
					_AData = value;
					this.SendPropertyChanged("AData");
				}
			}
		}

		/// <summary>
		/// Agente
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Agente")]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(3) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Agente
		{
			// Reads go through the same AdjustValue(…, false, 3) call as the setter, so a value
			// written straight into the field by Clone's raw branch or Ref_Agente is still read
			// through it.
			get { return this.AdjustValue(_Cd_Agente, false, 3); }
			set 
			{
				// The incoming value is normalized before the comparison, so two inputs that
				// normalize alike count as no change.
				value = AdjustValue(value, false, 3);
				if (_Cd_Agente != value)
				{
					// Cd_Agente is the key of Ref_Agente; once that association is loaded or
					// assigned the code may only change through Ref_Agente, which keeps code and
					// Agente entity matched.
					if (_Ref_Agente.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_Agente", _Cd_Agente, value);
					_Cd_Agente = value;
					this.SendPropertyChanged("Cd_Agente");
				}
			}
		}

		/// <summary>
		/// Concatenazione dei gruppi
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, SqlUserTypeId = 175, ExpressionCS = "(Cd_ARGruppo1 + (Cd_ARGruppo2 ?? \"   \")) + (Cd_ARGruppo3 ?? \"   \")", ExpressionTS = "({0}.Cd_ARGruppo1 + ({0}.Cd_ARGruppo2 ? {0}.Cd_ARGruppo2 : \"   \")) + ({0}.Cd_ARGruppo3 ? {0}.Cd_ARGruppo3 : \"   \")", DepOnColums = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
		public string Cd_ARGruppo
		{
			// No association guards this code; it is plain data derived from the three group
			// codes.
			get { return this.AdjustValue(_Cd_ARGruppo, false, 9); }
			set 
			{
				value = AdjustValue(value, false, 9);
				if (_Cd_ARGruppo != value)
				{
					this.SendPropertyChanging("Cd_ARGruppo", _Cd_ARGruppo, value);
					_Cd_ARGruppo = value;
					this.SendPropertyChanged("Cd_ARGruppo");
				}
			}
		}

		/// <summary>
		/// Concatenazione dei gruppi
		/// </summary>
		[JsonIgnore()]
		public string Cd_ARGruppo_Computed
		{
			// Example: groups "A01", "B02" and null give "A01B02   "; only groups 2 and 3 get the
			// three-space fallback, and a null group 1 would be treated as empty by C# string
			// concatenation.
			get { return Cd_ARGruppo1 + (Cd_ARGruppo2 ?? "   ") + (Cd_ARGruppo3 ?? "   "); }
		}	

		/// <summary>
		/// Codice ARGruppo1
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARGruppo1")]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(3) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo1
		{
			get { return this.AdjustValue(_Cd_ARGruppo1, false, 3); }
			set 
			{
				value = AdjustValue(value, false, 3);
				if (_Cd_ARGruppo1 != value)
				{
					// Group 1 is part of the key of all three group associations, ARGruppo1 alone,
					// ARGruppo2 with group 2 and ARGruppo3 with groups 2 and 3, so any of them
					// being loaded or assigned blocks the change.
					if (_Ref_ARGruppo1.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_ARGruppo2.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_ARGruppo3.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo1", _Cd_ARGruppo1, value);
					_Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}

		/// <summary>
		/// Codice ARGruppo2
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARGruppo2")]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = true, DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo2
		{
			// Nullable flag true: group 2 is optional, unlike group 1.
			get { return this.AdjustValue(_Cd_ARGruppo2, true, 3); }
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_ARGruppo2 != value)
				{
					// Group 2 belongs to the keys of Ref_ARGruppo2 and Ref_ARGruppo3 only.
					if (_Ref_ARGruppo2.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_ARGruppo3.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo2", _Cd_ARGruppo2, value);
					_Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}

		/// <summary>
		/// Codice ARGruppo3
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARGruppo3")]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = true, DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo3
		{
			get { return this.AdjustValue(_Cd_ARGruppo3, true, 3); }
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_ARGruppo3 != value)
				{
					// Group 3 appears only in the Ref_ARGruppo3 key.
					if (_Ref_ARGruppo3.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo3", _Cd_ARGruppo3, value);
					_Cd_ARGruppo3 = value;
					this.SendPropertyChanged("Cd_ARGruppo3");
				}
			}
		}

		/// <summary>
		/// Data di inizio validità
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public global::System.DateTime DaData
		{
			get { return _DaData; }
			set 
			{
				// Dates are not normalized; a new entity holds DateTime.MinValue here and in
				// AData, which still passes the DaData <= AData check.
				if (_DaData != value)
				{
					this.SendPropertyChanging("DaData", _DaData, value);
					_DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}

		/// <summary>
		/// Unbounded text; only the nullable flag is passed to AdjustValue, with no length.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = true, DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Note
		{
			get { return this.AdjustValue(_Note, true); }
			set 
			{
				value = AdjustValue(value, true);
				if (_Note != value)
				{
					this.SendPropertyChanging("Note", _Note, value);
					_Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScAgenteARGruppo_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "varchar(10) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get { return this.AdjustValue(_Provvigione, false); }
			set 
			{
				value = AdjustValue(value, false);
				if (_Provvigione != value)
				{
					this.SendPropertyChanging("Provvigione", _Provvigione, value);
					_Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScAgenteARGruppo_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "varchar(10) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get { return this.AdjustValue(_Sconto, false); }
			set 
			{
				value = AdjustValue(value, false);
				if (_Sconto != value)
				{
					this.SendPropertyChanging("Sconto", _Sconto, value);
					_Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Ts", IsDbGenerated = true, CanBeNull = false, DbType = "timestamp Not Null", IsVersion = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return _Ts; }
			set 
			{
				// Binary compares by content under !=, so writing an equal byte sequence raises no
				// notification.
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Refresh all Computed Properties
		/// </summary>
		public override void RefreshComputedProperties()
		{
			// Goes through the Cd_ARGruppo setter, so a changed concatenation raises
			// notifications; run it after editing group codes or assigning a group association,
			// since neither refreshes the concatenation itself.
			this.Cd_ARGruppo = this.Cd_ARGruppo_Computed;
		}
		
		/// <summary>
		/// Агент
		/// </summary>
		[JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.Association(Name = "FK_LSScAgenteARGruppo_Agente", Storage = "_Ref_Agente", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente", IsForeignKey = true)]
		public Agente Ref_Agente
		{
			// Null until loaded or assigned; with deferred loading on, reading the EntityRef can
			// load the Agente from the database.
			get { return this._Ref_Agente.Entity; }
			set
			{
				var previousValue = this._Ref_Agente.Entity;
				// Runs when the target differs, or when nothing is loaded or assigned yet, so
				// assigning null on a fresh entity still marks the association assigned and writes
				// the code.
				if (((previousValue != value) 
							|| (this._Ref_Agente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Agente");
					if ((previousValue != null))
					{
						// The old link is cleared before leaving the old parent's set, and the new
						// value is stored before joining the new parent's set, keeping both sides
						// of the relation consistent.
						this._Ref_Agente.Entity = null;
						previousValue.Set_LSScAgenteARGruppo.Remove(this);
					}
					this._Ref_Agente.Entity = value;
					if ((value != null))
					{
						value.Set_LSScAgenteARGruppo.Add(this);
						// The code is written straight into the field, bypassing the Cd_Agente
						// setter that would now throw because the association holds a value, and
						// without a separate Cd_Agente notification.
						this._Cd_Agente = value.Cd_Agente;
					}
					else
					{
						// Detaching sets the code to null; reads still go through AdjustValue(…,
						// false, 3).
						this._Cd_Agente = default(string);
					}
					this.SendPropertyChanged("Ref_Agente");
				}
			}
		}

		/// <summary>
		/// ARGruppo1
		/// </summary>
		[JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.Association(Name = "FK_LSScAgenteARGruppo_ARGruppo1", Storage = "_Ref_ARGruppo1", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1", IsForeignKey = true)]
		public ARGruppo1 Ref_ARGruppo1
		{
			get { return this._Ref_ARGruppo1.Entity; }
			set
			{
				var previousValue = this._Ref_ARGruppo1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARGruppo1");
					if ((previousValue != null))
					{
						this._Ref_ARGruppo1.Entity = null;
						previousValue.Set_LSScAgenteARGruppo.Remove(this);
					}
					this._Ref_ARGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_LSScAgenteARGruppo.Add(this);
						// Only group 1 is copied; groups 2 and 3 and the Cd_ARGruppo concatenation
						// are left as they were.
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo1");
				}
			}
		}

		/// <summary>
		/// ARGruppo2
		/// </summary>
		[JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name = "FK_LSScAgenteARGruppo_ARGruppo2", Storage = "_Ref_ARGruppo2", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey = true)]
		public ARGruppo2 Ref_ARGruppo2
		{
			get { return this._Ref_ARGruppo2.Entity; }
			set
			{
				var previousValue = this._Ref_ARGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARGruppo2");
					if ((previousValue != null))
					{
						this._Ref_ARGruppo2.Entity = null;
						previousValue.Set_LSScAgenteARGruppo.Remove(this);
					}
					this._Ref_ARGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_LSScAgenteARGruppo.Add(this);
						// Both parts of the composite key come from the ARGruppo2 entity, so
						// assigning it also overwrites group 1.
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
					}
					else
					{
						// Clearing resets groups 1 and 2 to null and leaves group 3 untouched.
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo2");
				}
			}
		}

		/// <summary>
		/// ARGruppo3
		/// </summary>
		[JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name = "FK_LSScAgenteARGruppo_ARGruppo3", Storage = "_Ref_ARGruppo3", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey = true)]
		public ARGruppo3 Ref_ARGruppo3
		{
			get { return this._Ref_ARGruppo3.Entity; }
			set
			{
				var previousValue = this._Ref_ARGruppo3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARGruppo3");
					if ((previousValue != null))
					{
						this._Ref_ARGruppo3.Entity = null;
						previousValue.Set_LSScAgenteARGruppo.Remove(this);
					}
					this._Ref_ARGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_LSScAgenteARGruppo.Add(this);
						// Example: assigning an ARGruppo3 with codes A01, B02, C03 sets all three
						// groups to those codes; Cd_ARGruppo keeps its old value until
						// RefreshComputedProperties, which then gives A01B02C03.
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
						this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
					}
					else
					{
						// Clearing nulls all three group codes.
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
						this._Cd_ARGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo3");
				}
			}
		}

		/// <summary>
		/// Validate all checks of the table, return true if all checks are valid otherwise false.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced locally, so the caller then sees only the boolean; a
			// supplied list collects the name of each failed check.
			messages = messages ?? new List<string>();
			var ret = true;

			// Every check runs even after a failure, so one call reports all violated constraints;
			// e.g. empty Sconto and Provvigione with DaData after AData add at least those two
			// names and return false.
			if (!this.ValidateCheck_CK_LSScAgenteARGruppo_ARGruppo(messages))
				ret = false;

			if (!this.ValidateCheck_CK_LSScAgenteARGruppo_DaData_AData(messages))
				ret = false;

			if (!this.ValidateCheck_CK_LSScAgenteARGruppo_Provvigione(messages))
				ret = false;

			if (!this.ValidateCheck_CK_LSScAgenteARGruppo_Sconto(messages))
				ret = false;

			if (!this.ValidateCheck_CK_LSScAgenteARGruppo_Sconto_Provvigione(messages))
				ret = false;

			return ret;
		}

		/// <summary>
		/// Se specificato CodiceARGruppo3 allora deve essere specificato anche CodiceARGruppo2
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_LSScAgenteARGruppo_ARGruppo", SourceCS="Cd_ARGruppo3 == null || Cd_ARGruppo2 != null", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_ARGruppo3), sf.IsNotNull({0}.Cd_ARGruppo2)))", Columns = "Cd_ARGruppo2,Cd_ARGruppo3", SourceSQL = "([Cd_ARGruppo3] IS NULL OR [Cd_ARGruppo2] IS NOT NULL)")]
		public bool ValidateCheck_CK_LSScAgenteARGruppo_ARGruppo(List<string> messages)
		{
			// Example: groups B02 and C03 pass, both null pass, but group 3 C03 with group 2 null
			// fails, since a third level needs the second.
			if ((this.Cd_ARGruppo3 == null || this.Cd_ARGruppo2 != null))
				return true;
			messages.Add("CK_LSScAgenteARGruppo_ARGruppo");
			return false;
		}

		/// <summary>
		/// DaData non può essere superiore a AData
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_LSScAgenteARGruppo_DaData_AData", SourceCS="DaData <= AData", SourceTS="sf.IsNotFalse(sf.LE({0}.DaData, {0}.AData))", Columns = "AData,DaData", SourceSQL = "([DaData]<=[AData])")]
		public bool ValidateCheck_CK_LSScAgenteARGruppo_DaData_AData(List<string> messages)
		{
			// Equal dates pass; DaData one day after AData fails.
			if ((DaData <= AData))
				return true;
			messages.Add("CK_LSScAgenteARGruppo_DaData_AData");
			return false;
		}

		/// <summary>
		/// Espressione per la % di provvigione deve essere del tipo 10 o 10+5 o 10+4-2
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_LSScAgenteARGruppo_Provvigione", SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_LSScAgenteARGruppo_Provvigione(List<string> messages)
		{
			// The SQL counterpart is dbo.afn_PercStrValid; the in-memory result is compared to
			// true with sf.EQ and accepted whenever IsNotFalse holds for that comparison.
			if ((sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()))
				return true;
			messages.Add("CK_LSScAgenteARGruppo_Provvigione");
			return false;
		}

		/// <summary>
		/// Espressione per la % di sconto deve essere del tipo 10 o 10+5 o 10+4-2
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_LSScAgenteARGruppo_Sconto", SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_LSScAgenteARGruppo_Sconto(List<string> messages)
		{
			// Same test as the commission check, applied to Sconto.
			if ((sf.EQ(sf.PercStrValid(this.Sconto), true).IsNotFalse()))
				return true;
			messages.Add("CK_LSScAgenteARGruppo_Sconto");
			return false;
		}

		/// <summary>
		/// Deve essere specificato almeno un valore tra Sconto e Provvigione
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_LSScAgenteARGruppo_Sconto_Provvigione", SourceCS="Sconto.TrimEnd() != String.Empty || Provvigione.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.OR(sf.NE(sf.trimEnd({0}.Sconto), \"\"), sf.NE(sf.trimEnd({0}.Provvigione), \"\")))", Columns = "Provvigione,Sconto", SourceSQL = "([Sconto]<>'' OR [Provvigione]<>'')")]
		public bool ValidateCheck_CK_LSScAgenteARGruppo_Sconto_Provvigione(List<string> messages)
		{
			// Trailing spaces are trimmed first, so "10 " counts as filled while "   " does not; a
			// new entity, with both empty from the constructor, fails until one of them is set.
			if ((this.Sconto.TrimEnd() != string.Empty || this.Provvigione.TrimEnd() != string.Empty))
				return true;
			messages.Add("CK_LSScAgenteARGruppo_Sconto_Provvigione");
			return false;
		}
		
		/// <summary>
        /// Implementation of method for interface ISqlIdentity
        /// </summary>
        public int SqlIdentityProperty
        {
            get { return this.Id_LSScAgenteARGruppo; }
            // Writes through the Id property, so identity assignment raises the same change
            // notifications as any other Id change.
            set { this.Id_LSScAgenteARGruppo = value; }
        }

		/// <summary>
		/// Primary key of LSScAgenteARGruppo
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			/// <summary>
			/// Public mutable field; the expression from ToWhere reads it when the query is
			/// translated, not when ToWhere is called.
			/// </summary>
			public int Id_LSScAgenteARGruppo;

			public Domain Domain
			{
				// Fixed domain for every key of this entity.
				get { return Domain.ERP; }
			}

			private void initialize(int Id_LSScAgenteARGruppo)
			{
				this.Id_LSScAgenteARGruppo = Id_LSScAgenteARGruppo;
			}

			public PK(int Id_LSScAgenteARGruppo)
			{
				initialize(Id_LSScAgenteARGruppo);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read; Convert.ToInt32 accepts numeric types and numeric strings,
				// maps a null element to 0 and throws FormatException on text such as "abc".
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey is asked for a single int, and its result goes to the object[] constructor
			/// above.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc)
			{
			}

			/// <summary>
			/// Return the Dynamic LINQ filter for the primary key
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Example: with extraFilter "Note != null" the key condition and that filter are
				// each put in parentheses and joined by &&; a null or blank filter returns the key
				// condition alone.
				var where = "Id_LSScAgenteARGruppo = " + this.Id_LSScAgenteARGruppo.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return where;
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Return the expression filtering by primary key
			/// </summary>
			public Expression<Func<LSScAgenteARGruppo, bool>> ToWhere()
			{
				// The lambda captures this PK, so changing Id_LSScAgenteARGruppo after calling
				// ToWhere but before the query runs changes the row it selects.
				return e => e.Id_LSScAgenteARGruppo == Id_LSScAgenteARGruppo;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the Id as a one-element array, the same shape the ResourceId constructor
				// decodes with DecodeKey.
				return Tornenix.DBM.ResourceId.Encode(new object[] { this.Id_LSScAgenteARGruppo });
			}

			public override string ToString()
			{
				// Plain Id text, e.g. 42.
				return this.Id_LSScAgenteARGruppo.ToString();
			}
		}

	}
}
