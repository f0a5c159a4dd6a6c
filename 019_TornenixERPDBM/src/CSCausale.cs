/*
 * Maps one row of the dbo.CSCausale table as a LINQ to SQL entity keyed by the three-character
 * code Cd_CSCausale. Column setters run each value through AdjustValue, raise change notifications
 * only on a real change, and refuse to change a foreign-key code once its reference is loaded or
 * assigned. Three nullable codes point to a CGCausale and to two other CSCausale rows. Six child
 * collections are kept in step with the children's back-references through attach and detach
 * callbacks. The nested PK type turns a key into dynamic-LINQ text, expressions and resource ids,
 * and it drives the FindByPK lookups, recursive AttachToContext, Clone and the check validation.
 */
using Tornenix.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The LINQ to SQL Table attribute maps the class, and the DbTable attribute repeats the table
	/// name and names Cd_CSCausale as the only primary-key column for the framework's own metadata.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("CSCausale [{Cd_CSCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[System.Diagnostics.DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CSCausale")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.CSCausale", PrimaryKeys = "Cd_CSCausale")]
	public class CSCausale : Tornenix.DBM.DbmEntity
	{


		#region Constructors


		/// <summary>
		/// Gives every non-nullable column a starting value and wires each child EntitySet to its
		/// attach and detach callbacks, so that a new instance can be tracked and filled before it
		/// is saved.
		/// </summary>
		public CSCausale()
		{
			this.ChangeTracker = new ChangeTracker();
			// A three-space key matches the char(3) width. It still fails
			// CK_CSCausale_Cd_CSCausale until a real code is set, because the check trims trailing
			// spaces.
			this.Cd_CSCausale = "   ";


			this.Descrizione = String.Empty;
			// One space fills the char(1) column, but Tipo must still be set to a digit from 1 to
			// 9 before ValidateCheck_CK_CSCausale_Tipo passes.
			this.Tipo = " ";
			// Ts is database-generated, so this 8-byte value only fills the field until the
			// database supplies the real timestamp.
			this.Ts = new Binary(new byte[8]);
			// The nullable references start out unloaded, so the first assignment through a Ref_
			// setter always goes through its sync logic.
			_Ref_CGCausale = default(EntityRef<CGCausale>);
			_Ref_CSCausale_PM = default(EntityRef<CSCausale>);
			_Ref_CSCausale_SFA = default(EntityRef<CSCausale>);
			// EntitySet calls the first delegate when an item is added and the second when one is
			// removed, and these callbacks set or clear the child's back-reference to this row.
			_Set_CGCausale = new EntitySet<CGCausale>(new Action<CGCausale>(this.attach_CGCausale), new Action<CGCausale>(this.detach_CGCausale));
			_Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
			_Set_CSCausale_PM = new EntitySet<CSCausale>(new Action<CSCausale>(this.attach_CSCausale_PM), new Action<CSCausale>(this.detach_CSCausale_PM));
			_Set_CSCausale_SFA = new EntitySet<CSCausale>(new Action<CSCausale>(this.attach_CSCausale_SFA), new Action<CSCausale>(this.detach_CSCausale_SFA));
			_Set_CSMov = new EntitySet<CSMov>(new Action<CSMov>(this.attach_CSMov), new Action<CSMov>(this.detach_CSMov));
			_Set_CSMovimento = new EntitySet<CSMovimento>(new Action<CSMovimento>(this.attach_CSMovimento), new Action<CSMovimento>(this.detach_CSMovimento));
		}

		/// <summary>
		/// Chains to the default constructor so the sets and defaults exist before the key goes
		/// through the normalizing setter.
		/// </summary>
		public CSCausale(string cd_CSCausale) : this()
		{
			this.Cd_CSCausale = cd_CSCausale;
		}

		#endregion


		#region PK

		/// <summary>
		/// Each call builds a new PK from the current key, so a PK taken earlier does not follow
		/// later changes to Cd_CSCausale.
		/// </summary>
		[JsonIgnore]
		public override Tornenix.DBM.IPK IPK { get { return new CSCausale.PK(this.Cd_CSCausale); } }
		[JsonIgnore]
		public CSCausale.PK PK1 { get { return new CSCausale.PK(this.Cd_CSCausale); } }

		/// <summary>
		/// Gives the key as a one-element array in key-column order. This is the same shape that
		/// PK(object[]) and PkToWhere read back at index 0.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{ 
			get 
			{ 
				return new object[] { 
					this.Cd_CSCausale,
				};
			} 
		}

		/// <summary>
		/// Gives the key as SQL literal text, one entry per key column, in the same order as
		/// PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{ 
			get 
			{ 
				return new string[] { 
					Cd_CSCausale.ToSqlLiteral(),
				};
			} 
		}

		/// <summary>
		/// Holds a key value apart from any entity, so that lookups, where-clauses and resource ids
		/// can be built without loading the row.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{

			public string Cd_CSCausale;


			public Domain Domain { get { return Domain.ERP; } }
			private void initialize(string Cd_CSCausale)
			{


				this.Cd_CSCausale = Cd_CSCausale;
			}
			public PK(string Cd_CSCausale)
			{
				initialize(Cd_CSCausale:Cd_CSCausale);
			}

			/// <summary>
			/// Reads only index 0, so the array must hold at least one element. The dc argument
			/// plays no part in building the key.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Cd_CSCausale:Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single string key, then goes through the object-array
			/// constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}


			/// <summary>
			/// Builds a dynamic-LINQ predicate string for the key. When extraFilter is given, both
			/// parts are wrapped in parentheses and joined with &amp;&amp;, so an OR inside
			/// extraFilter cannot widen the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string dlinq = "Cd_CSCausale = " + Cd_CSCausale.ToDLinq();
				// A null, empty or whitespace-only filter returns the key predicate alone.
				if (extraFilter.IsNullOrWhiteSpace()) return dlinq;
				return "({0}) && ({1})".Merge(dlinq, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK instance, so changing its Cd_CSCausale field before the
			/// expression is run changes what the expression matches.
			/// </summary>
			public System.Linq.Expressions.Expression<Func<CSCausale, bool>> ToWhere()
			{
				return e =>
					e.Cd_CSCausale == this.Cd_CSCausale;
			}

			/// <summary>
			/// Only the key code is encoded. skipTenant has no effect here because the key has no
			/// tenant part.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(this.Cd_CSCausale);
			}

			public override string ToString()
			{
				return Cd_CSCausale.ToString();
			}

		}

		/// <summary>
		/// Decodes a resource id into a PK and returns its dynamic-LINQ key predicate, with any
		/// extra filter joined in.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);
		#region PkToWhere

		/// <summary>
		/// Turns an object-array key into a strongly typed where-expression through the
		/// PK(object[]) constructor.
		/// </summary>
		public static System.Linq.Expressions.Expression<Func<CSCausale, bool>> PkToWhere(Object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		#endregion

		#endregion


		#region FindByPK

		#region findByPK

		/// <summary>
		/// The shared base query for every FindByPK overload. Because Cd_CSCausale is the primary
		/// key, it matches at most one row.
		/// </summary>
		private static IQueryable<CSCausale> findByPK(DC dc, string Cd_CSCausale)
		{
			return dc.CSCausale.Where(e => e.Cd_CSCausale == Cd_CSCausale);
		}
		#endregion


		#region TYPED



		/// <summary>
		/// Returns the entity with this key, or null when no row matches or when extraWhere
		/// excludes it.
		/// </summary>
		public static CSCausale FindByPK(DC dc, string Cd_CSCausale, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CSCausale);
			// extraWhere is dynamic-LINQ text evaluated against the entity, so it must name
			// CSCausale members.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}


		public static CSCausale FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CSCausale, extraWhere);
		}


		/// <summary>
		/// Converts the array with PK(object[]), which reads the key from index 0.
		/// </summary>
		public static CSCausale FindByPK(DC dc, Object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region PROJECTION



		/// <summary>
		/// Returns an object built by dynamic LINQ from the comma-separated member list in
		/// projection, or the whole entity when projection is null. Returns null when no row
		/// matches.
		/// </summary>
		public static Object FindByPK(DC dc, string projection, string Cd_CSCausale, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CSCausale);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied first, so it is evaluated against the entity. Any column it names
			// can be left out of the projection.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The non-generic IQueryable is materialized through ToList<object>, and the primary
			// key keeps that list to at most one element.
			return q.ToList<object>().FirstOrDefault();
		}


		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CSCausale, extraWhere);
		}


		public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region DATAREADER



		/// <summary>
		/// Builds the same query as the projection overload but runs it as a raw SQL command.
		/// Nothing here closes the SqlDataReader, so the caller owns it and must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CSCausale, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CSCausale);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			var cmd = dc.GetSqlCommand(q);
			return cmd.ExecReader();
		}


		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CSCausale, extraWhere);
		}


		/// <summary>
		/// Named FindByPK1a because it takes the key as an object array and goes through the
		/// PK(object[], dc) constructor.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#endregion


		#region AttachToContext


		/// <summary>
		/// Attaches this entity and, unless told not to, walks each of the six child collections
		/// and attaches every child recursively with attachChildren set to true.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws if deferred loading is on. The message says that saving the model needs a
			// DataContext whose DeferredLoadingEnabled is false.
			if (dc.DeferredLoadingEnabled == true) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			// With attachChildren false, only this entity is attached.
			if (attachChildren == false) return;
			// An entity marked for insert has its own children left unwalked, even when
			// attachChildren is true.
			if (this.ChangeTracker.ChangeAction == ChangeAction.Insert) return;
			foreach (var child in this.Set_CGCausale)
			{
				child.AttachToContext(dc, attachChildren: true);
			}
			foreach (var child in this.Set_CGMovR)
			{
				child.AttachToContext(dc, attachChildren: true);
			}
			foreach (var child in this.Set_CSCausale_PM)
			{
				child.AttachToContext(dc, attachChildren: true);
			}
			foreach (var child in this.Set_CSCausale_SFA)
			{
				child.AttachToContext(dc, attachChildren: true);
			}
			foreach (var child in this.Set_CSMov)
			{
				child.AttachToContext(dc, attachChildren: true);
			}
			foreach (var child in this.Set_CSMovimento)
			{
				child.AttachToContext(dc, attachChildren: true);
			}
		}


		#endregion

		#region Clone methods

		/// <summary>
		/// Builds a new detached instance with its own change tracker and empty child sets. Only
		/// column values are copied: references and child collections are not.
		/// </summary>
		public CSCausale Clone(Dictionary<string, object> changes = null)
		{
			CSCausale clone = new CSCausale();

			// Without changes, the backing fields are copied as they are, with no notifications
			// and no normalization.
			if (changes is null)
			{
				clone._Cd_CSCausale = _Cd_CSCausale;
				clone._Cd_CGCausale = _Cd_CGCausale;
				clone._Cd_CSCausale_Pm = _Cd_CSCausale_Pm;
				clone._Cd_CSCausale_Sfa = _Cd_CSCausale_Sfa;
				clone._Descrizione = _Descrizione;
				clone._Tipo = _Tipo;
				clone._Ts = _Ts;
			}
		 else
			{
				// Each column takes the value stored in changes under its exact name, or else the
				// current value, and goes through AdjustValue with the same nullable and length
				// arguments as its property. For example, passing only Descrizione = "X" yields a
				// clone that differs only in Descrizione.
				clone._Cd_CSCausale = AdjustValue(changes.GetValueOrDefault("Cd_CSCausale", _Cd_CSCausale), false, 3);
				clone._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale", _Cd_CGCausale), true, 3);
				clone._Cd_CSCausale_Pm = AdjustValue(changes.GetValueOrDefault("Cd_CSCausale_Pm", _Cd_CSCausale_Pm), true, 3);
				clone._Cd_CSCausale_Sfa = AdjustValue(changes.GetValueOrDefault("Cd_CSCausale_Sfa", _Cd_CSCausale_Sfa), true, 3);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				clone._Tipo = AdjustValue(changes.GetValueOrDefault("Tipo", _Tipo), false, 1);
				// Ts is copied from changes or from the source without AdjustValue, since the
				// database owns its value.
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}

			return clone;
		}

		/// <summary>
		/// Lets base-class code clone this entity without knowing its concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);


		/// <summary>
		/// The new modifier hides the base method with a typed version that returns CSCausale.
		/// </summary>
		public new CSCausale GetOriginalEntity()
		{
			return base.GetOriginalEntity<CSCausale>();
		}

		/// <summary>
		/// The lambda picks the member whose original value is wanted. This typed wrapper lets
		/// callers write e =&gt; e.Tipo instead of naming both generic types.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CSCausale, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CSCausale, T>(lamdba);
		}

		/// <summary>
		/// Same lambda-based member selection as GetMemberOriginalValue. It reports whether the
		/// base tracker sees that member as changed.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CSCausale, T>> lamdba)
		{
			return base.IsMemberModified<CSCausale, T>(lamdba);
		}


		#endregion

		#region ToString

		public override string ToString()
		{
			return String.Format("CSCausale(Cd_CSCausale: {0})", this.Cd_CSCausale);
		}
		#endregion


		#region Columns

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CSCausale;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CSCausale_Pm;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CSCausale_Sfa;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Tipo;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// The key column has a database check that rejects an empty code, and
		/// ValidateCheck_CK_CSCausale_Cd_CSCausale mirrors that check in code.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Cdoice Causale", ChkName = "CK_CSCausale_Cd_CSCausale", ChkExpr = "([Cd_CSCausale] <> '')")]
		[Column (DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true)]
		public string Cd_CSCausale
		{
			get
			{
				return AdjustValue(this._Cd_CSCausale, false, 3);
			}
			set
			{
				// The incoming value is passed through AdjustValue before the comparison, so
				// assigning a value that comes out the same as the stored one raises no change
				// notifications.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CSCausale != value))
				{
					this.SendPropertyChanging("Cd_CSCausale", this._Cd_CSCausale, value);
					this._Cd_CSCausale = value;
					this.SendPropertyChanged("Cd_CSCausale");
				}
			}
		}

		/// <summary>
		/// The VEName naming CGCausale ties this nullable code to the FK_CSCausale_CGCausale
		/// association below.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		[Column (DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGCausale
		{
			get
			{
				return AdjustValue(this._Cd_CGCausale, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_CGCausale != value))
				{
					// Once Ref_CGCausale is loaded or assigned, the code can only be changed by
					// assigning Ref_CGCausale. Otherwise the code and the reference could point at
					// different rows.
					if (this._Ref_CGCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGCausale", this._Cd_CGCausale, value);
					this._Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CSCausale")]
		[Column (DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSCausale_Pm
		{
			get
			{
				return AdjustValue(this._Cd_CSCausale_Pm, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_CSCausale_Pm != value))
				{
					if (this._Ref_CSCausale_PM.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CSCausale_Pm", this._Cd_CSCausale_Pm, value);
					this._Cd_CSCausale_Pm = value;
					this.SendPropertyChanged("Cd_CSCausale_Pm");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CSCausale")]
		[Column (DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSCausale_Sfa
		{
			get
			{
				return AdjustValue(this._Cd_CSCausale_Sfa, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_CSCausale_Sfa != value))
				{
					if (this._Ref_CSCausale_SFA.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CSCausale_Sfa", this._Cd_CSCausale_Sfa, value);
					this._Cd_CSCausale_Sfa = value;
					this.SendPropertyChanged("Cd_CSCausale_Sfa");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Descrizione Causale")]
		[Column (DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(this._Descrizione, false);
			}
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

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CSCausale_Tipo", ChkExpr = "([Tipo]='9' OR ([Tipo]='8' OR ([Tipo]='7' OR ([Tipo]='6' OR ([Tipo]='5' OR ([Tipo]='4' OR ([Tipo]='3' OR ([Tipo]='2' OR [Tipo]='1'))))))))")]
		[Column (DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get
			{
				return AdjustValue(this._Tipo, false, 1);
			}
			set
			{
				value = AdjustValue(value, false, 1);
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// Ts is the row version. LINQ to SQL uses it for the optimistic concurrency check and,
		/// with AutoSync.Always, reloads it after each insert and update.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column (Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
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
		#endregion


		#region Associations

		/// <summary>
		/// Links Tipo to CSTipoCausale. Unlike the other references, its setter only stores the
		/// entity: it does not copy Tipo or touch any reverse collection.
		/// </summary>
		private System.Data.Linq.EntityRef<CSTipoCausale> _Ref_CSTipoCausale;

		[Association(Name = "FK_CSCausale_CSTipoCausale", Storage = "_Ref_CSTipoCausale", ThisKey = "Tipo", OtherKey = "Tipo", IsForeignKey = true)]
		public CSTipoCausale Ref_CSTipoCausale
		{
			get
			{
				return this._Ref_CSTipoCausale.Entity;
			}
			set
			{
				this._Ref_CSTipoCausale.Entity = value;
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CGCausale> _Ref_CGCausale;

		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSCausale_CGCausale", Storage = "_Ref_CGCausale", ThisKey = "Cd_CGCausale", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		public CGCausale Ref_CGCausale
		{
			get
			{
				return this._Ref_CGCausale.Entity;
			}
			set
			{
				// Runs when the target changes, or on the first assignment even when the value is
				// null, so that HasLoadedOrAssignedValue is set.
				var entity = this._Ref_CGCausale.Entity;
				if (((entity != value) 
							|| (this._Ref_CGCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGCausale");
					// The reference is cleared before the row is removed from the old parent's
					// Set_CSCausale. This keeps the two sides from leaving each other in a
					// half-updated state.
					if ((entity != null))
					{
						this._Ref_CGCausale.Entity = null;
						entity.Set_CSCausale.Remove(this);
					}
					// Adding to the new parent's collection comes after the reference is set, so
					// the attach callback it triggers finds the reference already set and changes
					// nothing.
					this._Ref_CGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CSCausale.Add(this);
						// The code is written to the backing field directly, which skips the
						// Cd_CGCausale setter's exception for a loaded reference.
						this._Cd_CGCausale = value.Cd_CGCausale;
					}
					else
					{
						// Clearing the reference also nulls the foreign-key code, so saving writes
						// NULL to Cd_CGCausale.
						this._Cd_CGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CGCausale");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CSCausale> _Ref_CSCausale_PM;

		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSCausale_CSCausale_PM", Storage = "_Ref_CSCausale_PM", ThisKey = "Cd_CSCausale_Pm", OtherKey = "Cd_CSCausale", IsForeignKey = true)]
		public CSCausale Ref_CSCausale_PM
		{
			get
			{
				return this._Ref_CSCausale_PM.Entity;
			}
			set
			{
				// Self-reference. For example, if A.Ref_CSCausale_PM is reassigned from B to C,
				// the reference is cleared and B.Set_CSCausale_PM.Remove(A) calls detach, which
				// sets A.Ref_CSCausale_PM to null and stops there because nothing changed. Then
				// C.Set_CSCausale_PM.Add(A) calls attach, which finds C already set.
				var entity = this._Ref_CSCausale_PM.Entity;
				if (((entity != value) 
							|| (this._Ref_CSCausale_PM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSCausale_PM");
					if ((entity != null))
					{
						this._Ref_CSCausale_PM.Entity = null;
						entity.Set_CSCausale_PM.Remove(this);
					}
					this._Ref_CSCausale_PM.Entity = value;
					if ((value != null))
					{
						value.Set_CSCausale_PM.Add(this);
						this._Cd_CSCausale_Pm = value.Cd_CSCausale;
					}
					else
					{
						this._Cd_CSCausale_Pm = default(string);
					}
					this.SendPropertyChanged("Ref_CSCausale_PM");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CSCausale> _Ref_CSCausale_SFA;

		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CSCausale_CSCausale_SFA", Storage = "_Ref_CSCausale_SFA", ThisKey = "Cd_CSCausale_Sfa", OtherKey = "Cd_CSCausale", IsForeignKey = true)]
		public CSCausale Ref_CSCausale_SFA
		{
			get
			{
				return this._Ref_CSCausale_SFA.Entity;
			}
			set
			{
				// Follows the same order as Ref_CSCausale_PM, but through Set_CSCausale_SFA and
				// Cd_CSCausale_Sfa.
				var entity = this._Ref_CSCausale_SFA.Entity;
				if (((entity != value) 
							|| (this._Ref_CSCausale_SFA.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSCausale_SFA");
					if ((entity != null))
					{
						this._Ref_CSCausale_SFA.Entity = null;
						entity.Set_CSCausale_SFA.Remove(this);
					}
					this._Ref_CSCausale_SFA.Entity = value;
					if ((value != null))
					{
						value.Set_CSCausale_SFA.Add(this);
						this._Cd_CSCausale_Sfa = value.Cd_CSCausale;
					}
					else
					{
						this._Cd_CSCausale_Sfa = default(string);
					}
					this.SendPropertyChanged("Ref_CSCausale_SFA");
				}
			}
		}


		/// <summary>
		/// Holds the CGCausale rows whose Cd_CSCausale points back to this row. Assigning the
		/// property replaces the contents through Assign rather than swapping the set.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGCausale> _Set_CGCausale;

		[Association(Name = "FK_CGCausale_CSCausale", Storage = "_Set_CGCausale", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale")]
		public EntitySet<CGCausale> Set_CGCausale
		{
			get
			{
				return this._Set_CGCausale;
			}
			set
			{
				this._Set_CGCausale.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when a child is added. Setting the child's Ref_CSCausale keeps
		/// its foreign key and back-reference in step with the collection.
		/// </summary>
		private void attach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = this;
		}

		/// <summary>
		/// Called by the EntitySet when a child is removed. It clears the child's reference so that
		/// the child no longer points at this row.
		/// </summary>
		private void detach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = null;
		}


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGMovR> _Set_CGMovR;

		[Association(Name = "FK_CGMovR_CSCausale", Storage = "_Set_CGMovR", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}
			set
			{
				this._Set_CGMovR.Assign(value);
			}
		}

		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = this;
		}

		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = null;
		}


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CSCausale> _Set_CSCausale_PM;

		/// <summary>
		/// This set holds the CSCausale rows whose Cd_CSCausale_Pm equals this row's key, so it is
		/// the reverse side of Ref_CSCausale_PM.
		/// </summary>
		[Association(Name = "FK_CSCausale_CSCausale_PM", Storage = "_Set_CSCausale_PM", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale_Pm")]
		public EntitySet<CSCausale> Set_CSCausale_PM
		{
			get
			{
				return this._Set_CSCausale_PM;
			}
			set
			{
				this._Set_CSCausale_PM.Assign(value);
			}
		}

		private void attach_CSCausale_PM(CSCausale entity)
		{
			this.SendPropertyChanging("Ref_CSCausale_PM");
			entity.Ref_CSCausale_PM = this;
		}

		private void detach_CSCausale_PM(CSCausale entity)
		{
			this.SendPropertyChanging("Ref_CSCausale_PM");
			entity.Ref_CSCausale_PM = null;
		}


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CSCausale> _Set_CSCausale_SFA;

		[Association(Name = "FK_CSCausale_CSCausale_SFA", Storage = "_Set_CSCausale_SFA", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale_Sfa")]
		public EntitySet<CSCausale> Set_CSCausale_SFA
		{
			get
			{
				return this._Set_CSCausale_SFA;
			}
			set
			{
				this._Set_CSCausale_SFA.Assign(value);
			}
		}

		private void attach_CSCausale_SFA(CSCausale entity)
		{
			this.SendPropertyChanging("Ref_CSCausale_SFA");
			entity.Ref_CSCausale_SFA = this;
		}

		private void detach_CSCausale_SFA(CSCausale entity)
		{
			this.SendPropertyChanging("Ref_CSCausale_SFA");
			entity.Ref_CSCausale_SFA = null;
		}


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CSMov> _Set_CSMov;

		[Association(Name = "FK_CSMov_CSCausale", Storage = "_Set_CSMov", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale")]
		public EntitySet<CSMov> Set_CSMov
		{
			get
			{
				return this._Set_CSMov;
			}
			set
			{
				this._Set_CSMov.Assign(value);
			}
		}

		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = this;
		}

		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = null;
		}


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CSMovimento> _Set_CSMovimento;

		[Association(Name = "FK_CSMovimento_CSCausale", Storage = "_Set_CSMovimento", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get
			{
				return this._Set_CSMovimento;
			}
			set
			{
				this._Set_CSMovimento.Assign(value);
			}
		}

		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = this;
		}

		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CSCausale");
			entity.Ref_CSCausale = null;
		}


		#endregion


		#region Checks

		/// <summary>
		/// Runs every check even after one fails, so that messages collects the names of all
		/// failing checks. For example, a blank key together with Tipo "0" adds both names and
		/// returns false.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced with a local one, so a caller that passes nothing gets only
			// the boolean result.
			messages = messages ?? new List<string>();
			bool passed = true;
			if (!ValidateCheck_CK_CSCausale_Cd_CSCausale(messages)) passed = false;
			if (!ValidateCheck_CK_CSCausale_Tipo(messages)) passed = false;
			return passed;
		}



		[Tornenix.DBM.Attributes.CheckMethod(SourceCS = "Cd_CSCausale.TrimEnd() != String.Empty", Name = "CK_CSCausale_Cd_CSCausale", Columns = "Cd_CSCausale", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CSCausale, \"\"))", SourceSQL = "([Cd_CSCausale] <> '')")]
		public bool ValidateCheck_CK_CSCausale_Cd_CSCausale(List<string> messages)
		{
			// A key made only of spaces trims to empty and fails, in line with the SQL rule
			// [Cd_CSCausale] <> ''.
			if (Cd_CSCausale.TrimEnd() != String.Empty) return true;
			messages.Add("CK_CSCausale_Cd_CSCausale");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(SourceCS = "sf.NnIn(Tipo, \"9\", \"8\", \"7\", \"6\", \"5\", \"4\", \"3\", \"2\", \"1\")", Name = "CK_CSCausale_Tipo", Columns = "Tipo", SourceTS = "sf.IsNotFalse(({0}.Tipo === \"9\" || {0}.Tipo === \"8\" || {0}.Tipo === \"7\" || {0}.Tipo === \"6\" || {0}.Tipo === \"5\" || {0}.Tipo === \"4\" || {0}.Tipo === \"3\" || {0}.Tipo === \"2\" || {0}.Tipo === \"1\"))", SourceSQL = "([Tipo]='9' OR ([Tipo]='8' OR ([Tipo]='7' OR ([Tipo]='6' OR ([Tipo]='5' OR ([Tipo]='4' OR ([Tipo]='3' OR ([Tipo]='2' OR [Tipo]='1'))))))))")]
		public bool ValidateCheck_CK_CSCausale_Tipo(List<string> messages)
		{
			// On failure, the check's name is added to messages. The SQL form in the attribute
			// accepts only the digits 1 through 9.
			if (sf.NnIn(Tipo, "9", "8", "7", "6", "5", "4", "3", "2", "1")) return true;
			messages.Add("CK_CSCausale_Tipo");
			return false;
		}


		#endregion

	}
}
