/*
 * Maps one row of the dbo.CAFormulaDef table, identified by a revision id plus a centre code, with
 * a percentage, a row number, a value and a database row version. The nested PK type carries the
 * two key parts in a fixed order (id first, code second) and converts between object arrays,
 * resource ids, dynamic LINQ filter strings and expression filters. The FindByPK overloads all
 * narrow a DC query by that key, optionally add a string filter and projection, then run it.
 * Column setters raise change notifications around each store. Association setters keep the key
 * fields and the parents' Set_CAFormulaDef collections in step, and the ValidateCheck methods
 * mirror the table's check constraints.
 */
using System;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Newtonsoft.Json;
using Tornenix.DBM.Attributes;
using Tornenix.DBM;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>Formula di calcolo per la ripartizione dei costi</summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CAFormulaDef")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.CAFormulaDef", PrimaryKeys = "Id_CAFormulaRev,Cd_CACda")]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CAFormulaDef [{Id_CAFormulaRev},{Cd_CACda}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	public class CAFormulaDef : Tornenix.DBM.DbmEntity
	{

		#region Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_CAFormulaRev;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int16 _Riga;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _Valore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Holds the related centre row; when it is assigned, Cd_CACda can no longer change through
		/// its own setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CACda> _Ref_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAFormulaRev> _Ref_CAFormulaRev;

		#endregion Fields


		#region Constructors

		/// <summary>
		/// ChangeTracker is created before any property is assigned, because the defaults below go
		/// through the setters, which raise change notifications. Id_CAFormulaRev is left at 0 and
		/// Ts at null; with Perc and Valore at zero, a fresh instance fails ValidateChecks_All
		/// until they are set.
		/// </summary>
		public CAFormulaDef()
			: base()
		{
			this.ChangeTracker = new ChangeTracker();
			#region this.Init()
			Cd_CACda = System.String.Empty;
			Perc = System.Decimal.Zero;
			Riga = ((short)(0));
			Valore = System.Decimal.Zero;
			_Ref_CACda = default(EntityRef<CACda>);
			_Ref_CAFormulaRev = default(EntityRef<CAFormulaRev>);

			#endregion this.Init()
		}

		/// <summary>
		/// The key is set through the setters; no reference is loaded yet, so the foreign-key guard
		/// in them does not throw.
		/// </summary>
		public CAFormulaDef(System.Int32 id_CAFormulaRev, System.String cd_CACda)
			: this()
		{
			#region this.Init2()

			this.Id_CAFormulaRev = id_CAFormulaRev;
			this.Cd_CACda = cd_CACda;

			#endregion this.Init2()
		}

		#endregion Constructors


		#region Implemento IPK

		[JsonIgnore()]
		public override Tornenix.DBM.IPK IPK
		{
			get
            {
				// A new PK object is built on every read, so changing it does not alter this
				// entity's key.
				return new PK(this.Id_CAFormulaRev, this.Cd_CACda);
            }
		}
		
		[JsonIgnore()]
		public PK PK1
		{
			get
            {
				return new PK(this.Id_CAFormulaRev, this.Cd_CACda);
            }
		}

		[JsonIgnore()]
		public override System.Object[] PKAsObjectArray
		{
			get
            {
				return new System.Object[]
				{
					this.Id_CAFormulaRev,
					this.Cd_CACda
				};
            }
		}
				
		/// <summary>
		/// Each key part is turned into its SQL literal form through the ToSqlLiteral extension, in
		/// the same id-then-code order as PKAsObjectArray.
		/// </summary>
		[JsonIgnore()]
		public override System.String[] PKAsSqlLiteralArray
		{
			get
            {
				return new System.String[]
				{
					this.Id_CAFormulaRev.ToSqlLiteral(),
					this.Cd_CACda.ToSqlLiteral()
				};
            }
		}
		
		/// <summary>
		/// Decodes the resource id into a PK and builds a dynamic LINQ filter string from it; see
		/// PK.ToDLinqWhere for how extraFilter is merged.
		/// </summary>
		public static System.String ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, System.String extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static System.Linq.Expressions.Expression<Func<CAFormulaDef, bool>> PkToWhere(System.Object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		#endregion Implemento IPK
		
		#region FindByPK

		/// <summary>
		/// Builds a deferred query matching both key parts; nothing runs against the database until
		/// the result is enumerated.
		/// </summary>
		static IQueryable<CAFormulaDef> findByPK(DC dc, System.Int32 Id_CAFormulaRev, System.String Cd_CACda)
		{
			return dc.CAFormulaDef.Where(e => e.Id_CAFormulaRev == Id_CAFormulaRev
					&& e.Cd_CACda == Cd_CACda
				);
		}
		
		public static CAFormulaDef FindByPK(DC dc, System.Int32 Id_CAFormulaRev, System.String Cd_CACda, System.String extraWhere = null)
		{
			var query = findByPK(dc, Id_CAFormulaRev, Cd_CACda);
			// extraWhere is a dynamic LINQ string ANDed after the key filter; only null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and filter.
			return query.FirstOrDefault();
		}
		
		public static CAFormulaDef FindByPK(DC dc, PK pk, System.String extraWhere = null)
		{
			return FindByPK(dc, pk.Id_CAFormulaRev, pk.Cd_CACda, extraWhere);
		}
		
		/// <summary>
		/// pks must hold the revision id at index 0 and the centre code at index 1.
		/// </summary>
		public static CAFormulaDef FindByPK(DC dc, System.Object[] pks, System.String extraWhere = null)
		{
			var pk = new PK(pks, dc);
			return FindByPK(dc, pk.Id_CAFormulaRev, pk.Cd_CACda, extraWhere);
		}
		
		/// <summary>
		/// Wraps projection in "new(...)", so it is a comma-separated dynamic LINQ member list, and
		/// the result is a dynamically built object rather than a CAFormulaDef. A null projection
		/// returns the whole entity as object.
		/// </summary>
		public static System.Object FindByPK(DC dc, System.String projection, System.Int32 Id_CAFormulaRev, System.String Cd_CACda, System.String extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CAFormulaRev, Cd_CACda);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			// ToList executes the query, then the first item is taken, or null when there is none.
			return query.ToList<object>().FirstOrDefault();
		}
		
		public static System.Object FindByPK(DC dc, System.String projection, PK pk, System.String extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CAFormulaRev, pk.Cd_CACda, extraWhere);
		}
		
		public static System.Object FindByPK(DC dc, System.String projection, System.Object[] pks, System.String extraWhere = null)
		{
			var pk = new PK(pks, dc);
			
			return FindByPK(dc, projection, pk.Id_CAFormulaRev, pk.Cd_CACda, extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK but, instead of running it through
		/// LINQ, turns it into a SqlCommand and returns the open reader, which the caller must read
		/// and dispose.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, System.String projection, System.Int32 Id_CAFormulaRev, System.String Cd_CACda, System.String extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CAFormulaRev, Cd_CACda);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
		}
		
		public static SqlDataReader FindByPK1(DC dc, System.String projection, PK pk, System.String extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CAFormulaRev, pk.Cd_CACda, extraWhere);
		}
		
		public static SqlDataReader FindByPK1a(DC dc, System.String projection, System.Object[] pks, System.String extraWhere = null)
		{
			var pk = new PK(pks, dc);
			
			return FindByPK1(dc, projection, pk.Id_CAFormulaRev, pk.Cd_CACda, extraWhere);
		}
		
		#endregion FindByPK

		#region AttachToContext

		public void AttachToContext(Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
		{
			// Attaching is refused when the context loads associations on demand, so the model can
			// only be saved with DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			base.AttachToContext(dc);
		
			if (attachChildren)
			{
				// The value is read and discarded; any effect comes from the getter itself, and no
				// associated rows are walked here.
				_ = this.ChangeTracker.ChangeAction;
			}
		}

		#endregion AttachToContext

		#region Clone

		/// <summary>
		/// Copies the column fields directly, bypassing the setters, so no change notifications or
		/// foreign-key checks occur. Association references are not copied, and the clone gets its
		/// own new ChangeTracker. For example, changes {"Riga": (short)3} yields a copy with Riga 3
		/// and every other column taken from this row.
		/// </summary>
		public CAFormulaDef Clone(Dictionary<string, object> changes = null)
		{
			var o = new CAFormulaDef();
			if (changes == null)
            {
				o._Cd_CACda = this._Cd_CACda;
				o._Id_CAFormulaRev = this._Id_CAFormulaRev;
				o._Perc = this._Perc;
				o._Riga = this._Riga;
				o._Valore = this._Valore;
				o._Ts = this._Ts;
			}
			else
            {
				// Keys are column names; a missing key falls back to this row's value, and the
				// code passes through AdjustValue just as the setter does.
				o._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", this._Cd_CACda), false);
				o._Id_CAFormulaRev = changes.GetValueOrDefault("Id_CAFormulaRev", this._Id_CAFormulaRev);
				o._Perc = changes.GetValueOrDefault("Perc", this._Perc);
				o._Riga = changes.GetValueOrDefault("Riga", this._Riga);
				o._Valore = changes.GetValueOrDefault("Valore", this._Valore);
				o._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return o;
		}
		
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		#endregion Clone

		#region GetOriginalEntity

		public CAFormulaDef GetOriginalEntity()
		{
			return GetOriginalEntity<CAFormulaDef>();
		}
		
		#endregion GetOriginalEntity

		#region GetMemberOriginalValue

		/// <summary>
		/// Fixes the entity type for the base call, so the lambda only selects a member, e.g. x
		/// =&gt; x.Perc.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CAFormulaDef, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CAFormulaDef, T>(lamdba);
		}
		
		#endregion GetMemberOriginalValue

		#region IsMemberModified

		public bool IsMemberModified<T>(Expression<Func<CAFormulaDef, T>> lamdba)
		{
			return base.IsMemberModified<CAFormulaDef, T>(lamdba);
		}
		
		#endregion IsMemberModified

		#region ToString

		public override string ToString()
		{
			// For id 5 and code ABC this gives "CAFormulaDef(Id_CAFormulaRev: 5,Cd_CACda: ABC)".
			return $"CAFormulaDef(Id_CAFormulaRev: {this.Id_CAFormulaRev},Cd_CACda: {this.Cd_CACda})";
		}
		
		#endregion ToString

		#region COLUMNS
		[ColumnEx(Length = 20, Description = @"Codice centro di analisi a cui attribuire parte dell'importo", SqlUserTypeId = 167, VEName="CACda")]
		[Column(DbType="varchar(20) Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public System.String Cd_CACda
		{
			get
			{
				// The value is adjusted on read too, so raw values stored by Clone or by the
				// association setter are read back in the same form.
				return AdjustValue(_Cd_CACda, false);
			}
			set
			{ 
				// Adjusting before comparing means a value that only differs before adjustment
				// raises no notification and stores nothing.
				value = AdjustValue(value, false);
				if (_Cd_CACda != value)
				{
					// While a CACda row is loaded or assigned, the code can only change by
					// assigning Ref_CACda.
					if (_Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is sent with the old and new values before the store, Changed after
					// it.
					this.SendPropertyChanging("Cd_CACda", _Cd_CACda, value);
					_Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 10, Description = @"Identificatore revisione a cui si fa riferimento", SqlUserTypeId = 56, VEName="CAFormulaRev")]
		[Column(Storage="_Id_CAFormulaRev", DbType="int Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public System.Int32 Id_CAFormulaRev
		{
			get
			{
				return this._Id_CAFormulaRev;
			}
			set
			{
				if (this._Id_CAFormulaRev != value)
				{
					// While a revision row is loaded or assigned, the id can only change by
					// assigning Ref_CAFormulaRev.
					if (this._Ref_CAFormulaRev.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CAFormulaRev", this._Id_CAFormulaRev, value);
					this._Id_CAFormulaRev = value;
					this.SendPropertyChanged("Id_CAFormulaRev");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any decimal; the range 0 &lt; Perc &lt;= 100 is enforced only by
		/// ValidateCheck_CK_CAFormulaDef_Perc and the database constraint, so 0 is rejected and 100
		/// accepted.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, Description = @"Percentuale di ripartizione dell'importo", SqlUserTypeId = 108, ChkName = "CK_CAFormulaDef_Perc", DefaultTS = "0", ChkExpr = "([Perc] > 0 and [Perc] <= 100)")]
		[Column(Storage="_Perc", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal Perc
		{
			get
			{
				return this._Perc;
			}
			set
			{
				if (this._Perc != value)
				{
					this.SendPropertyChanging("Perc", this._Perc, value);
					this._Perc = value;
					this.SendPropertyChanged("Perc");
				}
			}
		}
		
		[ColumnEx(Length = 2, Precision = 5, Description = @"Progressivo riga", SqlUserTypeId = 52, ChkName = "CK_CAFormulaDef_Riga", DefaultTS = "0", ChkExpr = "([Riga]>=(0))")]
		[Column(Storage="_Riga", DbType="smallint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public System.Int16 Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if (this._Riga != value)
				{
					this.SendPropertyChanging("Riga", this._Riga, value);
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}
		
		/// <summary>
		/// Must be strictly positive; the zero default set by the constructor fails the check until
		/// a value is given.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, Description = @"Valore di riferimento per la ripartizione dell'importo", SqlUserTypeId = 108, ChkName = "CK_CAFormulaDef_Valore", DefaultTS = "0", ChkExpr = "([Valore] > 0)")]
		[Column(Storage="_Valore", DbType="numeric(18,8) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal Valore
		{
			get
			{
				return this._Valore;
			}
			set
			{
				if (this._Valore != value)
				{
					this.SendPropertyChanging("Valore", this._Valore, value);
					this._Valore = value;
					this.SendPropertyChanged("Valore");
				}
			}
		}
		
		/// <summary>
		/// A database-generated row version: LINQ to SQL uses it for the concurrency check on
		/// update and, with AutoSync.Always, reloads it after each insert or update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsVersion=true, AutoSync=AutoSync.Always, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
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
		#endregion COLUMNS

		#region ASSOCIATIONS

		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CAFormulaDef_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return _Ref_CACda.Entity;
			}
			set
			{
				var previousValue = this._Ref_CACda.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the unloaded entity, e.g. assigning null to a reference that was never loaded.
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CACda");
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is touched,
						// so during Remove this side no longer points at that parent.
						_Ref_CACda.Entity = null;
						previousValue.Set_CAFormulaDef.Remove(this);
					}
					_Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_CAFormulaDef.Add(this);
						// The key field is written directly: the Cd_CACda setter would throw here,
						// since the reference now has an assigned value.
						_Cd_CACda = value.Cd_CACda;
					}
					else
					{
						// Clearing the reference leaves the code null.
						_Cd_CACda = default(System.String);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion when
		/// changes are submitted, rather than leaving an orphan.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CAFormulaDef_CAFormulaRev", Storage="_Ref_CAFormulaRev", ThisKey="Id_CAFormulaRev", OtherKey="Id_CAFormulaRev", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CAFormulaRev Ref_CAFormulaRev
		{
			get
			{
				return _Ref_CAFormulaRev.Entity;
			}
			set
			{
				var previousValue = this._Ref_CAFormulaRev.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAFormulaRev.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CAFormulaRev");
					if ((previousValue != null))
					{
						_Ref_CAFormulaRev.Entity = null;
						previousValue.Set_CAFormulaDef.Remove(this);
					}
					_Ref_CAFormulaRev.Entity = value;
					if ((value != null))
					{
						value.Set_CAFormulaDef.Add(this);
						_Id_CAFormulaRev = value.Id_CAFormulaRev;
					}
					else
					{
						// Clearing the reference resets the id to 0.
						_Id_CAFormulaRev = default(System.Int32);
					}
					this.SendPropertyChanged("Ref_CAFormulaRev");
				}
			}
		}
		#endregion ASSOCIATIONS

		#region VALIDATE CHECKS

		#region ValidateChecks_All

		public override bool ValidateChecks_All(System.Collections.Generic.List<System.String> messages = null)
		{
			// A list created here is local, so a caller passing null only gets the boolean result.
			messages = (messages ?? new System.Collections.Generic.List<System.String>());
			var b = true;
			// All checks run without short-circuiting, so every failing constraint name is
			// collected. For example, Perc 0, Riga 0 and Valore 0 return false with
			// CK_CAFormulaDef_Perc and CK_CAFormulaDef_Valore in messages.
			if (!ValidateCheck_CK_CAFormulaDef_Perc(messages)) { b = false; }
			if (!ValidateCheck_CK_CAFormulaDef_Riga(messages)) { b = false; }
			if (!ValidateCheck_CK_CAFormulaDef_Valore(messages)) { b = false; }
			return b;
		}
		
		#endregion ValidateChecks_All
	
		#region ValidateCheck_CK_CAFormulaDef_Perc

		/// <summary>
		/// The attribute records the same rule as C#, as a second expression form and as SQL.
		/// messages must not be null when the check fails.
		/// </summary>
		[CheckMethod(Name = "CK_CAFormulaDef_Perc", Columns = "Perc", SourceCS = "Perc > 0 && Perc <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GT({0}.Perc, 0), sf.LE({0}.Perc, 100)))", SourceSQL = "([Perc] > 0 and [Perc] <= 100)")]
		public bool ValidateCheck_CK_CAFormulaDef_Perc(List<string> messages)
		{
			if ((this.Perc > 0 && this.Perc <= 100))
			{
				return true;
			}
			else
			{
				messages.Add("CK_CAFormulaDef_Perc");
				return false;
			}
		}
		#endregion ValidateCheck_CK_CAFormulaDef_Perc

		#region ValidateCheck_CK_CAFormulaDef_Riga

		[CheckMethod(Name = "CK_CAFormulaDef_Riga", Columns = "Riga", SourceCS = "Riga >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Riga, 0))", SourceSQL = "([Riga]>=(0))")]
		public bool ValidateCheck_CK_CAFormulaDef_Riga(List<string> messages)
		{
			// Riga is a signed short, so negative values can be set and are caught here.
			if ((this.Riga >= 0))
			{
				return true;
			}
			else
			{
				messages.Add("CK_CAFormulaDef_Riga");
				return false;
			}
		}
		#endregion ValidateCheck_CK_CAFormulaDef_Riga

		#region ValidateCheck_CK_CAFormulaDef_Valore

		[CheckMethod(Name = "CK_CAFormulaDef_Valore", Columns = "Valore", SourceCS = "Valore > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Valore, 0))", SourceSQL = "([Valore] > 0)")]
		public bool ValidateCheck_CK_CAFormulaDef_Valore(List<string> messages)
		{
			if ((this.Valore > 0))
			{
				return true;
			}
			else
			{
				messages.Add("CK_CAFormulaDef_Valore");
				return false;
			}
		}
		#endregion ValidateCheck_CK_CAFormulaDef_Valore

		#endregion VALIDATE CHECKS

		/// <summary>
		/// Key fields are public and mutable, and their order, id then code, is the order used by
		/// the object-array constructor, ResourceId encoding and PKAsObjectArray.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public System.Int32 Id_CAFormulaRev;
			public System.String Cd_CACda;
			

			private void initialize(System.Int32 Id_CAFormulaRev, System.String Cd_CACda)
			{
				this.Id_CAFormulaRev = Id_CAFormulaRev;
				this.Cd_CACda = Cd_CACda;
			}

			public PK(System.Int32 Id_CAFormulaRev, System.String Cd_CACda)
			{
				initialize(Id_CAFormulaRev, Cd_CACda);
			}
			
			public PK(System.Object[] pk, DC dc = null)
			{
				// The array must hold at least two items. With the standard Convert methods, a
				// null id becomes 0 and a null code becomes an empty string.
				initialize(System.Convert.ToInt32(pk[0]), System.Convert.ToString(pk[1]));
			}
			
			/// <summary>
			/// The types passed to DecodeKey must match the key order, Int32 then String.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((System.Object[])resourceId.DecodeKey(typeof(System.Int32), typeof(System.String)), dc)
			{
			}
			
			public String ToDLinqWhere(System.String extraFilter = null)
			{
				// Each part is rendered by the ToDLinq extension.
				var s = $@"Id_CAFormulaRev = {Id_CAFormulaRev.ToDLinq()} && Cd_CACda = {Cd_CACda.ToDLinq()}";
				// With a non-blank extraFilter, both parts are combined through the "({0}) &&
				// ({1})" pattern, e.g. key filter and "Riga > 0" become "(key filter) && (Riga >
				// 0)".
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return s;
				}
				else
				{
					return String_Extensions.Merge("({0}) && ({1})", s, extraFilter);
				}
			}
			
			public System.Linq.Expressions.Expression<Func<CAFormulaDef, bool>> ToWhere()
			{
				// The lambda captures this PK, so its fields are read when the expression is
				// evaluated or translated, not when it is built.
				return e => e.Id_CAFormulaRev == this.Id_CAFormulaRev
							&& e.Cd_CACda == this.Cd_CACda;
			}

			public override string ToString()
			{
				// Id 5 and code ABC give "5-ABC"; Cd_CACda must not be null here.
				return $"{Id_CAFormulaRev.ToString()}-{Cd_CACda.ToString()}";
			}

			public Domain Domain { get => Domain.ERP; }
			
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the parts in the same id-then-code order that the ResourceId constructor
				// decodes, so the two round-trip.
				return ResourceId.Encode(this.Id_CAFormulaRev, this.Cd_CACda);
			}

		}
	}
}
