/*
 * Maps one row of the dbo.CSGruppo table: a string key, five nullable codes that each point to a
 * CGConto row, a description, decimal amounts and percentages, two one-character codes and a
 * row-version timestamp. Column setters normalize strings through AdjustValue and report the old
 * and new values to the change-tracking base before writing. The Ref_ properties keep each code
 * field and the matching CGConto's CSGruppo set in step, and Set_CS links CS children back through
 * their Ref_CSGruppo. The static FindByPK overloads build one key query, which can be narrowed by
 * a dynamic where string and reshaped by a dynamic select. The nested PK class turns the key into
 * a lambda, a dynamic where string or a resource id, and the check method enforces the non-blank
 * key rule that is also declared on the column.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Linq.Expressions;
	using Tornenix.Extensions;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;

	/// <summary>
	/// Table and DbTable both map the class to dbo.CSGruppo with Cd_CSGruppo as the only key.
	/// DebuggerStepThrough makes the debugger step over every member, and the
	/// DebuggerBrowsable(Never) on each field below hides raw storage so the properties show
	/// instead.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CSGruppo")]
	[DbTable(Name = "dbo.CSGruppo", PrimaryKeys = "Cd_CSGruppo")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CSGruppo [{Cd_CSGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class CSGruppo : Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Backing fields are written directly only by the property setters, the Ref_ setters and
		/// Clone. The Ref_ setters, and Clone without changes, store values without AdjustValue,
		/// but every string getter still normalizes on the way out.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CSGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGConto_CostoOrdinari;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGConto_Immobilizzazioni;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGConto_MinusValenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGConto_Ordinari;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGConto_PlusValenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImportoMassimoDetraibile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Metodo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Perc_Ant;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Perc_Civ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Perc_Fis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Perc_Ind;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _TipoCespite;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// One EntityRef per code column. Left at default, each reports HasLoadedOrAssignedValue
		/// false, which is what lets the matching Cd_CGConto_ setter accept a new code.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CostoOrdinari;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Immobilizzazioni;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_MinusValenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Ordinari;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_PlusValenza;

		/// <summary>
		/// Holds the CS rows whose Cd_CSGruppo equals this key. It is created in the constructor
		/// with attach_CS and detach_CS as its add and remove callbacks.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CS> _Set_CS;

		#region Construction/Deconstruction

		public CSGruppo()
		{
			// Assigned ahead of the setters that follow, each of which calls SendPropertyChanging.
			ChangeTracker = new ChangeTracker();
			this.Cd_CSGruppo = string.Empty;
			this.Descrizione = string.Empty;
			this.ImportoMassimoDetraibile = (decimal)0m;
			// Metodo and TipoCespite start at the same values that their ColumnEx DefaultTS
			// entries list.
			this.Metodo = "2";
			this.Perc_Ant = (decimal)0m;
			this.Perc_Civ = (decimal)0m;
			this.Perc_Fis = (decimal)0m;
			this.Perc_Ind = (decimal)0m;
			this.TipoCespite = "1";
			// Ts gets an eight-byte Binary so it is non-null before the first save; AutoSync on
			// the Ts column replaces it with the stored value after a save.
			this.Ts = new Binary(new byte[8]);
			this._Ref_CGConto_CostoOrdinari = default(EntityRef<CGConto>);
			this._Ref_CGConto_Immobilizzazioni = default(EntityRef<CGConto>);
			this._Ref_CGConto_MinusValenza = default(EntityRef<CGConto>);
			this._Ref_CGConto_Ordinari = default(EntityRef<CGConto>);
			this._Ref_CGConto_PlusValenza = default(EntityRef<CGConto>);
			// The five EntityRefs stay unassigned, so a new entity can take codes through either
			// the Cd_ setters or the Ref_ setters.
			this._Set_CS = new EntitySet<CS>(new Action<CS>(this.attach_CS), new Action<CS>(this.detach_CS));
		}

		/// <summary>
		/// Runs all the defaults first and then sets the key through its setter, so the key passes
		/// through AdjustValue and raises the usual change notices.
		/// </summary>
		public CSGruppo(String cd_CSGruppo) : this()
		{
			this.Cd_CSGruppo = cd_CSGruppo;
		}
		#endregion

		#region Entity's Properties.

		/// <summary>
		/// Each read builds a new PK from the current key, so a PK taken earlier does not follow
		/// later changes to Cd_CSGruppo.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(this.Cd_CSGruppo);
			}
		}

		/// <summary>
		/// Same value as IPK but typed as the nested PK, so callers get Cd_CSGruppo without a cast.
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(this.Cd_CSGruppo);
			}
		}

		/// <summary>
		/// Single-element array in key order, the shape that PK(object[]) and PkToWhere read back.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] { this.Cd_CSGruppo };
			}
		}

		/// <summary>
		/// One literal per key column, produced by ToSqlLiteral on the current key.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] { Cd_CSGruppo.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns its dynamic where string, optionally
		/// combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is read, through the PK(object[]) constructor.
		/// </summary>
		public static Expression<Func<CSGruppo, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns an unexecuted query filtered on the key; the callers add a filter and a
		/// projection, or run it.
		/// </summary>
		private static IQueryable<CSGruppo> findByPK(DC dc, String Cd_CSGruppo)
		{
			var query =
				from e in dc.CSGruppo
				where
					(e.Cd_CSGruppo == Cd_CSGruppo)
				select
					e;
			return query;
		}

		/// <summary>
		/// extraWhere is a dynamic LINQ predicate applied on top of the key filter. The method
		/// returns null when no row matches either condition, for example when the key exists but
		/// extraWhere excludes it.
		/// </summary>
		public static CSGruppo FindByPK(DC dc, String Cd_CSGruppo, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CSGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static CSGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Reads only the key field of pk, so a null pk throws NullReferenceException here.
			return FindByPK(dc, pk.Cd_CSGruppo, extraWhere);
		}

		public static CSGruppo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks), extraWhere);
		}

		/// <summary>
		/// With projection "Descrizione, Metodo" the select string becomes "new(Descrizione,
		/// Metodo)" and the result is a dynamic object holding those two members. A null projection
		/// returns the whole CSGruppo boxed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, String Cd_CSGruppo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CSGruppo);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// ToList runs the query; the key filter allows at most one row, and FirstOrDefault
			// yields null when there is none.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CSGruppo, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as FindByPK but returns an open
		/// SqlDataReader, which the caller owns and must dispose.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, String Cd_CSGruppo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CSGruppo);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CSGruppo, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array and reads only its first element.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region Buisness code

		/// <summary>
		/// Attaches this entity to dc and, unless told not to, its CS children as well.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Fails before anything is attached when dc has deferred loading turned on.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);
			// Children are walked only when attachChildren is true and this entity's change action
			// is not Insert. Each child gets attachChildren true, so the walk continues down its
			// own children.
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (CS _Set_CS1 in this.Set_CS)
				{
					_Set_CS1.AttachToContext(dc, true);
				}
			}
		}

		/// <summary>
		/// Builds a fresh CSGruppo, whose constructor supplies a new ChangeTracker, an empty Set_CS
		/// and unassigned refs, and then overwrites its backing fields directly, so no change
		/// notices fire and no foreign key check runs. Related entities are never copied.
		/// </summary>
		public CSGruppo Clone(Dictionary<string, object> changes = null)
		{
			CSGruppo clone = new CSGruppo();

			if (changes == null)
			{
				// Without changes every field is copied as stored, Ts included, so the clone
				// carries the source's row version.
				clone._Cd_CSGruppo = this._Cd_CSGruppo;
				clone._Cd_CGConto_CostoOrdinari = this._Cd_CGConto_CostoOrdinari;
				clone._Cd_CGConto_Immobilizzazioni = this._Cd_CGConto_Immobilizzazioni;
				clone._Cd_CGConto_MinusValenza = this._Cd_CGConto_MinusValenza;
				clone._Cd_CGConto_Ordinari = this._Cd_CGConto_Ordinari;
				clone._Cd_CGConto_PlusValenza = this._Cd_CGConto_PlusValenza;
				clone._Descrizione = this._Descrizione;
				clone._ImportoMassimoDetraibile = this._ImportoMassimoDetraibile;
				clone._Metodo = this._Metodo;
				clone._Perc_Ant = this._Perc_Ant;
				clone._Perc_Civ = this._Perc_Civ;
				clone._Perc_Fis = this._Perc_Fis;
				clone._Perc_Ind = this._Perc_Ind;
				clone._TipoCespite = this._TipoCespite;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each field looks up its own name in changes, with this instance's field as the
				// default. String values go through AdjustValue with the same arguments their
				// property uses, so a code change of "X" is normalized exactly as the Cd_ setters
				// would handle it.
				clone._Cd_CSGruppo = AdjustValue(changes.GetValueOrDefault("Cd_CSGruppo", this._Cd_CSGruppo), false);
				clone._Cd_CGConto_CostoOrdinari = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CostoOrdinari", this._Cd_CGConto_CostoOrdinari), true, 12);
				clone._Cd_CGConto_Immobilizzazioni = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Immobilizzazioni", this._Cd_CGConto_Immobilizzazioni), true, 12);
				clone._Cd_CGConto_MinusValenza = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_MinusValenza", this._Cd_CGConto_MinusValenza), true, 12);
				clone._Cd_CGConto_Ordinari = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Ordinari", this._Cd_CGConto_Ordinari), true, 12);
				clone._Cd_CGConto_PlusValenza = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_PlusValenza", this._Cd_CGConto_PlusValenza), true, 12);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				// Decimal and Ts values from changes are stored without any normalization.
				clone._ImportoMassimoDetraibile = changes.GetValueOrDefault("ImportoMassimoDetraibile", this._ImportoMassimoDetraibile);
				clone._Metodo = AdjustValue(changes.GetValueOrDefault("Metodo", this._Metodo), false, 1);
				clone._Perc_Ant = changes.GetValueOrDefault("Perc_Ant", this._Perc_Ant);
				clone._Perc_Civ = changes.GetValueOrDefault("Perc_Civ", this._Perc_Civ);
				clone._Perc_Fis = changes.GetValueOrDefault("Perc_Fis", this._Perc_Fis);
				clone._Perc_Ind = changes.GetValueOrDefault("Perc_Ind", this._Perc_Ind);
				clone._TipoCespite = AdjustValue(changes.GetValueOrDefault("TipoCespite", this._TipoCespite), false, 1);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// Untyped entry point for the base class; it returns the same object as Clone(changes).
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// Typed wrapper over the base's generic GetOriginalEntity.
		/// </summary>
		public CSGruppo GetOriginalEntity()
		{
			return this.GetOriginalEntity<CSGruppo>();
		}

		/// <summary>
		/// Typed wrappers so callers can name a member with a lambda over CSGruppo, such as e =&gt;
		/// e.Descrizione.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CSGruppo, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CSGruppo, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}


		/// <summary>
		/// For key "G1" this returns "CSGruppo(Cd_CSGruppo: G1)".
		/// </summary>
		public override string ToString()
		{
			return "CSGruppo(Cd_CSGruppo: " + Cd_CSGruppo + ")";
		}

		#endregion

		#region Column's Properties

		/// <summary>
		/// Primary key column; its check constraint rejects an empty value, matching
		/// ValidateCheck_CK_CSGruppo_Cd_CSGruppo.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, ChkName = "CK_CSGruppo_Cd_CSGruppo", ChkExpr = "([Cd_CSGruppo] <> '')")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CSGruppo
		{
			get { return AdjustValue(this._Cd_CSGruppo, false); }
			set
			{
				// Normalizing before the comparison means a value that only differs before
				// AdjustValue raises no notices and leaves the field untouched.
				value = AdjustValue(value, false);
				if ((this._Cd_CSGruppo != value))
				{
					// The changing notice carries the old and new values and is sent before the
					// write, and the changed notice follows it.
					this.SendPropertyChanging("Cd_CSGruppo", this._Cd_CSGruppo, value);
					this._Cd_CSGruppo = value;
					this.SendPropertyChanged("Cd_CSGruppo");
				}
			}
		}

		/// <summary>
		/// Nullable code for the CostoOrdinari link; it can also be written through
		/// Ref_CGConto_CostoOrdinari.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CGConto_CostoOrdinari
		{
			get { return AdjustValue(this._Cd_CGConto_CostoOrdinari, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_CostoOrdinari != value))
				{
					// Once the related CGConto has been loaded or assigned, the code can only
					// change through Ref_CGConto_CostoOrdinari. Writing it here throws, which
					// keeps the code and the reference from disagreeing.
					if (this._Ref_CGConto_CostoOrdinari.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_CostoOrdinari", this._Cd_CGConto_CostoOrdinari, value);
					this._Cd_CGConto_CostoOrdinari = value;
					this.SendPropertyChanged("Cd_CGConto_CostoOrdinari");
				}
			}
		}

		/// <summary>
		/// Same rule as Cd_CGConto_CostoOrdinari, tied to Ref_CGConto_Immobilizzazioni.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CGConto_Immobilizzazioni
		{
			get { return AdjustValue(this._Cd_CGConto_Immobilizzazioni, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_Immobilizzazioni != value))
				{
					if (this._Ref_CGConto_Immobilizzazioni.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Immobilizzazioni", this._Cd_CGConto_Immobilizzazioni, value);
					this._Cd_CGConto_Immobilizzazioni = value;
					this.SendPropertyChanged("Cd_CGConto_Immobilizzazioni");
				}
			}
		}

		/// <summary>
		/// Same rule as Cd_CGConto_CostoOrdinari, tied to Ref_CGConto_MinusValenza.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CGConto_MinusValenza
		{
			get { return AdjustValue(this._Cd_CGConto_MinusValenza, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_MinusValenza != value))
				{
					if (this._Ref_CGConto_MinusValenza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_MinusValenza", this._Cd_CGConto_MinusValenza, value);
					this._Cd_CGConto_MinusValenza = value;
					this.SendPropertyChanged("Cd_CGConto_MinusValenza");
				}
			}
		}

		/// <summary>
		/// Same rule as Cd_CGConto_CostoOrdinari, tied to Ref_CGConto_Ordinari.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CGConto_Ordinari
		{
			get { return AdjustValue(this._Cd_CGConto_Ordinari, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_Ordinari != value))
				{
					if (this._Ref_CGConto_Ordinari.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Ordinari", this._Cd_CGConto_Ordinari, value);
					this._Cd_CGConto_Ordinari = value;
					this.SendPropertyChanged("Cd_CGConto_Ordinari");
				}
			}
		}

		/// <summary>
		/// Same rule as Cd_CGConto_CostoOrdinari, tied to Ref_CGConto_PlusValenza.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CGConto_PlusValenza
		{
			get { return AdjustValue(this._Cd_CGConto_PlusValenza, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_PlusValenza != value))
				{
					if (this._Ref_CGConto_PlusValenza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_PlusValenza", this._Cd_CGConto_PlusValenza, value);
					this._Cd_CGConto_PlusValenza = value;
					this.SendPropertyChanged("Cd_CGConto_PlusValenza");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Descrizione Ragruppamento")]
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Descrizione
		{
			get { return AdjustValue(this._Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Stored as numeric(18,6), so up to six decimal places survive a round trip.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_ImportoMassimoDetraibile", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal ImportoMassimoDetraibile
		{
			get { return this._ImportoMassimoDetraibile; }
			set
			{
				// Decimal equality ignores scale: setting 1.00m over 1.0m raises no notice and
				// keeps the stored 1.0m.
				if ((this._ImportoMassimoDetraibile != value))
				{
					this.SendPropertyChanging("ImportoMassimoDetraibile", this._ImportoMassimoDetraibile, value);
					this._ImportoMassimoDetraibile = value;
					this.SendPropertyChanged("ImportoMassimoDetraibile");
				}
			}
		}

		/// <summary>
		/// One-character code normalized with length 1 on both read and write.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"2\"")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Metodo
		{
			get { return AdjustValue(this._Metodo, false, 1); }
			set
			{
				value = AdjustValue(value, false, 1);
				if ((this._Metodo != value))
				{
					this.SendPropertyChanging("Metodo", this._Metodo, value);
					this._Metodo = value;
					this.SendPropertyChanged("Metodo");
				}
			}
		}

		/// <summary>
		/// The Perc_ columns are numeric(18,2), so a value such as 12.345m carries more scale than
		/// the column holds.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_Perc_Ant", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Perc_Ant
		{
			get { return this._Perc_Ant; }
			set
			{
				if ((this._Perc_Ant != value))
				{
					this.SendPropertyChanging("Perc_Ant", this._Perc_Ant, value);
					this._Perc_Ant = value;
					this.SendPropertyChanged("Perc_Ant");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_Perc_Civ", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Perc_Civ
		{
			get { return this._Perc_Civ; }
			set
			{
				if ((this._Perc_Civ != value))
				{
					this.SendPropertyChanging("Perc_Civ", this._Perc_Civ, value);
					this._Perc_Civ = value;
					this.SendPropertyChanged("Perc_Civ");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_Perc_Fis", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Perc_Fis
		{
			get { return this._Perc_Fis; }
			set
			{
				if ((this._Perc_Fis != value))
				{
					this.SendPropertyChanging("Perc_Fis", this._Perc_Fis, value);
					this._Perc_Fis = value;
					this.SendPropertyChanged("Perc_Fis");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_Perc_Ind", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Perc_Ind
		{
			get { return this._Perc_Ind; }
			set
			{
				if ((this._Perc_Ind != value))
				{
					this.SendPropertyChanging("Perc_Ind", this._Perc_Ind, value);
					this._Perc_Ind = value;
					this.SendPropertyChanged("Perc_Ind");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"1\"")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String TipoCespite
		{
			get { return AdjustValue(this._TipoCespite, false, 1); }
			set
			{
				value = AdjustValue(value, false, 1);
				if ((this._TipoCespite != value))
				{
					this.SendPropertyChanging("TipoCespite", this._TipoCespite, value);
					this._TipoCespite = value;
					this.SendPropertyChanged("TipoCespite");
				}
			}
		}

		/// <summary>
		/// Version column generated by the database. LINQ to SQL uses it for the optimistic
		/// concurrency check on update, and AutoSync.Always reloads it after each insert and
		/// update.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				// Binary compares by content, so assigning an equal byte sequence raises no
				// notice.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Ref Associations

		/// <summary>
		/// Navigation to the CGConto named by Cd_CGConto_CostoOrdinari; JsonIgnore keeps it out of
		/// serialized output.
		/// </summary>
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSGruppo_CGConto_CostoOrdinari", Storage = "_Ref_CGConto_CostoOrdinari", ThisKey = "Cd_CGConto_CostoOrdinari", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[JsonIgnore]
		public CGConto Ref_CGConto_CostoOrdinari
		{
			get
			{
				return this._Ref_CGConto_CostoOrdinari.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CostoOrdinari.Entity;
				// Also runs when the reference was never loaded or assigned, so a first assignment
				// of null still marks it as assigned.
				if (((previousValue != value) || (this._Ref_CGConto_CostoOrdinari.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_CostoOrdinari");
					// The old parent is cleared before the new one is set, so this entity leaves
					// the old CGConto's set before it joins another.
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoOrdinari.Entity = null;
						previousValue.Set_CSGruppo_CostoOrdinari.Remove(this);
					}
					this._Ref_CGConto_CostoOrdinari.Entity = value;
					if ((value != null))
					{
						value.Set_CSGruppo_CostoOrdinari.Add(this);
						// The code is written to the field directly, which skips the Cd_ setter's
						// check that would throw now that the reference has a value.
						this._Cd_CGConto_CostoOrdinari = value.Cd_CGConto;
					}
					else
					{
						// Clearing the reference also nulls the code, so the row saves with no
						// link.
						this._Cd_CGConto_CostoOrdinari = default(String);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoOrdinari");
				}
			}
		}

		/// <summary>
		/// Same steps as Ref_CGConto_CostoOrdinari, kept in step with Cd_CGConto_Immobilizzazioni
		/// and CGConto.Set_CSGruppo_Immobilizzazioni.
		/// </summary>
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSGruppo_CGConto_Immobilizzazioni", Storage = "_Ref_CGConto_Immobilizzazioni", ThisKey = "Cd_CGConto_Immobilizzazioni", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[JsonIgnore]
		public CGConto Ref_CGConto_Immobilizzazioni
		{
			get
			{
				return this._Ref_CGConto_Immobilizzazioni.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Immobilizzazioni.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Immobilizzazioni.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Immobilizzazioni");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Immobilizzazioni.Entity = null;
						previousValue.Set_CSGruppo_Immobilizzazioni.Remove(this);
					}
					this._Ref_CGConto_Immobilizzazioni.Entity = value;
					if ((value != null))
					{
						value.Set_CSGruppo_Immobilizzazioni.Add(this);
						this._Cd_CGConto_Immobilizzazioni = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Immobilizzazioni = default(String);
					}
					this.SendPropertyChanged("Ref_CGConto_Immobilizzazioni");
				}
			}
		}

		/// <summary>
		/// Same steps as Ref_CGConto_CostoOrdinari, for Cd_CGConto_MinusValenza and
		/// Set_CSGruppo_MinusValenza.
		/// </summary>
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSGruppo_CGConto_MinusValenza", Storage = "_Ref_CGConto_MinusValenza", ThisKey = "Cd_CGConto_MinusValenza", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[JsonIgnore]
		public CGConto Ref_CGConto_MinusValenza
		{
			get
			{
				return this._Ref_CGConto_MinusValenza.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_MinusValenza.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_MinusValenza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_MinusValenza");
					if ((previousValue != null))
					{
						this._Ref_CGConto_MinusValenza.Entity = null;
						previousValue.Set_CSGruppo_MinusValenza.Remove(this);
					}
					this._Ref_CGConto_MinusValenza.Entity = value;
					if ((value != null))
					{
						value.Set_CSGruppo_MinusValenza.Add(this);
						this._Cd_CGConto_MinusValenza = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_MinusValenza = default(String);
					}
					this.SendPropertyChanged("Ref_CGConto_MinusValenza");
				}
			}
		}

		/// <summary>
		/// Same steps as Ref_CGConto_CostoOrdinari, for Cd_CGConto_Ordinari and
		/// Set_CSGruppo_Ordinari.
		/// </summary>
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSGruppo_CGConto_Ordinari", Storage = "_Ref_CGConto_Ordinari", ThisKey = "Cd_CGConto_Ordinari", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[JsonIgnore]
		public CGConto Ref_CGConto_Ordinari
		{
			get
			{
				return this._Ref_CGConto_Ordinari.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Ordinari.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Ordinari.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Ordinari");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Ordinari.Entity = null;
						previousValue.Set_CSGruppo_Ordinari.Remove(this);
					}
					this._Ref_CGConto_Ordinari.Entity = value;
					if ((value != null))
					{
						value.Set_CSGruppo_Ordinari.Add(this);
						this._Cd_CGConto_Ordinari = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Ordinari = default(String);
					}
					this.SendPropertyChanged("Ref_CGConto_Ordinari");
				}
			}
		}

		/// <summary>
		/// Same steps as Ref_CGConto_CostoOrdinari, for Cd_CGConto_PlusValenza and
		/// Set_CSGruppo_PlusValenza.
		/// </summary>
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSGruppo_CGConto_PlusValenza", Storage = "_Ref_CGConto_PlusValenza", ThisKey = "Cd_CGConto_PlusValenza", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[JsonIgnore]
		public CGConto Ref_CGConto_PlusValenza
		{
			get
			{
				return this._Ref_CGConto_PlusValenza.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_PlusValenza.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_PlusValenza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_PlusValenza");
					if ((previousValue != null))
					{
						this._Ref_CGConto_PlusValenza.Entity = null;
						previousValue.Set_CSGruppo_PlusValenza.Remove(this);
					}
					this._Ref_CGConto_PlusValenza.Entity = value;
					if ((value != null))
					{
						value.Set_CSGruppo_PlusValenza.Add(this);
						this._Cd_CGConto_PlusValenza = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_PlusValenza = default(String);
					}
					this.SendPropertyChanged("Ref_CGConto_PlusValenza");
				}
			}
		}
		#endregion

		#region Set_Associations
		/// <summary>
		/// One-to-many link from this key to CS rows with the same Cd_CSGruppo.
		/// </summary>
		[Association(Name = "FK_CS_CSGruppo", Storage = "_Set_CS", ThisKey = "Cd_CSGruppo", OtherKey = "Cd_CSGruppo")]
		public EntitySet<CS> Set_CS
		{
			get
			{
				return this._Set_CS;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the attach and
				// detach callbacks fire for the entries added and removed.
				this._Set_CS.Assign(value);
			}
		}

		/// <summary>
		/// Called when a CS joins Set_CS; it points the child's Ref_CSGruppo at this entity, which
		/// keeps both sides of the link in step.
		/// </summary>
		private void attach_CS(CS entity)
		{
			this.SendPropertyChanging("Ref_CSGruppo");
			entity.Ref_CSGruppo = this;
		}

		/// <summary>
		/// Called when a CS leaves Set_CS; it clears the child's Ref_CSGruppo.
		/// </summary>
		private void detach_CS(CS entity)
		{
			this.SendPropertyChanging("Ref_CSGruppo");
			entity.Ref_CSGruppo = null;
		}
		#endregion

		#region CheckConstraints Methods

		/// <summary>
		/// Runs every check and collects the name of each failing one in messages. When messages is
		/// null a private list is used, so the caller only sees the bool result.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = (messages ?? new List<string>());
			bool retVal = true;
			// A failed check sets the result to false but does not stop the method, so any later
			// checks would still add their names.
			if (!this.ValidateCheck_CK_CSGruppo_Cd_CSGruppo(messages)) { retVal = false; }

			return retVal;
		}

		/// <summary>
		/// TrimEnd removes only trailing whitespace: a key of "   " fails and adds the check name,
		/// while " A" passes. messages must not be null here, because Add is called on it.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CSGruppo_Cd_CSGruppo", SourceCS = "Cd_CSGruppo.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_CSGruppo), \"\"))", Columns = "Cd_CSGruppo", SourceSQL = "([Cd_CSGruppo] <> '')")]
		public bool ValidateCheck_CK_CSGruppo_Cd_CSGruppo(List<string> messages)
		{
			if (this.Cd_CSGruppo.TrimEnd() != String.Empty) { return true; }
			messages.Add("CK_CSGruppo_Cd_CSGruppo");
			return false;
		}
		#endregion

		#region Primary Keys implementation
		/// <summary>
		/// Value form of the key used for lookups, resource ids and where clauses.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			#region Primary Key Properties
			/// <summary>
			/// Public field, so the PK can be changed after construction.
			/// </summary>
			public System.String Cd_CSGruppo;
			#endregion

			#region Primary Key Properties (ex)
			public Domain Domain
			{
				get
				{
					// Groups belong to the ERP domain, not a shared one.
					return Domain.ERP;
				}
			}
			#endregion

			#region Constuctor/Initialize

			private void initialize(System.String Cd_CSGruppo)
			{
				this.Cd_CSGruppo = Cd_CSGruppo;
			}

			public PK(System.String Cd_CSGruppo)
			{
				this.initialize(Cd_CSGruppo);
			}

			/// <summary>
			/// Reads only pk[0]: an empty array throws, and a null element becomes an empty string
			/// through Convert.ToString.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single string key and hands the resulting array to the
			/// object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(System.String)), dc)
			{
			}
			#endregion

			#region Bussiness code
			/// <summary>
			/// A null or whitespace extraFilter returns the key condition alone; otherwise both
			/// parts are put into the "({0}) &amp;&amp; ({1})" pattern, so each side is
			/// parenthesized before the two are and-ed.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string whereCondition = "Cd_CSGruppo = " + Cd_CSGruppo.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return whereCondition;
				return "({0}) && ({1})".Merge(whereCondition, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK, not a copy of the key, so later changes to its
			/// Cd_CSGruppo change what the expression matches.
			/// </summary>
			public Expression<Func<CSGruppo, bool>> ToWhere()
			{
				return (e) => e.Cd_CSGruppo == this.Cd_CSGruppo;
			}

			/// <summary>
			/// Encodes the key as a one-element array, the same shape the ResourceId constructor
			/// decodes.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(new object[] { Cd_CSGruppo });
			}

			/// <summary>
			/// Throws NullReferenceException when Cd_CSGruppo is null.
			/// </summary>
			public override string ToString()
			{
				return this.Cd_CSGruppo.ToString();
			}
			#endregion
		}

		#endregion

	}
}
