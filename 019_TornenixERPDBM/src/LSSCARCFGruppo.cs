/*
 * Maps one row of dbo.LSSCARCFGruppo. Each column property normalizes string input and raises
 * change notifications through the base entity. Each property also refuses to change a foreign-key
 * code once the matching reference is loaded or assigned. Six EntityRef references keep those
 * codes and the related entities' Set_LSSCARCFGruppo collections in step, and each group reference
 * writes every code its composite key covers. The static FindByPK overloads all funnel into one
 * key filter, which a Dynamic LINQ where string can narrow and a projection string can shape; the
 * nested PK class turns an int, an object array or a ResourceId into that filter. The stored
 * Cd_CFCFGruppo is recomputed only by RefreshComputedProperties, and ValidateChecks_All mirrors
 * the table's check constraints in memory, collecting the names of the failing ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using B = Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	#region class  LSSCARCFGruppo

	/// <summary>
	/// DebuggerStepThrough makes the debugger step over this class's members, and DebuggerDisplay
	/// shows the id and the tracker's ChangeAction. Table and DbTable both name the same table, and
	/// DbTable repeats the key column, so renaming the key touches both attributes, the key
	/// property and the nested PK class.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("LSSCARCFGruppo [{Id_LSScARCFGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LSSCARCFGruppo")]
	[DbTable(Name = "dbo.LSSCARCFGruppo", PrimaryKeys = "Id_LSScARCFGruppo")]
	public class LSSCARCFGruppo : DbmEntity, ISqlIdentity
	{

		#region Fields

		/// <summary>
		/// Backing fields are hidden from the debugger so only the properties show. Clone and the
		/// Ref_* setters write these fields directly, which bypasses normalization and change
		/// notification.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSScARCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _Ud_LSScARCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _AData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DaData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Ivato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Prezzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Tipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Each holds the related entity once it is loaded or assigned. HasLoadedOrAssignedValue on
		/// these is what stops the matching code setters from changing a key underneath its
		/// reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo1> _Ref_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo2> _Ref_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo3> _Ref_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VL> _Ref_VL;

		#endregion Fields
		
		#region Costruttori

		public LSSCARCFGruppo()
		{
			// Created before the assignments below, all of which go through setters that raise
			// change notifications.
			ChangeTracker = new ChangeTracker();
			// A new value per instance; Clone later overwrites it with the source's value, so a
			// clone shares the source's Ud.
			Ud_LSScARCFGruppo = sf.NewSequentialGuid();
			Cd_AR = String.Empty;
			Ivato = false;
			Prezzo = 0;
			Provvigione = String.Empty;
			Sconto = String.Empty;
			// Tipo 3 sets both bits the Tipo_* checks test: 3 & 1 = 1 and 3 & 2 = 2.
			Tipo = 3;
			// A byte[8] converts implicitly to System.Data.Linq.Binary. The column is a
			// database-generated version with AutoSync.Always, so this placeholder is replaced
			// after insert or update.
			Ts = new byte[8];
			// Computed once, from the getters of Cd_CF and the group codes, before any of them has
			// been assigned. Later changes to those codes leave this value stale until
			// RefreshComputedProperties runs. The part lengths 7 + 3 + 3 + 3 give the 16 used for
			// this column.
			Cd_CFCFGruppo = (Cd_CF ?? sf.Space(7)) + ((Cd_CFGruppo1 ?? sf.Space(3)) + ((Cd_CFGruppo2 ?? sf.Space(3)) + (Cd_CFGruppo3 ?? sf.Space(3))));
			// These equal the field defaults. Because no reference is loaded or assigned, the code
			// setters are free to change the foreign-key codes.
			_Ref_AR = default(EntityRef<AR>);
			_Ref_CF = default(EntityRef<CF>);
			_Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			_Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
			_Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);
			_Ref_VL = default(EntityRef<VL>);
		}
	
		/// <summary>
		/// Sets only the key after the default constructor has run, so every default above still
		/// applies; the id setter raises its change notifications.
		/// </summary>
		public LSSCARCFGruppo(int id_LSScARCFGruppo) : this()
		{
			Id_LSScARCFGruppo = id_LSScARCFGruppo;
		}

		#endregion Costruttori

		#region Primary Key
		
		/// <summary>
		/// Record Primary Key.
		/// </summary>
		[B.JsonIgnore]
		public override IPK IPK { get { return new PK(Id_LSScARCFGruppo); } }

		/// <summary>
		/// Record Primary Key.
		/// You can use PK1 or IPK property of this object as you want.
		/// </summary>
		[B.JsonIgnore]
		public PK PK1 { get { return new PK(Id_LSScARCFGruppo); } }
	
		/// <summary>
		/// Record Primary Key object array.
		/// </summary>
		[B.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Id_LSScARCFGruppo }; } }

		/// <summary>
		/// Record Primary Key object sql literals array.
		/// </summary>
		[B.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_LSScARCFGruppo.ToSqlLiteral() }; } }

		#endregion Primary Key

		#region Static Methods
		
		/// <summary>
		/// Decodes the resource id into a PK with no context and returns that PK's Dynamic LINQ
		/// where text, merged with extraFilter when the filter is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds a typed predicate from the first element of pks. The lambda captures the new PK,
		/// which no other code holds, so the id it compares against cannot change afterwards.
		/// </summary>
		public static Expression<Func<LSSCARCFGruppo, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks, null).ToWhere();
		}

		/// <summary>
		/// Returns a deferred query, so nothing runs against the database until a caller enumerates
		/// it. This lets the public overloads keep composing Where and Select onto it.
		/// </summary>
		private static IQueryable<LSSCARCFGruppo> findByPK(DC dc, int Id_LSScARCFGruppo)
		{
			return dc.LSSCARCFGruppo.Where(e => e.Id_LSScARCFGruppo == Id_LSScARCFGruppo);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Returns null when no row
		/// matches.
		/// </summary>
		public static LSSCARCFGruppo FindByPK(DC dc, int Id_LSScARCFGruppo, string extraWhere = null)
		{
			var query = findByPK(dc, Id_LSScARCFGruppo);
			// The string is parsed by Dynamic LINQ against this entity type, so the member names
			// in it must match this class's properties.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The filter is on the primary key, so at most one row can match; FirstOrDefault
			// yields null when none does.
			return query.FirstOrDefault();
		}

		public static LSSCARCFGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Only the id field of pk is used.
			return FindByPK(dc, pk.Id_LSScARCFGruppo, extraWhere);
		}
		
		public static LSSCARCFGruppo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// pks goes through the PK constructor, which reads only pks[0] and converts it to int.
			// An empty array or an unconvertible value throws there, before any query runs.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// projection is spliced into a Dynamic LINQ "new(...)" text, so it must be a
		/// comma-separated list of members valid on this entity. extraWhere is applied before the
		/// projection, so it can refer to any member of the entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_LSScARCFGruppo, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because the Select below changes the element type to
			// a shape built at run time.
			IQueryable query = findByPK(dc, Id_LSScARCFGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Example: projection "Prezzo, Tipo" becomes "new(Prezzo, Tipo)". When projection is
			// null the entity itself is returned.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The primary-key filter means the list holds at most one item, so materializing it
			// before FirstOrDefault costs at most one row; no match gives null.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSScARCFGruppo, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Composes the same query as the projection overload of FindByPK, but turns it into a
		/// command and returns a reader instead of materializing rows. Nothing here closes the
		/// reader, so the caller must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_LSScARCFGruppo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_LSScARCFGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			var cmd = dc.GetSqlCommand(query);
			return cmd.ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSScARCFGruppo, extraWhere);
		}
		
		/// <summary>
		/// Converts pks through the PK constructor and forwards to the PK overload of FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion Static Methods

		#region Delete/Attach

		public void AttachToContext(DC dc, Boolean attachChildren = true)
		{
			// A context with deferred loading on is refused with an exception before
			// base.AttachToContext runs, so nothing is attached in that case.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			if (attachChildren)
			{
			}
		}

		#endregion Delete/Attach

		#region Clone
		
		/// <summary>
		/// Builds the copy through the default constructor, so it gets its own ChangeTracker before
		/// the column fields are overwritten. The _Ref_* references are not copied, so the clone
		/// starts with no related entities and its code setters are not blocked.
		/// </summary>
		public new LSSCARCFGruppo Clone(Dictionary<string, object> changes = null)
		{
			var c = new LSSCARCFGruppo();

			// Without changes the fields are copied raw, bypassing the setters. No notifications
			// fire and no normalization runs, so the clone holds exactly what the source's fields
			// hold, including Ud and Ts.
			if (changes == null)
			{
				c._Id_LSScARCFGruppo = this._Id_LSScARCFGruppo;
				c._Ud_LSScARCFGruppo = this._Ud_LSScARCFGruppo;
				c._AData = this._AData;
				c._Cd_AR = this._Cd_AR;
				c._Cd_CF = this._Cd_CF;
				c._Cd_CFCFGruppo = this._Cd_CFCFGruppo;
				c._Cd_CFGruppo1 = this._Cd_CFGruppo1;
				c._Cd_CFGruppo2 = this._Cd_CFGruppo2;
				c._Cd_CFGruppo3 = this._Cd_CFGruppo3;
				c._Cd_VL = this._Cd_VL;
				c._DaData = this._DaData;
				c._Ivato = this._Ivato;
				c._Note = this._Note;
				c._Prezzo = this._Prezzo;
				c._Provvigione = this._Provvigione;
				c._Sconto = this._Sconto;
				c._Tipo = this._Tipo;
				c._Ts = this._Ts;
			}
			else
			{
				// Each key is a property name, and the source's field value is the fallback when
				// the key is absent. Example: changes {"Prezzo": 12m} copies everything else
				// unchanged and sets _Prezzo to 12.
				c._Id_LSScARCFGruppo=changes.GetValueOrDefault("Id_LSScARCFGruppo", this._Id_LSScARCFGruppo);
				c._Ud_LSScARCFGruppo=changes.GetValueOrDefault("Ud_LSScARCFGruppo", this._Ud_LSScARCFGruppo);
				c._AData=changes.GetValueOrDefault("AData", this._AData);
				// Each string column passes through AdjustValue with the same arguments its getter
				// and setter use, so a changed value lands in the form the setter would have
				// stored.
				c._Cd_AR=AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), false);
				c._Cd_CF=AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
				// Taken from changes or from the source and not recomputed. Changing Cd_CF or a
				// group code through changes therefore leaves this value stale until
				// RefreshComputedProperties is called on the clone.
				c._Cd_CFCFGruppo=AdjustValue(changes.GetValueOrDefault("Cd_CFCFGruppo", this._Cd_CFCFGruppo), false, 16);
				c._Cd_CFGruppo1=AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo1", this._Cd_CFGruppo1), true, 3);
				c._Cd_CFGruppo2=AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo2", this._Cd_CFGruppo2), true, 3);
				c._Cd_CFGruppo3=AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo3", this._Cd_CFGruppo3), true, 3);
				c._Cd_VL=AdjustValue(changes.GetValueOrDefault("Cd_VL", this._Cd_VL), true, 3);
				c._DaData=changes.GetValueOrDefault("DaData", this._DaData);
				c._Ivato=changes.GetValueOrDefault("Ivato", this._Ivato);
				c._Note=AdjustValue(changes.GetValueOrDefault("Note", this._Note), true);
				c._Prezzo=changes.GetValueOrDefault("Prezzo", this._Prezzo);
				c._Provvigione=AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				c._Sconto=AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				c._Tipo=changes.GetValueOrDefault("Tipo", this._Tipo);
				c._Ts=changes.GetValueOrDefault("Ts", this._Ts);
			}

			return c;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Routes base-typed cloning to the typed Clone, so both paths give the same result.
			return this.Clone(changes);
		}

		public LSSCARCFGruppo GetOriginalEntity()
		{
			return GetOriginalEntity<LSSCARCFGruppo>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<LSSCARCFGruppo, T>> lamdba)
		{
			// Pass a member lambda such as e => e.Prezzo. The typed signature only supplies
			// LSSCARCFGruppo to the base generic, and IsMemberModified below works the same way.
			return GetMemberOriginalValue<LSSCARCFGruppo, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<LSSCARCFGruppo, T>> lamdba)
		{
			return IsMemberModified<LSSCARCFGruppo, T>(lamdba);
		}

		public override string ToString()
		{
			// Example: id 5 gives "LSSCARCFGruppo(Id_LSScARCFGruppo: 5)".
			return "LSSCARCFGruppo(Id_LSScARCFGruppo: " + Id_LSScARCFGruppo + ")";
		}

		#endregion Clone

	#pragma warning disable 1591
		#region Columns (18)

		/// <summary>
		/// The id is generated by the database, and AutoSync.OnInsert reads it back into this
		/// property after an insert. Until then a new entity holds 0, unless it was set through the
		/// int constructor or SqlIdentityProperty.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56/*Int*/)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSScARCFGruppo", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSScARCFGruppo
		{
			get
			{
				return this._Id_LSScARCFGruppo;
			}
			set
			{
				// Every column setter follows this pattern. An equal value returns silently, so no
				// change is recorded. Otherwise the old and new values are reported before the
				// assignment, and the name is reported after it.
				if (this._Id_LSScARCFGruppo != value)
				{
					this.SendPropertyChanging("Id_LSScARCFGruppo", this._Id_LSScARCFGruppo, value);
					this._Id_LSScARCFGruppo = value;
					this.SendPropertyChanged("Id_LSScARCFGruppo");
				}
			}
		}

		/// <summary>
		/// Identificativo univoco utile per la sincronizzazione dati
		/// </summary>
		[ColumnEx(Length = 16, SqlUserTypeId = 36/*UniqueIdentifier*/, DefaultTS = "sf.NewSequentialGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		public Guid Ud_LSScARCFGruppo
		{
			get
			{
				return this._Ud_LSScARCFGruppo;
			}
			set
			{
				if (this._Ud_LSScARCFGruppo != value)
				{
					this.SendPropertyChanging("Ud_LSScARCFGruppo", this._Ud_LSScARCFGruppo, value);
					this._Ud_LSScARCFGruppo = value;
					this.SendPropertyChanged("Ud_LSScARCFGruppo");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58/*SmallDateTime*/)]
		public DateTime AData
		{
			get
			{
				return this._AData;
			}
			set
			{
				if (this._AData != value)
				{
					this.SendPropertyChanging("AData", this._AData, value);
					this._AData = value;
					this.SendPropertyChanged("AData");
				}
			}
		}

		/// <summary>
		/// The check expression requires the stored code to equal its uppercase form, and
		/// ValidateCheck_CK_LSScARCFGruppo_Cd_AR mirrors it in memory.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167/*VarChar*/, VEName = "AR", ChkName = "CK_LSScARCFGruppo_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_AR", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get
			{
				return this.AdjustValue(this._Cd_AR, false);
			}
			set
			{
				// Normalization runs before the comparison, so two inputs that AdjustValue maps to
				// the same string count as no change. The comparison is against the raw field,
				// which the Ref_AR setter fills without normalizing.
				value = AdjustValue(value, false);
				
				if (this._Cd_AR != value)
				{
					// Once Ref_AR has been loaded or assigned, the code can change only through
					// the reference, so the code and the referenced entity cannot disagree.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		
		[ColumnEx(Length = 7, SqlUserTypeId = 175/*Char*/, VEName = "CF")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_CF", DbType = "char(7) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get
			{
				// Reads are normalized as well, so a raw value written by Ref_CF or Clone still
				// comes out in the same form the setter stores.
				return AdjustValue(this._Cd_CF, true, 7);
			}
			set
			{
				value = AdjustValue(value, true, 7);
				
				if (this._Cd_CF != value)
				{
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

		/// <summary>
		/// ExpressionCS and ExpressionTS describe the same concatenation as Cd_CFCFGruppo_Computed,
		/// and DepOnColums lists its four inputs. The setter below does not enforce the expression,
		/// so any value can be stored here.
		/// </summary>
		[ColumnEx(Length = 16, SqlUserTypeId = 175/*Char*/, ExpressionCS = @"(((Cd_CF ?? sf.Space(7)) + (Cd_CFGruppo1 ?? sf.Space(3))) + (Cd_CFGruppo2 ?? sf.Space(3))) + (Cd_CFGruppo3 ?? sf.Space(3))", ExpressionTS = @"((({0}.Cd_CF ? {0}.Cd_CF : sf.space(7)) + ({0}.Cd_CFGruppo1 ? {0}.Cd_CFGruppo1 : sf.space(3))) + ({0}.Cd_CFGruppo2 ? {0}.Cd_CFGruppo2 : sf.space(3))) + ({0}.Cd_CFGruppo3 ? {0}.Cd_CFGruppo3 : sf.space(3))", DepOnColums = "Cd_CF,Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public string Cd_CFCFGruppo
		{
			get
			{
				return AdjustValue(this._Cd_CFCFGruppo, false, 16);
			}
			set
			{
				// Normalized to length 16, the sum of the 7, 3, 3 and 3 lengths of its parts.
				value = AdjustValue(value, false, 16);
				
				if (this._Cd_CFCFGruppo != value)
				{
					this.SendPropertyChanging("Cd_CFCFGruppo", this._Cd_CFCFGruppo, value);
					this._Cd_CFCFGruppo = value;
					this.SendPropertyChanged("Cd_CFCFGruppo");
				}
			}
		}

		/// <summary>
		/// Recomputed on every read and never serialized; RefreshComputedProperties copies it into
		/// the stored column.
		/// </summary>
		[B.JsonIgnore]
		public string Cd_CFCFGruppo_Computed
		{
			get
			{
				// Each null part falls back to sf.Space with that part's length: 7 for Cd_CF and 3
				// for each group code.
				return (Cd_CF ?? sf.Space(7)) + ((Cd_CFGruppo1 ?? sf.Space(3)) + ((Cd_CFGruppo2 ?? sf.Space(3)) + (Cd_CFGruppo3 ?? sf.Space(3))));
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175/*Char*/, VEName = "CFGruppo1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_CFGruppo1", DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo1
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo1, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				
				if (this._Cd_CFGruppo1 != value)
				{
					// Cd_CFGruppo1 is part of the ThisKey of all three group references, so any of
					// them being loaded or assigned blocks the change.
					if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CFGruppo1", this._Cd_CFGruppo1, value);
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175/*Char*/, VEName = "CFGruppo2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_CFGruppo2", DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo2
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo2, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				
				if (this._Cd_CFGruppo2 != value)
				{
					// Cd_CFGruppo2 belongs to the CFGruppo2 and CFGruppo3 keys but not to the
					// CFGruppo1 key, so only those two references are checked.
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CFGruppo2", this._Cd_CFGruppo2, value);
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
				}
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175/*Char*/, VEName = "CFGruppo3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_CFGruppo3", DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo3
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo3, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				
				if (this._Cd_CFGruppo3 != value)
				{
					// Only the CFGruppo3 reference uses Cd_CFGruppo3 in its key.
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_CFGruppo3", this._Cd_CFGruppo3, value);
					this._Cd_CFGruppo3 = value;
					this.SendPropertyChanged("Cd_CFGruppo3");
				}
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175/*Char*/, VEName = "VL")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_VL", DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_VL
		{
			get
			{
				return AdjustValue(this._Cd_VL, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				
				if (this._Cd_VL != value)
				{
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging("Cd_VL", this._Cd_VL, value);
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		/// <summary>
		/// CK_LSScARCFGruppo_DaData_AData requires DaData to be no later than AData. A new entity
		/// leaves both at default(DateTime), which passes because equal values satisfy &lt;=.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58/*SmallDateTime*/)]
		public DateTime DaData
		{
			get
			{
				return this._DaData;
			}
			set
			{
				if (this._DaData != value)
				{
					this.SendPropertyChanging("DaData", this._DaData, value);
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104/*Bit*/, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Ivato", Storage = "_Ivato", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Ivato
		{
			get
			{
				return this._Ivato;
			}
			set
			{
				if (this._Ivato != value)
				{
					this.SendPropertyChanging("Ivato", this._Ivato, value);
					this._Ivato = value;
					this.SendPropertyChanged("Ivato");
				}
			}
		}

		/// <summary>
		/// Length -1 stands for varchar(max), matching the DbType below.
		/// </summary>
		[ColumnEx(Length = -1/*MAX*/, SqlUserTypeId = 167/*VarChar*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Note", DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Note
		{
			get
			{
				return AdjustValue(this._Note, true);
			}
			set
			{
				value = AdjustValue(value, true);
				
				if (this._Note != value)
				{
					this.SendPropertyChanging("Note", this._Note, value);
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}

		/// <summary>
		/// When Tipo has bit 2 set, CK_LSScARCFGruppo_Tipo_Prezzo_Cd_VL requires this price to be
		/// above zero; when the bit is clear, it must be exactly zero.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108/*Money*/, DefaultTS = "0")]
		public decimal Prezzo
		{
			get
			{
				return this._Prezzo;
			}
			set
			{
				if (this._Prezzo != value)
				{
					this.SendPropertyChanging("Prezzo", this._Prezzo, value);
					this._Prezzo = value;
					this.SendPropertyChanged("Prezzo");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167/*VarChar*/, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScARCFGruppo_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Provvigione", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
				return AdjustValue(this._Provvigione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				
				if (this._Provvigione != value)
				{
					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167/*VarChar*/, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScARCFGruppo_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Sconto", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get
			{
				return AdjustValue(this._Sconto, false);
			}
			set
			{
				value = AdjustValue(value, false);
				
				if (this._Sconto != value)
				{
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		/// <summary>
		/// Bit 1 = 1 --> promozione sconto/provvigione; Bit 2 = 1 --> promozione prezzo; Valori possibili: 1,2,3
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48/*TinyInt*/, DefaultTS = "3", Description = "Bit 1 = 1 --> promozione sconto/provvigione; Bit 2 = 1 --> promozione prezzo; Valori possibili: 1,2,3", ChkName = "CK_LSScARCFGruppo_Tipo", ChkExpr = "([Tipo]=(3) OR ([Tipo]=(2) OR [Tipo]=(1)))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Tipo", Storage = "_Tipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			// No range check is made here. Values outside 1 to 3 are caught only by
			// ValidateCheck_CK_LSScARCFGruppo_Tipo or by the database constraint.
			set
			{
				if (this._Tipo != value)
				{
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// IsVersion marks this as the row version that LINQ to SQL compares for optimistic
		/// concurrency. AutoSync.Always refreshes it after every insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189/*Timestamp*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Ts", Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Columns
		#region Relationships (6)

		/// <summary>
		/// IsNullable false matches the not-null Cd_AR column.
		/// </summary>
		[B.JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				// Runs when the entity differs or when nothing has been loaded or assigned yet.
				// Assigning the same entity to an untouched reference still goes through, which
				// marks the reference assigned and so locks the Cd_AR setter.
				if ((object)previousValue != (object)value || this._Ref_AR.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_AR");
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// entity's collection. The new entity's collection then receives it, so
						// both sides stay in step.
						this._Ref_AR.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// The backing field is written directly, so there is no normalization and
						// no Cd_AR notification, only the Ref_AR notifications around this block.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Clearing the reference also sets the code to null.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		/// <summary>
		/// Cliente/Fornitore.
		/// </summary>
		[B.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				if ((object)previousValue != (object)value || this._Ref_CF.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// The code is copied from the new entity straight into the field;
						// Cd_CFCFGruppo is not recomputed here or by any other reference setter.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		/// <summary>
		/// Gruppo-1 del Cliente/Fornitore.
		/// </summary>
		[B.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_CFGruppo1", Storage = "_Ref_CFGruppo1", ThisKey = "Cd_CFGruppo1", OtherKey = "Cd_CFGruppo1", IsForeignKey = true)]
		public CFGruppo1 Ref_CFGruppo1
		{
			get
			{
				return this._Ref_CFGruppo1.Entity;
			}
			set
			{
				CFGruppo1 previousValue = this._Ref_CFGruppo1.Entity;
				if ((object)previousValue != (object)value || this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CFGruppo1");
					if ((previousValue != null))
					{
						this._Ref_CFGruppo1.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CFGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// Only the single code in CFGruppo1's key is copied, so Cd_CFGruppo2 and
						// Cd_CFGruppo3 keep their current values.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo1");
				}
			}
		}
		
		/// <summary>
		/// Gruppo-2 del Cliente/Fornitore.
		/// </summary>
		[B.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_CFGruppo2", Storage = "_Ref_CFGruppo2", ThisKey = "Cd_CFGruppo1,Cd_CFGruppo2", OtherKey = "Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey = true)]
		public CFGruppo2 Ref_CFGruppo2
		{
			get
			{
				return this._Ref_CFGruppo2.Entity;
			}
			set
			{
				CFGruppo2 previousValue = this._Ref_CFGruppo2.Entity;
				if ((object)previousValue != (object)value || this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CFGruppo2");
					if ((previousValue != null))
					{
						this._Ref_CFGruppo2.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CFGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// Both codes of the two-part key come from the entity, overwriting any
						// Cd_CFGruppo1 set earlier by Ref_CFGruppo1 or by its setter.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo2");
				}
			}
		}
		
		/// <summary>
		/// Gruppo-3 del Cliente/Fornitore.
		/// </summary>
		[B.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_CFGruppo3", Storage = "_Ref_CFGruppo3", ThisKey = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey = true)]
		public CFGruppo3 Ref_CFGruppo3
		{
			get
			{
				return this._Ref_CFGruppo3.Entity;
			}
			set
			{
				CFGruppo3 previousValue = this._Ref_CFGruppo3.Entity;
				if ((object)previousValue != (object)value || this._Ref_CFGruppo3.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CFGruppo3");
					if ((previousValue != null))
					{
						this._Ref_CFGruppo3.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CFGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
						this._Cd_CFGruppo3 = value.Cd_CFGruppo3;
					}
					else
					{
						// Clearing this reference nulls all three codes, including the
						// Cd_CFGruppo1 that a loaded Ref_CFGruppo1 still points to; that reference
						// itself is left as it is.
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
						this._Cd_CFGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo3");
				}
			}
		}
		
		/// <summary>
		/// Valuta.
		/// </summary>
		[B.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_VL", Storage = "_Ref_VL", ThisKey = "Cd_VL", OtherKey = "Cd_VL", IsForeignKey = true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if ((object)previousValue != (object)value || this._Ref_VL.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_VL");
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		#endregion Relationships

		#region Computed

		/// <summary>
		/// Call this after changing Cd_CF, any group code or any of their references, and after
		/// Clone with changes. The assignment goes through the setter, so it raises notifications
		/// only when the value differs.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			Cd_CFCFGruppo = Cd_CFCFGruppo_Computed;
		}

		#endregion Computed

		#region Check Methods
		
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// Every check runs even after one fails, so messages collects the name of each failing
			// constraint in call order, and the result is false if any check fails. When messages
			// is null a local list is used, and the names never reach the caller.
			if (messages == null) messages = new List<string>();
			var r = true;
			if (!ValidateCheck_CK_LSScARCFGruppo_Cd_AR(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_CFGruppo(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_CFGruppo_CF(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_DaData_AData(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_Provvigione(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_Sconto(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_Tipo(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_Tipo_Ivato(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_Tipo_Prezzo_Cd_VL(messages)) r = false;
			if (!ValidateCheck_CK_LSScARCFGruppo_Tipo_Sconto_Provvigione(messages)) r = false;
			return r;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns = "Cd_AR", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Cd_AR(List<string> messages)
		{
			// Passes when sf.NnIsUpper accepts Cd_AR. The attribute's SourceSQL is the table
			// constraint this method mirrors, and the same pairing holds for each check method
			// below.
			if (sf.NnIsUpper(Cd_AR)) return true;
			messages.Add("CK_LSScARCFGruppo_Cd_AR");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_CFGruppo", SourceCS = "Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_CFGruppo2), sf.IsNull({0}.Cd_CFGruppo3)), sf.AND(sf.IsNotNull({0}.Cd_CFGruppo1), sf.IsNotNull({0}.Cd_CFGruppo2))))", Columns = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", SourceSQL = "([Cd_CFGruppo2] IS NULL AND [Cd_CFGruppo3] IS NULL OR [Cd_CFGruppo1] IS NOT NULL AND [Cd_CFGruppo2] IS NOT NULL)")]
		public bool ValidateCheck_CK_LSScARCFGruppo_CFGruppo(List<string> messages)
		{
			// Example: Gruppo1 set, Gruppo2 null and Gruppo3 set fails both branches. Gruppo1 set
			// with the other two null passes the first branch, and Gruppo1 and Gruppo2 set passes
			// the second. Gruppo1 null with Gruppo2 set always fails.
			if (Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null) return true;
			messages.Add("CK_LSScARCFGruppo_CFGruppo");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_CFGruppo_CF", SourceCS = "Cd_CFGruppo1 == null || Cd_CF == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CFGruppo1), sf.IsNull({0}.Cd_CF)))", Columns = "Cd_CF,Cd_CFGruppo1", SourceSQL = "([Cd_CFGruppo1] IS NULL OR [Cd_CF] IS NULL)")]
		public bool ValidateCheck_CK_LSScARCFGruppo_CFGruppo_CF(List<string> messages)
		{
			// Cd_CF and Cd_CFGruppo1 may not both be set; either one alone, or neither, passes.
			if (Cd_CFGruppo1 == null || Cd_CF == null) return true;
			messages.Add("CK_LSScARCFGruppo_CFGruppo_CF");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_DaData_AData", SourceCS = "DaData <= AData", SourceTS = "sf.IsNotFalse(sf.LE({0}.DaData, {0}.AData))", Columns = "AData,DaData", SourceSQL = "([DaData]<=[AData])")]
		public bool ValidateCheck_CK_LSScARCFGruppo_DaData_AData(List<string> messages)
		{
			if (DaData <= AData) return true;
			messages.Add("CK_LSScARCFGruppo_DaData_AData");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Provvigione(List<string> messages)
		{
			// The column description shows the expected form, such as 10+4-2. sf.PercStrValid
			// judges the text, and only a result that sf.EQ and IsNotFalse accept as true passes;
			// the Sconto check below works the same way.
			if (sf.EQ((bool?)(sf.PercStrValid(Provvigione)), true).IsNotFalse()) return true;
			messages.Add("CK_LSScARCFGruppo_Provvigione");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Sconto(List<string> messages)
		{
			if (sf.EQ((bool?)(sf.PercStrValid(Sconto)), true).IsNotFalse()) return true;
			messages.Add("CK_LSScARCFGruppo_Sconto");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Tipo", SourceCS = "sf.In(Tipo, 3, 2, 1)", SourceTS = "sf.IsNotFalse(({0}.Tipo === 3 || {0}.Tipo === 2 || {0}.Tipo === 1))", Columns = "Tipo", SourceSQL = "([Tipo]=(3) OR ([Tipo]=(2) OR [Tipo]=(1)))")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Tipo(List<string> messages)
		{
			// The int cast widens the byte for sf.In. The attribute's SourceSQL accepts only 1, 2
			// and 3, so 0 or 4 fails.
			if (sf.In((int)(Tipo), 3, 2, 1)) return true;
			messages.Add("CK_LSScARCFGruppo_Tipo");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Tipo_Ivato", SourceCS = "(Tipo & 0x02) == 0 && Ivato == false || (Tipo & 0x02) != 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ(({0}.Tipo & 0x02), 0), sf.EQ({0}.Ivato, false)), sf.NE(({0}.Tipo & 0x02), 0)))", Columns = "Ivato,Tipo", SourceSQL = "(([Tipo]&0x02)=(0) AND [Ivato]=(0) OR ([Tipo]&0x02)<>(0))")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Tipo_Ivato(List<string> messages)
		{
			// Example: Tipo 1 gives 1 & 2 = 0, so Ivato must be false. Tipo 2 or 3 has the bit set
			// and allows either value.
			if ((Tipo & 0x02) == 0 && Ivato == false || (Tipo & 0x02) != 0) return true;
			messages.Add("CK_LSScARCFGruppo_Tipo_Ivato");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Tipo_Prezzo_Cd_VL", SourceCS = "(Tipo & 2) == 0 && Prezzo == 0 && Cd_VL == null || (Tipo & 2) != 0 && Prezzo > 0 && Cd_VL != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.EQ(({0}.Tipo & 2), 0), sf.EQ({0}.Prezzo, 0)), sf.IsNull({0}.Cd_VL)), sf.AND(sf.AND(sf.NE(({0}.Tipo & 2), 0), sf.GT({0}.Prezzo, 0)), sf.IsNotNull({0}.Cd_VL))))", Columns = "Cd_VL,Prezzo,Tipo", SourceSQL = "(([Tipo]&(2))=(0) AND [Prezzo]=(0) AND [Cd_VL] IS NULL OR ([Tipo]&(2))<>(0) AND [Prezzo]>(0) AND [Cd_VL] IS NOT NULL)")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Tipo_Prezzo_Cd_VL(List<string> messages)
		{
			// Example: Tipo 1 needs Prezzo 0 and Cd_VL null, while Tipo 2 or 3 needs Prezzo above
			// 0 and Cd_VL set. Tipo 3 with Prezzo 0 fails both branches.
			if ((Tipo & 0x02) == 0 && Prezzo == 0 && Cd_VL == null || (Tipo & 0x02) != 0 && Prezzo > 0 && Cd_VL != null) return true;
			messages.Add("CK_LSScARCFGruppo_Tipo_Prezzo_Cd_VL");
			return false;
		}

		[CheckMethod(Name = "CK_LSScARCFGruppo_Tipo_Sconto_Provvigione", SourceCS = "(Tipo & 1) == 0 && (Sconto + Provvigione).TrimEnd() == String.Empty || (Tipo & 1) != 0 && (Sconto + Provvigione).TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ(({0}.Tipo & 1), 0), sf.EQ((sf.trimEnd({0}.Sconto) + sf.trimEnd({0}.Provvigione)), \"\")), sf.AND(sf.NE(({0}.Tipo & 1), 0), sf.NE((sf.trimEnd({0}.Sconto) + sf.trimEnd({0}.Provvigione)), \"\"))))", Columns = "Provvigione,Sconto,Tipo", SourceSQL = "(([Tipo]&(1))=(0) AND ([Sconto]+[Provvigione])='' OR ([Tipo]&(1))<>(0) AND ([Sconto]+[Provvigione])<>'')")]
		public bool ValidateCheck_CK_LSScARCFGruppo_Tipo_Sconto_Provvigione(List<string> messages)
		{
			// Bit 1 plays the same role for Sconto and Provvigione. Tipo 2 needs their
			// concatenation to be empty after TrimEnd, while Tipo 1 or 3 needs at least one of
			// them to hold non-space text.
			if ((Tipo & 0x01) == 0 && (Sconto + Provvigione).TrimEnd() == String.Empty || (Tipo & 0x01) != 0 && (Sconto + Provvigione).TrimEnd() != String.Empty) return true;
			messages.Add("CK_LSScARCFGruppo_Tipo_Sconto_Provvigione");
			return false;
		}
		#endregion Check Methods
	#pragma warning restore 1591

		/// <summary>
		/// Maps the ISqlIdentity member onto the key, so setting it goes through the id setter and
		/// its notifications.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_LSScARCFGruppo; } set { Id_LSScARCFGruppo = (int)value; } }

		#region PK
		/// <summary>
		/// Primary Key.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public and mutable. The lambda built by ToWhere reads this field when it is
			/// evaluated, so changing the field afterwards changes the filter.
			/// </summary>
			public int Id_LSScARCFGruppo;
			
			/// <summary>
			/// Always the ERP domain, whatever the key.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_LSScARCFGruppo)
			{
				this.Id_LSScARCFGruppo = Id_LSScARCFGruppo;
			}

			public PK(int Id_LSScARCFGruppo)
			{
				initialize(Id_LSScARCFGruppo);
			}
			
			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, converted with Convert.ChangeType, so "42" or 42L both yield
				// 42. Extra elements are ignored, an empty array throws IndexOutOfRangeException,
				// and a null element throws InvalidCastException.
				initialize((int)(Convert.ChangeType(pk[0], typeof(int))));
			}
			
			/// <summary>
			/// The resource id is decoded into an object array for an int key, which the array
			/// constructor then handles.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc)
			{

			}
			
			/// <summary>
			/// Ritorna "Id_LSScARCFGruppo = 0" da essere usato come parametro .Where di IEnumerable o IQueryable di DbmEntity.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// ToDLinq renders the id as Dynamic LINQ text; a blank or whitespace extraFilter
				// leaves just this comparison.
				var r = "Id_LSScARCFGruppo = " + Id_LSScARCFGruppo.ToDLinq();
				
				// With a filter, each part is wrapped in parentheses and the two are joined with
				// &&, so an || inside extraFilter cannot widen the key match.
				if (extraFilter.IsNullOrWhiteSpace() == false) r = "({0}) && ({1})".Merge(r, extraFilter);
				
				return r;
			}

			public Expression<Func<LSSCARCFGruppo, bool>> ToWhere()
			{
				// The lambda captures this PK instance rather than a copy of the id, so it
				// compares against the field's value at the time it is evaluated.
				return w => (w.Id_LSScARCFGruppo == Id_LSScARCFGruppo);
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the id alone.
				return ResourceId.Encode(Id_LSScARCFGruppo);
			}

			public override string ToString()
			{
				return Id_LSScARCFGruppo.ToString();
			}
		}
		#endregion PK
	}
	#endregion class LSSCARCFGruppo
}
