/*
 * Maps rows of dbo.DOPorto to a change-tracked entity whose string columns go through AdjustValue
 * on every read and write. Static FindByPK overloads build a key query and can narrow it with a
 * dynamic-LINQ filter string and a projection. They accept the key as a string, the nested PK, an
 * object array or a ResourceId, and return an entity, an object or a SqlDataReader. The CF, DO and
 * DOTes sets and the IntraConsegna reference keep both sides of each association in step through
 * attach/detach callbacks and the reference setter. AttachToContext needs a DataContext with
 * deferred loading off, Clone copies column values with optional overrides, and ValidateChecks_All
 * mirrors the table's check constraint.
 */
#region Using Directives

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM; using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System.Collections.Generic;
using System.Linq;using System.Linq.Expressions;
using Newtonsoft.Json;

#endregion Using Directives
namespace Tornenix.ERP.DBM {

/// <summary>
/// DbTableAttribute names Cd_DOPorto as the sole key, which is why every key array and PK below has
/// exactly one element.
/// </summary>
[Serializable]
[System.Diagnostics.DebuggerStepThrough]
[global::System.Diagnostics.DebuggerDisplayAttribute("DOPorto [{Cd_DOPorto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.DOPorto")]
[DbTableAttribute(Name="dbo.DOPorto", PrimaryKeys = "Cd_DOPorto")]
public class DOPorto : DbmEntity
        {
			/// <summary>
			/// Backing fields are written directly by Clone and by the Ref_IntraConsegna setter,
			/// skipping the property setters' change notifications.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private string _Cd_DOPorto;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private string _Cd_ASW_TipologiaConsegna;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private string _Cd_IntraConsegna;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private string _Descrizione;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private Binary _Ts;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private EntityRef<IntraConsegna> _Ref_IntraConsegna;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private EntitySet<CF> _Set_CF;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private EntitySet<DO> _Set_DO;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private EntitySet<DOTes> _Set_DOTes;
		#region Ctor

        public DOPorto()
        {
            // Created before the property assignments below, because those go through the setters
            // and their change notifications.
            ChangeTracker = new ChangeTracker();
			// A key of only spaces fails ValidateCheck_CK_DOPorto_Cd_DOPorto, since TrimEnd leaves
			// it empty, so a new entity is invalid until a real code is set.
			Cd_DOPorto = "   ";
			Descrizione = string.Empty;
			// A default EntityRef has no loaded or assigned value, so the first Ref_IntraConsegna
			// assignment runs its body even when the value is null.
			_Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
			_Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			_Set_DO = new EntitySet<DO>(new Action<DO>(this.attach_DO), new Action<DO>(this.detach_DO));
			_Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the tracker and child sets exist before the
        /// key setter runs.
        /// </summary>
        public DOPorto(string cd_DOPorto) : this()
        {
			Cd_DOPorto = cd_DOPorto;
        }

        #endregion Ctor

#region Primary Keys

		/// <summary>
		/// Each access builds a new PK from the current key; JsonIgnore keeps these derived members
		/// out of serialized output.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Cd_DOPorto);
		[JsonIgnore]
		public PK PK1 => new PK(Cd_DOPorto);
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] {Cd_DOPorto};
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] {Cd_DOPorto.ToSqlLiteral()};

		/// <summary>
		/// Decodes the ResourceId into a PK and delegates to PK.ToDLinqWhere, which joins any
		/// extraFilter to the key condition.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<DOPorto, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns an unexecuted query, so the public overloads can add filters or a projection
		/// before it runs.
		/// </summary>
		private static IQueryable<DOPorto> findByPK(DC dc, string Cd_DOPorto)
		{
			return dc.DOPorto.Where(e => e.Cd_DOPorto == Cd_DOPorto);
		}

		public static DOPorto FindByPK(DC dc, string Cd_DOPorto, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_DOPorto);
			// A non-null extraWhere is parsed as a dynamic-LINQ condition on DOPorto;
			// FirstOrDefault gives null when the key is absent or the filter excludes the row.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// extraWhere is passed on with the key. No extra filter is applied in this FindByPK
		/// family.
		/// </summary>
		public static DOPorto FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_DOPorto, extraWhere);
		}

		/// <summary>
		/// PK(object[]) reads only pks[0], converted with Convert.ToString.
		/// </summary>
		public static DOPorto FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection. The extra filter is therefore evaluated
		/// against the entity, so it may reference any of its fields, projected or not.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_DOPorto, string extraWhere = null)
		{
			IQueryable data = findByPK(dc, Cd_DOPorto);
			if (extraWhere != null) data = data.Where(extraWhere);
			// The projection is wrapped as new(...), so "Cd_DOPorto, Descrizione" becomes
			// new(Cd_DOPorto, Descrizione); a null projection returns the whole entity.
			if (projection != null) data = data.Select("new(" + projection + ")");
			// ToList runs the query; the result is null when no row matches.
			return data.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_DOPorto, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Same query as the projecting FindByPK, but executed as a SqlDataReader; the caller owns
		/// the open reader and must dispose it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOPorto, string extraWhere = null)
		{
			IQueryable data = findByPK(dc, Cd_DOPorto);
			if (extraWhere != null) data = data.Where(extraWhere);
			if (projection != null) data = data.Select("new(" + projection + ")");
			return dc.GetSqlCommand(data).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_DOPorto, extraWhere);
		}

		/// <summary>
		/// Goes through the PK overload of FindByPK1 after taking the key from pks[0].
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
#endregion Primary Keys
#region AttachContext

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The message states that saving the Model needs a DataContext with
			// DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			// Children are cascaded only when this entity is not pending insert; every child set
			// is walked with the same attachChildren flag.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (var o in this.Set_CF)
				{
					o.AttachToContext(dc, attachChildren);
				}
				foreach (var o in this.Set_DO)
				{
					o.AttachToContext(dc, attachChildren);
				}
				foreach (var o in this.Set_DOTes)
				{
					o.AttachToContext(dc, attachChildren);
				}
			}
		}
#endregion AttachContext
#region CCP

		/// <summary>
		/// With no changes, raw field values are copied; otherwise each column is looked up by
		/// name, falling back to the current value. For example, {"Descrizione": "X"} keeps the key
		/// and sets only Descrizione. The clone gets its own tracker and empty association sets.
		/// </summary>
		public DOPorto Clone(Dictionary<string, object> changes = null)
		{
			var clone = new DOPorto();
			if (changes == null)
			{
				clone._Cd_DOPorto = this._Cd_DOPorto;
				clone._Cd_ASW_TipologiaConsegna = this._Cd_ASW_TipologiaConsegna;
				clone._Cd_IntraConsegna = this._Cd_IntraConsegna;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
			}
			else
			{
				// Overrides pass through AdjustValue with the same arguments as the matching
				// property; Ts is copied as given.
				clone._Cd_DOPorto = AdjustValue(changes.GetValueOrDefault("Cd_DOPorto", this._Cd_DOPorto), false, 3);
				clone._Cd_ASW_TipologiaConsegna = AdjustValue(changes.GetValueOrDefault("Cd_ASW_TipologiaConsegna", this._Cd_ASW_TipologiaConsegna), true, 3);
				clone._Cd_IntraConsegna = AdjustValue(changes.GetValueOrDefault("Cd_IntraConsegna", this._Cd_IntraConsegna), true, 1);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// A null dictionary takes Clone's plain-copy branch.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public DOPorto GetOriginalEntity()
		{
			return GetOriginalEntity<DOPorto>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<DOPorto, T>> lamdba)
		{
			return GetMemberOriginalValue<DOPorto, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<DOPorto, T>> lamdba)
		{
			return IsMemberModified<DOPorto, T>(lamdba);
		}

		public override string ToString() => $"DOPorto(Cd_DOPorto: {Cd_DOPorto})";

#endregion CCP

		#region W columns

		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Porto.", ChkName = "CK_DOPorto_Cd_DOPorto", ChkExpr = "([Cd_DOPorto] <> '')")] [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOPorto
		{
			// Getter and setter use the same AdjustValue arguments as Clone, so the setter
			// compares normalised values.
			get => AdjustValue(this._Cd_DOPorto, false, 3);
			set
			{
				value = AdjustValue(value, false, 3);
				// An unchanged value raises no notification, so the column is not marked modified.
				if (this._Cd_DOPorto != value)
				{
					this.SendPropertyChanging("Cd_DOPorto", this._Cd_DOPorto, value);
					this._Cd_DOPorto = value;
					this.SendPropertyChanged("Cd_DOPorto");
				}
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175)] [Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ASW_TipologiaConsegna
		{
			get => AdjustValue(this._Cd_ASW_TipologiaConsegna, true, 3);
			set
			{
				value = AdjustValue(value, true, 3);
				if (this._Cd_ASW_TipologiaConsegna != value)
				{
					this.SendPropertyChanging("Cd_ASW_TipologiaConsegna", this._Cd_ASW_TipologiaConsegna, value);
					this._Cd_ASW_TipologiaConsegna = value;
					this.SendPropertyChanged("Cd_ASW_TipologiaConsegna");
				}
			}
		}

		[ColumnEx(VEName = "IntraConsegna", Length = 1, SqlUserTypeId = 175)]
		[Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraConsegna
		{
			get => AdjustValue(this._Cd_IntraConsegna, true, 1);
			set
			{
				value = AdjustValue(value, true, 1);
				if (this._Cd_IntraConsegna != value)
				{
					// While the reference is loaded or assigned, the key can only change by
					// setting Ref_IntraConsegna, which updates the field directly.
					if (this._Ref_IntraConsegna.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_IntraConsegna", this._Cd_IntraConsegna, value);
					this._Cd_IntraConsegna = value;
					this.SendPropertyChanged("Cd_IntraConsegna");
				}
			}
		}

		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione Porto.")] [Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get => AdjustValue(this._Descrizione, false);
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
		/// Version column generated by the database and read back after every insert or update; it
		/// gets no AdjustValue normalisation.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)] [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get => this._Ts;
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
		#endregion W columns


		#region FK associations


		[Association(Name="FK_DOPorto_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)][AssociationEx(IsNullable = true)] [JsonIgnore]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				return this._Ref_IntraConsegna.Entity;
			}
			set
			{
				// Removes this entity from the old parent's Set_DOPorto before adding it to the
				// new one, then copies the parent's key into the field, or null when cleared.
				var prv = this._Ref_IntraConsegna.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null still mark the
				// reference as assigned.
				if ((prv != value) || (this._Ref_IntraConsegna.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_IntraConsegna");
					if (prv != null)
					{
						this._Ref_IntraConsegna.Entity = null;
						prv.Set_DOPorto.Remove(this);
					}
					this._Ref_IntraConsegna.Entity = value;
					if (value != null)
					{
						value.Set_DOPorto.Add(this);
						this._Cd_IntraConsegna = value.Cd_IntraConsegna;
					}
					else
					{
						this._Cd_IntraConsegna = null;
					}
					this.SendPropertyChanged("Ref_IntraConsegna");
				}
			}
		}


		[Association(Name="FK_CF_DOPorto", Storage="_Set_CF", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto")]
		public EntitySet<CF> Set_CF
		{
			get => this._Set_CF;
			// Assign replaces the set's contents; each add or remove fires attach_CF or detach_CF.
			set => this._Set_CF.Assign(value);
		}

		/// <summary>
		/// Points the added child back at this entity so both ends of FK_CF_DOPorto agree;
		/// detach_CF clears it on removal.
		/// </summary>
		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_DOPorto");
			entity.Ref_DOPorto = this;
		}

		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_DOPorto");
			entity.Ref_DOPorto = null;
		}

		[Association(Name="FK_DO_DOPorto", Storage="_Set_DO", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto")]
		public EntitySet<DO> Set_DO
		{
			get => this._Set_DO;
			set => this._Set_DO.Assign(value);
		}

		/// <summary>
		/// Same back-reference handling as attach_CF, for FK_DO_DOPorto.
		/// </summary>
		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_DOPorto");
			entity.Ref_DOPorto = this;
		}

		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_DOPorto");
			entity.Ref_DOPorto = null;
		}

		[Association(Name="FK_DOTes_DOPorto", Storage="_Set_DOTes", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto")]
		public EntitySet<DOTes> Set_DOTes
		{
			get => this._Set_DOTes;
			set => this._Set_DOTes.Assign(value);
		}

		/// <summary>
		/// Same back-reference handling as attach_CF, for FK_DOTes_DOPorto.
		/// </summary>
		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DOPorto");
			entity.Ref_DOPorto = this;
		}

		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DOPorto");
			entity.Ref_DOPorto = null;
		}
		#endregion FK associations

		#region CheckExpressions

		/// <summary>
		/// Runs every check and appends the name of each failing one to messages. When messages is
		/// null, the new list stays local and the caller sees only the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool success = true;
			if (!ValidateCheck_CK_DOPorto_Cd_DOPorto(messages)) { success = false; }
			return success;
		}

		/// <summary>
		/// Matches the SQL check ([Cd_DOPorto] &lt;&gt; ''), which ignores trailing spaces: "A  "
		/// passes, while "   " fails and adds "CK_DOPorto_Cd_DOPorto".
		/// </summary>
		[CheckMethod(Name = "CK_DOPorto_Cd_DOPorto", SourceCS = "Cd_DOPorto.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_DOPorto, \"\"))", SourceSQL = "([Cd_DOPorto] <> '')", Columns = "Cd_DOPorto")]public bool ValidateCheck_CK_DOPorto_Cd_DOPorto(List<string> messages)
		{
			if (Cd_DOPorto.TrimEnd() != String.Empty)
				return true;

			messages.Add("CK_DOPorto_Cd_DOPorto");
			return false;
		}

		#endregion CheckExpressions

		#region PK

			/// <summary>
			/// Key value type used by the lookups, the where-builders and the ResourceId encoding;
			/// Cd_DOPorto is a public mutable field.
			/// </summary>
			public class PK : IPK, IResourceId
			{
				public Domain Domain => Domain.ERP;
				public string Cd_DOPorto;

				private void initialize(string Cd_DOPorto)
				{
					this.Cd_DOPorto = Cd_DOPorto;
				}

				public PK(string Cd_DOPorto)
				{
					initialize(Cd_DOPorto);
				}

				/// <summary>
				/// Reads only pk[0], so an empty array throws; dc is not used here.
				/// </summary>
				public PK(object[] pk, DC dc = null)
				{
					initialize
					(
						Convert.ToString(pk[0])
					);
				}

				/// <summary>
				/// Decodes the ResourceId as string-typed key parts and passes them to the array
				/// constructor.
				/// </summary>
				public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
				{
				}

				public string ToDLinqWhere(string extraFilter = null)
				{
					var where =
					$"Cd_DOPorto = {Cd_DOPorto.ToDLinq()}";

					// A null or whitespace filter returns the plain key condition; otherwise both
					// parts are parenthesised and joined with &&.
					if (extraFilter.IsNullOrWhiteSpace()) return where;
					return String_Extensions.Merge("({0}) && ({1})", where, extraFilter);
				}

				public Expression<Func<DOPorto, bool>> ToWhere()
				{
					// The lambda reads this PK's field when the query runs, so changing Cd_DOPorto
					// afterwards changes the filter.
					return e => e.Cd_DOPorto == Cd_DOPorto;
				}


				public string ToResourceId(bool skipTenant = false)
				{
					return ResourceId.Encode(Cd_DOPorto);
				}

				/// <summary>
				/// Returns the raw key, with no padding or quoting.
				/// </summary>
				public override string ToString() => $"{Cd_DOPorto}";
			}
		#endregion PK
	}//Entity Class
}//Namespace
