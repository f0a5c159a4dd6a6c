/*
 * A LINQ to SQL entity for one cost row, keyed by three strings (Cd_MGEsercizio, TipoCosto,
 * Cd_AR), with four decimal costs and a row version in Ts. Every read and write of a key property
 * goes through AdjustValue with the column's length. Every setter raises changing and changed
 * notifications with the old and new values. Ref_AR and Ref_ARCostoDB tie parts of the key to
 * parent rows and keep the parents' Set_ARCostoDbItem collections in step. The static FindByPK
 * overloads all reduce to one key query, and the nested PK class converts keys between object
 * arrays, resource ids, Dynamic LINQ strings and expression trees.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	#region Entity
	[global::System.Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("ARCostoDbItem [{Cd_MGEsercizio},{TipoCosto},{Cd_AR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARCostoDbItem")]
	[DbTable(Name = "dbo.ARCostoDbItem", PrimaryKeys = "Cd_MGEsercizio,TipoCosto,Cd_AR")]
	public partial class ARCostoDbItem : DbmEntity
	{
		#region Private fields
		/// <summary>
		/// The Cd_AR property returns this field after passing it through AdjustValue. Clone and
		/// Ref_AR write the field directly, so they skip both that normalization and the
		/// foreign-key guard in the setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGEsercizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoCosto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CostoDb;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CostoDbAttrezzaggio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CostoDbLavorazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CostoDbMateriale;
		/// <summary>
		/// Row version for optimistic concurrency; the database generates it and it is refreshed
		/// after every insert or update (AutoSync.Always).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// The key setters check HasLoadedOrAssignedValue on this EntityRef and refuse to change
		/// Cd_AR once a parent has been loaded or assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARCostoDB> _Ref_ARCostoDB;
		#endregion

		#region Constructors
		/// <summary>
		/// Defaults go through the property setters, so they are normalized and raise
		/// notifications. The four and one space defaults match the char(4) and char(1) column
		/// widths.
		/// </summary>
		public ARCostoDbItem() : base()
		{
			this.ChangeTracker = new ChangeTracker();
			this.Cd_AR = string.Empty;
			this.Cd_MGEsercizio = "    ";
			this.TipoCosto = " ";
			// The eight bytes match the timestamp column's Length = 8; the real value comes from
			// the database.
			this.Ts = new Binary(new byte[8]);

			// An empty EntityRef has no loaded or assigned value, so the key setters that follow
			// can still run without throwing.
			_Ref_AR = default(EntityRef<AR>);
			_Ref_ARCostoDB = default(EntityRef<ARCostoDB>);
		}
		/// <summary>
		/// The keys are set after this() has cleared both references, so the foreign-key guards in
		/// their setters never fire here.
		/// </summary>
		public ARCostoDbItem(string cd_MGEsercizio, string tipoCosto, string cd_AR) : this()
		{
			this.Cd_MGEsercizio = cd_MGEsercizio;
			this.TipoCosto = tipoCosto;
			this.Cd_AR = cd_AR;
		}
		#endregion

		#region Primary Key
		/* Generiche */
		[JsonIgnore]
		public override IPK IPK
		{
			// A new PK is built on each read, so changing its public fields never alters the
			// entity.
			get
			{
				return new PK(Cd_MGEsercizio, TipoCosto, Cd_AR);
			}
		}
		[JsonIgnore]
		public ARCostoDbItem.PK PK1
		{
			get
			{
				return new PK(Cd_MGEsercizio, TipoCosto, Cd_AR);
			}
		}
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				// The order Cd_MGEsercizio, TipoCosto, Cd_AR is the same order that PK(object[])
				// reads by index, so these arrays round-trip through FindByPK.
				return new object[]
				{
				(this.Cd_MGEsercizio),
				(this.TipoCosto),
				(this.Cd_AR)
				};
			}
		}
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[]
				{
				(this.Cd_MGEsercizio).ToSqlLiteral(),
				(this.TipoCosto).ToSqlLiteral(),
				(this.Cd_AR).ToSqlLiteral()
				};
			}
		}
		/// <summary>
		/// Decodes the resource id into a PK and returns its Dynamic LINQ filter, optionally
		/// combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new ARCostoDbItem.PK(resourceId).ToDLinqWhere(extraFilter);
		}
		public static Expression<Func<ARCostoDbItem, bool>> PkToWhere(object[] pks)
		{
			return new ARCostoDbItem.PK(pks).ToWhere();
		}
		/// <summary>
		/// Builds a deferred query that has not run yet. The key strings are compared exactly as
		/// passed, without the AdjustValue step that the properties apply.
		/// </summary>
		static IQueryable<ARCostoDbItem> findByPK(DC dc, string Cd_MGEsercizio, string TipoCosto, string Cd_AR)
		{
			return dc.ARCostoDbItem.Where(e =>
				 e.Cd_MGEsercizio == Cd_MGEsercizio && e.TipoCosto == TipoCosto && e.Cd_AR == Cd_AR);
		}
		/// <summary>
		/// extraWhere is a Dynamic LINQ string added to the key filter. Because the key is unique,
		/// FirstOrDefault gives the single row or null.
		/// </summary>
		public static ARCostoDbItem FindByPK(DC dc, string Cd_MGEsercizio, string TipoCosto, string Cd_AR, string extraWhere = null)
		{
			var q = findByPK(dc, Cd_MGEsercizio, TipoCosto, Cd_AR);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			return q.FirstOrDefault();
		}
		public static ARCostoDbItem FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_MGEsercizio, pk.TipoCosto, pk.Cd_AR, extraWhere);
		}
		/// <summary>
		/// pks needs at least three elements; indexes 0, 1 and 2 are read as Cd_MGEsercizio,
		/// TipoCosto and Cd_AR.
		/// </summary>
		public static ARCostoDbItem FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			var pk = new PK(pks, dc);
			return FindByPK(dc, pk.Cd_MGEsercizio, pk.TipoCosto, pk.Cd_AR, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, string Cd_MGEsercizio, string TipoCosto, string Cd_AR, string extraWhere = null)
		{
			// The query is built before anything runs, and extraWhere is applied before the
			// projection. The extra filter can therefore name any entity member, projected or not.
			IQueryable q = findByPK(dc, Cd_MGEsercizio, TipoCosto, Cd_AR);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			// Example: projection "CostoDb, Ts" returns an object with just those two members; a
			// null projection returns the whole entity.
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			// The untyped query is turned into a list of objects and then the first item is taken,
			// so the result is null when no row matches.
			return q.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_MGEsercizio, pk.TipoCosto, pk.Cd_AR, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			PK pk = new PK(pks, dc);
			return FindByPK(dc, projection, pk.Cd_MGEsercizio, pk.TipoCosto, pk.Cd_AR, extraWhere);
		}
		/// <summary>
		/// Builds the same query as the projection overload but returns an open SqlDataReader on
		/// its SQL command instead of materializing it. Nothing here closes the reader, so the
		/// caller must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_MGEsercizio, string TipoCosto, string Cd_AR, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_MGEsercizio, TipoCosto, Cd_AR);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_MGEsercizio, pk.TipoCosto, pk.Cd_AR, extraWhere);
		}
		/// <summary>
		/// Unlike the other overloads it has a separate name, and it converts the object array to a
		/// PK before delegating.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			PK pk = new PK(pks, dc);
			return FindByPK1(dc, projection, pk.Cd_MGEsercizio, pk.TipoCosto, pk.Cd_AR, extraWhere);
		}
		#endregion Primary Key

		/// <summary>
		/// Attach this entity to a DataContext that has DefferedLoadingEnabled = false.
		/// To be used for saving data only.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The method refuses a context with deferred loading enabled and throws before
			// anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext((DataContext)dc);

			if (attachChildren)
			{
				var changeAction = ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Builds a new entity with its own ChangeTracker and empty parent references; only column
		/// values are copied.
		/// </summary>
		public ARCostoDbItem Clone(Dictionary<string, object> changes = null)
		{
			var clone = new ARCostoDbItem();
			if (changes == null)
			{
				// Fields are copied raw, with no setters, so no notifications are raised and no
				// AdjustValue step or foreign-key guard runs.
				clone._Cd_AR = this._Cd_AR;
				clone._Cd_MGEsercizio = this._Cd_MGEsercizio;
				clone._TipoCosto = this._TipoCosto;
				clone._CostoDb = this._CostoDb;
				clone._CostoDbAttrezzaggio = this._CostoDbAttrezzaggio;
				clone._CostoDbLavorazione = this._CostoDbLavorazione;
				clone._CostoDbMateriale = this._CostoDbMateriale;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each dictionary entry overrides one field by column name, and an absent name
				// keeps the current value. Example: {"CostoDb": 5m} gives a clone with CostoDb 5
				// and every other value copied. The key strings are normalized with the same
				// lengths as their getters.
				clone._Cd_AR = AdjustValue(changes.GetValueOrDefault<string>("Cd_AR", this._Cd_AR), false);
				clone._Cd_MGEsercizio = AdjustValue(changes.GetValueOrDefault<string>("Cd_MGEsercizio", this._Cd_MGEsercizio), false, 4);
				clone._TipoCosto = AdjustValue(changes.GetValueOrDefault<string>("TipoCosto", this._TipoCosto), false, 1);
				clone._CostoDb = changes.GetValueOrDefault<decimal>("CostoDb", this._CostoDb);
				clone._CostoDbAttrezzaggio = changes.GetValueOrDefault<decimal>("CostoDbAttrezzaggio", this._CostoDbAttrezzaggio);
				clone._CostoDbLavorazione = changes.GetValueOrDefault<decimal>("CostoDbLavorazione", this._CostoDbLavorazione);
				clone._CostoDbMateriale = changes.GetValueOrDefault<decimal>("CostoDbMateriale", this._CostoDbMateriale);
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return clone;
		}
		/// <summary>
		/// Untyped entry point for base-class code; it forwards to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		/// <summary>
		/// Return a model with members having their original values saved when first requested.
		/// </summary>
		public ARCostoDbItem GetOriginalEntity()
		{
			return GetOriginalEntity<ARCostoDbItem>();
		}
		/// <summary>
		/// Return the original value for a field of this entity.
		/// Example: string code = Model.GetMemberOriginalValue(_ => _.Code);
		/// </summary>
		/// <typeparam name="T">The type of the field</typeparam>
		/// <param name="lamdba">The getter lambda to retrieve the values: null is returned if the field was not modified</param>
		public T GetMemberOriginalValue<T>(Expression<Func<ARCostoDbItem, T>> lamdba)
		{
			return this.GetMemberOriginalValue<ARCostoDbItem, T>(lamdba);
		}
		/// <summary>
		/// Check if a field of this entity is modified.
		/// Example: if(Model.IsMemberModified(_ => _.Code) { ... }
		/// </summary>
		/// <typeparam name="T">The type of the field</typeparam>
		/// <param name="lamdba">The getter lambda to retrieve the values</param>
		public bool IsMemberModified<T>(Expression<Func<ARCostoDbItem, T>> lamdba)
		{
			return this.IsMemberModified<ARCostoDbItem, T>(lamdba);
		}

		public override string ToString()
		{
			return string.Format("ARCostoDbItem(Cd_MGEsercizio: {0},TipoCosto: {1},Cd_AR: {2})", Cd_MGEsercizio, TipoCosto, Cd_AR);
		}

		#region Columns
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Articolo", VEName = "AR", ChkName = "CK_ARCostoDBItem_Cd_AR", ChkExpr = @"([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string Cd_AR
		{
			get
			{
				// Callers always see the normalized form, even when the field was written
				// directly.
				return AdjustValue(this._Cd_AR, false);
			}
			set
			{
				// The incoming value is normalized before it is compared, so a value that
				// normalizes to the stored one changes nothing and raises no notification.
				value = AdjustValue(value, false);
				if ((this._Cd_AR != value))
				{
					// A key column cannot change while the parent reference holds an entity;
					// assign Ref_AR instead, which updates the field itself.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing notification carries the old and new values and is sent before
					// the field is assigned; the changed notification follows after.
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		[ColumnEx(Length = 4, SqlUserTypeId = 175)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string Cd_MGEsercizio
		{
			get
			{
				return AdjustValue(this._Cd_MGEsercizio, false, 4);
			}
			set
			{
				value = AdjustValue(value, false, 4);
				if ((this._Cd_MGEsercizio != value))
				{
					// Cd_MGEsercizio and TipoCosto together form the foreign key to ARCostoDB, so
					// both setters check the same reference.
					if (this._Ref_ARCostoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGEsercizio", this._Cd_MGEsercizio, value);
					this._Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}
		[ColumnEx(Length = 1, SqlUserTypeId = 175, VEName = "ARCostoDB")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string TipoCosto
		{
			get
			{
				return AdjustValue(this._TipoCosto, false, 1);
			}
			set
			{
				value = AdjustValue(value, false, 1);
				if ((this._TipoCosto != value))
				{
					if (this._Ref_ARCostoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("TipoCosto", this._TipoCosto, value);
					this._TipoCosto = value;
					this.SendPropertyChanged("TipoCosto");
				}
			}
		}
		/// <summary>
		/// The value is stored exactly as given. Nothing in this class derives it from the other
		/// three costs; only ValidateCheck_CK_ARCostoDBItem_CostoDb checks it, and only for being
		/// non-negative.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, Description = "Costo totale calcolato come somma di CostoDbMateriale + CostoDbLavorazione + (CostoDbAttrezzaggio / LottoRiordino)", ChkName = "CK_ARCostoDBItem_CostoDb", ChkExpr = @"([CostoDb]>=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostoDb", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public decimal CostoDb
		{
			get
			{
				return this._CostoDb;
			}
			set
			{
				if ((this._CostoDb != value))
				{
					this.SendPropertyChanging("CostoDb", this._CostoDb, value);
					this._CostoDb = value;
					this.SendPropertyChanged("CostoDb");
				}
			}
		}
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, Description = "Costo fisso di attrezzaggio indipendente dal numero di pezzi che verranno prodotti  (0 per le materie prime).", ChkName = "CK_ARCostoDBItem_CostoDbAttrezzaggio", ChkExpr = @"([CostoDbAttrezzaggio]>=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostoDbAttrezzaggio", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public decimal CostoDbAttrezzaggio
		{
			get
			{
				return this._CostoDbAttrezzaggio;
			}
			set
			{
				if ((this._CostoDbAttrezzaggio != value))
				{
					this.SendPropertyChanging("CostoDbAttrezzaggio", this._CostoDbAttrezzaggio, value);
					this._CostoDbAttrezzaggio = value;
					this.SendPropertyChanged("CostoDbAttrezzaggio");
				}
			}
		}
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, Description = "Costo di lavorazione per la produzione di 1 pezzo (0 per le materie prime)", ChkName = "CK_ARCostoDBItem_CostoDbLavorazione", ChkExpr = @"([CostoDbLavorazione]>=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostoDbLavorazione", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public decimal CostoDbLavorazione
		{
			get
			{
				return this._CostoDbLavorazione;
			}
			set
			{
				if ((this._CostoDbLavorazione != value))
				{
					this.SendPropertyChanging("CostoDbLavorazione", this._CostoDbLavorazione, value);
					this._CostoDbLavorazione = value;
					this.SendPropertyChanged("CostoDbLavorazione");
				}
			}
		}
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, Description = "Costo dei materiali o costo base (ultimo, standard, lifo, etc) nel caso di materie prime.", ChkName = "CK_ARCostoDBItem_CostoDbMateriale", ChkExpr = @"([CostoDbMateriale]>=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostoDbMateriale", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public decimal CostoDbMateriale
		{
			get
			{
				return this._CostoDbMateriale;
			}
			set
			{
				if ((this._CostoDbMateriale != value))
				{
					this.SendPropertyChanging("CostoDbMateriale", this._CostoDbMateriale, value);
					this._CostoDbMateriale = value;
					this.SendPropertyChanged("CostoDbMateriale");
				}
			}
		}
		/// <summary>
		/// Every other column uses UpdateCheck.Never, so this version column alone decides
		/// concurrency conflicts on update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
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
		#endregion

		#region Associations
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARCostoDBItem_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				// The block also runs when the reference was never loaded or assigned, even if the
				// new value equals the current one. Assigning null sets the key to null, and with
				// DeleteOnNull the row is marked for deletion on submit.
				AR previousValue = this._Ref_AR.Entity;
				if(((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_AR");
					if((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection, and only then is the new parent assigned.
						this._Ref_AR.Entity = null;
						previousValue.Set_ARCostoDbItem.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if((value != null))
					{
						value.Set_ARCostoDbItem.Add(this);
						// The key is written to the field rather than through Cd_AR, because that
						// setter would throw now that the reference has an assigned value.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// With no parent the key becomes null; the Cd_AR getter still passes it
						// through AdjustValue on read.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARCostoDBItem_ARCosto", Storage = "_Ref_ARCostoDB", ThisKey = "Cd_MGEsercizio,TipoCosto", OtherKey = "Cd_MGEsercizio,TipoCosto", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public ARCostoDB Ref_ARCostoDB
		{
			get
			{
				return this._Ref_ARCostoDB.Entity;
			}
			set
			{
				// Works like Ref_AR, but the parent supplies two key fields, and both are written
				// directly to bypass their guarded setters.
				ARCostoDB previousValue = this._Ref_ARCostoDB.Entity;
				if(((previousValue != value) 
							|| (this._Ref_ARCostoDB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARCostoDB");
					if((previousValue != null))
					{
						this._Ref_ARCostoDB.Entity = null;
						previousValue.Set_ARCostoDbItem.Remove(this);
					}
					this._Ref_ARCostoDB.Entity = value;
					if((value != null))
					{
						value.Set_ARCostoDbItem.Add(this);
						// Both halves of the composite key are copied from the same parent, so
						// they always match it.
						this._Cd_MGEsercizio = value.Cd_MGEsercizio;
						this._TipoCosto = value.TipoCosto;
					}
					else
					{
						this._Cd_MGEsercizio = default(string);
						this._TipoCosto = default(string);
					}
					this.SendPropertyChanged("Ref_ARCostoDB");
				}
			}
		}
		#endregion Associations

		#region ValidateChecks_All

		/// <summary>
		/// Every check runs, with no short-circuit, so all failing check names are collected.
		/// Example: CostoDb = -1 and CostoDbMateriale = -2 return false and add two names. A null
		/// list is replaced locally, so a caller that passes null gets only the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool valid = true;
			if (!ValidateCheck_CK_ARCostoDBItem_Cd_AR(messages))
				valid = false;
			if (!ValidateCheck_CK_ARCostoDBItem_CostoDb(messages))
				valid = false;
			if (!ValidateCheck_CK_ARCostoDBItem_CostoDbAttrezzaggio(messages))
				valid = false;
			if (!ValidateCheck_CK_ARCostoDBItem_CostoDbLavorazione(messages))
				valid = false;
			if (!ValidateCheck_CK_ARCostoDBItem_CostoDbMateriale(messages))
				valid = false;
			return valid;
		}

		/// <summary>Check CK_ARCostoDBItem_Cd_AR.  </summary>
		[CheckMethod(Name = "CK_ARCostoDBItem_Cd_AR", SourceCS = @"sf.NnIsUpper(Cd_AR)"
			, SourceTS = @"sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))"
			, Columns = @"Cd_AR"
			, SourceSQL = @"([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)"
			)]
		public bool ValidateCheck_CK_ARCostoDBItem_Cd_AR(List<string> messages)
		{
			// When the check fails, its constraint name is added to messages. When called
			// directly, messages must not be null, or Add throws.
			if (sf.NnIsUpper(this.Cd_AR))
				return true;
			messages.Add("CK_ARCostoDBItem_Cd_AR");
			return false;
		}

		/// <summary>Check CK_ARCostoDBItem_CostoDb.  </summary>
		[CheckMethod(Name = "CK_ARCostoDBItem_CostoDb", SourceCS = @"CostoDb >= 0"
			, SourceTS = @"sf.IsNotFalse(sf.GE({0}.CostoDb, 0))"
			, Columns = @"CostoDb"
			, SourceSQL = @"([CostoDb]>=(0))"
			)]
		public bool ValidateCheck_CK_ARCostoDBItem_CostoDb(List<string> messages)
		{
			// Zero passes, as in the SQL constraint; the other cost checks follow the same
			// pattern.
			if (this.CostoDb >= 0)
				return true;
			messages.Add("CK_ARCostoDBItem_CostoDb");
			return false;
		}

		/// <summary>Check CK_ARCostoDBItem_CostoDbAttrezzaggio.  </summary>
		[CheckMethod(Name = "CK_ARCostoDBItem_CostoDbAttrezzaggio", SourceCS = @"CostoDbAttrezzaggio >= 0"
			, SourceTS = @"sf.IsNotFalse(sf.GE({0}.CostoDbAttrezzaggio, 0))"
			, Columns = @"CostoDbAttrezzaggio"
			, SourceSQL = @"([CostoDbAttrezzaggio]>=(0))"
			)]
		public bool ValidateCheck_CK_ARCostoDBItem_CostoDbAttrezzaggio(List<string> messages)
		{
			if (this.CostoDbAttrezzaggio >= 0)
				return true;
			messages.Add("CK_ARCostoDBItem_CostoDbAttrezzaggio");
			return false;
		}

		/// <summary>Check CK_ARCostoDBItem_CostoDbLavorazione.  </summary>
		[CheckMethod(Name = "CK_ARCostoDBItem_CostoDbLavorazione", SourceCS = @"CostoDbLavorazione >= 0"
			, SourceTS = @"sf.IsNotFalse(sf.GE({0}.CostoDbLavorazione, 0))"
			, Columns = @"CostoDbLavorazione"
			, SourceSQL = @"([CostoDbLavorazione]>=(0))"
			)]
		public bool ValidateCheck_CK_ARCostoDBItem_CostoDbLavorazione(List<string> messages)
		{
			if (this.CostoDbLavorazione >= 0)
				return true;
			messages.Add("CK_ARCostoDBItem_CostoDbLavorazione");
			return false;
		}

		/// <summary>Check CK_ARCostoDBItem_CostoDbMateriale.  </summary>
		[CheckMethod(Name = "CK_ARCostoDBItem_CostoDbMateriale", SourceCS = @"CostoDbMateriale >= 0"
			, SourceTS = @"sf.IsNotFalse(sf.GE({0}.CostoDbMateriale, 0))"
			, Columns = @"CostoDbMateriale"
			, SourceSQL = @"([CostoDbMateriale]>=(0))"
			)]
		public bool ValidateCheck_CK_ARCostoDBItem_CostoDbMateriale(List<string> messages)
		{
			if (this.CostoDbMateriale >= 0)
				return true;
			messages.Add("CK_ARCostoDBItem_CostoDbMateriale");
			return false;
		}

		#endregion ValidateChecks_All
	}
	#endregion Entity

	#region PK class
	public partial class ARCostoDbItem
	{
		/// <summary>
		/// Chiave primaria della classe
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public mutable fields; ToWhere reads them when the expression is evaluated, not when
			/// it is built.
			/// </summary>
			public string Cd_MGEsercizio;
			public string TipoCosto;
			public string Cd_AR;

			/// <summary>
			/// Keys of this entity always report the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }
			private void initialize(string Cd_MGEsercizio, string TipoCosto, string Cd_AR)
			{
				this.Cd_MGEsercizio = Cd_MGEsercizio;
				this.TipoCosto = TipoCosto;
				this.Cd_AR = Cd_AR;
			}

			public PK(string Cd_MGEsercizio, string TipoCosto, string Cd_AR)
			{
				initialize(Cd_MGEsercizio, TipoCosto, Cd_AR);
			}

			/// <summary>
			/// Each element goes through Convert.ToString, so non-string values such as numbers
			/// become strings. Fewer than three elements throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]), Convert.ToString(pk[2]));
			}

			/// <summary>
			/// DecodeKey is given three string types, in the same order that ToResourceId encodes
			/// the keys.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string), typeof(string)), dc) { }

			/// <summary>
			/// A non-blank extraFilter is parenthesized and joined to the key filter with
			/// &amp;&amp;. Example: "a || b" becomes "(keys) &amp;&amp; (a || b)", so its || cannot
			/// escape the key condition.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var r = "Cd_MGEsercizio = " + Cd_MGEsercizio.ToDLinq() + " && TipoCosto = " + TipoCosto.ToDLinq() + " && Cd_AR = " + Cd_AR.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return r;
				else
					return "({0}) && ({1})".Merge(r, extraFilter);
			}

			public Expression<Func<ARCostoDbItem, bool>> ToWhere()
			{
				// The lambda captures this PK, not copies of its fields, so changing the fields
				// before the query runs changes the filter.
				return (ARCostoDbItem e) => e.Cd_MGEsercizio == this.Cd_MGEsercizio && e.TipoCosto == this.TipoCosto && e.Cd_AR == this.Cd_AR;
			}

			/// <summary>
			/// Encodes the three keys in the order Cd_MGEsercizio, TipoCosto, Cd_AR.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_MGEsercizio, TipoCosto, Cd_AR);
			}

			public override string ToString()
			{
				// Example: keys "E001", "S", "X10" give "E001-S-X10". Each key must be non-null,
				// since ToString is called on every field.
				return Cd_MGEsercizio.ToString() + "-" + TipoCosto.ToString() + "-" + Cd_AR.ToString();
			}
		}
	}
	#endregion
}
