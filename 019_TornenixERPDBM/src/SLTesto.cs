/*
 * Maps one row of a table keyed by a ten-character code plus a byte onto a LINQ to SQL entity with
 * change tracking, key helpers, lookups and cloning. The nested PK class turns the two key values
 * into dynamic-LINQ text, an expression tree or an encoded resource id. Every static FindByPK
 * overload ends in the private findByPK query, optionally adds a dynamic where, then projects or
 * executes it. Setters normalise strings through AdjustValue and raise notifications only when the
 * stored value really changes. The Ref_SL association keeps the Cd_SL field and the parent's
 * Set_SLTesto collection in step.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
	// tabella [dbo.SLTesto]

	[Serializable]
	[DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.SLTesto")]
	[DbTable(Name = "dbo.SLTesto", PrimaryKeys ="Cd_SL,Sollecito")]
	[DebuggerDisplay("SLTesto [{Cd_SL},{Sollecito}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class SLTesto : global::Tornenix.DBM.DbmEntity
	{

		#region Primary Key

		/// <summary>
		/// Holds the two key values. Both fields are public and mutable, and the conversions below
		/// read them at the moment they are called.
		/// </summary>
		public class PK: IPK, IResourceId
		{
			public string Cd_SL;
			public byte Sollecito;

			
			
			public Domain Domain => Domain.ERP;

			private void initialize(string Cd_SL, byte Sollecito)
			{
				this.Cd_SL = Cd_SL;
				this.Sollecito = Sollecito;
			}

			public PK(string Cd_SL, byte Sollecito) { initialize(Cd_SL, Sollecito); }

			/// <summary>
			/// Expects the code at index 0 and the byte at index 1. Convert.ToByte throws
			/// OverflowException for values outside 0..255, such as 300, and an array shorter than
			/// two elements throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]), Convert.ToByte(pk[1]));
			}

			/// <summary>
			/// Decodes with the types string then byte, which is the same order ToResourceId
			/// encodes in, so a round trip gives back the same key.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string), typeof(byte) }), dc) { }

			public string ToDLinqWhere(string extraFilter = null)
			{
				// For Cd_SL "A" and Sollecito 2, the text compares both columns joined with &&.
				// With extraFilter "Eliminato = false", the result becomes "(key) && (Eliminato =
				// false)", so a filter that contains || cannot widen the key match.
				var sr = $"Cd_SL = {Cd_SL.ToDLinq()} && Sollecito = {Sollecito.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? sr : "({0}) && ({1})".Merge(sr, extraFilter);
			}

			public Expression<Func<SLTesto, bool>> ToWhere()
			{
				// The lambda reads this instance's fields, not copies of them, so changing Cd_SL
				// or Sollecito after building the expression changes what it matches.
				return e => e.Cd_SL == Cd_SL && e.Sollecito == Sollecito;
			}

			public string ToResourceId(bool skipTenant = false) 
			{
				return global::Tornenix.DBM.ResourceId.Encode(new object[] { Cd_SL, Sollecito });
			}

			public override string ToString()
			{
				// Cd_SL "A" with Sollecito 2 gives "A-2".
				return Cd_SL.ToString() + '-' + Sollecito.ToString();
			}
		}

		#endregion


		/// <summary>
		/// Each entity gets its own ChangeTracker before any setter runs, because the setters below
		/// raise change notifications.
		/// </summary>
		public SLTesto()
		{
			ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			// Starts the code as a blank value of the char(10) column width rather than null.
			Cd_SL = "          ";
			Sollecito = 0;
			_Ref_SL = default(EntityRef<SL>);
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the tracker exists before these
		/// setters notify.
		/// </summary>
		public SLTesto(string cd_SL, byte sollecito):this()
		{
			Cd_SL = cd_SL;
			Sollecito = sollecito;
		}


		/// <summary>
		/// Builds a new PK on each read, so the result is a snapshot that does not follow later key
		/// changes on the entity.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Cd_SL, Sollecito); } }

		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_SL, Sollecito); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_SL, Sollecito }; } }

		/// <summary>
		/// Keeps the same column order as PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_SL.ToSqlLiteral(), Sollecito.ToSqlLiteral() }; } }

		#region Static ToDLinqWhere, PkToWhere, FindByPK & FindByPK1

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }

		public static Expression<Func<SLTesto, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns a deferred query that every lookup below builds on. Nothing runs against the
		/// database until it is enumerated.
		/// </summary>
		private static IQueryable<SLTesto> findByPK(DC dc, string Cd_SL, byte Sollecito)
		{
			return from e in dc.SLTesto where e.Cd_SL==Cd_SL && e.Sollecito==Sollecito select e;
		}


		/// <summary>
		/// Retrieve a single instance of SLTesto by specifing its composite PK values.
		/// </summary>
		/// <param name="dc">DataContext-7 instance to use.</param>
		/// <param name="Cd_SL">Value of the &quot;Cd_SL&quot; part of the PK.</param>
		/// <param name="Sollecito">Value of the &quot;Sollecito&quot; part of the PK.</param>
		/// <param name="extraWhere">Dynamic linq extra where clause, eg 'Eliminato = false'.</param>
		/// <returns>A SLTesto instance or <i>null</i> if no record was found.</returns>
		public static SLTesto FindByPK(DC dc, string Cd_SL, byte Sollecito, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_SL, Sollecito);
			// The dynamic where is added to the IQueryable, so it is translated into SQL together
			// with the key filter.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and the extra filter.
			return query.FirstOrDefault();
		}
		/// <summary>
		/// Retrieve a single instance of SLTesto by specifing its composite PK.
		/// </summary>
		/// <param name="dc">DataContext-7 instance to use.</param>
		/// <param name="pk">Instance of the PK class (see SLTesto.PK).</param>
		/// <param name="extraWhere">Dynamic linq extra where clause, eg 'Eliminato = false'.</param>
		/// <returns>A SLTesto instance or <i>null</i> if no record was found.</returns>
		public static SLTesto FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Cd_SL, pk.Sollecito, extraWhere);
		}
		public static SLTesto FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// When projection is null, the result is the entity itself. Otherwise it is a dynamic
		/// object holding only the listed members, for example "Cd_SL, Oggetto".
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_SL, byte Sollecito, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_SL, Sollecito);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so the filter can refer to any member of
			// the entity, projected or not.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Materialises the matches and takes the first. The key filter limits the result to at
			// most one row.
			return q.ToList<object>().FirstOrDefault();
		}
		/// <summary>
		/// Retrieve a single instance of SLTesto by specifing its composite PK.
		/// </summary>
		/// <param name="dc">DataContext-7 instance to use.</param>
		/// <param name="pk">Instance of the PK class (see SLTesto.PK).</param>
		/// <param name="extraWhere">Dynamic linq extra where clause, eg 'Eliminato = false'.</param>
		/// <returns>A SLTesto instance or <i>null</i> if no record was found.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_SL, pk.Sollecito, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// Runs the same query as raw SQL and returns the reader still open, so the caller must
		/// dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_SL, byte Sollecito, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_SL, Sollecito);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_SL, pk.Sollecito, extraWhere);
		}
		/// <summary>
		/// Converts the array into a PK and then follows the same path as FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		public void AttachToContext(DC dc, bool attachChildren=true)
		{
			// Refuses a context with deferred loading enabled, and the message says so. This check
			// happens before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The cast selects the DataContext overload. Without the cast, the call would resolve
			// back to this method.
			this.AttachToContext((DataContext)dc);
		}
		
		/// <summary>
		/// Copies the backing fields directly, so no change notifications fire and the Ref_SL check
		/// is bypassed. The clone gets a fresh tracker and no loaded Ref_SL.
		/// </summary>
		public SLTesto Clone(Dictionary<string, object> changes = null)
		{
			var clone = new SLTesto();
			if (changes == null)
			{
				clone._Cd_SL = _Cd_SL;
				clone._Sollecito = _Sollecito;
				clone._Oggetto = _Oggetto;
				clone._Piede = _Piede;
				clone._Testo = _Testo;
				clone._Ts = _Ts;
			}
			else
			{
				// Each column is looked up by name and falls back to the current value. For
				// example, changes {"Sollecito": 3} keeps every other field and sets Sollecito to
				// 3. Strings pass through the same AdjustValue calls as the setters.
				clone._Cd_SL = AdjustValue(changes.GetValueOrDefault("Cd_SL", _Cd_SL), false, 10);
				clone._Sollecito = changes.GetValueOrDefault("Sollecito", _Sollecito);
				clone._Oggetto = AdjustValue(changes.GetValueOrDefault("Oggetto", _Oggetto), true);
				clone._Piede = AdjustValue(changes.GetValueOrDefault("Piede", _Piede), true);
				clone._Testo = AdjustValue(changes.GetValueOrDefault("Testo", _Testo), true);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public SLTesto GetOriginalEntity()
		{
			return this.GetOriginalEntity<SLTesto>();
		}

		/// <summary>
		/// Fixes the entity type for the base generic, so callers can write e =&gt; e.Testo.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<SLTesto, T>> lamdba)
		{
			return base.GetMemberOriginalValue<SLTesto, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<SLTesto, T>> lamdba)
		{
			return base.IsMemberModified<SLTesto, T>(lamdba);
		}

		public override string ToString()
		{
			return string.Format("SLTesto(Cd_SL: {0},Sollecito: {1})", Cd_SL, Sollecito);
		}

		// tabella [SLTesto]
		#region Columns

		[ColumnEx(Length = 10, SqlUserTypeId = 175, VEName = "SL")]
		[Column(DbType = "char(10) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_SL
		{
			get
			{
				return AdjustValue(_Cd_SL, false, 10);
			}
			set
			{
				// Normalises before comparing, so a value that differs only in a form AdjustValue
				// normalises away counts as no change.
				value = AdjustValue(value, false, 10);
				if (_Cd_SL != value)
				{
					// Once an SL reference is loaded or assigned, the key must come from it, so
					// this value cannot be changed directly. Assign Ref_SL instead.
					if (_Ref_SL.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					// The old and new values go into the changing notification before the field is
					// overwritten.
					SendPropertyChanging("Cd_SL", _Cd_SL, value);
					_Cd_SL = value;
					SendPropertyChanged("Cd_SL");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS ="0")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Sollecito", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public byte Sollecito
		{
			get
			{
				return _Sollecito;
			}
			set
			{
				// The byte key is stored unnormalised and notifies only on a real change.
				if (_Sollecito != value)
				{
					SendPropertyChanging("Sollecito", _Sollecito, value);
					_Sollecito = value;
					SendPropertyChanged("Sollecito");
				}
			}
		}

		[ColumnEx(Length = 80, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Oggetto
		{
			get
			{
				return AdjustValue(_Oggetto, true);
			}
			set
			{
				// Same pattern as Cd_SL, with the nullable flag set to true and no length.
				value = AdjustValue(value, true);
				if (_Oggetto != value)
				{
					SendPropertyChanging("Oggetto", _Oggetto, value);
					_Oggetto = value;
					SendPropertyChanged("Oggetto");
				}
			}
		}

		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Piede
		{
			get
			{
				return AdjustValue(_Piede, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_Piede != value)
				{
					SendPropertyChanging("Piede", _Piede, value);
					_Piede = value;
					SendPropertyChanged("Piede");
				}
			}
		}

		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Testo
		{
			get
			{
				return AdjustValue(_Testo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_Testo != value)
				{
					SendPropertyChanging("Testo", _Testo, value);
					_Testo = value;
					SendPropertyChanged("Testo");
				}
			}
		}

		/// <summary>
		/// The database generates this row version. AutoSync Always refreshes it after every insert
		/// and update, and IsVersion makes LINQ to SQL use it for its concurrency check.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Associations

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_SLTesto_SL", Storage = "_Ref_SL", ThisKey = "Cd_SL", OtherKey = "Cd_SL", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public SL Ref_SL
		{
			get
			{
				return _Ref_SL.Entity;
			}
			set
			{
				SL previousValue = _Ref_SL.Entity;
				// The setter also proceeds when nothing has been loaded or assigned yet, so a
				// first assignment is recorded even if the entity matches.
				if (previousValue != value || _Ref_SL.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging("Ref_SL");
					// The entity is removed from the old parent's set before the new parent's set
					// receives it, so it never sits in both at once.
					if (previousValue != null)
					{
						_Ref_SL.Entity = null;
						previousValue.Set_SLTesto.Remove(this);
					}
					_Ref_SL.Entity = value;
					if (value != null)
					{
						value.Set_SLTesto.Add(this);
						// Writes the backing field directly, because the Cd_SL setter would throw
						// now that the reference has an assigned value.
						_Cd_SL = value.Cd_SL;
					}
					else
					{
						// Clearing the parent also clears the key to null.
						_Cd_SL = default(string);
					}
					SendPropertyChanged("Ref_SL");
				}
			}
		}

		#endregion


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_SL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Sollecito;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Oggetto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Piede;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Testo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<SL> _Ref_SL;

		/// <summary>
		/// Performs no checks. It returns true and adds nothing to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			bool __OK_ = true;
			return __OK_;
		}	

	}
}
