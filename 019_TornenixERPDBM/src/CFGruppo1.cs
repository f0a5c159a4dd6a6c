/*
 * Maps one row of dbo.CFGruppo1 for LINQ to SQL: a three-character key, an optional CACda code
 * with its object reference, a description, two percent-expression strings and a timestamp row
 * version, plus five child collections joined on Cd_CFGruppo1. Each string column passes its value
 * through AdjustValue on read and on write, and setters raise changing and changed notifications
 * only when the adjusted value differs. The public FindByPK and FindByPK1 overloads all end in the
 * private findByPK query, optionally narrowed by a dynamic extraWhere and reshaped by a
 * projection. Parent and child links stay in step through the Ref_CACda setter and the attach and
 * detach callbacks given to each EntitySet, and AttachToContext walks those same sets. The nested
 * PK class converts the key between typed, object-array, resource-id and filter forms.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.ERP;

#pragma warning disable 1591

	/// <summary>
	/// Entity Linq per la tabella dbo.CFGruppo1.
	/// </summary>
	[DebuggerStepThrough]
	[DebuggerDisplay("CFGruppo1 [{Cd_CFGruppo1}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFGruppo1")]
	[DbTable(Name = "dbo.CFGruppo1", PrimaryKeys = "Cd_CFGruppo1")]
	[Serializable]
	public class CFGruppo1 : DbmEntity
	{
        #region DbuFields

        /// <summary>
        /// Backing field for the primary key; the property getter re-applies AdjustValue with
        /// length 3, so code that writes this field directly, such as Clone, still reads back
        /// adjusted.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_CFGruppo1;

		/// <summary>
		/// Foreign key to CACda; it is written directly by the Ref_CACda setter without its own
		/// change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_CACda;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Provvigione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Sconto;

		/// <summary>
		/// Row version filled by the database; Clone copies it as is.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Holds the loaded or assigned CACda parent; once it has a value, the Cd_CACda setter
        /// refuses to change the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CACda> _Ref_CACda;

        /// <summary>
        /// Child rows whose Cd_CFGruppo1 matches this key; each collection is created in the
        /// constructor with callbacks that rewire the child's back reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFGruppo2> _Set_CFGruppo2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFGruppo3> _Set_CFGruppo3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

        #endregion

		#region Constructors
		
		/// <summary>
		/// Sets the tracker first, ahead of the property assignments below that raise change
		/// notifications.
		/// </summary>
		public CFGruppo1()
		{
			this.ChangeTracker = new ChangeTracker();
		
			// Init variables with default values
			this.Cd_CFGruppo1 = "   "; // -> '' (string)
			this.Descrizione = String.Empty; // -> '' (string)
			this.Provvigione = String.Empty; // -> '' (string)
			this.Sconto = String.Empty; // -> '' (string)
		
			// An empty reference has no loaded or assigned value, so Cd_CACda can be set freely
			// until Ref_CACda is assigned or loaded.
			this._Ref_CACda = default(EntityRef<CACda>);

			// Init collections
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			this._Set_CFGruppo2 = new EntitySet<CFGruppo2>(new Action<CFGruppo2>(this.attach_CFGruppo2), new Action<CFGruppo2>(this.detach_CFGruppo2));
			this._Set_CFGruppo3 = new EntitySet<CFGruppo3>(new Action<CFGruppo3>(this.attach_CFGruppo3), new Action<CFGruppo3>(this.detach_CFGruppo3));
			this._Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
			this._Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
		}

		/// <summary>
		/// Runs the default constructor first, so the key assigned here replaces the blank default
		/// through the normal setter.
		/// </summary>
		public CFGruppo1(System.String cd_CFGruppo1) : this()
		{
			this.Cd_CFGruppo1 = cd_CFGruppo1;
		}
		
		#endregion

		#region DBM

        [JsonIgnore]
		public override IPK IPK 
		{ 
			// Builds a new key object on each read, so a key taken earlier does not follow later
			// changes to Cd_CFGruppo1.
			get { return new CFGruppo1.PK(this.Cd_CFGruppo1); }
		}

        [JsonIgnore]
		public PK PK1 
		{ 
			get { return new CFGruppo1.PK(this.Cd_CFGruppo1); }
		}

        [JsonIgnore]
        public override object[] PKAsObjectArray
		{ 
			get { return new object[] { this.Cd_CFGruppo1 }; }
		}

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
		{ 
			// Converts the key to its SQL literal form, one element per key column; this table has
			// one.
			get { return new string[] { this.Cd_CFGruppo1.ToSqlLiteral() }; }
		}

		/// <summary>
		/// Decodes the resource id into a typed key and returns its dynamic filter text, joined
		/// with extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			PK pk =  new PK(resourceId, null);
			return pk.ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Reads only the first element of pks, converted to string, and returns a LINQ expression
		/// usable with Where on the table.
		/// </summary>
		public static Expression<System.Func<CFGruppo1, bool>> PkToWhere(object[] pks)
        {
            PK pk = new PK(pks);
            return pk.ToWhere();
        }

		/// <summary>
		/// Returns a deferred query; nothing runs against the database until a caller enumerates
		/// it, so the public overloads can still add filters and projections.
		/// </summary>
		private static IQueryable<CFGruppo1> findByPK(DC dc, System.String Cd_CFGruppo1)
		{
			return
				from e in dc.CFGruppo1
				where
					e.Cd_CFGruppo1 == Cd_CFGruppo1
				select
					e
			;
		}

		/// <summary>
		/// Returns the single row with this key, or null when no row matches or extraWhere rules it
		/// out.
		/// </summary>
		public static CFGruppo1 FindByPK(DC dc, System.String Cd_CFGruppo1, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CFGruppo1);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.Cast<CFGruppo1>()
				.FirstOrDefault();
		}

		public static CFGruppo1 FindByPK(DC dc, CFGruppo1.PK pk, string extraWhere = null)
		{
            return FindByPK(dc, pk.Cd_CFGruppo1, extraWhere);
		}

        public static CFGruppo1 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The object array form takes pks[0]; a null element becomes an empty string through
			// Convert.ToString.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, System.String Cd_CFGruppo1, string extraWhere = null)
		{
			IQueryable query = 
				findByPK(dc, Cd_CFGruppo1);

			// The filter is applied before the projection, so extraWhere may name any member of the
			// entity, with or without a projection.
			if (extraWhere != null)
			{
                query = query.Where(extraWhere);
			}

			if (projection != null)
			{
                // The projection is a comma-separated member list placed inside new(...), giving
                // an anonymous row with only those members.
                query = query.Select("new(" + projection + ")");
			}

			// Materializes the query, which the key filter limits to at most one row, and returns
			// that row or null.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, CFGruppo1.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CFGruppo1, extraWhere);
		}

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Runs the same filtered and projected query as FindByPK but hands back the SqlDataReader
		/// from ExecReader, so the caller reads the row and disposes the reader.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, System.String Cd_CFGruppo1, string extraWhere = null)
		{
			IQueryable query =
				findByPK(dc, Cd_CFGruppo1);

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

		public static SqlDataReader FindByPK1(DC dc, string projection, CFGruppo1.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CFGruppo1, extraWhere);
		}

        /// <summary>
        /// Same as FindByPK1 but takes the key as an object array, using only its first element.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			/// ACHTUNG: bisogna avere un DataContext con .DeferredLoadingEnabled=false.
			/// 
			/// A causa dell'algoritmo di distacco dei childs, dopo un .Save si avrebbe un
			/// SqlException con Message="Il recupero posticipato non è supportato per un oggetto distaccato di tipo ...XXXX...."
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The entity itself is attached before any child, so the subtree is attached parent
			// first.
			base.AttachToContext(dc);

			// Children are walked only when requested and when this entity is not pending insert;
			// each child is asked to attach its own children too, so the whole tree below is
			// covered.
			if (attachChildren == true && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (var child in this.Set_CF)
				{
					child.AttachToContext(dc, true);
				}

				foreach (var child in this.Set_CFGruppo2)
				{
					child.AttachToContext(dc, true);
				}

				foreach (var child in this.Set_CFGruppo3)
				{
					child.AttachToContext(dc, true);
				}

				foreach (var child in this.Set_LSSCARCFGruppo)
				{
					child.AttachToContext(dc, true);
				}

				foreach (var child in this.Set_LSSCCFGruppoARGruppo)
				{
					child.AttachToContext(dc, true);
				}

			} // if (attachChildren)
		}

		/// <summary>
		/// Copies the column values into a new instance with its own tracker, empty child sets and
		/// no CACda reference; relations are not copied.
		/// </summary>
		public CFGruppo1 Clone(Dictionary<string, object> changes = null)
		{
            CFGruppo1 target = new CFGruppo1();

            // Without changes the backing fields are copied raw; they are adjusted later when read
            // through the getters.
            if (changes == null)
            {
                target._Cd_CFGruppo1 = this._Cd_CFGruppo1;
                target._Cd_CACda = this._Cd_CACda;
                target._Descrizione = this._Descrizione;
                target._Provvigione = this._Provvigione;
                target._Sconto = this._Sconto;
                target._Ts = this._Ts;
            }
            else
            {
				// Each value is looked up by property name, falling back to the current value,
				// then adjusted with the same arguments the setter uses; keys in changes that
				// match no property here are ignored.
				target._Cd_CFGruppo1 = AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo1", this._Cd_CFGruppo1), false, 3);
				target._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", this._Cd_CACda), true);
				target._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				target._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				target._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				// The row version is taken as given, without adjustment.
				target._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

			return target;
		}

        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

		/// <summary>
		/// Return the original entity, or null if the entity was not modified.
		/// </summary>
		/// <returns></returns>
		public CFGruppo1 GetOriginalEntity()
		{
			// Typed wrapper over the base lookup; the three methods here only fix the generic type
			// to CFGruppo1.
			return GetOriginalEntity<CFGruppo1>();
		}

		/// <summary>
		/// Return the original value for the member specified by a lambda-expression, for example
		/// instance.GetMemberOriginalValue(e => e.EntityProperty) where EntityProperty is a property
		/// of the entity instance.
		/// </summary>
		/// <returns></returns>
		public T GetMemberOriginalValue<T>(Expression<System.Func<CFGruppo1, T>> lamdba)
		{
			return GetMemberOriginalValue<CFGruppo1, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<System.Func<CFGruppo1, T>> lamdba)
		{
			return IsMemberModified<CFGruppo1, T>(lamdba);
		}

		public override string ToString()
		{
			return
                string.Format("CFGruppo1(Cd_CFGruppo1: {0})", this.Cd_CFGruppo1);
		}

        #endregion
        #region DbmEntity Properties

		/// <summary>
		/// Codice gruppo cliente/fornitore primo livello.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = @"Codice gruppo cliente/fornitore primo livello.", ChkName = @"CK_CFGruppo1_Cd_CFGruppo1", ChkExpr = @"([Cd_CFGruppo1] <> '')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Cd_CFGruppo1
		{
			get
			{
				// Adjusted on read as well, so a value written straight to the field comes back in
				// the same form the setter would store.
				return this.AdjustValue(this._Cd_CFGruppo1, false, 3);
			}
			set
			{
				// Adjusting before the comparison means assigning a value that adjusts to the
				// current one raises no notifications.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CFGruppo1 != value))
				{
					// The old and new values are passed along with the changing notification,
					// before the field is overwritten.
					this.SendPropertyChanging("Cd_CFGruppo1", this._Cd_CFGruppo1, value);
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}
		
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = @"CACda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Cd_CACda
		{
			get
			{
				return this.AdjustValue(this._Cd_CACda, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Cd_CACda != value))
				{
					// Once the CACda reference is loaded or assigned, the key must be changed
					// through Ref_CACda instead; changing it here throws.
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CACda", this._Cd_CACda, value);
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}
		
		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""", Description = @"Descrizione gruppo")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false);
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

		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""", Description = @"Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)  ", ChkName = @"CK_CFGruppo1_Provvigione", ChkExpr = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Provvigione
		{
			get
			{
				return this.AdjustValue(this._Provvigione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""", Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", ChkName = @"CK_CFGruppo1_Sconto", ChkExpr = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Sconto
		{
			get
			{
				return this.AdjustValue(this._Sconto, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// Timestamp version column: LINQ to SQL compares it on update and reloads it after each
		/// insert or update, since it is database-generated with AutoSync Always.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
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
		#region DbmEntity Association

        [JsonIgnore]
        [AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo1_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				CACda previousValue = this._Ref_CACda.Entity;
				// Also runs when the reference has never been loaded or assigned; for example,
				// setting null on a fresh entity whose Cd_CACda is X still clears Cd_CACda to null
				// and marks the reference assigned.
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CACda");
					if ((previousValue != null))
					{
						// Clearing the reference before removing this from the old parent's set
						// keeps the removal from touching the reference again.
						this._Ref_CACda.Entity = null;
						previousValue.Set_CFGruppo1.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						// Both sides are updated: this joins the new parent's collection and takes
						// its key.
						value.Set_CFGruppo1.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo1", Storage="_Set_CF", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1")]
		public EntitySet<CF> Set_CF
		{
			get
			{
				return this._Set_CF;
			}
			set
			{
				// Assign replaces the contents, so the detach and attach callbacks run for removed
				// and added rows.
				this._Set_CF.Assign(value);
			}
		}

		private void attach_CF(CF entity)
		{
			// Raised on this entity before the child's back reference is set.
			this.SendPropertyChanging("Ref_CFGruppo1");
			// Setting the child's Ref_CFGruppo1 is what makes its foreign key follow this row.
			entity.Ref_CFGruppo1 = this;
		}

		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			// Clearing the child's back reference is what unlinks it from this row.
			entity.Ref_CFGruppo1 = null;
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo2_CFGruppo1", Storage="_Set_CFGruppo2", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1")]
		public EntitySet<CFGruppo2> Set_CFGruppo2
		{
			get
			{
				return this._Set_CFGruppo2;
			}
			set
			{
				this._Set_CFGruppo2.Assign(value);
			}
		}

		private void attach_CFGruppo2(CFGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = this;
		}

		private void detach_CFGruppo2(CFGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = null;
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo3_CFGruppo1", Storage="_Set_CFGruppo3", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1")]
		public EntitySet<CFGruppo3> Set_CFGruppo3
		{
			get
			{
				return this._Set_CFGruppo3;
			}
			set
			{
				this._Set_CFGruppo3.Assign(value);
			}
		}

		private void attach_CFGruppo3(CFGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = this;
		}

		private void detach_CFGruppo3(CFGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = null;
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo1", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
				return this._Set_LSSCARCFGruppo;
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}

		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = this;
		}

		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = null;
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_CFGruppo1", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
				return this._Set_LSSCCFGruppoARGruppo;
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}

		private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = this;
		}

		private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo1");
			entity.Ref_CFGruppo1 = null;
		}

		#endregion
        #region DbmEntity Checks
        /// <summary>
        /// Runs every check without stopping at the first failure, so messages collects all failing
        /// check names; for example, a blank key and an invalid Sconto give false with
        /// CK_CFGruppo1_Cd_CFGruppo1 and CK_CFGruppo1_Sconto in that order.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // With no list passed in, the names go into a local list the caller never sees, and
            // only the result remains.
            if (messages == null) messages = new List<string>();

            bool result = true;

			if (!this.ValidateCheck_CK_CFGruppo1_Cd_CFGruppo1(messages))
				result = false;

			if (!this.ValidateCheck_CK_CFGruppo1_Provvigione(messages))
				result = false;

			if (!this.ValidateCheck_CK_CFGruppo1_Sconto(messages))
				result = false;

            return result;
        }

		[CheckMethod(Name="CK_CFGruppo1_Cd_CFGruppo1", SourceCS="Cd_CFGruppo1.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CFGruppo1, \"\"))", Columns="Cd_CFGruppo1", SourceSQL="([Cd_CFGruppo1] <> '')")]
        public bool ValidateCheck_CK_CFGruppo1_Cd_CFGruppo1(List<string> messages)
		{
                // Trailing blanks are trimmed first, so a code such as three spaces or an empty
                // string counts as missing and the check fails.
                if (this.Cd_CFGruppo1.TrimEnd() != String.Empty) return true;

			messages.Add("CK_CFGruppo1_Cd_CFGruppo1");
			
			return false;
		}

		[CheckMethod(Name="CK_CFGruppo1_Provvigione", SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns="Provvigione", SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public bool ValidateCheck_CK_CFGruppo1_Provvigione(List<string> messages)
		{
                // Accepts the value when IsNotFalse holds for the comparison; otherwise the check
                // name is added to messages and false is returned.
                if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			messages.Add("CK_CFGruppo1_Provvigione");
			
			return false;
		}

		[CheckMethod(Name="CK_CFGruppo1_Sconto", SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns="Sconto", SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public bool ValidateCheck_CK_CFGruppo1_Sconto(List<string> messages)
		{
                // Same rule as the Provvigione check, applied to Sconto.
                if (sf.EQ(sf.PercStrValid(this.Sconto), true).IsNotFalse()) return true;
			messages.Add("CK_CFGruppo1_Sconto");
			
			return false;
		}

        #endregion
        #region PK & Resource Id

        /// <summary>Classe di comodo per l'accesso tipizzato alla Primary Key</summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// The only key column; every conversion below reads this field.
            /// </summary>
            public System.String Cd_CFGruppo1;

            #region Constructor

            private void initialize(System.String Cd_CFGruppo1)
            {
                this.Cd_CFGruppo1 = Cd_CFGruppo1;
            }

            public PK(System.String Cd_CFGruppo1)
            {
                initialize(Cd_CFGruppo1);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only the first element is used; an empty array throws IndexOutOfRangeException,
                // and a null element becomes an empty string.
                this.initialize(System.Convert.ToString(pk[0]));
            }

            /// <summary>Costruisce a partire da un ResourceId</summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(new System.Type[] { typeof(System.String) }), dc)
            { }

            #endregion
            #region ToWhere, ToDLinqWhere

            /// <summary>Genera un'espressione DLinq "Where" come stringa, per poter filtrare mediante il DLinq per tabella DAL per la Primary Key corrente</summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds the key equality in dynamic query text; a non-blank extraFilter is then
                // joined with it, each side wrapped in parentheses and joined by &&.
                string where = @"Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToDLinq();
                return
                    extraFilter.IsNullOrWhiteSpace()
                        ? where
                        : "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>Genera un'espressione Linq "Where", per poter filtrare mediante il Linq per tabella DAL per la Primary Key corrente</summary>
            public Expression<System.Func<CFGruppo1, bool>> ToWhere()
            {
                // The lambda captures this PK object, so the key is read when the expression is
                // evaluated, not when it is built.
                return (e) => e.Cd_CFGruppo1 == this.Cd_CFGruppo1;
            }

            #endregion
            #region ToString, ToResourceId, Domain

            public override string ToString()
            {
                // Calls ToString on the field itself, so a key of null throws
                // NullReferenceException.
                return this.Cd_CFGruppo1.ToString();
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value as a one-element array, the same shape DecodeKey
                // reads back in the ResourceId constructor.
                return ResourceId.Encode(new object[] { this.Cd_CFGruppo1 });
            }

            public Domain Domain
            {
                // Returns the fixed ERP domain for every key of this table.
                get { return Domain.ERP; }
            }

            #endregion
        }

		#endregion
    }

#pragma warning restore 1591
}
