/*
 * Maps rows of the dbo.PRCausale table to a LINQ to SQL entity. Each property setter raises change
 * notifications and runs string values through AdjustValue. The nested PK type holds the single
 * integer key and turns it into a dynamic LINQ filter string, a typed expression or an encoded
 * resource id. The static FindByPK and FindByPK1 overloads all start from the private findByPK
 * query, then optionally add a string filter and a projection. The PRVRAttivita children are
 * linked through Cd_PRCausale rather than the identity key. ValidateChecks_All runs three flag
 * rules and reports the names of the rules that fail.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using Newtonsoft.Json;
	using Tornenix;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;

	/// <summary>
	/// Classe che rappresenta l'entità o vista [PRCausale]"
	/// </summary>
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRCausale")]
	[DbTable(Name = "dbo.PRCausale", PrimaryKeys = "Id_PRCausale")]
	[DebuggerDisplay("PRCausale [{Id_PRCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	public class PRCausale : DbmEntity, ISqlIdentity
	{
		#region Classe PK (Chiave primaria)

		/// <summary>
		/// Every constructor ends in initialize, so the one key field is always set in a single
		/// place.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_PRCausale;

			#region Membri IResourceId

			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
			}

			#endregion

			private void initialize(int Id_PRCausale)
			{
				this.Id_PRCausale = Id_PRCausale;
			}

			#region Costruttori

			public PK(int Id_PRCausale)
			{
				this.initialize(Id_PRCausale);
			}

			/// <summary>
			/// Only pk[0] is read and any extra elements are ignored. Convert.ToInt32 accepts a
			/// boxed long 7L or the string "7" and gives 7, turns a null element into 0, and an
			/// empty array throws before initialize runs.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(
					Convert.ToInt32(pk[0])
				);
			}

			/// <summary>
			/// The resource id is decoded as one int, and the resulting array goes through the
			/// object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc)
			{
			}


			#endregion

			/// <summary>
			/// <para>Restituisce l'espressione in un formato che può essere utilizzato nel comando .Where della classe Model.MDLinq.
			/// Può essere ulteriormente arricchito della condizione extraFilter che viene messa in AND.</para>
			/// <para>Il formato di "extraFilter" può essere uno dei seguenti:</para>
			/// <para>[campo, ]operatore[,valore1[,valore2[,...]]]</para>
			/// <para>[campo, ]= ,valore</para>
			/// <para>[campo, ]<> ,valore</para>
			/// <para>[campo, ]is+,null</para>
			/// <para>[campo, ]is!,null</para>
			/// <para>[campo, ]like,valore</para>
			/// <para>[campo, ]%like,valore</para>
			/// <para>[campo, ]like%,valore</para>
			/// <para>[campo, ]%like%,valore</para>
			/// <para>[campo, ]between,valore1,valore2</para>
			/// <para>[campo, ]!between,valore1,valore2</para>
			/// <para>[campo, ]in,valore1[,valore2[,...]]</para>
			/// <para>[campo, ]!in,valore1[,valore2[,...]]</para>
			/// </summary>
			/// <param name="extraFilter">opzionale, arricchisce la condizione .Where</param>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key is rendered by ToDLinq into a dynamic LINQ equality on Id_PRCausale.
				string dlinq_where = "Id_PRCausale = " + this.Id_PRCausale.ToDLinq();
				// A null or whitespace extraFilter returns the key condition alone. Otherwise both
				// sides are wrapped in their own parentheses and joined with &&, so an "a || b"
				// extra filter cannot weaken the key condition.
				return (extraFilter.IsNullOrWhiteSpace() ? dlinq_where : "({0}) && ({1})".Merge(dlinq_where, extraFilter));
			}

			public Expression<Func<PRCausale, bool>> ToWhere()
			{
				// The lambda captures this and reads the Id_PRCausale field when the expression is
				// evaluated, not when it is built. Changing the field afterwards changes what the
				// filter matches.
				Expression<Func<PRCausale, bool>> where = _ => _.Id_PRCausale == this.Id_PRCausale;
				return where;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Only the id is encoded, in the same one-int layout that the ResourceId
				// constructor decodes.
				return ResourceId.Encode(new object[] { this.Id_PRCausale });
			}

			public override string ToString()
			{
				return this.Id_PRCausale.ToString();
			}
		}

		#endregion

		/// <summary>
		/// A new entity has the three-space code, an empty description and all six flags false.
		/// With every flag false it fails CK_PrCausale_Rule4 until at least one flag is set.
		/// </summary>
		public PRCausale()
		{
			this.ChangeTracker = new ChangeTracker();
			this.Cd_PRCausale = "   ";
			this.AttrezzaggioUI = false;
			this.Descrizione = String.Empty;
			this.EsecuzioneUi = false;
			this.FermoUI = false;
			this.MaterialiUI = false;
			this.QuantitaUI = false;
			this.RisorsaUI = false;
			// The child set is created with the attach and detach callbacks below, which keep each
			// child's back reference in step with membership.
			this._Set_PRVRAttivita = new EntitySet<PRVRAttivita>(my_attach_PRVRAttivita, my_detach_PRVRAttivita);
		}

		/// <summary>
		/// Chaining to the default constructor makes the defaults and the child set exist before
		/// the id is assigned through its notifying setter.
		/// </summary>
		public PRCausale(int id_PRCausale) : this() { Id_PRCausale = id_PRCausale; }

		#region Chiave Primaria

		/// <summary>
		/// Chiave primaria generica per l'interfaccia IPK
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			// A new PK is built on every read, so it is a snapshot of the current id and does not
			// follow later changes.
			get
			{
				return new PRCausale.PK(this.Id_PRCausale);
			}
		}

		/// <summary>
		/// Chiave primaria fortemente tipizzata per uso nelle query
		/// </summary>
		[JsonIgnore]
		public PRCausale.PK PK1
		{
			get
			{
				return new PRCausale.PK(this.Id_PRCausale);
			}
		}

		/// <summary>
		/// Chiave primaria per la proprieta SqlIdentityProperty
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] { 
					this.Id_PRCausale
				};
			}
		}

		/// <summary>
		/// This holds the same key as PKAsObjectArray, but each value is turned into SQL literal
		/// text by ToSqlLiteral.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] { 
					this.Id_PRCausale.ToSqlLiteral()
				};
			}
		}
		#endregion

		#region Helpers

		/// <param name="extraFilter">opzionale, arricchisce la condizione .Where</param>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PRCausale.PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<PRCausale, bool>> PkToWhere(object[] pks)
		{
			return new PRCausale.PK(pks).ToWhere();
		}

		/// <summary>
		/// The query is deferred and nothing runs against the database here. Every lookup overload
		/// builds on it.
		/// </summary>
		private static IQueryable<PRCausale> findByPK(DC dc, int Id_PRCausale)
		{
			return dc.PRCausale.Where(e => e.Id_PRCausale == Id_PRCausale);
		}

		public static PRCausale FindByPK(DC dc, int Id_PRCausale, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_PRCausale);
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault returns null when no row has the id or when extraWhere excludes it.
			return query.FirstOrDefault();
		}

		public static PRCausale FindByPK(DC dc, PRCausale.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_PRCausale, extraWhere);
		}

		/// <summary>
		/// The object[] overload converts pks[0] through the PK constructor, so it follows the same
		/// conversion rules shown there.
		/// </summary>
		public static PRCausale FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return PRCausale.FindByPK(dc, new PRCausale.PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// With projection "Cd_PRCausale, Descrizione", the select becomes "new(Cd_PRCausale,
		/// Descrizione)" and the result is a dynamic object with those two members. With a null
		/// projection the result is the entity itself, typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_PRCausale, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_PRCausale);

			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				// extraWhere is applied before the projection, so extraWhere can refer to any member of
				// the entity. Null for either one skips that step.
				query = query.Select("new(" + projection + ")");
			}

			// ToList materialises the query before FirstOrDefault picks a row. The key filter
			// matches at most one row, since the column is the primary key.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PRCausale.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_PRCausale, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PRCausale.PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// The query is built the same way as the object-returning overload, but it is handed to
		/// the DC as a SQL command. An open SqlDataReader is returned, and the caller is left to
		/// read and close it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_PRCausale, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_PRCausale);

			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PRCausale.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_PRCausale, extraWhere);
		}

		/// <summary>
		/// This is the object[] form of FindByPK1: pks[0] becomes a PK, which is passed to the PK
		/// overload.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PRCausale.PK(pks, dc), extraWhere);
		}

		#endregion

		#region ExtensionMethods e Helpers

		/// <summary>
		/// Attaches this entity, and optionally its loaded PRVRAttivita children, to dc. Each child
		/// is attached with attachChildren set to true, so the walk continues through their own
		/// AttachToContext.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The check runs before base.AttachToContext, so a context with deferred loading
			// enabled leaves the entity unattached and throws.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);
			// Children are walked only when the entity is not marked for Insert. With deferred
			// loading off, Set_PRVRAttivita holds only the children already loaded.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (var p in this.Set_PRVRAttivita)
				{
					p.AttachToContext(dc, attachChildren: true);
				}
			}
		}

		/// <summary>
		/// Restituisce una copia dell'entità, che non farà parte del DC. <para></para>
		/// Ma se si assegnano a changes = ctx.PRCausale.GetChanges() al metodo Clone() si ottiene una copia dell'entity con le modifiche comunque applicate, utile per fare un insert in una nuova entity.
		/// </summary>
		public PRCausale Clone(Dictionary<string, object> changes = null)
		{
			// new PRCausale() gives the copy its own ChangeTracker and an empty child set, so
			// children are never copied. Fields are written directly, bypassing the setters, so no
			// change notifications fire.
			var clone = new PRCausale();
			// Without changes, every backing field is copied as it is, including the Ts version
			// value.
			if (changes == null)
			{
				clone._Id_PRCausale = this._Id_PRCausale;
				clone._Cd_PRCausale = this._Cd_PRCausale;
				clone._AttrezzaggioUI = this._AttrezzaggioUI;
				clone._Descrizione = this._Descrizione;
				clone._EsecuzioneUi = this._EsecuzioneUi;
				clone._FermoUI = this._FermoUI;
				clone._MaterialiUI = this._MaterialiUI;
				clone._NotePRCausale = this._NotePRCausale;
				clone._QuantitaUI = this._QuantitaUI;
				clone._RisorsaUI = this._RisorsaUI;
				clone._Ts = this._Ts;
			}
			else
			{
				// A key present in changes overrides that field, and an absent key keeps this
				// entity's current value. For example, {"FermoUI": true} yields a copy that
				// differs only in FermoUI.
				clone._Id_PRCausale = changes.GetValueOrDefault("Id_PRCausale", this._Id_PRCausale);
				// String values from changes pass through AdjustValue with the same arguments the
				// matching property setter uses, so the copy holds values normalised the same way.
				clone._Cd_PRCausale = AdjustValue(changes.GetValueOrDefault("Cd_PRCausale", this._Cd_PRCausale), false, 3);
				clone._AttrezzaggioUI = changes.GetValueOrDefault("AttrezzaggioUI", this._AttrezzaggioUI);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._EsecuzioneUi = changes.GetValueOrDefault("EsecuzioneUi", this._EsecuzioneUi);
				clone._FermoUI = changes.GetValueOrDefault("FermoUI", this._FermoUI);
				clone._MaterialiUI = changes.GetValueOrDefault("MaterialiUI", this._MaterialiUI);
				clone._NotePRCausale = AdjustValue(changes.GetValueOrDefault("NotePRCausale", this._NotePRCausale), true);
				clone._QuantitaUI = changes.GetValueOrDefault("QuantitaUI", this._QuantitaUI);
				clone._RisorsaUI = changes.GetValueOrDefault("RisorsaUI", this._RisorsaUI);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// CloneBase is the untyped entry point, and it returns the same copy that Clone builds.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public PRCausale GetOriginalEntity()
		{
			return GetOriginalEntity<PRCausale>();
		}

		/// <summary>
		/// The lambda names the member to look up, for example x =&gt; x.Descrizione. The typed
		/// base method does the work.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<PRCausale, T>> lamdba)
		{
			return GetMemberOriginalValue<PRCausale, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<PRCausale, T>> lamdba)
		{
			return IsMemberModified<PRCausale, T>(lamdba);
		}

		#endregion

		public override string ToString()
		{
			return string.Format("PRCausale(Id_PRCausale: {0})", this.Id_PRCausale);
		}


		/// <summary>
		/// These are the backing fields, hidden from the debugger view. Clone reads and writes them
		/// directly, skipping AdjustValue on the no-changes path.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_PRCausale;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRCausale;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _AttrezzaggioUI;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _EsecuzioneUi;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _FermoUI;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MaterialiUI;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NotePRCausale;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _QuantitaUI;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _RisorsaUI;
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita;


		/// <summary>
		/// Id_PRCausale is the database-generated primary key. With AutoSync.OnInsert, the value
		/// assigned by the database is read back into the entity after an insert.
		/// </summary>
		[ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRCausale", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_PRCausale
		{
			get
			{
				return this._Id_PRCausale;
			}
			set
			{
				// The equality guard means that assigning the current value raises no
				// notification.
				if ((this._Id_PRCausale != value))
				{
					this.SendPropertyChanging("Id_PRCausale", this._Id_PRCausale, value);
					this._Id_PRCausale = value;
					this.SendPropertyChanged("Id_PRCausale");
				}
			}
		}

		/// <summary>
		/// The getter and setter both apply AdjustValue with width 3, matching the char(3) column.
		/// The comparison runs on the adjusted value, so an input that adjusts to the stored value
		/// is not a change.
		/// </summary>
		[Column(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)3, SqlUserTypeId = 175)]
		public string Cd_PRCausale
		{
			get
			{
				return this.AdjustValue(this._Cd_PRCausale, false, 3);
			}
			set
			{
				value = this.AdjustValue(value, false, 3);
				if ((this._Cd_PRCausale != value))
				{
					this.SendPropertyChanging("Cd_PRCausale", this._Cd_PRCausale, value);
					this._Cd_PRCausale = value;
					this.SendPropertyChanged("Cd_PRCausale");
				}
			}
		}

		/// <summary>
		/// This flag and the other five booleans are the columns that the three check rules below
		/// constrain.
		/// </summary>
		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool AttrezzaggioUI
		{
			get
			{
				return this._AttrezzaggioUI;
			}
			set
			{
				if ((this._AttrezzaggioUI != value))
				{
					this.SendPropertyChanging("AttrezzaggioUI", this._AttrezzaggioUI, value);
					this._AttrezzaggioUI = value;
					this.SendPropertyChanged("AttrezzaggioUI");
				}
			}
		}

		/// <summary>
		/// Descrizione is varchar(80) and not nullable. AdjustValue receives false here, as it does
		/// for the non-nullable Cd_PRCausale.
		/// </summary>
		[Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false);
			}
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

		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool EsecuzioneUi
		{
			get
			{
				return this._EsecuzioneUi;
			}
			set
			{
				if ((this._EsecuzioneUi != value))
				{
					this.SendPropertyChanging("EsecuzioneUi", this._EsecuzioneUi, value);
					this._EsecuzioneUi = value;
					this.SendPropertyChanged("EsecuzioneUi");
				}
			}
		}

		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool FermoUI
		{
			get
			{
				return this._FermoUI;
			}
			set
			{
				if ((this._FermoUI != value))
				{
					this.SendPropertyChanging("FermoUI", this._FermoUI, value);
					this._FermoUI = value;
					this.SendPropertyChanged("FermoUI");
				}
			}
		}

		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool MaterialiUI
		{
			get
			{
				return this._MaterialiUI;
			}
			set
			{
				if ((this._MaterialiUI != value))
				{
					this.SendPropertyChanging("MaterialiUI", this._MaterialiUI, value);
					this._MaterialiUI = value;
					this.SendPropertyChanged("MaterialiUI");
				}
			}
		}

		/// <summary>
		/// NotePRCausale is the only nullable string column, and it is also the only one whose
		/// AdjustValue call passes true.
		/// </summary>
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)-1, SqlUserTypeId = 167)]
		public string NotePRCausale
		{
			get
			{
				return this.AdjustValue(this._NotePRCausale, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NotePRCausale != value))
				{
					this.SendPropertyChanging("NotePRCausale", this._NotePRCausale, value);
					this._NotePRCausale = value;
					this.SendPropertyChanged("NotePRCausale");
				}
			}
		}

		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool QuantitaUI
		{
			get
			{
				return this._QuantitaUI;
			}
			set
			{
				if ((this._QuantitaUI != value))
				{
					this.SendPropertyChanging("QuantitaUI", this._QuantitaUI, value);
					this._QuantitaUI = value;
					this.SendPropertyChanged("QuantitaUI");
				}
			}
		}

		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool RisorsaUI
		{
			get
			{
				return this._RisorsaUI;
			}
			set
			{
				if ((this._RisorsaUI != value))
				{
					this.SendPropertyChanging("RisorsaUI", this._RisorsaUI, value);
					this._RisorsaUI = value;
					this.SendPropertyChanged("RisorsaUI");
				}
			}
		}

		/// <summary>
		/// Ts is a database-generated row version. IsVersion makes LINQ to SQL use it for its
		/// concurrency check on update and delete, and AutoSync.Always reloads it after each insert
		/// and update.
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = (short)8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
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
		/// The association joins on Cd_PRCausale on both sides. Changing Cd_PRCausale therefore
		/// changes which PRVRAttivita rows belong to this entity.
		/// </summary>
		[Association(Name = "FK_PrVRAttivita_PrCausale", Storage = "_Set_PRVRAttivita", ThisKey = "Cd_PRCausale", OtherKey = "Cd_PRCausale")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			get
			{
				return this._Set_PRVRAttivita;
			}
			set
			{
				// Assign replaces the set's contents, which runs the detach callback for removed
				// children and the attach callback for added ones.
				this._Set_PRVRAttivita.Assign(value);
			}
		}

		/// <summary>
		/// A change notification for Ref_PRCausale is raised first, and then the added child's back
		/// reference is pointed at this entity.
		/// </summary>
		private void my_attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_PRCausale");
			entity.Ref_PRCausale = this;
		}

		/// <summary>
		/// A removed child's back reference is cleared to null after the same Ref_PRCausale change
		/// notification.
		/// </summary>
		private void my_detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_PRCausale");
			entity.Ref_PRCausale = null;
		}
		#region Checks / Validations

		/// <summary>
		/// Check di validazione Linq
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null list, failures are collected into a local list that is then discarded,
			// so only the returned bool reports the result.
			if (messages == null)
			{
				messages = new List<string>();
			}

			// Each check runs even after an earlier one fails, so messages receives every failing
			// rule name. For example, FermoUI and QuantitaUI both true fails only Rule1 and adds
			// "CK_PrCausale_Rule1".
			var ok = true;

			// Check: CK_PrCausale_Rule1
			if (!ValidateCheck_CK_PrCausale_Rule1(messages))
			{
				ok = false;
			}
			// Check: CK_PrCausale_Rule3
			if (!ValidateCheck_CK_PrCausale_Rule3(messages))
			{
				ok = false;
			}
			// Check: CK_PrCausale_Rule4
			if (!ValidateCheck_CK_PrCausale_Rule4(messages))
			{
				ok = false;
			}

			return ok;
		}

        [CheckMethod(Name    = "CK_PrCausale_Rule1",
                     SourceCS  = @"FermoUI == false || FermoUI == true && QuantitaUI == false && RisorsaUI == false && AttrezzaggioUI == false && EsecuzioneUi == false && MaterialiUI == false",
					 SourceTS  = @"sf.IsNotFalse(sf.OR(sf.EQ({0}.FermoUI, false), sf.AND(sf.AND(sf.AND(sf.AND(sf.AND(sf.EQ({0}.FermoUI, true), sf.EQ({0}.QuantitaUI, false)), sf.EQ({0}.RisorsaUI, false)), sf.EQ({0}.AttrezzaggioUI, false)), sf.EQ({0}.EsecuzioneUi, false)), sf.EQ({0}.MaterialiUI, false))))",
					 SourceSQL = @"([FermoUI] = 0 or [FermoUI] = 1 and [QuantitaUI] = 0 and [RisorsaUI] = 0 and [AttrezzaggioUI] = 0 and [EsecuzioneUI] = 0 and [MaterialiUI] = 0)",
					 Columns   = "AttrezzaggioUI,EsecuzioneUi,FermoUI,MaterialiUI,QuantitaUI,RisorsaUI"
		)]
		public bool ValidateCheck_CK_PrCausale_Rule1(List<string> messages)
		{
			// When FermoUI is true, the other five flags must all be false. FermoUI true with
			// RisorsaUI true fails this rule.
			if (!(FermoUI == false || FermoUI == true && QuantitaUI == false && RisorsaUI == false && AttrezzaggioUI == false && EsecuzioneUi == false && MaterialiUI == false))
			{
				messages.Add("CK_PrCausale_Rule1");
				return false;
			}

			return true;
		}

        [CheckMethod(Name    = "CK_PrCausale_Rule3",
                     SourceCS  = @"MaterialiUI == false || MaterialiUI == true && QuantitaUI == true",
					 SourceTS  = @"sf.IsNotFalse(sf.OR(sf.EQ({0}.MaterialiUI, false), sf.AND(sf.EQ({0}.MaterialiUI, true), sf.EQ({0}.QuantitaUI, true))))",
					 SourceSQL = @"([MaterialiUI] = 0 or [MaterialiUI] = 1 and [QuantitaUI] = 1)",
					 Columns   = "MaterialiUI,QuantitaUI"
		)]
		public bool ValidateCheck_CK_PrCausale_Rule3(List<string> messages)
		{
			// MaterialiUI may be true only together with QuantitaUI. MaterialiUI true with
			// QuantitaUI false fails this rule.
			if (!(MaterialiUI == false || MaterialiUI == true && QuantitaUI == true))
			{
				messages.Add("CK_PrCausale_Rule3");
				return false;
			}

			return true;
		}

        [CheckMethod(Name    = "CK_PrCausale_Rule4",
                     SourceCS  = @"QuantitaUI == true || RisorsaUI == true || AttrezzaggioUI == true || EsecuzioneUi == true || FermoUI == true || MaterialiUI == true",
					 SourceTS  = @"sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ({0}.QuantitaUI, true), sf.EQ({0}.RisorsaUI, true)), sf.EQ({0}.AttrezzaggioUI, true)), sf.EQ({0}.EsecuzioneUi, true)), sf.EQ({0}.FermoUI, true)), sf.EQ({0}.MaterialiUI, true)))",
					 SourceSQL = @"([QuantitaUI] = 1 or [RisorsaUI] = 1 or [AttrezzaggioUI] = 1 or [EsecuzioneUI] = 1 or [FermoUI] = 1 or [MaterialiUI] = 1)",
					 Columns   = "AttrezzaggioUI,EsecuzioneUi,FermoUI,MaterialiUI,QuantitaUI,RisorsaUI"
		)]
		public bool ValidateCheck_CK_PrCausale_Rule4(List<string> messages)
		{
			// At least one of the six flags must be true, so the all-false state left by the
			// constructor fails here.
			if (!(QuantitaUI == true || RisorsaUI == true || AttrezzaggioUI == true || EsecuzioneUi == true || FermoUI == true || MaterialiUI == true))
			{
				messages.Add("CK_PrCausale_Rule4");
				return false;
			}

			return true;
		}

		#endregion

		#region ISqlIdentity Members

		/// <summary>
		/// SqlIdentityProperty reads and writes through Id_PRCausale, so setting it raises the same
		/// change notifications as the key property.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return Id_PRCausale; }
			set { Id_PRCausale = value; }
		}

		#endregion

	}
}
