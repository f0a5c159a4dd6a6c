/*
 * Maps one row of the dbo.CRImpT table to a LINQ to SQL entity built on DbmEntity. The row holds
 * decimal amounts, counters and dates, links to three CGMovT rows and one CRRegi row, and two
 * child sets. Each column setter that receives a changed value raises SendPropertyChanging and
 * SendPropertyChanged, and the string and nullable date columns pass through AdjustValue on both
 * read and write. Lookups start from the private findByPK query; the public FindByPK and FindByPK1
 * overloads add an optional dynamic-LINQ filter and projection, then run it as an entity, an
 * object or a SqlDataReader. The nested PK class turns object arrays or ResourceId values into the
 * single integer key, and back into dynamic-LINQ text, expressions and resource ids. Importato is
 * computed by the database from the three CGMovT keys, and Importato_Computed repeats that rule on
 * the client for RefreshComputedProperties.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Data.Linq;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// CRImpT - dbo.CRImpT
	/// </summary>
	[DebuggerStepThrough]
	[DebuggerDisplay("CRImpT [{Id_CRImpT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CRImpT")]
	[DbTable(Name = "dbo.CRImpT", PrimaryKeys = "Id_CRImpT")]
	[Serializable]
	public class CRImpT : DbmEntity, ISqlIdentity
	{
		#region  Fields 
		/// <summary>
		/// Backing field of the identity key. It stays 0 until a value is given or the database
		/// assigns one on insert.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CRImpT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataOraRilevazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _FileName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Formato;
		/// <summary>
		/// The three nullable CGMovT keys decide Importato: it becomes true as soon as any one of
		/// them is non-null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32? _Id_CGMovtInc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32? _Id_CGMovtIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32? _Id_CgMovTVen;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CRRegi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Importabile;
		/// <summary>
		/// Holds the database-computed flag. It is written when the row is loaded or synced and by
		/// RefreshComputedProperties, and is not derived on read.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean _Importato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Importo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _InattivoAl;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _InattivoDal;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _NonCorrisposto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _NrDocCommerciali;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _NumeroTicket;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _PagatoTicket;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _PgContanti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _PgElettronico;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Progressivo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ScontoAPagare;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _TipoDispositivo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _VersioneXML;
		/// <summary>
		/// Row version of the record. The eight-byte array set by the constructor is replaced when
		/// the database syncs the column after insert or update.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// While one of these references has a loaded or assigned entity, the matching scalar key
		/// setter refuses to change its id and throws instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovT> _Ref_CGMovTInc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovT> _Ref_CGMovTIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovT> _Ref_CGMovTVen;
		/// <summary>
		/// Same rule as the CGMovT references, guarding the Id_CRRegi setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CRRegi> _Ref_CRRegi;
		/// <summary>
		/// Child collections. The callbacks wired in the constructor keep each child's Ref_CRImpT
		/// pointing back at this row as items are added or removed.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CRImpI> _Set_CRImpI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CRImpR> _Set_CRImpR;
		#endregion

		#region  Constructors 

		/// <summary>
		///  This is the parameterless constructor required for the operation of some potential dependants (e.g. serialization and reflection).
		/// It should normally be used with an object initializer. e.g. "var x = new CRImpT() { Id_CRImpT = 5,   }"
		/// </summary>
		public CRImpT()
		{
			// Assigned before the defaults below, which are all written through property setters
			// that raise change notifications.
			ChangeTracker = new ChangeTracker();
			// Matches the DefaultTS text declared on the Formato column. Because it goes through
			// the setter, AdjustValue with length 5 is applied to it.
			this.Formato = "''";
			this.Id_CRRegi = 0;
			this.Importabile = false;
			this.Importo = 0m;
			this.NonCorrisposto = 0m;
			this.NrDocCommerciali = 0;
			this.NumeroTicket = 0;
			this.PagatoTicket = 0m;
			this.PgContanti = 0m;
			this.PgElettronico = 0m;
			this.Progressivo = 0m;
			this.ScontoAPagare = 0m;
			// Fills the non-nullable char(2) TipoDispositivo column; the setter passes it through
			// AdjustValue with length 2.
			this.TipoDispositivo = "  ";
			// A byte array converts implicitly to Binary, so the version column is never null on a
			// new instance.
			this.Ts = new Byte[8];
			// All three CGMovT keys are still null at this point, so this always sets Importato to
			// false on a new instance. The constructor taking an id does not revisit it.
			this.Importato = (Id_CGMovtIva != null || Id_CgMovTVen != null || Id_CGMovtInc != null) ? true : false;

			// EntityRef
			_Ref_CGMovTInc = default(EntityRef<CGMovT>);
			// A default EntityRef has no loaded or assigned value. This lets the scalar
			// foreign-key setters run freely until an entity is attached through a Ref_ property.
			_Ref_CGMovTIva = default(EntityRef<CGMovT>);
			_Ref_CGMovTVen = default(EntityRef<CGMovT>);
			_Ref_CRRegi = default(EntityRef<CRRegi>);

			// EntitySets
			_Set_CRImpI = new EntitySet<CRImpI>(attach_CRImpI, detach_CRImpI);
			// Each set calls attach_ when an item is added and detach_ when one is removed, which
			// sets or clears that item's back reference.
			_Set_CRImpR = new EntitySet<CRImpR>(attach_CRImpR, detach_CRImpR);

		}
		/// <summary>
		/// Runs the parameterless constructor first so every default and collection exists. It then
		/// stores the key through the setter, so Id_CRImpT change notifications fire.
		/// </summary>
		public CRImpT(Int32 id_CRImpT) : this()
		{
			this.Id_CRImpT = id_CRImpT;
		}
		#endregion

		#region  Public Properties 

		[JsonIgnore]
		public override IPK IPK
		{
			// A new PK is built on every read, so two reads return distinct objects holding the
			// same key.
			get { return new PK(this.Id_CRImpT); }
		}
		#endregion

		#region  Column Properties 
		/// <summary>
		/// Typed counterpart of IPK; it also creates a fresh PK on each read.
		/// </summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(this.Id_CRImpT); } }

		[JsonIgnore]
		public override Object[] PKAsObjectArray
		{
			// One element only, because the table has a single key column.
			get	{ return new object[] { this.Id_CRImpT,}; }
		}
		/// <summary>
		/// Valore delle chiavi primarie di questo entity come SqlLiteral - da passare pari pari nel FilterBag/ResourceBag o altrimenti nel campo PK di FlexTable.
		/// </summary>	
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray
		{
			// Holds the same single key, converted with ToSqlLiteral.
			get	{ return new string[] { this.Id_CRImpT.ToSqlLiteral(),}; }
		}

		/// <summary>
		/// Gets where expression for use in dynamic linq queries
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the ResourceId through the PK constructor and returns the key condition as
			// dynamic-LINQ text. Any extraFilter is joined as PK.ToDLinqWhere does it.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		public static Expression<Func<CRImpT, bool>> PkToWhere(Object[] pks)
		{
			// Only pks[0] is read, through Convert.ToInt32. The returned expression reads the key
			// from the PK instance it captures.
			return new PK(pks).ToWhere();
		}

		#endregion

		#region  FindByPK 

		private static IQueryable<CRImpT> findByPK(DC dc, Int32 Id_CRImpT)
		{
			// Returns a deferred query. Nothing runs against the database until a caller adds
			// operators and enumerates it.
			return dc.CRImpT.Where(e => e.Id_CRImpT == Id_CRImpT);
		}

		public static CRImpT FindByPK(DC dc, Int32 Id_CRImpT, string extraWhere = null)
		{
			var query = findByPK(dc, Id_CRImpT);
			// extraWhere is dynamic-LINQ text applied as a second Where. It can only narrow the
			// key match, so a filter that rejects the row turns the result into nothing.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or the extra filter excludes it; otherwise
			// returns the tracked entity.
			return query.FirstOrDefault();
		}

		public static CRImpT FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Unwraps the typed key and reuses the integer overload, so both paths share the same
			// filter handling.
			return FindByPK(dc, pk.Id_CRImpT, extraWhere);
		}

		public static CRImpT FindByPK(DC dc, Object[] pks, string extraWhere = null)
		{
			// The array goes through PK, so pks[0] may be any value Convert.ToInt32 accepts, such
			// as a boxed long or a numeric string. dc is handed over, but the PK array constructor
			// does not read it.
			return FindByPK(dc, new PK(pks,dc), extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, Int32 Id_CRImpT, string extraWhere = null)
		{
			// Typed as the non-generic IQueryable so the dynamic Select below can change the
			// element type.
			IQueryable query = findByPK(dc, Id_CRImpT);
			if(extraWhere != null)
				query = query.Where(extraWhere);
			// With projection "Id_CRImpT, Importo" the selector becomes "new(Id_CRImpT, Importo)",
			// yielding a dynamic object instead of a CRImpT. With a null projection the entity
			// itself is returned as object.
			if(projection != null)
				query = query.Select("new(" + projection + ")");
			// ToList materializes the matched rows before FirstOrDefault. The primary key leaves
			// at most one row, and null comes back when none match.
			return query.ToList<object>().FirstOrDefault();
		}

		public static Object FindByPK(DC dc, string projection, CRImpT.PK pk, string extraWhere = null)
		{
			// Typed-key form of the projected lookup; same filter and projection rules as the
			// integer overload.
			return FindByPK(dc, projection, pk.Id_CRImpT, extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			// Array form of the projected lookup; the key comes from pks[0] through PK.
			return FindByPK(dc, projection, new PK(pks,dc), extraWhere);
		}


		/// <summary>
		/// Builds the same query as the projected FindByPK, but returns an open SqlDataReader
		/// instead of materialized objects. Reading and disposing the reader is left to the caller.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_CRImpT, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CRImpT);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The query is turned into a SQL command through the context and executed as a reader,
			// so no entity objects are created for the result.
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, CRImpT.PK pk, string extraWhere = null)
		{
			// Typed-key form of the reader lookup.
			return FindByPK1(dc, projection, pk.Id_CRImpT, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			// Array form of the reader lookup, under its own name. It converts through PK like the
			// other array overloads.
			return FindByPK1(dc, projection, new PK(pks,dc), extraWhere);
		}

		#endregion

		#region  AttachToContext 

		public void AttachToContext(DC dc, Boolean attachChildren = true)
		{
			// Saving requires a context with deferred loading off. Any other context is rejected
			// with an exception before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// This row is attached before any child, so the children join a context that already
			// holds their parent.
			base.AttachToContext(dc);
			// Children are walked only when this row is not marked Insert. Each child is asked to
			// attach its own children as well.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var item in this.Set_CRImpI)
					item.AttachToContext(dc, true);
				foreach (var item in this.Set_CRImpR)
					item.AttachToContext(dc, true);
			}
		}
		#endregion

		#region  Clone 

		/// <summary>
		/// Effettua il clonedi una entità (senza dipendenze) applicando le modifiche richieste.
		/// Per ogni proprietà da modificare occorre specifcare nel Dictioary changes il nome della prroprietà (o della colonna) ed il nuovo valore compatibile con la proprietà. 
		/// Non è possibile applicare updates.
		/// </summary>
		public CRImpT Clone(Dictionary<string, object> changes = null)
		{
			// The clone starts from the constructor's defaults, with empty child sets and
			// unassigned references, so no related entities carry over to it.
			var clone = new CRImpT();
			// Without changes, fields are copied directly and setters are skipped. No change
			// notifications fire, and AdjustValue is not run again on the stored strings and
			// dates.
			if (changes == null)
			{
				clone._Id_CRImpT = _Id_CRImpT;
				clone._DataOraRilevazione = _DataOraRilevazione;
				clone._FileName = _FileName;
				clone._Formato = _Formato;
				clone._Id_CGMovtInc = _Id_CGMovtInc;
				clone._Id_CGMovtIva = _Id_CGMovtIva;
				clone._Id_CgMovTVen = _Id_CgMovTVen;
				clone._Id_CRRegi = _Id_CRRegi;
				clone._Importabile = _Importabile;
				clone._Importato = _Importato;
				clone._Importo = _Importo;
				clone._InattivoAl = _InattivoAl;
				clone._InattivoDal = _InattivoDal;
				clone._NonCorrisposto = _NonCorrisposto;
				clone._NrDocCommerciali = _NrDocCommerciali;
				clone._NumeroTicket = _NumeroTicket;
				clone._PagatoTicket = _PagatoTicket;
				clone._PgContanti = _PgContanti;
				clone._PgElettronico = _PgElettronico;
				clone._Progressivo = _Progressivo;
				clone._ScontoAPagare = _ScontoAPagare;
				clone._TipoDispositivo = _TipoDispositivo;
				clone._VersioneXML = _VersioneXML;
				// The same Binary reference now sits in both the original and the clone.
				clone._Ts = _Ts;
			}
			else
			{
				// Each key in changes is looked up by the property name, and a missing key keeps
				// the current field. For example, { "Importo": 10m } copies every field and sets
				// Importo to 10. Values must suit the field type.
				clone._Id_CRImpT = changes.GetValueOrDefault("Id_CRImpT", _Id_CRImpT);
				clone._DataOraRilevazione = changes.GetValueOrDefault("DataOraRilevazione", _DataOraRilevazione);
				// String and nullable date values use the same AdjustValue arguments as their
				// properties, so the clone stores them as the setters would.
				clone._FileName = AdjustValue(changes.GetValueOrDefault("FileName", _FileName),true);
				clone._Formato = AdjustValue(changes.GetValueOrDefault("Formato", _Formato),false, 5);
				clone._Id_CGMovtInc = changes.GetValueOrDefault("Id_CGMovtInc", _Id_CGMovtInc);
				clone._Id_CGMovtIva = changes.GetValueOrDefault("Id_CGMovtIva", _Id_CGMovtIva);
				clone._Id_CgMovTVen = changes.GetValueOrDefault("Id_CgMovTVen", _Id_CgMovTVen);
				clone._Id_CRRegi = changes.GetValueOrDefault("Id_CRRegi", _Id_CRRegi);
				clone._Importabile = changes.GetValueOrDefault("Importabile", _Importabile);
				// Importato can be overridden here even though the database computes it.
				// RefreshComputedProperties would set it back from the three keys.
				clone._Importato = changes.GetValueOrDefault("Importato", _Importato);
				clone._Importo = changes.GetValueOrDefault("Importo", _Importo);
				clone._InattivoAl = AdjustValue(changes.GetValueOrDefault("InattivoAl", _InattivoAl));
				clone._InattivoDal = AdjustValue(changes.GetValueOrDefault("InattivoDal", _InattivoDal));
				clone._NonCorrisposto = changes.GetValueOrDefault("NonCorrisposto", _NonCorrisposto);
				clone._NrDocCommerciali = changes.GetValueOrDefault("NrDocCommerciali", _NrDocCommerciali);
				clone._NumeroTicket = changes.GetValueOrDefault("NumeroTicket", _NumeroTicket);
				clone._PagatoTicket = changes.GetValueOrDefault("PagatoTicket", _PagatoTicket);
				clone._PgContanti = changes.GetValueOrDefault("PgContanti", _PgContanti);
				clone._PgElettronico = changes.GetValueOrDefault("PgElettronico", _PgElettronico);
				clone._Progressivo = changes.GetValueOrDefault("Progressivo", _Progressivo);
				clone._ScontoAPagare = changes.GetValueOrDefault("ScontoAPagare", _ScontoAPagare);
				clone._TipoDispositivo = AdjustValue(changes.GetValueOrDefault("TipoDispositivo", _TipoDispositivo),false, 2);
				clone._VersioneXML = AdjustValue(changes.GetValueOrDefault("VersioneXML", _VersioneXML),true, 5);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			// The clone is detached: it has no change action beyond what the new ChangeTracker
			// starts with and no related entities.
			return clone;
		}

		/// <summary>
		/// Effettua il clonedi una entità (senza dipendenze) applicando le modifiche richieste.
		/// Per ogni proprietà da modificare occorre specifcare nel Dictioary changes il nome della prroprietà (o della colonna) ed il nuovo valore compatibile con la proprietà. 
		/// Non è possibile applicare updates.
		/// </summary>
		public override Object CloneBase(Dictionary<string, object> changes)
		{
			// Base-typed entry point; it returns exactly what Clone returns for the same changes.
			return this.Clone(changes);
		}
		#endregion

		#region  GetOriginalEntity & MemberOriginalValue & IsMemberModified 
		public CRImpT GetOriginalEntity()
		{
			// Delegates to the base helper and casts its result to this entity type.
			return (CRImpT)GetOriginalEntity<CRImpT>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CRImpT, T>> lamdba)
		{
			// The lambda picks the member, e.g. e => e.Importo, whose original value is returned.
			return GetMemberOriginalValue<CRImpT, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CRImpT, T>> lamdba)
		{
			// Same member selection as GetMemberOriginalValue, reporting whether that member has
			// changed instead.
			return IsMemberModified<CRImpT, T>(lamdba);
		}

		#endregion

		#region  ToString 
		public override String ToString()
		{
			// For key 15 this returns "CRImpT(Id_CRImpT: 15)".
			return "CRImpT(Id_CRImpT: " + this.Id_CRImpT + ")";
		}
		#endregion
		#region  Getters / Setters 

		/// <summary>
		/// Table Dbo.CRImpT Column Id_CRImpT - DbType[int Indentity(1,1) Not Null] - Natura[PKAI]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null)]
		[Column(Storage = "_Id_CRImpT", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert, CanBeNull = false)]
		public Int32 Id_CRImpT
		{
			get
			{
				return this._Id_CRImpT;
			}
			// Only a different value raises SendPropertyChanging with old and new values, then
			// SendPropertyChanged; assigning the same number does nothing. The column is
			// database-generated with AutoSync OnInsert, so the value is read back after an
			// insert.
			set
			{
				if ((this._Id_CRImpT != value))
				{
					this.SendPropertyChanging("Id_CRImpT", this._Id_CRImpT, value);
					this._Id_CRImpT = value;
					this.SendPropertyChanged("Id_CRImpT");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column DataOraRilevazione - DbType[datetime Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61, ExpressionCS = null, ExpressionTS = null, Description = "Data Ora Rilevazione")]
		[Column(Storage = "_DataOraRilevazione", DbType = "datetime Not Null", AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public DateTime DataOraRilevazione
		{
			get
			{
				return this._DataOraRilevazione;
			}
			// AutoSync Always means the value is read back from the database after both insert and
			// update, overwriting what was set here.
			set
			{
				if ((this._DataOraRilevazione != value))
				{
					this.SendPropertyChanging("DataOraRilevazione", this._DataOraRilevazione, value);
					this._DataOraRilevazione = value;
					this.SendPropertyChanged("DataOraRilevazione");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column FileName - DbType[varchar(239) Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 239, SqlUserTypeId = 167, ExpressionCS = null, ExpressionTS = null, Description = "Nome file del FileSystem")]
		[Column(DbType = "varchar(239) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String FileName
		{
			// The column declares no Storage, so LINQ to SQL reads and writes through this
			// property. Loaded values therefore pass the setter's AdjustValue too, and the getter
			// adjusts whatever Clone stored directly.
			get
			{
				return AdjustValue(this._FileName,true);
			}
			set
			{
				// Adjusting before the comparison means a value that adjusts to what is already
				// stored raises no notifications.
				value = AdjustValue(value, true);
				if ((this._FileName != value))
				{
					this.SendPropertyChanging("FileName", this._FileName, value);
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Formato - DbType[char(5) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 5, SqlUserTypeId = 175, ExpressionCS = null, ExpressionTS = null, DefaultTS = "\"''\"", Description = "Formato")]
		[Column(DbType = "char(5) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public String Formato
		{
			get
			{
				// Length 5 in both calls matches the char(5) column. The false flag appears on the
				// non-nullable string columns and true on the nullable ones.
				return AdjustValue(this._Formato,false, 5);
			}
			set
			{
				value = AdjustValue(value, false, 5);
				if ((this._Formato != value))
				{
					this.SendPropertyChanging("Formato", this._Formato, value);
					this._Formato = value;
					this.SendPropertyChanged("Formato");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Id_CGMovtInc - DbType[int Null] - Natura[FK]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null, VEName = "CGMovT", Description = "ID della registrazione contabile di incasso")]
		[Column(Storage = "_Id_CGMovtInc", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32? Id_CGMovtInc
		{
			get
			{
				return this._Id_CGMovtInc;
			}
			set
			{
				// The reference check sits inside the inequality test, so re-assigning the same
				// key never throws.
				if (this._Id_CGMovtInc != value)
				{
					// Changing the key while a CGMovT entity is loaded or assigned throws
					// ForeignKeyReferenceAlreadyHasValueException. In that state the link has to
					// be changed through Ref_CGMovTInc.
					if (this._Ref_CGMovTInc.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CGMovtInc", this._Id_CGMovtInc, value);
					this._Id_CGMovtInc = value;
					this.SendPropertyChanged("Id_CGMovtInc");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Id_CGMovtIva - DbType[int Null] - Natura[FK]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null, VEName = "CGMovT", Description = "ID della registrazione contabile del corrispettivo")]
		[Column(Storage = "_Id_CGMovtIva", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32? Id_CGMovtIva
		{
			get
			{
				return this._Id_CGMovtIva;
			}
			set
			{
				if (this._Id_CGMovtIva != value)
				{
					// Same guard as Id_CGMovtInc, tied to Ref_CGMovTIva.
					if (this._Ref_CGMovTIva.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CGMovtIva", this._Id_CGMovtIva, value);
					this._Id_CGMovtIva = value;
					this.SendPropertyChanged("Id_CGMovtIva");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Id_CgMovTVen - DbType[int Null] - Natura[FK]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null, VEName = "CGMovT")]
		[Column(Storage = "_Id_CgMovTVen", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32? Id_CgMovTVen
		{
			get
			{
				return this._Id_CgMovTVen;
			}
			set
			{
				if (this._Id_CgMovTVen != value)
				{
					// Same guard as Id_CGMovtInc, tied to Ref_CGMovTVen.
					if (this._Ref_CGMovTVen.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CgMovTVen", this._Id_CgMovTVen, value);
					this._Id_CgMovTVen = value;
					this.SendPropertyChanged("Id_CgMovTVen");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Id_CRRegi - DbType[int Not Null] - Natura[FK]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null, VEName = "CRRegi", DefaultTS = "0", Description = "Registratore di Cassa")]
		[Column(Storage = "_Id_CRRegi", DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Int32 Id_CRRegi
		{
			get
			{
				return this._Id_CRRegi;
			}
			set
			{
				if (this._Id_CRRegi != value)
				{
					// Same guard, tied to Ref_CRRegi. The default key value is 0, as set in the
					// constructor.
					if (this._Ref_CRRegi.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CRRegi", this._Id_CRRegi, value);
					this._Id_CRRegi = value;
					this.SendPropertyChanged("Id_CRRegi");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Importabile - DbType[bit Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = null, ExpressionTS = null, DefaultTS = "false", Description = "Movimento Importabile in contabilità")]
		[Column(Storage = "_Importabile", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Boolean Importabile
		{
			get
			{
				return this._Importabile;
			}
			set
			{
				if ((this._Importabile != value))
				{
					this.SendPropertyChanging("Importabile", this._Importabile, value);
					this._Importabile = value;
					this.SendPropertyChanged("Importabile");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Importato - DbType[bit Not Null] - Natura[Computed] Exp.C#{((((Id_CGMovtIva != null || Id_CgMovTVen != null || Id_CGMovtInc != null) ? 1 : 0))) != 0}
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((Id_CGMovtIva != null || Id_CgMovTVen != null || Id_CGMovtInc != null) ? 1 : 0))) != 0", ExpressionTS = "+(((sf.OR(sf.OR(sf.IsNotNull({0}.Id_CGMovtIva), sf.IsNotNull({0}.Id_CgMovTVen)), sf.IsNotNull({0}.Id_CGMovtInc))) ? 1 : 0)) != 0", DepOnColums = "Id_CGMovtInc,Id_CGMovtIva,Id_CgMovTVen")]
		[Column(Storage = "_Importato", DbType = "bit Not Null", IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.Never, CanBeNull = false, Expression = "(isnull(CONVERT([bit],case when [Id_CGMovTIva] IS NOT NULL OR [Id_CGMovTVen] IS NOT NULL OR [Id_CGMovTInc] IS NOT NULL then (1) else (0) end,0),(0)))")]
		public Boolean Importato
		{
			get
			{
				return this._Importato;
			}
			// The column is database-generated with UpdateCheck Never and AutoSync Always. LINQ to
			// SQL therefore refreshes it after each insert and update rather than writing it back.
			set
			{
				if ((this._Importato != value))
				{
					this.SendPropertyChanging("Importato", this._Importato, value);
					this._Importato = value;
					this.SendPropertyChanged("Importato");
				}
			}
		}

		[JsonIgnore]
		public Boolean Importato_Computed
		{
			get
			{
				// Same rule as the column's SQL expression. With Id_CGMovtIva = 12 and the other
				// two null it gives true; with all three null it gives false.
				return (Id_CGMovtIva != null || Id_CgMovTVen != null || Id_CGMovtInc != null) ? true : false;
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Importo - DbType[numeric(18,2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Totale Corrispettivo")]
		[Column(Storage = "_Importo", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal Importo
		{
			get
			{
				return this._Importo;
			}
			set
			{
				if ((this._Importo != value))
				{
					this.SendPropertyChanging("Importo", this._Importo, value);
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column InattivoAl - DbType[datetime Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61, ExpressionCS = null, ExpressionTS = null, Description = "Periodo di Inattivita Al...")]
		[Column(DbType = "datetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? InattivoAl
		{
			get
			{
				// Nullable date read through AdjustValue. With no Storage on the column, loaded
				// values also pass through the setter below.
				return AdjustValue(this._InattivoAl);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._InattivoAl != value))
				{
					this.SendPropertyChanging("InattivoAl", this._InattivoAl, value);
					this._InattivoAl = value;
					this.SendPropertyChanged("InattivoAl");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column InattivoDal - DbType[datetime Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61, ExpressionCS = null, ExpressionTS = null, Description = "Periodo di Inattivita Dal...")]
		[Column(DbType = "datetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? InattivoDal
		{
			get
			{
				return AdjustValue(this._InattivoDal);
			}
			set
			{
				// Same adjustment as InattivoAl, applied before the comparison so an unchanged
				// adjusted value raises no notifications.
				value = AdjustValue(value);
				if ((this._InattivoDal != value))
				{
					this.SendPropertyChanging("InattivoDal", this._InattivoDal, value);
					this._InattivoDal = value;
					this.SendPropertyChanged("InattivoDal");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column NonCorrisposto - DbType[numeric(18,2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Valore calcolato del totale non norrisposto (Non Riscosso Beni - Arrotondamento x Difetto).")]
		[Column(Storage = "_NonCorrisposto", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal NonCorrisposto
		{
			get
			{
				return this._NonCorrisposto;
			}
			set
			{
				if ((this._NonCorrisposto != value))
				{
					this.SendPropertyChanging("NonCorrisposto", this._NonCorrisposto, value);
					this._NonCorrisposto = value;
					this.SendPropertyChanged("NonCorrisposto");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column NrDocCommerciali - DbType[int Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Numero Documenti Commerciali")]
		[Column(Storage = "_NrDocCommerciali", DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Int32 NrDocCommerciali
		{
			get
			{
				return this._NrDocCommerciali;
			}
			set
			{
				if ((this._NrDocCommerciali != value))
				{
					this.SendPropertyChanging("NrDocCommerciali", this._NrDocCommerciali, value);
					this._NrDocCommerciali = value;
					this.SendPropertyChanged("NrDocCommerciali");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column NumeroTicket - DbType[int Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Numero Ticket")]
		[Column(Storage = "_NumeroTicket", DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Int32 NumeroTicket
		{
			get
			{
				return this._NumeroTicket;
			}
			set
			{
				if ((this._NumeroTicket != value))
				{
					this.SendPropertyChanging("NumeroTicket", this._NumeroTicket, value);
					this._NumeroTicket = value;
					this.SendPropertyChanged("NumeroTicket");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column PagatoTicket - DbType[numeric(18,2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Incasso Ticket")]
		[Column(Storage = "_PagatoTicket", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal PagatoTicket
		{
			get
			{
				return this._PagatoTicket;
			}
			set
			{
				if ((this._PagatoTicket != value))
				{
					this.SendPropertyChanging("PagatoTicket", this._PagatoTicket, value);
					this._PagatoTicket = value;
					this.SendPropertyChanged("PagatoTicket");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column PgContanti - DbType[numeric(18,2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Incasso Contanti")]
		[Column(Storage = "_PgContanti", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal PgContanti
		{
			get
			{
				return this._PgContanti;
			}
			set
			{
				if ((this._PgContanti != value))
				{
					this.SendPropertyChanging("PgContanti", this._PgContanti, value);
					this._PgContanti = value;
					this.SendPropertyChanged("PgContanti");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column PgElettronico - DbType[numeric(18,2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Incasso Elettronico")]
		[Column(Storage = "_PgElettronico", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal PgElettronico
		{
			get
			{
				return this._PgElettronico;
			}
			set
			{
				if ((this._PgElettronico != value))
				{
					this.SendPropertyChanging("PgElettronico", this._PgElettronico, value);
					this._PgElettronico = value;
					this.SendPropertyChanged("PgElettronico");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Progressivo - DbType[numeric(18,0) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Progressivo")]
		[Column(Storage = "_Progressivo", DbType = "numeric(18,0) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal Progressivo
		{
			// Stored as Decimal, but the column is numeric(18,0), so it holds whole numbers only.
			get
			{
				return this._Progressivo;
			}
			set
			{
				if ((this._Progressivo != value))
				{
					this.SendPropertyChanging("Progressivo", this._Progressivo, value);
					this._Progressivo = value;
					this.SendPropertyChanged("Progressivo");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column ScontoAPagare - DbType[numeric(18,2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ExpressionCS = null, ExpressionTS = null, DefaultTS = "0", Description = "Sconto a Pagare")]
		[Column(Storage = "_ScontoAPagare", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Decimal ScontoAPagare
		{
			get
			{
				return this._ScontoAPagare;
			}
			set
			{
				if ((this._ScontoAPagare != value))
				{
					this.SendPropertyChanging("ScontoAPagare", this._ScontoAPagare, value);
					this._ScontoAPagare = value;
					this.SendPropertyChanged("ScontoAPagare");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column TipoDispositivo - DbType[char(2) Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, ExpressionCS = null, ExpressionTS = null, Description = "TipoDispositivo")]
		[Column(DbType = "char(2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public String TipoDispositivo
		{
			get
			{
				// Length 2 in both calls matches the char(2) column.
				return AdjustValue(this._TipoDispositivo,false, 2);
			}
			set
			{
				value = AdjustValue(value, false, 2);
				if ((this._TipoDispositivo != value))
				{
					this.SendPropertyChanging("TipoDispositivo", this._TipoDispositivo, value);
					this._TipoDispositivo = value;
					this.SendPropertyChanged("TipoDispositivo");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column VersioneXML - DbType[char(5) Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 5, SqlUserTypeId = 175, ExpressionCS = null, ExpressionTS = null, Description = "Versione file XML.")]
		[Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String VersioneXML
		{
			get
			{
				// Nullable char(5) column, hence the true flag, unlike Formato's false.
				return AdjustValue(this._VersioneXML,true, 5);
			}
			set
			{
				value = AdjustValue(value, true, 5);
				if ((this._VersioneXML != value))
				{
					this.SendPropertyChanging("VersioneXML", this._VersioneXML, value);
					this._VersioneXML = value;
					this.SendPropertyChanged("VersioneXML");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT Column Ts - DbType[timestamp Not Null] - Natura[]
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189, ExpressionCS = null, ExpressionTS = null)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// IsVersion makes LINQ to SQL compare this value in UPDATE and DELETE statements,
				// so a row changed elsewhere since loading causes a concurrency conflict.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}


		public override void RefreshComputedProperties()
		{
			// Assigns through the setter, so a change to any of the three keys since loading shows
			// up in Importato and raises notifications when the flag flips.
			Importato = Importato_Computed;
		}

		/// <summary>
		/// Table Dbo.CRImpT AssociationEx FK_CRImpT_CGMovtInc.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[System.Data.Linq.Mapping.Association(Name = "FK_CRImpT_CGMovtInc", Storage = "_Ref_CGMovTInc", IsForeignKey = true, ThisKey = "Id_CGMovtInc", OtherKey = "Id_CGMovT")]
		public CGMovT Ref_CGMovTInc
		{
			get
			{
				return this._Ref_CGMovTInc.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGMovTInc.Entity;
				// Runs when the entity differs or when nothing has been loaded or assigned yet, so
				// the first assignment, even of null, always goes through.
				if (((previousValue != value) || (this._Ref_CGMovTInc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovTInc");
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old CGMovT's set. Any call
						// back into this setter with null then sees no change and stops.
						this._Ref_CGMovTInc.Entity = null;
						previousValue.Set_CRImpTInc.Remove(this);
					}
					this._Ref_CGMovTInc.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpTInc.Add(this);
						// The key is written to the field directly, bypassing the Id_CGMovtInc
						// setter, which would throw now that an entity is assigned.
						this._Id_CGMovtInc = value.Id_CGMovT;
					}
					else
					{
						// Removing the entity also clears the nullable key, so Importato_Computed
						// stops counting this link.
						this._Id_CGMovtInc = default(Int32?);
					}
					this.SendPropertyChanged("Ref_CGMovTInc");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT AssociationEx FK_CRImpT_CGMovtIva.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[System.Data.Linq.Mapping.Association(Name = "FK_CRImpT_CGMovtIva", Storage = "_Ref_CGMovTIva", IsForeignKey = true, ThisKey = "Id_CGMovtIva", OtherKey = "Id_CGMovT")]
		public CGMovT Ref_CGMovTIva
		{
			get
			{
				return this._Ref_CGMovTIva.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGMovTIva.Entity;
				// Same steps as Ref_CGMovTInc, using CGMovT.Set_CRImpTIva and the Id_CGMovtIva
				// field.
				if (((previousValue != value) || (this._Ref_CGMovTIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovTIva");
					if ((previousValue != null))
					{
						this._Ref_CGMovTIva.Entity = null;
						previousValue.Set_CRImpTIva.Remove(this);
					}
					this._Ref_CGMovTIva.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpTIva.Add(this);
						this._Id_CGMovtIva = value.Id_CGMovT;
					}
					else
					{
						this._Id_CGMovtIva = default(Int32?);
					}
					this.SendPropertyChanged("Ref_CGMovTIva");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT AssociationEx FK_CRImpT_CGMovtVen.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[System.Data.Linq.Mapping.Association(Name = "FK_CRImpT_CGMovtVen", Storage = "_Ref_CGMovTVen", IsForeignKey = true, ThisKey = "Id_CgMovTVen", OtherKey = "Id_CGMovT")]
		public CGMovT Ref_CGMovTVen
		{
			get
			{
				return this._Ref_CGMovTVen.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGMovTVen.Entity;
				// Same steps as Ref_CGMovTInc, using CGMovT.Set_CRImpTVen and the Id_CgMovTVen
				// field.
				if (((previousValue != value) || (this._Ref_CGMovTVen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovTVen");
					if ((previousValue != null))
					{
						this._Ref_CGMovTVen.Entity = null;
						previousValue.Set_CRImpTVen.Remove(this);
					}
					this._Ref_CGMovTVen.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpTVen.Add(this);
						this._Id_CgMovTVen = value.Id_CGMovT;
					}
					else
					{
						this._Id_CgMovTVen = default(Int32?);
					}
					this.SendPropertyChanged("Ref_CGMovTVen");
				}
			}
		}

		/// <summary>
		/// Table Dbo.CRImpT AssociationEx FK_CRImpT_CRRegi.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[System.Data.Linq.Mapping.Association(Name = "FK_CRImpT_CRRegi", Storage = "_Ref_CRRegi", IsForeignKey = true, ThisKey = "Id_CRRegi", OtherKey = "Id_CRRegi")]
		public CRRegi Ref_CRRegi
		{
			get
			{
				return this._Ref_CRRegi.Entity;
			}
			set
			{
				var previousValue = this._Ref_CRRegi.Entity;
				// Same steps as the CGMovT references, using CRRegi.Set_CRImpT and the Id_CRRegi
				// field.
				if (((previousValue != value) || (this._Ref_CRRegi.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CRRegi");
					if ((previousValue != null))
					{
						this._Ref_CRRegi.Entity = null;
						previousValue.Set_CRImpT.Remove(this);
					}
					this._Ref_CRRegi.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpT.Add(this);
						this._Id_CRRegi = value.Id_CRRegi;
					}
					else
					{
                        // Id_CRRegi is not nullable, so removing the register writes 0, the same
                        // value the constructor sets.
                        this._Id_CRRegi = 0;
					}
					this.SendPropertyChanged("Ref_CRRegi");
				}
			}
		}

		/// <summary>
		/// Entityset Dbo.CRImpI.<br/>
		/// Get: Table Dbo.CRImpT AssociationSet<CRImpI> FK_CRImpI_CRImpTEx.<br/>
		/// Set: Assignments are not possible on Sets. Use Clear(), Load() or Add()/Remove() instead.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name = "FK_CRImpI_CRImpT", Storage = "_Set_CRImpI", ThisKey = "Id_CRImpT", OtherKey = "Id_CRImpT")]
		public EntitySet<CRImpI> Set_CRImpI
		{
			get
			{
				return this._Set_CRImpI;
			}
			set
			{
				// Assign replaces the set's contents with the given items. The attach and detach
				// callbacks fire for items that enter or leave.
				this._Set_CRImpI.Assign(value);
			}
		}

		private void attach_CRImpI(CRImpI entity)
		{
			// Announces a change on this row before the child's back reference is rewritten to
			// point here.
			this.SendPropertyChanging("Ref_CRImpT");
			entity.Ref_CRImpT = this;
		}

		private void detach_CRImpI(CRImpI entity)
		{
			this.SendPropertyChanging("Ref_CRImpT");
			// Clears the back reference of a child leaving the set, after the same change
			// announcement on this row.
			entity.Ref_CRImpT = null;
		}

		/// <summary>
		/// Entityset Dbo.CRImpR.<br/>
		/// Get: Table Dbo.CRImpT AssociationSet<CRImpR> FK_CRImpR_CRImpTEx.<br/>
		/// Set: Assignments are not possible on Sets. Use Clear(), Load() or Add()/Remove() instead.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name = "FK_CRImpR_CRImpT", Storage = "_Set_CRImpR", ThisKey = "Id_CRImpT", OtherKey = "Id_CRImpT")]
		public EntitySet<CRImpR> Set_CRImpR
		{
			get
			{
				return this._Set_CRImpR;
			}
			set
			{
				// Same replacement rule as Set_CRImpI, with the CRImpR callbacks.
				this._Set_CRImpR.Assign(value);
			}
		}

		private void attach_CRImpR(CRImpR entity)
		{
			// Mirrors attach_CRImpI for CRImpR children.
			this.SendPropertyChanging("Ref_CRImpT");
			entity.Ref_CRImpT = this;
		}

		private void detach_CRImpR(CRImpR entity)
		{
			this.SendPropertyChanging("Ref_CRImpT");
			// Mirrors detach_CRImpI for CRImpR children.
			entity.Ref_CRImpT = null;
		}

		#endregion
		#region  ValidateChecks_All 

		public override Boolean ValidateChecks_All(List<String> messages = null)
		{
			// No table checks are defined here. It returns true on every call and adds nothing to
			// messages.
			return true;
		}

		#endregion
		#region  ISqlIdentity Members 

		public int SqlIdentityProperty
		{
			get
			{
				// Exposes the identity key under ISqlIdentity. The setter goes through Id_CRImpT
				// and its change notifications.
				return Id_CRImpT; 
			}
			set
			{
				this.Id_CRImpT = value;
			}
		}
		#endregion

		#region  PK subclass 
		/// <summary>
		/// Value holder for the single-column key, used by the static lookups and by IPK and
		/// IResourceId consumers.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Int32 Id_CRImpT;

			/// <summary>
			/// Always ERP, whatever the key value.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			public PK(Int32 Id_CRImpT)
			{
				initialize(Id_CRImpT);
			}
			public PK(Object[] pk, DC dc = null)
			{
				// Only pk[0] is read, and extra elements and dc are ignored. An empty array throws
				// IndexOutOfRangeException, and a null element converts to 0.
				this.initialize(Convert.ToInt32(pk[0]));
			}
			/// <summary>
			/// Returns PK from a RsourceId (e.g in a Flextable FormDataLoad call +/- TenantId).
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(Int32)), dc)
			{
			}
			private void initialize(Int32 Id_CRImpT)
			{
				this.Id_CRImpT = Id_CRImpT ;
			}

			public String ToDLinqWhere(string extraFilter = null)
			{
				// For key 7, pkWhere is "Id_CRImpT = " followed by ToDLinq's text for 7.
				var pkWhere = "Id_CRImpT = " + this.Id_CRImpT.ToDLinq();
				// A null or whitespace filter returns the key condition alone. Otherwise both
				// parts are wrapped in parentheses and joined with &&, so an extraFilter
				// containing || cannot widen the match beyond this key.
				return extraFilter.IsNullOrWhiteSpace()
					? pkWhere
					: "({0}) && ({1})".Merge( pkWhere, extraFilter );
			}

			public Expression<Func<CRImpT, bool>> ToWhere()
			{
				// The lambda captures this PK and reads Id_CRImpT when evaluated, so changing the
				// field afterwards changes which row matches.
				return (e) => e.Id_CRImpT == this.Id_CRImpT;
			}
			/// <summary>
			/// Encode the PK in a resourceId - optionally omitting the FlexTable prefix - to refer a single row (e.g for the "$Builtin.FormDataQ" as "resourceData" ie primaryKeyvalues).
			/// </summary>
			public string ToResourceId(Boolean skipTenant = false)
			{
				// Encodes only the key value through ResourceId.Encode.
				return ResourceId.Encode(this.Id_CRImpT );
			}
			#region  ToString 
			public override String ToString()
			{
				// Plain number text, e.g. "7" for key 7, with no type prefix.
				return this.Id_CRImpT.ToString();
			}
			#endregion
		}
		#endregion
	}
}
