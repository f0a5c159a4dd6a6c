//------------------------------------------------------------------------------
// <auto-generata>
//     Il codice è stato generato da uno strumento.
//
//     Le modifiche apportate a questo file possono provocare un comportamento non corretto e andranno perse se
//     il codice viene rigenerato.
// </auto-generata>
//------------------------------------------------------------------------------

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Diagnostics;
	using System.Linq.Expressions;
	using System.Linq;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;

	/// <summary>
	/// Tabella Ordini Servizi: Agente Creazione
	/// </summary>
	[global::System.Serializable()]
	[DebuggerStepThrough]
	[DebuggerDisplay("OrsAgente2 [{Id_Operatore},{Cd_Agente}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.OrsAgente2")]
	[DbTable(Name = "dbo.OrsAgente2", PrimaryKeys = "Id_Operatore,Cd_Agente")]
	public class OrsAgente2 : DbmEntity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Agente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_Operatore;

		/// <summary>
		/// While this reference has a loaded or assigned value, the Cd_Agente setter refuses to
		/// change the key; the key must then be changed by assigning a different Agente to
		/// Ref_Agente.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Agente> _Ref_Agente;
		/// <summary>
		/// Same role for Id_Operatore: once Ref_Operatore is loaded or assigned, changing
		/// Id_Operatore directly throws.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore> _Ref_Operatore;

		//-----------------------------------------------------------------------
		#region Constructor

		public OrsAgente2()
		{
			// The tracker is created before any property is assigned, so it already exists when
			// the Cd_Agente setter on the next line raises its change notifications.
			ChangeTracker = new ChangeTracker();
			// Three spaces, the declared char(3) width, give a non-null default for a column
			// mapped with CanBeNull=false.
			this.Cd_Agente = "   ";
			// Both references start unloaded and unassigned, which is what lets the key setters in
			// the next constructor accept values without throwing.
			_Ref_Agente = default(EntityRef<Agente>);
			_Ref_Operatore = default(EntityRef<Operatore>);
		}

		/// <summary>
		/// Runs the parameterless constructor first, then assigns the key through the public
		/// setters, so the code is adjusted and change notifications are raised as for any later
		/// edit.
		/// </summary>
		public OrsAgente2(int id_Operatore, string cd_Agente) : this()
		{
			this.Id_Operatore = id_Operatore;
			this.Cd_Agente = cd_Agente;
		}
		#endregion Constructor

		//-----------------------------------------------------------------------
		#region IPK PK1

		[Newtonsoft.Json.JsonIgnore]
		public override global::Tornenix.DBM.IPK IPK
		{
			// Each read builds a fresh PK from the current property values, so it is a snapshot:
			// changing the entity afterwards does not change a PK already handed out.
			get { return new PK(Id_Operatore, Cd_Agente); }
		}
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1
		{
			get { return new PK(Id_Operatore, Cd_Agente); }
		}
		/// <summary/>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// Order is Id_Operatore then Cd_Agente, the same order PK(object[]) reads and the
			// DbTable PrimaryKeys list declares; code that builds key arrays by hand must keep it.
			get { return new object[] { Id_Operatore, Cd_Agente }; }
		}
		/// <summary/>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get { return new string[] { this.Id_Operatore.ToSqlLiteral(), this.Cd_Agente.ToSqlLiteral() }; }
		}

		/// <summary>
		/// Decodes the resource id into a PK and renders it as a Dynamic LINQ predicate string,
		/// optionally combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new OrsAgente2.PK(resourceId).ToDLinqWhere(extraFilter); 
		}

		/// <summary>
		/// Unlike ToDLinqWhere, returns a typed expression tree that can be passed straight to
		/// Where on an IQueryable of this entity.
		/// </summary>
		public static Expression<Func<global::Tornenix.ERP.DBM.OrsAgente2, bool>> PkToWhere(object[] pks)
		{
			PK pk = new PK(pks);
			return pk.ToWhere();
		}

		/// <summary>
		/// Holds the two key values apart from any entity; it is what IPK and PK1 return and what
		/// the object[] and ResourceId overloads turn their input into.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Domain Domain { get { return Domain.ERP; } }
			public int Id_Operatore;
			public string Cd_Agente;

			private void initialize(int Id_Operatore, string Cd_Agente)
			{
				this.Id_Operatore = Id_Operatore;
				this.Cd_Agente = Cd_Agente;
			}

			public PK(int Id_Operatore, string Cd_Agente)
			{
				initialize(Id_Operatore, Cd_Agente);
			}

			/// <summary>
			/// Element 0 is converted to int and element 1 to string, so {"42", "AB1"} yields
			/// Id_Operatore 42 and Cd_Agente "AB1"; an array with fewer than two elements throws,
			/// and a non-numeric element 0 makes Convert.ToInt32 throw.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]), Convert.ToString(pk[1]));
			}

			/// <summary>
			/// DecodeKey is given the types int then string, matching the positions the object[]
			/// constructor reads.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int), typeof(string) }), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key test is built first; the Dynamic LINQ form uses = and && rather than the
				// C# == operator.
				var where = $"Id_Operatore = {Id_Operatore.ToDLinq()} && Cd_Agente = {Cd_Agente.ToDLinq()}";
				// Null, empty or whitespace-only filters are treated as absent and the bare key
				// test is returned.
				if (string.IsNullOrWhiteSpace(extraFilter)) return where;
				// Both sides are parenthesised so an || inside extraFilter cannot widen the match
				// beyond this key; a filter "A || B" gives (key test) && (A || B).
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<global::Tornenix.ERP.DBM.OrsAgente2, bool>> ToWhere()
			{
				// The lambda reads this PK's fields when the expression is evaluated or
				// translated, not when ToWhere is called, so changing the fields of the same PK
				// instance afterwards changes what the expression matches.
				Expression<Func<global::Tornenix.ERP.DBM.OrsAgente2, bool>> where = e => e.Id_Operatore == Id_Operatore && e.Cd_Agente == Cd_Agente;
				return where;
			}

			public string ToResourceId(Boolean skipTenant = false)
			{
				return ResourceId.Encode(Id_Operatore, Cd_Agente);
			}
			public override string ToString()
			{
				// Id 42 and code "AB1" give "42-AB1"; the code is printed as stored.
				return Id_Operatore + "-" + Cd_Agente;
			}
		}
		#endregion IPK PK1

		//-----------------------------------------------------------------------
		#region FindByPK and FindByPK1

		private static IQueryable<OrsAgente2> findByPK(DC dc, int Id_Operatore, string Cd_Agente)
		{
			// Returns a deferred query; nothing is sent to the database until a caller enumerates
			// it, so the Where and Select calls the callers add are folded into one SQL statement.
			return dc.OrsAgente2.Where(e => e.Id_Operatore == Id_Operatore && e.Cd_Agente == Cd_Agente);
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static global::Tornenix.ERP.DBM.OrsAgente2 FindByPK(DC dc, int Id_Operatore, string Cd_Agente, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Operatore, Cd_Agente);
			// Only null skips the extra filter; any other string, including an empty one, is
			// passed to the Dynamic LINQ Where and parsed as a predicate.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this key or extraWhere excludes it.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static global::Tornenix.ERP.DBM.OrsAgente2 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Operatore, pk.Cd_Agente, extraWhere);
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static global::Tornenix.ERP.DBM.OrsAgente2 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Goes through PK so the array is converted with the same positional rules as
			// everywhere else.
			PK pk = new PK(pks, dc);
			return FindByPK(dc, pk.Id_Operatore, pk.Cd_Agente, extraWhere);
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static Object FindByPK(DC dc, string projection, int Id_Operatore, string Cd_Agente, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Operatore, Cd_Agente);
			// extraWhere is applied before any projection, so it can refer to any member of the
			// entity, projected or not.
			if (extraWhere != null) q = q.Where(extraWhere);
			// The projection text is wrapped as a Dynamic LINQ new(...) expression: "Id_Operatore,
			// Cd_Agente" becomes "new(Id_Operatore, Cd_Agente)" and the result carries just those
			// members, while a null projection returns the whole entity.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// ToList materialises the query before FirstOrDefault picks the single row or null.
			return q.ToList<object>().FirstOrDefault();
		}
		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Cd_Agente, extraWhere);
		}
		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			PK pk = new PK(pks, dc);
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Cd_Agente, extraWhere);
		}

		/// <summary>
		/// Legge un SqlDataReader da database un record in base alla sua PK
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_Operatore, string Cd_Agente, string extraWhere = null)
		{
			// Same query as the projecting FindByPK, but it is turned into a SqlCommand and
			// executed as a reader instead of being materialised.
			IQueryable q = findByPK(dc, Id_Operatore, Cd_Agente);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			var cmd = dc.GetSqlCommand(q);
			// Nothing here reads or closes the reader; the caller owns it.
			return cmd.ExecReader();
		}

		/// <summary>
		/// Legge un SqlDataReader da database un record in base alla sua PK
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_Operatore, pk.Cd_Agente, extraWhere);
		}

		/// <summary>
		/// Legge un SqlDataReader da database un record in base alla sua PK
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Takes an object[] key like the third FindByPK overload and converts it through PK
			// before delegating.
			PK pk = new PK(pks, dc);
			return FindByPK1(dc, projection, pk.Id_Operatore, pk.Cd_Agente, extraWhere);
		}

		#endregion FindByPK and FindByPK1

		//-----------------------------------------------------------------------
		#region IDbmEntity Members

		public void AttachToContext(DC dc, Boolean attachChildren = true)
		{
			// Checked before anything is attached, so a context with deferred loading enabled
			// leaves the entity untouched. This method is not an override, so a call made through
			// a DbmEntity reference reaches the base method and skips this check.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}

		public OrsAgente2 Clone(Dictionary<string, object> changes = null)
		{
			// The new instance gets its own fresh ChangeTracker and unassigned references from the
			// constructor; only column values are carried over.
			var newClass = new OrsAgente2();
			// Fields are written directly, bypassing the setters, so the clone raises no change
			// notifications and the foreign key guards are not consulted.
			if (changes == null)
			{
				newClass._Cd_Agente = this._Cd_Agente;
				newClass._Id_Operatore = this._Id_Operatore;
			}
			else
			{
				// Each column takes the value stored in changes under its property name, or the
				// current field when absent; the code is adjusted to width 3 as the setter would.
				// Example: changes {"Id_Operatore": 7} yields a clone with Id_Operatore 7 and the
				// same code.
				newClass._Cd_Agente = this.AdjustValue(changes.GetValueOrDefault("Cd_Agente", this._Cd_Agente), false, 3);
				newClass._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", this._Id_Operatore);
			}
			return newClass;
		}
		/// <summary>
		/// Non-generic entry point used through the base type; it returns the typed clone as
		/// object.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// This and the next two forward to the generic base helpers with this entity type filled
		/// in, so callers can write e =&gt; e.Cd_Agente without naming the type.
		/// </summary>
		public OrsAgente2 GetOriginalEntity()
		{
			return GetOriginalEntity<OrsAgente2>();
		}

		public TValue GetMemberOriginalValue<TValue>(Expression<Func<OrsAgente2, TValue>> lamdba)
		{
			return GetMemberOriginalValue<OrsAgente2, TValue>(lamdba);
		}

		public Boolean IsMemberModified<TValue>(Expression<Func<OrsAgente2, TValue>> lamdba)
		{
			return IsMemberModified<OrsAgente2, TValue>(lamdba);
		}

		public override string ToString()
		{
			// Unlike PK.ToString, names both columns, for example "OrsAgente2(Id_Operatore:
			// 42,Cd_Agente: AB1)".
			return $"OrsAgente2(Id_Operatore: {Id_Operatore},Cd_Agente: {Cd_Agente})";
		}

		#endregion IDbmEntity Members

		//-----------------------------------------------------------------------
		#region Columns Mapping

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, DbType="char(3) Not Null")]
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="Agente")]
		public string Cd_Agente
		{
			// The read applies the same AdjustValue call as the setter, so a value that reached
			// the field directly, through Clone or Ref_Agente, is still returned in adjusted form.
			get { return this.AdjustValue(this._Cd_Agente, false, 3); }
			set
			{
				// Adjusting before the comparison means an assignment that differs only in what
				// AdjustValue normalises counts as no change and raises nothing.
				value = this.AdjustValue(value, false, 3);
				if ((_Cd_Agente != value))
				{
					// Once the Agente reference is loaded or assigned, the code can no longer be
					// changed here; assigning Ref_Agente keeps the reference and the key
					// consistent.
					if (_Ref_Agente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The old and new values are passed along with the name, and the changing
					// notice goes out before the field is overwritten.
					this.SendPropertyChanging("Cd_Agente", _Cd_Agente, value);
					this._Cd_Agente = value;
					this.SendPropertyChanged("Cd_Agente");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the value back after an
		/// insert, writing it through the _Id_Operatore storage field rather than this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Operatore", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		[ColumnEx(Precision=10, Length=4, SqlUserTypeId=56, VEName="Operatore")]
		public int Id_Operatore
		{
			get	{ return this._Id_Operatore;	}
			set
			{
				// Only a real change proceeds, so assigning the current value neither raises
				// notifications nor trips the foreign key guard.
				if ((this._Id_Operatore != value))
				{
					if (_Ref_Operatore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_Operatore", this._Id_Operatore, value);
					this._Id_Operatore = value;
					this.SendPropertyChanged("Id_Operatore");
				}
			}
		}

		#endregion Columns Mapping

		//-----------------------------------------------------------------------
		#region Associations Mapping
		#region Ref_Agente

		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.Association(Name="FK_orsAgente2_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[AssociationEx(IsNullable=false)]
		public Agente Ref_Agente
		{
			get { return this._Ref_Agente.Entity; }
			set
			{
				Agente previousValue = this._Ref_Agente.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one, such as null on a fresh entity, so the reference becomes assigned
				// and the key guards take effect.
				if (((previousValue != value) || (this._Ref_Agente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Agente");
					if ((previousValue != null))
					{
						// The reference is cleared before this entity leaves the old Agente's
						// Set_OrsAgente2; then the new value is stored and this entity added to
						// its set, keeping both sides of the association in step.
						this._Ref_Agente.Entity = null;
						previousValue.Set_OrsAgente2.Remove(this);
					}
					this._Ref_Agente.Entity = value;
					if ((value != null))
					{
						value.Set_OrsAgente2.Add(this);
						// The key column follows the parent: its code is copied in, and assigning
						// null resets the code to null. These writes go to the field directly, so
						// no Cd_Agente notification is raised.
						this._Cd_Agente = value.Cd_Agente;
					}
					else
					{
						this._Cd_Agente = default(string);
					}
					this.SendPropertyChanged("Ref_Agente");
				}
			}
		}
		#endregion Ref_Agente

		#region Ref_Operatore

		/// <summary>
		/// Mirrors Ref_Agente for the operator: assigning detaches from the old Operatore's
		/// Set_OrsAgente2, attaches to the new one and copies its Id_Operatore, or 0 when null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.Association(Name="FK_orsAgente2_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[AssociationEx(IsNullable=false)]
		public Operatore Ref_Operatore
		{
			get { return this._Ref_Operatore.Entity; }
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Operatore");
					if ((previousValue != null))
					{
						this._Ref_Operatore.Entity = null;
						previousValue.Set_OrsAgente2.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_OrsAgente2.Add(this);
						this._Id_Operatore = value.Id_Operatore;
					}
					else
					{
						this._Id_Operatore = default(int);
					}
					this.SendPropertyChanged("Ref_Operatore");
				}
			}
		}

		#endregion Ref_Operatore
		#endregion Associations Mapping

		//-----------------------------------------------------------------------
		#region ValidateChecks

		public override Boolean ValidateChecks_All(List<string> messages = null)
		{
			// No check rules are evaluated here: the result is always true and messages is left as
			// passed.
			var isValid = true;

			return isValid;
		}

		#endregion ValidateChecks
	}


	/// <summary>
	/// Tabella Ordini Servizi: Codici FR abbinati
	/// </summary>
	[global::System.Serializable()]
	[DebuggerStepThrough]
	[DebuggerDisplay("OrsCF2 [{Id_Operatore},{Cd_CF}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.OrsCF2")]
	[DbTable(Name = "dbo.OrsCF2", PrimaryKeys = "Id_Operatore,Cd_CF")]
	public class OrsCF2 : DbmEntity
	{
		/// <summary>
		/// Raw value of the code column; the Cd_CF property reads and writes it through AdjustValue
		/// with width 7.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CF;
		/// <summary>
		/// Written by LINQ to SQL through the Storage mapping on Id_Operatore, bypassing that
		/// property's setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_Operatore;

		/// <summary>
		/// While loaded or assigned, Cd_CF can only change by assigning another CF to Ref_CF.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore> _Ref_Operatore;

		//-----------------------------------------------------------------------
		#region Constructor

		public OrsCF2()
		{
			// Created ahead of the Cd_CF assignment below so the tracker exists when that setter
			// raises notifications.
			ChangeTracker = new ChangeTracker();
			// Seven spaces, matching char(7), so the non-nullable code never starts as null.
			this.Cd_CF = "       ";
			_Ref_CF = default(EntityRef<CF>);
			_Ref_Operatore = default(EntityRef<Operatore>);
		}

		/// <summary>
		/// Key values go through the setters after the defaults are in place; with both references
		/// still unassigned, neither setter throws.
		/// </summary>
		public OrsCF2(int id_Operatore, string cd_CF) : this()
		{
			this.Id_Operatore = id_Operatore;
			this.Cd_CF = cd_CF;
		}
		#endregion Constructor

		//-----------------------------------------------------------------------
		#region IPK PK1

		[Newtonsoft.Json.JsonIgnore]
		public override global::Tornenix.DBM.IPK IPK
		{
			// A fresh PK per read, a snapshot of the current key values.
			get { return new PK(Id_Operatore, Cd_CF); }
		}
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1
		{
			get { return new PK(Id_Operatore, Cd_CF); }
		}
		/// <summary/>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// Id_Operatore first and Cd_CF second, the order PK(object[]) and the DecodeKey type
			// list rely on.
			get { return new object[] { Id_Operatore, Cd_CF }; }
		}
		/// <summary/>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get { return new string[] { this.Id_Operatore.ToSqlLiteral(), this.Cd_CF.ToSqlLiteral() }; }
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new OrsCF2.PK(resourceId).ToDLinqWhere(extraFilter); 
		}

		/// <summary>
		/// Builds a PK from the positional array and returns its typed predicate for use with
		/// IQueryable.Where.
		/// </summary>
		public static Expression<Func<global::Tornenix.ERP.DBM.OrsCF2, bool>> PkToWhere(object[] pks)
		{
			PK pk = new PK(pks);
			return pk.ToWhere();
		}

		/// <summary>
		/// Key holder for OrsCF2, used the same way as OrsAgente2.PK but with a seven-character
		/// code.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Domain Domain { get { return Domain.ERP; } }
			public int Id_Operatore;
			public string Cd_CF;

			private void initialize(int Id_Operatore, string Cd_CF)
			{
				this.Id_Operatore = Id_Operatore;
				this.Cd_CF = Cd_CF;
			}

			public PK(int Id_Operatore, string Cd_CF)
			{
				initialize(Id_Operatore, Cd_CF);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Example: {7, "C000001"} gives Id_Operatore 7 and Cd_CF "C000001"; a missing
				// element throws before anything is queried.
				initialize(Convert.ToInt32(pk[0]), Convert.ToString(pk[1]));
			}

			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int), typeof(string) }), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Renders both key columns with ToDLinq into a Dynamic LINQ predicate.
				var where = $"Id_Operatore = {Id_Operatore.ToDLinq()} && Cd_CF = {Cd_CF.ToDLinq()}";
				if (string.IsNullOrWhiteSpace(extraFilter)) return where;
				// Parentheses keep any || in extraFilter from binding across the key test.
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<global::Tornenix.ERP.DBM.OrsCF2, bool>> ToWhere()
			{
				// Captures this PK instance, so the expression reflects its fields at evaluation
				// time.
				Expression<Func<global::Tornenix.ERP.DBM.OrsCF2, bool>> where = e => e.Id_Operatore == Id_Operatore && e.Cd_CF == Cd_CF;
				return where;
			}

			public string ToResourceId(Boolean skipTenant = false)
			{
				return ResourceId.Encode(Id_Operatore, Cd_CF);
			}
			public override string ToString()
			{
				return Id_Operatore + "-" + Cd_CF;
			}
		}
		#endregion IPK PK1

		//-----------------------------------------------------------------------
		#region FindByPK and FindByPK1

		private static IQueryable<OrsCF2> findByPK(DC dc, int Id_Operatore, string Cd_CF)
		{
			// Deferred key query shared by every lookup below; callers add filters and projections
			// before it executes.
			return dc.OrsCF2.Where(e => e.Id_Operatore == Id_Operatore && e.Cd_CF == Cd_CF);
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static global::Tornenix.ERP.DBM.OrsCF2 FindByPK(DC dc, int Id_Operatore, string Cd_CF, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Operatore, Cd_CF);
			// A null extraWhere is skipped; any other string is parsed as a Dynamic LINQ
			// predicate.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Null when no row matches.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static global::Tornenix.ERP.DBM.OrsCF2 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Operatore, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static global::Tornenix.ERP.DBM.OrsCF2 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			PK pk = new PK(pks, dc);
			return FindByPK(dc, pk.Id_Operatore, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static Object FindByPK(DC dc, string projection, int Id_Operatore, string Cd_CF, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Operatore, Cd_CF);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere runs before the projection, so it may refer to any member of the entity,
			// projected or not.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Materialises before picking the first row; null when the key has no row or
			// extraWhere excludes it.
			return q.ToList<object>().FirstOrDefault();
		}
		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Cd_CF, extraWhere);
		}
		/// <summary>
		/// Legge dal database un record in base alla sua PK
		/// </summary>
		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the positional array with the PK rules, then delegates to the projecting
			// overload.
			PK pk = new PK(pks, dc);
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Legge un SqlDataReader da database un record in base alla sua PK
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_Operatore, string Cd_CF, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Operatore, Cd_CF);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The composed query, projection included, becomes one SqlCommand; the reader returned
			// is the caller's to read and close.
			var cmd = dc.GetSqlCommand(q);
			return cmd.ExecReader();
		}

		/// <summary>
		/// Legge un SqlDataReader da database un record in base alla sua PK
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_Operatore, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Legge un SqlDataReader da database un record in base alla sua PK
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			PK pk = new PK(pks, dc);
			return FindByPK1(dc, projection, pk.Id_Operatore, pk.Cd_CF, extraWhere);
		}

		#endregion FindByPK and FindByPK1

		//-----------------------------------------------------------------------
		#region IDbmEntity Members

		public void AttachToContext(DC dc, Boolean attachChildren = true)
		{
			// Refuses a context with deferred loading before attaching; as in OrsAgente2, a call
			// through a DbmEntity reference reaches the base method instead.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}

		public OrsCF2 Clone(Dictionary<string, object> changes = null)
		{
			// Carries only column values into a new instance with its own tracker and unassigned
			// references.
			var newClass = new OrsCF2();
			if (changes == null)
			{
				newClass._Cd_CF = this._Cd_CF;
				newClass._Id_Operatore = this._Id_Operatore;
			}
			else
			{
				// Each value comes from changes by column name or falls back to the current field;
				// the code is adjusted to width 7. With changes {"Cd_CF": "X"}, the clone keeps
				// Id_Operatore and gets "X" as adjusted.
				newClass._Cd_CF = this.AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
				newClass._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", this._Id_Operatore);
			}
			return newClass;
		}
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		public OrsCF2 GetOriginalEntity()
		{
			return GetOriginalEntity<OrsCF2>();
		}

		public TValue GetMemberOriginalValue<TValue>(Expression<Func<OrsCF2, TValue>> lamdba)
		{
			return GetMemberOriginalValue<OrsCF2, TValue>(lamdba);
		}

		public Boolean IsMemberModified<TValue>(Expression<Func<OrsCF2, TValue>> lamdba)
		{
			return IsMemberModified<OrsCF2, TValue>(lamdba);
		}

		public override string ToString()
		{
			// For example "OrsCF2(Id_Operatore: 7,Cd_CF: C000001)".
			return $"OrsCF2(Id_Operatore: {Id_Operatore},Cd_CF: {Cd_CF})";
		}

		#endregion IDbmEntity Members

		//-----------------------------------------------------------------------
		#region Columns Mapping

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, DbType="char(7) Not Null")]
		[ColumnEx(Length=7, SqlUserTypeId=175, VEName="CF")]
		public string Cd_CF
		{
			// Same AdjustValue call on read as on write, so direct field writes are still returned
			// adjusted.
			get { return this.AdjustValue(this._Cd_CF, false, 7); }
			set
			{
				value = this.AdjustValue(value, false, 7);
				if ((_Cd_CF != value))
				{
					// Throws once the CF reference is loaded or assigned; the code then changes
					// only by assigning Ref_CF.
					if (_Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>
		/// The operator id is database generated and read back after insert through the storage
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Operatore", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		[ColumnEx(Precision=10, Length=4, SqlUserTypeId=56, VEName="Operatore")]
		public int Id_Operatore
		{
			get	{ return this._Id_Operatore;	}
			set
			{
				if ((this._Id_Operatore != value))
				{
					// Guards the key while Ref_Operatore holds a value, so the id cannot drift
					// from the referenced Operatore.
					if (_Ref_Operatore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_Operatore", this._Id_Operatore, value);
					this._Id_Operatore = value;
					this.SendPropertyChanged("Id_Operatore");
				}
			}
		}

		#endregion Columns Mapping

		//-----------------------------------------------------------------------
		#region Associations Mapping
		#region Ref_CF

		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.Association(Name="FK_orsCF2_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[AssociationEx(IsNullable=false)]
		public CF Ref_CF
		{
			get { return this._Ref_CF.Entity; }
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of an equal value,
				// null included, still mark the reference as assigned.
				if (((previousValue != value) || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						// Detaches from the old CF's Set_OrsCF2 before storing and attaching to
						// the new one, so no old parent keeps this entity after it moves.
						this._Ref_CF.Entity = null;
						previousValue.Set_OrsCF2.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_OrsCF2.Add(this);
						// Copies the parent's code into the key field directly, or resets it to
						// null when the reference is cleared; no Cd_CF notification is raised for
						// it.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		#endregion Ref_CF

		#region Ref_Operatore

		/// <summary>
		/// Same pattern for Operatore: the old parent's Set_OrsCF2 loses this entity, the new one
		/// gains it, and Id_Operatore follows, becoming 0 when set to null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.Association(Name="FK_orsCF2_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[AssociationEx(IsNullable=false)]
		public Operatore Ref_Operatore
		{
			get { return this._Ref_Operatore.Entity; }
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Operatore");
					if ((previousValue != null))
					{
						this._Ref_Operatore.Entity = null;
						previousValue.Set_OrsCF2.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_OrsCF2.Add(this);
						this._Id_Operatore = value.Id_Operatore;
					}
					else
					{
						this._Id_Operatore = default(int);
					}
					this.SendPropertyChanged("Ref_Operatore");
				}
			}
		}

		#endregion Ref_Operatore
		#endregion Associations Mapping

		//-----------------------------------------------------------------------
		#region ValidateChecks

		public override Boolean ValidateChecks_All(List<string> messages = null)
		{
			// Always valid; no rule adds to messages.
			var isValid = true;

			return isValid;
		}

		#endregion ValidateChecks
	}
}
