/*
 * Maps the dbo.CARicSez table to a LINQ to SQL entity with a Guid key, a description, a Tipo byte
 * limited to 1 or 2, a foreign key to CARic and a database-generated row version. The static
 * FindByPK and FindByPK1 overloads all end in the private findByPK query. They optionally add a
 * dynamic-LINQ filter and projection, then return an entity, a projected object or an open
 * SqlDataReader. Property setters report a change to the base class only when the value differs.
 * The association setters and child-set callbacks keep both sides of the CARic parent link and the
 * two child collections in step. The nested PK class converts the key between a Guid, an object
 * array, a resource id, a dynamic-LINQ string and a lambda expression.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.DBM;

#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// DebuggerStepThrough makes the debugger step over every member of this class, so breakpoints
	/// must be set explicitly inside it.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CARicSez")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.CARicSez",PrimaryKeys="Ud_CARicSez")]
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerDisplay("CARicSez [{Ud_CARicSez}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Diagnostics.DebuggerStepThrough]
	public class CARicSez : Tornenix.DBM.DbmEntity
	{
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Guid _Ud_CARicSez;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _Tipo;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Guid _Ud_CARic;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Holds the loaded parent; once it has a loaded or assigned value, the Ud_CARic setter
		/// refuses direct key changes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CARic> _Ref_CARic;
		
		/// <summary>
		/// Child collections whose attach and detach callbacks point each child's Ref_CARicSez back
		/// at this entity or clear it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CARicSezSez> _Set_CARicSezSez;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CARicSezVda> _Set_CARicSezVda;
		
		public CARicSez()
		{
			// The tracker is created before the property setters below run, since those setters
			// raise change notifications.
			base.ChangeTracker = new ChangeTracker();
			this.Descrizione = string.Empty;
			// Defaulting Tipo to 1 lets a fresh entity pass CK_CARicSez_Tipo without further
			// setup.
			this.Tipo = ((byte)(1));
			this._Ref_CARic = default(EntityRef<CARic>);
			this._Set_CARicSezSez = new EntitySet<CARicSezSez>(this.attach_CARicSezSez, this.detach_CARicSezSez);
			this._Set_CARicSezVda = new EntitySet<CARicSezVda>(this.attach_CARicSezVda, this.detach_CARicSezVda);
		}
		/// <summary>
		/// Chains to the parameterless constructor so the defaults and child sets exist before the
		/// key is set through its notifying setter.
		/// </summary>
		public CARicSez(global::System.Guid ud_CARicSez) : this()
		{
			this.Ud_CARicSez = ud_CARicSez;
		}
		
		/// <summary>
		/// Each read builds a new PK; nothing is cached, so the value reflects the current
		/// Ud_CARicSez.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(Ud_CARicSez);
			}
		}
		[global::Newtonsoft.Json.JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Ud_CARicSez);
			}
		}
		[global::Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[]
				{
					Ud_CARicSez
				};
			}
		}
		/// <summary>
		/// One literal per key column, in key order; this table has a single key column.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[]
				{
					Ud_CARicSez.ToSqlLiteral()
				};
			}
		}
		
		/// <summary>
		/// Decodes the resource id into a PK and returns a dynamic-LINQ filter string, optionally
		/// combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Only pks[0] is used and converted to a Guid; an empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static Expression<Func<CARicSez, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Returns an unexecuted query so callers can stack further Where or Select clauses before
		/// it runs.
		/// </summary>
		private static IQueryable<CARicSez> findByPK(DC dc, global::System.Guid Ud_CARicSez)
		{
			return dc.CARicSez.Where(e => e.Ud_CARicSez == Ud_CARicSez);
		}
		
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CARicSez FindByPK(DC dc, global::System.Guid Ud_CARicSez, string extraWhere = null)
		{
			var query = findByPK(dc, Ud_CARicSez);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or when extraWhere excludes it; the primary key
			// allows at most one match.
			return query.FirstOrDefault();
		}
		
		public static CARicSez FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Ud_CARicSez, extraWhere);
		}
		public static CARicSez FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		public static object FindByPK(DC dc, string projection, global::System.Guid Ud_CARicSez, string extraWhere = null)
		{
			// With no projection the result is the entity itself; extraWhere is applied before the
			// projection, so it can name any member of the entity.
			IQueryable query = findByPK(dc, Ud_CARicSez);
			if (extraWhere != null)
			{
                query = DynamicQueryable.Where(query, extraWhere);
			}
			if (projection != null)
			{
                // The projection is wrapped in new(...), so a member list such as "Descrizione,
                // Tipo" produces an object of a dynamic type holding those members.
                query = DynamicQueryable.Select(query, $"new({projection})");
			}

			// ToList executes the query; the key filter keeps the list to at most one element, and
			// an empty list gives null.
			return query.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Ud_CARicSez, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as the object-returning FindByPK but executes it as a SQL command;
		/// the reader is returned open, so the caller must close or dispose it.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, global::System.Guid Ud_CARicSez, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Ud_CARicSez);
			if (extraWhere != null)
			{
                query = DynamicQueryable.Where(query, extraWhere);
			}
			if (projection != null)
			{
                query = DynamicQueryable.Select(query, $"new({projection})");
			}

			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}
		
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Ud_CARicSez, extraWhere);
		}
		
		/// <summary>
		/// Same as FindByPK1 but takes the key as an object array, converted through PK.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Attaches this entity to dc, refusing (throwing) when deferred loading is on. Children in
		/// both sets are attached recursively, each with its own children, but only when this
		/// entity's change action is not Insert.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			base.AttachToContext(dc);
			
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var e in this.Set_CARicSezSez)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in this.Set_CARicSezVda)
				{
					e.AttachToContext(dc, true);
				}
			}
		}
		
		/// <summary>
		/// Copies the column fields directly, bypassing the setters, so the copy raises no
		/// notifications. Its new ChangeTracker starts fresh, and the parent reference and child
		/// sets are not copied. With changes, each column is looked up by name and falls back to
		/// the current value. For example, {"Tipo": (byte)2} gives a copy identical except for Tipo
		/// = 2.
		/// </summary>
		public CARicSez Clone(Dictionary<string, object> changes = null)
		{
			var e = new CARicSez();
			if (changes == null) {
				e._Ud_CARicSez = this._Ud_CARicSez;
				e._Descrizione = this._Descrizione;
				e._Tipo = this._Tipo;
				e._Ud_CARic = this._Ud_CARic;
				e._Ts = this._Ts;
			} else {
				e._Ud_CARicSez = changes.GetValueOrDefault("Ud_CARicSez", this._Ud_CARicSez);
				// Descrizione goes through AdjustValue, as in its setter, so a supplied value is
				// normalized the same way.
				e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				e._Tipo = changes.GetValueOrDefault("Tipo", this._Tipo);
				e._Ud_CARic = changes.GetValueOrDefault("Ud_CARic", this._Ud_CARic);
				e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return e;
		}
		/// <summary>
		/// Untyped entry point for the base class; it forwards to Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		public CARicSez GetOriginalEntity()
		{
			return this.GetOriginalEntity<CARicSez>();
		}

		/// <summary>
		/// The lambda selects the member, e.g. x =&gt; x.Tipo, and the base class returns the value
		/// it had originally.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CARicSez, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CARicSez, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CARicSez, T>> lamdba)
		{
			return base.IsMemberModified<CARicSez, T>(lamdba);
		}

		public override string ToString()
		{
			return $"CARicSez(Ud_CARicSez: {Ud_CARicSez})";
		}
		
		[global::Tornenix.DBM.Attributes.ColumnExAttribute (Length=(Int16)16, SqlUserTypeId=36)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CARicSez", DbType="uniqueidentifier Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public global::System.Guid Ud_CARicSez
		{
			get
			{
				return this._Ud_CARicSez;
			}
			set
			{
				// Only a real change raises notifications, so assigning the same key again leaves
				// the entity unmodified.
				if ((this._Ud_CARicSez != value))
				{
					this.SendPropertyChanging(nameof(Ud_CARicSez), this._Ud_CARicSez, value);
					this._Ud_CARicSez = value;
					this.SendPropertyChanged(nameof(Ud_CARicSez));
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnExAttribute (Length=(Int16)50, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				// Reads and writes both pass through AdjustValue, so the comparison at 281 is made
				// between normalized values.
				return AdjustValue(this._Descrizione, false);
			}
			set
			{
                value = AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnExAttribute (Length=(Int16)1, Precision=(Byte)3, SqlUserTypeId=48, Description="1 = Sezione, 2 = Totale", DefaultTS = "1", ChkName="CK_CARicSez_Tipo", ChkExpr="([Tipo] = 1 or [tipo] = 2)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging(nameof(Tipo), this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged(nameof(Tipo));
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnExAttribute (Length=(Int16)16, SqlUserTypeId=36, VEName="CARic")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CARic", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public global::System.Guid Ud_CARic
		{
			get
			{
				return this._Ud_CARic;
			}
			set
			{
				if ((this._Ud_CARic != value))
				{
					// Once the parent reference is loaded or assigned, the key can only change
					// through Ref_CARic; a direct assignment throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Ref_CARic.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Ud_CARic), this._Ud_CARic, value);
					this._Ud_CARic = value;
					this.SendPropertyChanged(nameof(Ud_CARic));
				}
			}
		}
		/// <summary>
		/// A version column generated by the database and, with AutoSync.Always, refreshed after
		/// every insert and update; LINQ to SQL compares it when updating to detect concurrent
		/// edits.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute (Length=(Int16)8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		
		[global::Newtonsoft.Json.JsonIgnore]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute (IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARicSez_CARic", Storage="_Ref_CARic", ThisKey="Ud_CARic", OtherKey="Ud_CARic", IsForeignKey=true)]
		public CARic Ref_CARic
		{
			get
			{
				return this._Ref_CARic.Entity;
			}
			set
			{
				CARic previousValue = this._Ref_CARic.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the unloaded default, such as null on a new entity.
				if (((previousValue != value) 
							|| (this._Ref_CARic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CARic));
					if ((previousValue != null))
					{
						this._Ref_CARic.Entity = null;
						// Removes this entity from the old parent's child set before linking the
						// new parent.
						previousValue.Set_CARicSez.Remove(this);
					}
					this._Ref_CARic.Entity = value;
					if ((value != null))
					{
						value.Set_CARicSez.Add(this);
						// Writes the field rather than the Ud_CARic property, because the
						// reference now has an assigned value and that setter would throw.
						this._Ud_CARic = value.Ud_CARic;
					}
					else
					{
						// Clearing the parent resets the key to Guid.Empty.
						this._Ud_CARic = default(global::System.Guid);
					}
					this.SendPropertyChanged(nameof(Ref_CARic));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARicSezSez_CARicSez", Storage="_Set_CARicSezSez", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez")]
		public EntitySet<CARicSezSez> Set_CARicSezSez
		{
			get
			{
				return this._Set_CARicSezSez;
			}
			set
			{
				// Assign replaces the set's contents in place, so the attach and detach callbacks
				// fire for the entities added and removed.
				this._Set_CARicSezSez.Assign(value);
			}
		}
		private void attach_CARicSezSez(CARicSezSez entity)
		{
			// Notifies a change under the name Ref_CARicSez, then points the added child at this
			// entity.
			this.SendPropertyChanging("Ref_CARicSez");
			entity.Ref_CARicSez = this;
		}
		private void detach_CARicSezSez(CARicSezSez entity)
		{
			this.SendPropertyChanging("Ref_CARicSez");
			entity.Ref_CARicSez = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARicSezVda_CARicSez", Storage="_Set_CARicSezVda", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez")]
		public EntitySet<CARicSezVda> Set_CARicSezVda
		{
			get
			{
				return this._Set_CARicSezVda;
			}
			set
			{
				this._Set_CARicSezVda.Assign(value);
			}
		}
		private void attach_CARicSezVda(CARicSezVda entity)
		{
			this.SendPropertyChanging("Ref_CARicSez");
			entity.Ref_CARicSez = this;
		}
		private void detach_CARicSezVda(CARicSezVda entity)
		{
			this.SendPropertyChanging("Ref_CARicSez");
			entity.Ref_CARicSez = null;
		}

		#region "Check Methods"

		/// <summary>
		/// Runs every check and collects the name of each failing one. When messages is null a
		/// local list is used, so the caller sees only the boolean result.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool ret = true;

			if (ValidateCheck_CK_CARicSez_Tipo(messages) == false)
			{
				ret = false;
			}

			return ret;
		}

		[global::Tornenix.DBM.Attributes.CheckMethodAttribute (Name="CK_CARicSez_Tipo",SourceCS="Tipo == 1 || Tipo == 2",SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Tipo, 1), sf.EQ({0}.Tipo, 2)))",SourceSQL="([Tipo] = 1 or [tipo] = 2)",Columns="Tipo")]
		public bool ValidateCheck_CK_CARicSez_Tipo(List<string> messages)
		{
			// For example, Tipo = 3 adds "CK_CARicSez_Tipo" to messages and returns false,
			// matching the SQL check on the column.
			if (((this.Tipo == 1) 
						|| (this.Tipo == 2)))
			{
				return true;
			}
			else
			{
				messages.Add("CK_CARicSez_Tipo");
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Key wrapper for this entity, tied to the ERP domain, converting the single Guid key
		/// between its different forms.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
			}
			
			public System.Guid Ud_CARicSez;
			
			private void initialize(System.Guid Ud_CARicSez)
			{
				this.Ud_CARicSez = Ud_CARicSez;
			}
			
			public PK(System.Guid Ud_CARicSez)
			{
				this.initialize(Ud_CARicSez);
			}
			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is read and converted with ConvertEx.ToGuid; dc is not
				// used here.
				this.initialize(ConvertEx.ToGuid(pk[0]));
			}
			/// <summary>
			/// Decodes the resource id as a single Guid and passes it on as an object array.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(System.Guid) }), dc)
			{
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				string exp = $"Ud_CARicSez = {Ud_CARicSez.ToDLinq()}";
				// A null, empty or whitespace filter is ignored. Otherwise, extraFilter "Tipo = 2"
				// yields "(Ud_CARicSez = …) && (Tipo = 2)".
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return exp;
				}
				return "({0}) && ({1})".Merge(new object[] { exp, extraFilter });
			}
			public Expression<Func<CARicSez, bool>> ToWhere()
			{
				// The lambda reads this PK's field when the query is translated, so changing
				// Ud_CARicSez on the same PK instance afterwards changes the filter.
				return e => e.Ud_CARicSez == Ud_CARicSez;
			}
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the single key value into a resource-id string, the reverse of the
				// ResourceId constructor.
				return ResourceId.Encode(new object[] { this.Ud_CARicSez });
			}
			public override string ToString()
			{
				return this.Ud_CARicSez.ToString();
			}
		}
	}
}
#pragma warning restore 1591
