/*
 * Maps one row of dbo.ARCostoDB, keyed by an exercise code and a one-character cost type, as a
 * LINQ to SQL entity. Each column property normalises its value through AdjustValue and raises
 * changing/changed notifications so the ChangeTracker can record edits. The static FindByPK
 * overloads all reduce to the private findByPK query, optionally narrowed by a dynamic-LINQ filter
 * string and projected, and then materialised or run as a data reader. The entity belongs to one
 * MGEsercizio and owns a set of ARCostoDbItem children; attach/detach callbacks and the reference
 * setter keep both sides of these links in agreement. The nested PK type carries the key and turns
 * it into filter strings, expressions and resource ids.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARCostoDB")]
	[DbTable(Name = "dbo.ARCostoDB", PrimaryKeys = "Cd_MGEsercizio,TipoCosto")]
	[Serializable]
	[DebuggerDisplay("ARCostoDB [{Cd_MGEsercizio},{TipoCosto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	public class ARCostoDB : DbmEntity
	{
	
		#region Declarations

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGEsercizio;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoCosto;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _DataDB;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _DataVal;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Holds the parent MGEsercizio; once it has a loaded or assigned value, the Cd_MGEsercizio
		/// setter refuses to change the key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;
		
		/// <summary>
		/// Child rows sharing both key columns; created in the constructor with callbacks that set
		/// or clear each child's back-reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARCostoDbItem> _Set_ARCostoDbItem;
		
		#endregion
		
		public ARCostoDB()
		{
			// A fresh tracker per instance, so a new entity, including one made by Clone, starts
			// with no recorded changes.
			ChangeTracker = new ChangeTracker();
			// Defaults have the widths of the char(4) and char(1) columns: four spaces and one
			// space.
			Cd_MGEsercizio = "    ";
			TipoCosto = " ";
			Descrizione = String.Empty;
			this._Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
			// Add and Remove on this set invoke attach_ARCostoDbItem and detach_ARCostoDbItem,
			// which is how a child added here gets its Ref_ARCostoDB pointed at this entity.
			_Set_ARCostoDbItem = new EntitySet<ARCostoDbItem>(new Action<ARCostoDbItem>(this.attach_ARCostoDbItem), new Action<ARCostoDbItem>(this.detach_ARCostoDbItem));
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the tracker and child set exist before
		/// the key setters run and raise notifications.
		/// </summary>
		public ARCostoDB(string cd_MGEsercizio, string tipoCosto) : this()
		{
			Cd_MGEsercizio = cd_MGEsercizio;
			TipoCosto = tipoCosto;
		}

		#region VIRTUAL PROPERTIES

		/// <summary>
		/// Builds a new PK on each access from the current key values; PK1 returns the same value
		/// typed as PK.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new ARCostoDB.PK(this.Cd_MGEsercizio, this.TipoCosto);
		
		[JsonIgnore]
		public PK PK1 => new ARCostoDB.PK(this.Cd_MGEsercizio, this.TipoCosto);
		
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { this.Cd_MGEsercizio,  this.TipoCosto };

		/// <summary>
		/// Literals appear in primary-key order, Cd_MGEsercizio then TipoCosto, matching
		/// PKAsObjectArray and the DbTable PrimaryKeys list.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { this.Cd_MGEsercizio.ToSqlLiteral(),  this.TipoCosto.ToSqlLiteral() };

		#endregion

		#region ADO.NET Aspect

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);
		public static Expression<Func<ARCostoDB, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>
		/// Composes the query without running it; execution happens only when a caller enumerates,
		/// takes FirstOrDefault or builds a SQL command from it.
		/// </summary>
		private static IQueryable<ARCostoDB> findByPK(DC dc, string Cd_MGEsercizio, string TipoCosto)
		{
			return from e in dc.ARCostoDB where e.Cd_MGEsercizio == Cd_MGEsercizio && e.TipoCosto == TipoCosto select e;
		}

		public static ARCostoDB FindByPK(DC dc, string Cd_MGEsercizio, string TipoCosto, string extraWhere = null) 
		{
			// Typed as non-generic IQueryable so the string-based Where from Tornenix.Linq.Dynamic
			// can be applied; Cast restores the entity type before FirstOrDefault, which yields
			// null when no row matches.
			IQueryable query = findByPK(dc, Cd_MGEsercizio, TipoCosto);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.Cast<ARCostoDB>().FirstOrDefault<ARCostoDB>();
		}
	
		public static ARCostoDB FindByPK(DC dc, PK pk, string extraWhere = null)
		{
		    return FindByPK(dc, pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
		}

		/// <summary>
		/// The array goes through the PK(object[]) constructor, which reads elements 0 and 1 with
		/// Convert.ToString; for example { "E001", 'M' } becomes Cd_MGEsercizio "E001" and
		/// TipoCosto "M".
		/// </summary>
		public static ARCostoDB FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
		    return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Returns either the entity or, when projection is given, an anonymous object built from
		/// "new(" + projection + ")", e.g. projection "Descrizione, DataVal" yields an object with
		/// just those two members.
		/// </summary>
		public static object FindByPK(DC dc, String projection, string Cd_MGEsercizio, string TipoCosto, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_MGEsercizio, TipoCosto);
			// The extra filter is applied before the projection, so it can use any member name of the
			// entity, projected or not.
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			// ToList materialises every match before taking the first; with a filter on the full
			// primary key at most one row can come back.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
		    return FindByPK(dc, projection, pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
		    return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK but does not materialise it; it turns
		/// the query into a SqlCommand through dc.GetSqlCommand and returns the reader from
		/// ExecReader.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, String projection, string Cd_MGEsercizio, string TipoCosto, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_MGEsercizio, TipoCosto);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, string extraWhere = null)
		{
		    return FindByPK1(dc, projection, pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
		{
		    return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region Aspect.

		/// <summary>
		/// Attaches this entity to the context and then, unless the entity is marked for insert or
		/// attachChildren is false, attaches each ARCostoDbItem in turn, passing the flag down.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Verifichiamo di non aver attivi i DefferedLoading.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
 			base.AttachToContext(dc);
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (ARCostoDbItem item in this.Set_ARCostoDbItem)
				{
					item.AttachToContext(dc, attachChildren);
				}
			}
		}

		/// <summary>
		/// With no changes, copies the six column fields as they are; otherwise each column is read
		/// from the dictionary by property name, falling back to the current field, and strings go
		/// through AdjustValue with the column's length. Relations are not copied: the clone gets
		/// an empty child set and an unset parent reference.
		/// </summary>
		public ARCostoDB Clone(Dictionary<string, object> changes = null)
		{
			ARCostoDB clone = new ARCostoDB();
			if (changes == null)
			{
				clone._Cd_MGEsercizio = _Cd_MGEsercizio;
				clone._TipoCosto = _TipoCosto;
				clone._DataDB = _DataDB;
				clone._DataVal = _DataVal;
				clone._Descrizione = _Descrizione;
				clone._Ts = _Ts;
			}
			else
			{
				// E.g. changes { "TipoCosto": "S" } gives a clone with TipoCosto "S" and every
				// other column equal to this entity's.
				clone._Cd_MGEsercizio = AdjustValue(changes.GetValueOrDefault<String>("Cd_MGEsercizio", _Cd_MGEsercizio), false, 4);
				clone._TipoCosto = AdjustValue(changes.GetValueOrDefault<String>("TipoCosto", _TipoCosto), false, 1);
				clone._DataDB = changes.GetValueOrDefault<System.DateTime>("DataDB", _DataDB);
				clone._DataVal = changes.GetValueOrDefault<System.DateTime>("DataVal", _DataVal);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault<String>("Descrizione", _Descrizione), false);
				clone._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", _Ts);
			}
			return clone;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		public ARCostoDB GetOriginalEntity() => base.GetOriginalEntity<ARCostoDB>();

		public T GetMemberOriginalValue<T>(Expression<Func<ARCostoDB, T>> lamdba) => base.GetMemberOriginalValue(lamdba);
		public bool IsMemberModified<T>(Expression<Func<ARCostoDB, T>> lamdba) => base.IsMemberModified(lamdba);

		public override string ToString() => $"ARCostoDB(Cd_MGEsercizio: {Cd_MGEsercizio},TipoCosto: {TipoCosto})";

		#endregion

		#region TABLE MAPPING

		/// <summary>
		/// Part of the composite key and also the foreign key to MGEsercizio;
		/// UpdateCheck.WhenChanged tells LINQ to SQL to include this column in the update's
		/// concurrency check only when it was modified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice esercizio", Length = 4, SqlUserTypeId = 175 /*char*/, VEName = "MGEsercizio")]
		public string	Cd_MGEsercizio
		{
			get
			{
				return AdjustValue(_Cd_MGEsercizio, false, 4);
			}
			set
			{
			    value = AdjustValue(value, false, 4);
				if (_Cd_MGEsercizio != value)
				{
					// Changing the key while a parent object is attached would make the key and
					// the reference disagree, so the setter throws instead.
					if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGEsercizio", _Cd_MGEsercizio, value);
					_Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}

        /// <summary>
        /// The check expression lists nine allowed codes; ValidateCheck_CK_ARCostoDB_TipoCosto
        /// passes the same nine codes to its check call.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(ChkExpr = "([TipoCosto]='U' OR [TipoCosto]='M' OR [TipoCosto]='P' OR [TipoCosto]='B' OR [TipoCosto]='L' OR [TipoCosto]='F' OR [TipoCosto]='S' OR [TipoCosto]='V' OR [TipoCosto]='G')", ChkName = "CK_ARCostoDB_TipoCosto", Description = "'U' = Costo Ultimo / 'M' = Costo Medio Esercizio / 'P' = Costo Medio Continuo / 'B' = Costo Medio / 'L' = Costo LIFO / 'F' = Costo FIFO / 'S' = Costo Standard / 'V' = Ultima Vendita", Length = 1, SqlUserTypeId = 175 /*char*/)]
        public string TipoCosto
		{
			get
			{
				return AdjustValue(_TipoCosto, false, 1);
			}
			set
			{
			    value = AdjustValue(value, false, 1);
				if (_TipoCosto != value)
				{
					this.SendPropertyChanging("TipoCosto", _TipoCosto, value);
					_TipoCosto = value;
					this.SendPropertyChanged("TipoCosto");
				}
			}
		}

        /// <summary>
        /// AutoSync.Always makes LINQ to SQL read this column back after every insert and update,
        /// overwriting the in-memory value with what the database stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataDB", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Description = "Data utilizzata per l'esplosione ricorsiva della DB nel ricalcolo dei costi.", Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public System.DateTime DataDB
		{
			get
			{
				return _DataDB;
			}
			set
			{
				if (_DataDB != value)
				{
					this.SendPropertyChanging("DataDB", _DataDB, value);
					_DataDB = value;
					this.SendPropertyChanged("DataDB");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataVal", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Description = "Il costo 'base' (i.e. per le materie prime) utilizzato nel ricalcolo era a sua volta stato calcolato considerando i movimenti di magazzino fino a questa data (n.b.: per il costo standard viene messa data elaborazione)", Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public System.DateTime DataVal
		{
			get
			{
				return _DataVal;
			}
			set
			{
				if (_DataVal != value)
				{
					this.SendPropertyChanging("DataVal", _DataVal, value);
					_DataVal = value;
					this.SendPropertyChanged("DataVal");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "\"\"", Description = "Descrizione", Length = 50, SqlUserTypeId = 167)]
        public string	Descrizione
		{
			get
			{
				return AdjustValue(_Descrizione, false);
			}
			set
			{
			    value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

        /// <summary>
        /// Row-version column filled by the database; IsVersion makes LINQ to SQL use it for
        /// optimistic concurrency on update and delete, and AutoSync refreshes it after each save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189 /*timestamp*/)]
        public System.Data.Linq.Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_MGEsercizio", Name="FK_ARCostoDB_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [AssociationEx(IsNullable = false)]
        [JsonIgnore]
        public MGEsercizio Ref_MGEsercizio
		{
			get
			{
				return _Ref_MGEsercizio.Entity;
			}
			set
			{
			    // Runs when the parent really changes or when nothing has been loaded or assigned
			    // yet, so the first assignment of the same object still records the link.
			    MGEsercizio e = _Ref_MGEsercizio.Entity;
				if ((e != value) || (_Ref_MGEsercizio.HasLoadedOrAssignedValue == false))
				{
				    this.SendPropertyChanging("Ref_MGEsercizio");
					if ((e != null))
					{
					    // Cleared before removing from the old parent's set, so the removal does
					    // not find this entity still pointing at that parent.
					    _Ref_MGEsercizio.Entity = null;
						e.Set_ARCostoDB.Remove(this);
					}
					_Ref_MGEsercizio.Entity = value;
					if ((value != null))
					{
						value.Set_ARCostoDB.Add(this);
						// Writes the field directly rather than through Cd_MGEsercizio, whose
						// setter would throw now that the reference holds a value; the key then
						// follows the new parent's code.
						_Cd_MGEsercizio = value.Cd_MGEsercizio;
					}
					else
					{
						_Cd_MGEsercizio = null;
					}
					this.SendPropertyChanged("Ref_MGEsercizio");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_ARCostoDbItem", Name="FK_ARCostoDBItem_ARCosto", ThisKey="Cd_MGEsercizio,TipoCosto", OtherKey="Cd_MGEsercizio,TipoCosto")]
		public EntitySet<ARCostoDbItem> Set_ARCostoDbItem
		{
			get
			{
				return this._Set_ARCostoDbItem;
			}
			set
			{
				// Assign replaces the set's contents, with the attach/detach callbacks updating
				// each affected child's back-reference.
				this._Set_ARCostoDbItem.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when a child is added; points the child's Ref_ARCostoDB at this
		/// entity.
		/// </summary>
		private void attach_ARCostoDbItem(ARCostoDbItem entity)
		{
			this.SendPropertyChanging("Ref_ARCostoDB");
			entity.Ref_ARCostoDB = this;
		}

		/// <summary>
		/// Called by the EntitySet when a child is removed; clears the child's Ref_ARCostoDB.
		/// </summary>
		private void detach_ARCostoDbItem(ARCostoDbItem entity)
		{
			this.SendPropertyChanging("Ref_ARCostoDB");
			entity.Ref_ARCostoDB = null;
		}

		#endregion

		#region Validations

		/// <summary>
		/// Runs every declared check, collects each failing check's name in messages, and returns
		/// false if any failed; a null list is replaced, so the names are then not visible to the
		/// caller.
		/// </summary>
		public override bool ValidateChecks_All(List<String> messages = null)
		{
			messages = messages ?? new List<string>();
			bool valid = true;
			if (!ValidateCheck_CK_ARCostoDB_TipoCosto(messages)) valid = false;
			return valid;
		}

		[CheckMethod(SourceCS = "sf.NnIn(TipoCosto, \"U\", \"M\", \"P\", \"B\", \"L\", \"F\", \"S\", \"V\", \"G\")", SourceSQL = "([TipoCosto]='U' OR [TipoCosto]='M' OR [TipoCosto]='P' OR [TipoCosto]='B' OR [TipoCosto]='L' OR [TipoCosto]='F' OR [TipoCosto]='S' OR [TipoCosto]='V' OR [TipoCosto]='G')", SourceTS = "sf.IsNotFalse(({0}.TipoCosto === \"U\" || {0}.TipoCosto === \"M\" || {0}.TipoCosto === \"P\" || {0}.TipoCosto === \"B\" || {0}.TipoCosto === \"L\" || {0}.TipoCosto === \"F\" || {0}.TipoCosto === \"S\" || {0}.TipoCosto === \"V\" || {0}.TipoCosto === \"G\"))", Columns = "TipoCosto", Name = "CK_ARCostoDB_TipoCosto")]
		public bool ValidateCheck_CK_ARCostoDB_TipoCosto(List<String> messages)
		{
			// When the call returns false, the constraint name, not a text message, is appended.
			if (sf.NnIn(this.TipoCosto, "U", "M", "P", "B", "L", "F", "S", "V", "G")) return true;
			messages.Add("CK_ARCostoDB_TipoCosto");
			return false;
		}

		#endregion

		#region Composite Key

		/// <summary>
		/// Plain holder for the two key values; unlike the entity properties, the fields are stored
		/// as given, without AdjustValue.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public String Cd_MGEsercizio;
			public String TipoCosto;

			#region Properties.

			public Domain Domain => Domain.ERP;

			#endregion

			#region Constructors.

			private void initialize(String Cd_MGEsercizio, String TipoCosto)
			{
			    this.Cd_MGEsercizio = Cd_MGEsercizio;
				this.TipoCosto = TipoCosto;
			}			

			public PK(String Cd_MGEsercizio, String TipoCosto)
			{
			    initialize(Cd_MGEsercizio, TipoCosto);
			}

			/// <summary>
			/// Needs an array with at least two elements; a null element becomes an empty string
			/// through Convert.ToString.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
			    initialize(
					Convert.ToString(pk[0]), 
					Convert.ToString(pk[1])
				);
			}

			/// <summary>
			/// Decodes the resource id into two string parts and hands that array to the object[]
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(String), typeof(String)), dc) { }

			#endregion

			#region Methods.

			public string ToDLinqWhere(string extraFilter = null)
			{
			    // Key values are rendered with ToDLinq to form a dynamic-LINQ filter string, the
			    // form FindByPK's extraWhere and ToDLinqWhere accept.
			    var where = "Cd_MGEsercizio = " + this.Cd_MGEsercizio.ToDLinq() + " && TipoCosto = " + this.TipoCosto.ToDLinq();
 			    // With a non-blank filter, e.g. "Descrizione != \"\"", the result becomes "(key
 			    // condition) && (Descrizione != \"\")"; with a blank one, only the key condition
 			    // is returned.
 			    return extraFilter.IsNullOrWhiteSpace() ? where : $"({where}) && ({extraFilter})";
			}

			/// <summary>
			/// Strongly typed counterpart of ToDLinqWhere; it captures this PK's fields, so later
			/// changes to them affect the expression.
			/// </summary>
			public Expression<Func<ARCostoDB, bool>> ToWhere() => e => e.Cd_MGEsercizio == Cd_MGEsercizio && e.TipoCosto == TipoCosto;

			/// <summary>
			/// Encodes the two key parts in key order; the result can be decoded again by the
			/// PK(ResourceId) constructor.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(this.Cd_MGEsercizio, this.TipoCosto);
			
			#endregion

			#region System.Object

			/// <summary>
			/// Joins the parts with a hyphen, e.g. "E001-M".
			/// </summary>
			public override String ToString() => $"{Cd_MGEsercizio}-{TipoCosto}";

			#endregion

		}

        #endregion

	}
}
