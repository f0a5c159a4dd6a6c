namespace Tornenix.ERP.DBM
{
    #pragma warning disable 0169, 0108, 1591, 1570

    using Newtonsoft.Json;
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Data;
    using System.Diagnostics;
    

	/// <summary>CGMastro4 Model class.</summary>
	[Serializable()]
	[DebuggerDisplay("CGMastro4 [{Cd_CGMastro4}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[System.Diagnostics.DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMastro4")]
	[DbTable(Name="dbo.CGMastro4", PrimaryKeys="Cd_CGMastro4")]
	public class CGMastro4 : DbmEntity
	{
		
		/// <summary>
		/// This reference is bound through the SezioneBilancio column. Unlike Ref_CGMastro3,
		/// assigning it does not copy a key into SezioneBilancio and does not update any collection
		/// on the other side.
		/// </summary>
		private EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGMastro4;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGMastro3;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SezioneBilancio;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoConto;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMastro3> _Ref_CGMastro3;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGConto> _Set_CGConto;
		
		[Association(Name="FK_CGMastro4_CGSezioneBilancio", Storage="_Ref_CGSezioneBilancio", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio", IsForeignKey=true)]
		public CGSezioneBilancio Ref_CGSezioneBilancio
		{
			get
			{
				return this._Ref_CGSezioneBilancio.Entity;
			}
			set
			{
				this._Ref_CGSezioneBilancio.Entity = value;
			}
		}
		
        #region Extensibility Method Definitions
        /// <summary>Constructor.</summary>
		public CGMastro4()
		{
			this.ChangeTracker = new ChangeTracker();
			// The default is twelve spaces, the width of the char(12) column. A new instance
			// therefore fails CK_CGMastro4_Cd_CGMastro4 until a real code is set, because that
			// check trims trailing spaces before comparing with empty.
			this.Cd_CGMastro4 = "            ";
			// This uses the same twelve-space default as the own code. It stays unset until a
			// parent is assigned, either through this property or through Ref_CGMastro3.
			this.Cd_CGMastro3 = "            ";
			this.Descrizione = String.Empty;
			// "P" matches the column's DefaultTS and is one of the three values accepted by
			// CK_CGMastro4_SezioneBilancio. TipoConto keeps the byte default 0, which
			// CK_CGMastro4_TipoConto rejects because it accepts only 1 or 2.
			this.SezioneBilancio = "P";
			this._Ref_CGMastro3 = default(EntityRef<CGMastro3>);
			// The callbacks keep each CGConto's back-reference in step whenever a child is added
			// to or removed from this set.
			this._Set_CGConto = new EntitySet<CGConto>(new Action<CGConto>(this.attach_CGConto), new Action<CGConto>(this.detach_CGConto));
		}
		
		/// <summary>Full constructor.</summary>
		public CGMastro4(string cd_CGMastro4) : this()
		{
			this.Cd_CGMastro4 = cd_CGMastro4;
		}
		#endregion
		
        #region Primary Key (PK)
        /// <summary>Returns an instance of <see cref="PK"/>, the primary key object.</summary>
        /// <returns>An instance of <see cref="PK"/>, the primary key object.</returns>
		[JsonIgnoreAttribute()]
		public override IPK IPK 
		{
			get
			{
				// A new PK is built on every read, so two reads are distinct objects even when the
				// key is the same.
				return new PK(this.Cd_CGMastro4);
			}
		}
		
        /// <summary>Returns an instance of <see cref="PK"/>, the primary key object.</summary>
        /// <returns>An instance of <see cref="PK"/>, the primary key object.</returns>
		[JsonIgnoreAttribute()]
		public PK PK1 
		{
			get
			{
				return new PK(this.Cd_CGMastro4);
			}
		}
		
		/// <summary>Returns an array containing the PK; or empty, if incomplete.</summary>
		/// <returns>An array containing the PK; or empty, if incomplete.</returns>
		[JsonIgnoreAttribute()]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] { this.Cd_CGMastro4 };
			}
		}
		
		/// <summary>Returns an array containing the PK as SQL literals; or empty, if incomplete.</summary>
		/// <returns>An array containing the PK as SQL literals; or empty, if incomplete.</returns>
		[JsonIgnoreAttribute()]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The key is rendered as a SQL literal through ToSqlLiteral rather than passed as
				// a parameter.
				return new string[] { this.Cd_CGMastro4.ToSqlLiteral() };
			}
		}
		
		/// <summary>Builds and returns a DLINQ where predicate from <paramref name="resourceId"/>, with an optional <paramref name="extraFilter"/>.</summary>
		/// <param name="resourceId">A <see cref="ResourceId"/> that contains the <see cref="PK"/> info to build the predicate from.</param>
		/// <param name="extraFilter">An extra filter. Optional.</param>
		/// <returns>A DLINQ where predicate built from <paramref name="resourceId"/>, with an optional <paramref name="extraFilter"/>.</returns>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return (new PK(resourceId)).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>Builds and returns a where at the PK level by the contents of <paramref name="pks"/>.</summary>
		/// <param name="pks">A collection of PK parts.</param>
		/// <returns>A where at the PK level by the contents of <paramref name="pks"/>.</returns>
		public static System.Linq.Expressions.Expression<Func<CGMastro4, bool>> PkToWhere(object[] pks)
		{
			return (new PK(pks)).ToWhere();
		}
		
		// Inner access point.
		// Encapsulates the LINQ syntax for retrieving an entity by its PK.
		// It should be called only internaly as its support.
		private static IQueryable<CGMastro4> findByPK(DC dc, string Cd_CGMastro4)
		{
			// The query is deferred. Nothing hits the database until a caller enumerates it, for
			// example through FirstOrDefault.
			return dc.CGMastro4.Where(e => e.Cd_CGMastro4 == Cd_CGMastro4);
		}
		
        /// <summary>Finds and returns an instance of <see cref="CGMastro4"/>, by primary key.</summary>
        /// <param name="dc">The DataContext from where to find the entity.</param>
		/// <param name="Cd_CGMastro4">The Cd_CGMastro4 value that identifies the entity.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static CGMastro4 FindByPK(DC dc, string Cd_CGMastro4, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CGMastro4);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
        /// <summary>Finds and returns an instance of <see cref="CGMastro4"/>, by primary key.</summary>
        /// <param name="dc">The DataContext from where to find the entity.</param>
		/// <param name="pk">An instance of <see cref="CGMastro4.PK"/>, the primary key object.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static CGMastro4 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CGMastro4, extraWhere);
		}
		
        /// <summary>Finds and returns an instance of <see cref="CGMastro4"/>, by primary key.</summary>
        /// <param name="dc">The DataContext from where to find the entity.</param>
		/// <param name="pks">An array of object, containing the PK parts.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static CGMastro4 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// dc is passed to the PK constructor, but the shown constructor only converts the
			// first element to a string.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
        /// <summary>Finds and returns an object, a projection of <see cref="CGMastro4"/>, by primary key.</summary>
        /// <param name="dc">The DataContext from where to find the entity.</param>
        /// <param name="projection">The projection. An empty string or null would return a shallow projection.</param>
		/// <param name="Cd_CGMastro4">The Cd_CGMastro4 value that identifies the entity.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static object FindByPK(DC dc, string projection, string Cd_CGMastro4, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CGMastro4);
			if (extraWhere != null) query = query.Where(extraWhere);
			// extraWhere is applied before the projection. The extra filter is therefore evaluated
			// against the entity and can name any of its members, projected or not.
			if (projection != null) query = query.Select("new(" + projection + ")");
			return query.ToList<object>().FirstOrDefault();
		}
		
        /// <summary>Finds and returns an object, a projection of <see cref="CGMastro4"/>, by primary key.</summary>
        /// <param name="dc">The DataContext from where to find the entity.</param>
        /// <param name="projection">The projection. An empty string or null would return a shallow projection.</param>
		/// <param name="pk">An instance of <see cref="CGMastro4.PK"/>, the primary key object.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CGMastro4, extraWhere);
		}
		
        /// <summary>Finds and returns an object, a projection of <see cref="CGMastro4"/>, by primary key.</summary>
        /// <param name="dc">The DataContext from where to find the entity.</param>
        /// <param name="projection">The projection. An empty string or null would return a shallow projection.</param>
		/// <param name="pks">An array of object, containing the PK parts.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
        /// <summary>Finds and returns a data reader of <see cref="CGMastro4"/>, by primary key.</summary>
		/// <param name="dc">The DataContext from where to find the entity.</param>
        /// <param name="projection">The projection. An empty string or null would return a shallow projection.</param>
		/// <param name="Cd_CGMastro4">The Cd_CGMastro4 value that identifies the entity.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGMastro4, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CGMastro4);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The reader is returned open. The caller owns it and must dispose it.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}
		
        /// <summary>Finds and returns a data reader of <see cref="CGMastro4"/>, by primary key.</summary>
		/// <param name="dc">The DataContext from where to find the entity.</param>
        /// <param name="projection">The projection. An empty string or null would return a shallow projection.</param>
		/// <param name="pk">An instance of <see cref="CGMastro4.PK"/>, the primary key object.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CGMastro4, extraWhere);
		}
		
        /// <summary>Finds and returns a data reader of <see cref="CGMastro4"/>, by primary key.</summary>
		/// <param name="dc">The DataContext from where to find the entity.</param>
        /// <param name="projection">The projection. An empty string or null would return a shallow projection.</param>
		/// <param name="pks">An array of object, containing the PK parts.</param>
        /// <param name="extraWhere">An extra dynamic where expression. Optional.</param>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion
		
		/// <summary>Attaches all entities to <paramref name="dc"/>.</summary>
		/// <param name="dc">The <see cref="DataContext"/> from which to attach the entities.</param>
		/// <param name="attachChildren">When true (default), attach child entities as well.</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching for save is refused while deferred loading is on. The base type decides
			// the behaviour if dc is not a DataContextBase.
			if ((dc as Tornenix.DBM.DataContextBase).DeferredLoadingEnabled) throw new Exception("Per salvare il " + "Model" + " si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Children of an entity being inserted are not attached here. Only entities that
			// already exist have their CGConto children attached, recursively.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var child in this.Set_CGConto) child.AttachToContext(dc, true);
			}
		}
		
		/// <summary>Cloned the object, and applies, if any, <paramref name="changes"/> to the clone.</summary>
		/// <param name="changes">A set of name/value pairs, that represent the changes, to be applied after the clone.</param>
		/// <returns>A clone of the object.</returns>
		public CGMastro4 Clone(Dictionary<string, Object> changes = null)
		{
			// A fresh instance gets its own ChangeTracker and empty associations. Only the scalar
			// columns are copied, so the parent reference and the CGConto children are not carried
			// over.
			var clone = new CGMastro4();
			if (changes == null)
			{
				clone._Cd_CGMastro4 = this._Cd_CGMastro4;
				clone._Cd_CGMastro3 = this._Cd_CGMastro3;
				clone._Descrizione = this._Descrizione;
				clone._SezioneBilancio = this._SezioneBilancio;
				clone._TipoConto = this._TipoConto;
				// Ts is copied as-is. A clone saved as an update is version-checked against the
				// same row stamp as the source.
				clone._Ts = this._Ts;
			}
			else
			{
				// A key missing from changes falls back to the current field. Text values are
				// passed through AdjustValue with the column length, while TipoConto and Ts are
				// taken as given.
				clone._Cd_CGMastro4 = AdjustValue(changes.GetValueOrDefault("Cd_CGMastro4", this._Cd_CGMastro4), false, 12);
				clone._Cd_CGMastro3 = AdjustValue(changes.GetValueOrDefault("Cd_CGMastro3", this._Cd_CGMastro3), false, 12);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._SezioneBilancio = AdjustValue(changes.GetValueOrDefault("SezioneBilancio", this._SezioneBilancio), false, 1);
				clone._TipoConto = changes.GetValueOrDefault("TipoConto", this._TipoConto);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}
		
		/// <summary>Creates and returns a clone of the object, applying the changes, if any.</summary>
		/// <param name="changes">An optional dictionary of member/value pairs, containing changes to be applied as a part of the cloning operation.</param>
		/// <returns>A clone of the object.</returns>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
        /// <summary>Returns the ORIGINAL copy of the entity, the one retreived from the DataBase.</summary>
        /// <returns>An instance of <see cref="CGMastro4"/>.</returns>
		public CGMastro4 GetOriginalEntity()
		{
			return GetOriginalEntity<CGMastro4>();
		}
		
		/// <summary>Returns the original value of the specified member.</summary>
		/// <typeparam name="T">The type of the member.</typeparam>
		/// <param name="lamdba">An expression that represents the entity's member to examine.</param>
		/// <returns>The original value of the specified member.</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<CGMastro4, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CGMastro4, T>(lamdba);
		}
		
		/// <summary>Checks whether the specified member of the entity is modified.</summary>
		/// <typeparam name="T">The type of the member.</typeparam>
		/// <param name="lamdba">An expression that represents the entity's member to examine.</param>
		/// <returns>True if the member is modified, otherwise false.</returns>
		/// <exception cref="System.ArgumentNullException">The exception that is thrown when the expression parameter is null.</exception>
		/// <exception cref="System.ArgumentException">The exception that is thrown when the expression parameter is not a valid membr of the entity.</exception>
		public bool IsMemberModified<T>(Expression<Func<CGMastro4, T>> lamdba)
		{
			return base.IsMemberModified<CGMastro4, T>(lamdba);
		}

		/// <summary>Returns the string representation of a CGMastro4.</summary>
		/// <returns>The string representation of a CGMastro4.</returns>
		public override string ToString()
		{
			return string.Format("CGMastro4(Cd_CGMastro4: {0})", this.Cd_CGMastro4);
		}

		/// <summary>
		/// The SQL check and ValidateCheck_CK_CGMastro4_Cd_CGMastro4 express the same rule. Keep
		/// them aligned if either one changes.
		/// </summary>
		[ColumnEx(Length=(short)12, SqlUserTypeId = 175, ChkName="CK_CGMastro4_Cd_CGMastro4", ChkExpr="([Cd_CGMastro4] <> '')")]
		[Column(DbType="char(12) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGMastro4
		{
			get
			{
				return AdjustValue(this._Cd_CGMastro4, false, 12);
			}
			set
			{
				// The value is normalized before comparing, so a value that differs only in ways
				// AdjustValue removes raises no change notifications.
				value = AdjustValue(value, false, 12);
				if (this._Cd_CGMastro4 != value)
				{
					this.SendPropertyChanging("Cd_CGMastro4", this._Cd_CGMastro4, value);
					this._Cd_CGMastro4 = value;
					this.SendPropertyChanged("Cd_CGMastro4");
				}
			}
		}
		
		[ColumnEx(Length=(short)12, SqlUserTypeId = 175, VEName="CGMastro3")]
		[Column(DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGMastro3
		{
			get
			{
				return AdjustValue(this._Cd_CGMastro3, false, 12);
			}
			set
			{
			    value = AdjustValue(value, false, 12);
				if (this._Cd_CGMastro3 != value)
				{
					// This follows the LINQ to SQL rule that the key cannot change while the
					// reference is loaded or assigned. In that case, assign Ref_CGMastro3 instead
					// and let it copy the key.
					if (this._Ref_CGMastro3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGMastro3", this._Cd_CGMastro3, value);
					this._Cd_CGMastro3 = value;
					this.SendPropertyChanged("Cd_CGMastro3");
				}
			}
		}
		
		[ColumnEx(Length=(short)60, SqlUserTypeId = 167, DefaultTS = "\"\"", Description="Descrizione del conto.")]
		[Column(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(this._Descrizione, false);
			}
			set
			{
			    value = AdjustValue(value, false);
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// The column is DB-generated with AutoSync.Always, so after every insert or update the
		/// stored value is read back and overwrites the one set here.
		/// </summary>
		[ColumnEx(Length=(short)1, SqlUserTypeId = 175, DefaultTS = "\"P\"", Description="Sezione bilancio P = Patrimoniale, E = Economico, O = D'Ordine", ChkName="CK_CGMastro4_SezioneBilancio", ChkExpr="([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string SezioneBilancio
		{
			get
			{
				return AdjustValue(this._SezioneBilancio, false, 1);
			}
			set
			{
			    value = AdjustValue(value, false, 1);
				if (this._SezioneBilancio != value)
				{
					this.SendPropertyChanging("SezioneBilancio", this._SezioneBilancio, value);
					this._SezioneBilancio = value;
					this.SendPropertyChanged("SezioneBilancio");
				}
			}
		}
		
		/// <summary>
		/// Only 1 and 2 pass the check for every section. Per the description, a d'Ordine account
		/// uses 1.
		/// </summary>
		[ColumnEx(Length=(short)1, SqlUserTypeId = 48, Precision=(byte)3, Description="Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d'Ordine:        Non Gestito  (1)", ChkName="CK_CGMastro4_TipoConto", ChkExpr="([TipoConto] = 2 or [TipoConto] = 1)")]
		[Column(Storage="_TipoConto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte TipoConto
		{
			get
			{
				return this._TipoConto;
			}
			set
			{
				if (this._TipoConto != value)
				{
					this.SendPropertyChanging("TipoConto", this._TipoConto, value);
					this._TipoConto = value;
					this.SendPropertyChanged("TipoConto");
				}
			}
		}
		
		/// <summary>
		/// The column is the version member, so LINQ to SQL uses it for optimistic concurrency. A
		/// stale Ts makes an update or delete fail with a change conflict.
		/// </summary>
		[ColumnEx(Length=(short)8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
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
		
		/// <summary>
		/// Setting this reference to null sets the key to null as well. Because the association has
		/// DeleteOnNull=true, the row is then deleted on submit.
		/// </summary>
		[JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CGMastro4_CGMastro3", Storage="_Ref_CGMastro3", ThisKey="Cd_CGMastro3", OtherKey="Cd_CGMastro3", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CGMastro3 Ref_CGMastro3
		{
			get
			{
				return this._Ref_CGMastro3.Entity;
			}
			set
			{
				CGMastro3 previousValue = this._Ref_CGMastro3.Entity;
				// The assignment proceeds when the parent actually changes, or when nothing was
				// ever loaded or assigned. This lets the first assignment of the current value
				// still run the synchronization.
				if (((previousValue != value) 
							|| (this._Ref_CGMastro3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMastro3");
					if ((previousValue != null))
					{
						// The reference is cleared before removing this entity from the old
						// parent's set. The detach callback that the removal triggers then sees
						// null on both sides and does not re-enter this block.
						this._Ref_CGMastro3.Entity = null;
						previousValue.Set_CGMastro4.Remove(this);
					}
					this._Ref_CGMastro3.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set, plus copying its key below, keeps both
						// directions and the Cd_CGMastro3 field consistent in one assignment.
						value.Set_CGMastro4.Add(this);
						this._Cd_CGMastro3 = value.Cd_CGMastro3;
					}
					else
					{
						this._Cd_CGMastro3 = default(string);
					}
					this.SendPropertyChanged("Ref_CGMastro3");
				}
			}
		}
		
		[Association(Name="FK_CGConto_CGMastro4", Storage="_Set_CGConto", ThisKey="Cd_CGMastro4", OtherKey="Cd_CGMastro4")]
		public EntitySet<CGConto> Set_CGConto
		{
			get
			{
				return this._Set_CGConto;
			}
			set
			{
				// Assign replaces the contents of the existing set, so the attach and detach
				// callbacks fire for each child instead of the set instance being swapped.
				this._Set_CGConto.Assign(value);
			}
		}

		private void attach_CGConto(CGConto entity)
		{
			// Only the changing notification is raised here. The child's own Ref_CGMastro4 setter
			// performs the key and back-reference work.
			this.SendPropertyChanging("Ref_CGMastro4");
			entity.Ref_CGMastro4 = this;
		}

		private void detach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging("Ref_CGMastro4");
			entity.Ref_CGMastro4 = null;
		}
		
		
		/// <summary>Performs validation on all Check members for all Properties (where applicable) in the domain class CGMastro4.</summary>
		/// <param name="messages">Output parameter that is filled with error messages, one for each violated Check.</param>
		/// <returns>False if any validation fails; true otherwise.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
		    // A null list is allowed, but the messages then go to a local list the caller cannot
		    // see.
		    messages = messages ?? new List<string>();
			bool success = true;

			// Every check runs even after one fails, so the messages list collects every violated
			// check name rather than only the first.
			if (!ValidateCheck_CK_CGMastro4_Cd_CGMastro4(messages)) success = false;
			if (!ValidateCheck_CK_CGMastro4_SezioneBilancio(messages)) success = false;
			if (!ValidateCheck_CK_CGMastro4_TipoConto(messages)) success = false;

   		    return success;
		}

		/// <summary>Performs validation on all the columns used in a Check named 'CK_CGMastro4_Cd_CGMastro4' and logs error messages for violations.</summary>
		[CheckMethod(Name="CK_CGMastro4_Cd_CGMastro4", Columns="Cd_CGMastro4", SourceCS="Cd_CGMastro4.TrimEnd() != String.Empty", SourceSQL="([Cd_CGMastro4] <> '')", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CGMastro4, \"\"))")]
		public bool ValidateCheck_CK_CGMastro4_Cd_CGMastro4(List<string> messages)
		{
			// TrimEnd makes an all-space code count as empty. This mirrors SQL, where char
			// comparison with '' ignores trailing padding.
			if ((this.Cd_CGMastro4.TrimEnd() != String.Empty)) return true; else {messages.Add("CK_CGMastro4_Cd_CGMastro4"); return false;};
		}

		/// <summary>Performs validation on all the columns used in a Check named 'CK_CGMastro4_SezioneBilancio' and logs error messages for violations.</summary>
		[CheckMethod(Name="CK_CGMastro4_SezioneBilancio", Columns="SezioneBilancio", SourceCS="sf.NnIn(SezioneBilancio, \"O\", \"E\", \"P\")", SourceSQL="([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))", SourceTS="sf.IsNotFalse(({0}.SezioneBilancio === \"O\" || {0}.SezioneBilancio === \"E\" || {0}.SezioneBilancio === \"P\"))")]
		public bool ValidateCheck_CK_CGMastro4_SezioneBilancio(List<string> messages)
		{
			// These are the same three codes as the SQL check: O, E and P.
			if (sf.NnIn(this.SezioneBilancio, "O", "E", "P")) return true; else {messages.Add("CK_CGMastro4_SezioneBilancio"); return false;};
		}

		/// <summary>Performs validation on all the columns used in a Check named 'CK_CGMastro4_TipoConto' and logs error messages for violations.</summary>
		[CheckMethod(Name="CK_CGMastro4_TipoConto", Columns="TipoConto", SourceCS="sf.In(TipoConto, 2, 1)", SourceSQL="([TipoConto] = 2 or [TipoConto] = 1)", SourceTS="sf.IsNotFalse(({0}.TipoConto === 2 || {0}.TipoConto === 1))")]
		public bool ValidateCheck_CK_CGMastro4_TipoConto(List<string> messages)
		{
			// The byte is cast to int so it compares with the integer literals 2 and 1.
			if (sf.In((int)this.TipoConto, 2, 1)) return true; else {messages.Add("CK_CGMastro4_TipoConto"); return false;};
		}

		#region IPK, Primary Key, Class
		
        /// <summary>Represents the Primary Key of a <see cref="CGMastro4"/>.</summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>Returns the domain of this PK. It might or not belong to <see cref="Tornenix.DBM.DBManager.Domain"/>.</summary>
		    public Domain Domain
		    {
			    get { return Domain.ERP; }
		    }

            /// <summary>.</summary>
            public string Cd_CGMastro4;

            private void initialize(string Cd_CGMastro4)
            {
			    this.Cd_CGMastro4 = Cd_CGMastro4;
            }

            /// <summary>Instantiates a PK object from its parts.</summary>
            public PK(string Cd_CGMastro4)
            {
                initialize(Cd_CGMastro4);
            }

            /// <summary>Instantiates a PK object from an array of objects.</summary>
			/// <param name="pk">An array of objects that represents the PK.</param>
            /// <param name="dc">The DataConext from wich to obtain additional info, such as member's type.</param>
            public PK(object[] pk, DC dc = null)
            {
                // Only the first element is used, and an empty array throws. A null element
                // becomes an empty string through Convert.ToString.
                initialize(System.Convert.ToString(pk[0]));
            }

            /// <summary>Instantiates a PK object from its ResourceId.</summary>
            public PK(ResourceId resourceId, DC dc = null) :  this((object[])resourceId.DecodeKey(typeof(System.String)), dc) {}

            /// <summary>Builds and returns a DLINQ where predicate with an optional <paramref name="extraFilter"/>.</summary>
		    /// <param name="extraFilter">An extra filter. Optional.</param>
		    /// <returns></returns>
		    public string ToDLinqWhere(string extraFilter = null)
		    {
			    string pkfilter = "Cd_CGMastro4 = " + this.Cd_CGMastro4.ToDLinq();
			    // With an extra filter, both parts are parenthesized and joined with &&, so the
			    // filter can only narrow the key match.
			    return  extraFilter.IsNullOrWhiteSpace() ? pkfilter : "({0}) && ({1})".Merge(pkfilter, extraFilter);
		    }
		    /// <summary>Builds and returns a where predicate </summary>
		    /// <returns></returns>
		    public System.Linq.Expressions.Expression<Func<CGMastro4, bool>> ToWhere()
		    {
			    // The lambda captures this PK's field, not a copy of its value. Changing
			    // Cd_CGMastro4 on the PK before the query runs changes what the expression
			    // matches.
			    return e => e.Cd_CGMastro4 == Cd_CGMastro4;
		    }
    
		    /// <summary>Encodes and returns a resource id (string) that represents the PK.</summary>
		    /// <param name="skipTenant">Skips the tenant code, if present.</param>
            /// <returns>A resource id (string) that represents the PK.</returns>
		    public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(this.Cd_CGMastro4);
            }
            
            /// <summary>Returns a string representation of the PK.</summary>
            public override string ToString()
            {
                return Cd_CGMastro4.ToString();
            }
        }
		#endregion
	}
	#pragma warning restore 0169, 0108, 1591, 1570
}
