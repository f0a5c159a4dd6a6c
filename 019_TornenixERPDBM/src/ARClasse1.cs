using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Entity for table dbo.ARClasse1, keyed by the three-character Cd_ARClasse1. Its column checks
	/// are mirrored in C# so a record can be rejected before it reaches the database.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough, DebuggerDisplay("ARClasse1 [{Cd_ARClasse1}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARClasse1")]
	[global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.ARClasse1", PrimaryKeys = "Cd_ARClasse1")]
	public class ARClasse1 : global::Tornenix.DBM.DbmEntity
	{
		#region Private fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AR> _Set_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARClasse2> _Set_ARClasse2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARClasse3> _Set_ARClasse3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AROther> _Set_AROther;
		#endregion

		public ARClasse1()
		{
			ChangeTracker = new ChangeTracker();
		  // The key starts as three blanks to fill the char(3) column, not null.
		  // CK_ARClasse1_Cd_ARClasse1 trims trailing blanks, so a new entity fails validation
		  // until a real code is assigned.
		  Cd_ARClasse1 = "   ";
		  Descrizione = string.Empty;
		  Provvigione = string.Empty;
		  Sconto = string.Empty;
			_Set_AR = new EntitySet<AR>(attach_AR, detach_AR);
			_Set_ARClasse2 = new EntitySet<ARClasse2>(attach_ARClasse2, detach_ARClasse2);
			_Set_ARClasse3 = new EntitySet<ARClasse3>(attach_ARClasse3, detach_ARClasse3);
			_Set_AROther = new EntitySet<AROther>(attach_AROther, detach_AROther);
		}

		public ARClasse1(string cd_ARClasse1)
		  : this()
		{
			Cd_ARClasse1 = cd_ARClasse1;
		}

		#region PK
		/// <summary>
		/// A new PK is built from the current key on every call, so it does not follow later
		/// changes to Cd_ARClasse1.
		/// </summary>
		[JsonIgnore]
    public override IPK IPK { get { return new PK(Cd_ARClasse1); } }

		/// <summary>
		/// PK fisica come chiave di join nelle query Linq.
		/// </summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_ARClasse1); } }

		/// <summary>
		/// Restituisce un array di tipo System.Object che contiene le chiavi per .NET
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_ARClasse1 }; } }

		/// <summary>
		/// Restituisce un array di tipo System.String che contiene le chiavi Sql (in forma di string literal)
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_ARClasse1.ToSqlLiteral() }; } }

		/// <summary>
		/// Restituisce una string contenente un where in odata con le chiavi.
		/// </summary>
		public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
            return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

    /// <summary>
		/// Convert array of key into an Expression lamda.
		/// </summary>
		/// <param name="pks">array di chiavi.</param>
		public static Expression<Func<ARClasse1, bool>> PkToWhere(object[] pks)
		{
            return new PK(pks).ToWhere();
		}

		private static IQueryable<ARClasse1> findByPK(DC dc, string Cd_ARClasse1)
		{
			return from x in dc.ARClasse1
				where x.Cd_ARClasse1 == Cd_ARClasse1
				select x;
		}

		/// <summary>
		/// Ricerca un ARClasse1 attraverso la chiave primaria.
		/// </summary>
		/// <param name="extraWhere">Filtro dinamico aggiuntivo.</param>
		public static ARClasse1 FindByPK(DC dc, string Cd_ARClasse1, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_ARClasse1);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			return query.FirstOrDefault();
		}

		/// <summary>
		/// Ricerca un ARClasse1 attraverso la chiave primaria.
		/// </summary>
		/// <param name="extraWhere">Filtro dinamico aggiuntivo.</param>
    public static ARClasse1 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
		  return FindByPK(dc, pk.Cd_ARClasse1, extraWhere);
		}

	/// <summary>
    /// Ricerca un ARClasse1 attraverso la chiave primaria.
    /// </summary>
    /// <param name="pks">Array con le chiavi.</param>
    /// <param name="extraWhere">Filtro dinamico aggiuntivo.</param>
    public static ARClasse1 FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>
		/// Ricerca un ARClasse1 attraverso la chiave primaria.
		/// </summary>
		/// <param name="projection">Proiezione di Linq. Se null equivale a un refreshFromContext.</param>
    public static object FindByPK(DC dc, string projection, string Cd_ARClasse1, string extraWhere = null)
    {
      // extraWhere is applied before the projection, so the extra filter runs on the entity and
      // can use any of its member names, projected or not.
      var query = (IQueryable)findByPK(dc, Cd_ARClasse1);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

      // Returns null when no row matches the key or the extra filter.
      return query.ToList<object>().FirstOrDefault();
		}

    /// <summary>
    /// Ricerca un ARClasse1 attraverso la chiave primaria segmentata.
    /// </summary>
    /// <param name="projection">Proiezione di Linq. Se null equivale a un refreshFromContext.</param>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_ARClasse1, extraWhere);
    }

    /// <summary>
    /// Ricerca un ARClasse1 attraverso la chiave primaria.
    /// </summary>
    /// <param name="projection">Proiezione di Linq. Se null equivale a un refreshFromContext.</param>
    /// <param name="pks">Array con le chiavi.</param>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
        return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
		/// Ricerca un ARClasse1 attraverso la chiave primaria e restituisce un SqlDataReader con la query eseguita.
		/// </summary>
		/// <param name="projection">Proiezione di Linq. Se null equivale a un refreshFromContext.</param>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARClasse1, string extraWhere = null)
		{
			var query = (IQueryable)findByPK(dc, Cd_ARClasse1);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

      // The caller owns the returned reader and must dispose it.
      return dc.GetSqlCommand(query).ExecReader();
		}

    /// <summary>
    /// Ricerca un ARClasse1 attraverso la chiave primaria e restituisce un SqlDataReader con la query eseguita.
    /// </summary>
    /// <param name="projection">Proiezione di Linq. Se null equivale a un refreshFromContext.</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_ARClasse1, extraWhere);
    }

    /// <summary>
    /// Ricerca un ARClasse1 attraverso la chiave primaria e restituisce un SqlDataReader con la query eseguita.
    /// </summary>
    /// <param name="projection">Proiezione di Linq. Se null equivale a un refreshFromContext.</param>
    /// <param name="pks">Array con le chiavi.</param>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
        return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Struttura che incapsula le chiavi primarie
    /// </summary>
    public class PK : IPK, IResourceId
    {
      public string Cd_ARClasse1;
      public Domain Domain { get { return Domain.ERP; } }

      private void initialize(string Cd_ARClasse1)
      {
        this.Cd_ARClasse1 = Cd_ARClasse1;
      }

      public PK(string Cd_ARClasse1)
      {
        initialize(Cd_ARClasse1);
			}

      public PK(object[] pk, DC dc = null)
      {
        // Only pk[0] is read. Convert.ToString turns a null element into an empty string, so the
        // lookup finds no row rather than throwing.
        initialize(Convert.ToString(pk[0]));
      }
      public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null)
        : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

      /// <summary>
      /// Costruisce un where di linq a partire dalla pk.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        // With a filter the result takes the form "(Cd_ARClasse1 = <literal>) && (<filter>)". A
        // null or blank filter leaves only the key condition.
        var sWhere = "Cd_ARClasse1 = " + this.Cd_ARClasse1.ToDLinq();

        if (extraFilter.IsNullOrWhiteSpace())
          return sWhere;
        else
          return "({0}) && ({1})".Merge(sWhere, extraFilter);
      }

      /// <summary>
      /// Costruisce un where di linq a partire dalla pk.
      /// </summary>
      public Expression<Func<ARClasse1, bool>> ToWhere()
      {
        // The lambda captures this PK instance, so changing Cd_ARClasse1 afterwards changes what
        // an unevaluated expression matches.
        return (e) => e.Cd_ARClasse1 == Cd_ARClasse1;
      }

      public string ToResourceId(bool skipTenant = false)
      {
        // skipTenant is not used; the resource id encodes only the key.
        var result = ResourceId.Encode(Cd_ARClasse1);

        return result;
      }

      public override string ToString()
      {
        return Cd_ARClasse1.ToString();
      }
    }
    #endregion

    #region Attach / detach

    /// <summary>
    /// Registra l'entità al DataContext.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // With deferred loading on, enumerating the child sets below would query the database, so
      // saving requires a context with it disabled; otherwise this throws before anything is
      // attached.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);
      // Children are attached only when this entity is not being inserted, and only if
      // attachChildren is true.
      if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
      {
      foreach (var item in this.Set_AR)
          item.AttachToContext(dc);
      foreach (var item in this.Set_ARClasse2)
          item.AttachToContext(dc);
      foreach (var item in this.Set_ARClasse3)
          item.AttachToContext(dc);
      foreach (var item in this.Set_AROther)
          item.AttachToContext(dc);
      }
    }
    #endregion

    #region Clone

    public ARClasse1 Clone(Dictionary<string, object> changes = null)
		{
			var result = new ARClasse1();

			// Without changes the fields are copied as they are, bypassing the setters, so no
			// change notifications are raised. Child sets are never copied, so the clone starts
			// with empty sets.
			if (changes == null)
			{
				result._Cd_ARClasse1 = _Cd_ARClasse1;
				result._Descrizione = _Descrizione;
				result._Provvigione = _Provvigione;
				result._Sconto = _Sconto;
				result._Ts = _Ts;
			}
			else
			{
				// Each entry in changes overrides one column by property name; a column with no
				// entry keeps this entity's value. The key passes through AdjustValue with length
				// 3, as in its setter.
				result._Cd_ARClasse1 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse1", _Cd_ARClasse1), false, 3);
				result._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				result._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", _Provvigione), false);
				result._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", _Sconto), false);
				// Ts is taken as given, with no adjustment.
				result._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }

			return result;
		}

    /// <summary>
    /// Clona l'entità ARClasse1.
    /// </summary>
    /// <param name="changes">Elenco delle proprietà modificate da alterare.</param>
    public override object CloneBase(Dictionary<string, object> changes)
    {
        return Clone(changes);
    }

    /// <summary>
    /// Restituisce l'entità nella sua versione originale.
    /// </summary>
    /// <remarks>
    /// Solo se si utilizza un NO LOCAL dataContext.
    /// </remarks>
    public ARClasse1 GetOriginalEntity()
    {
		 return GetOriginalEntity<ARClasse1>();
    }

    /// <summary>
		/// Restituisce il valore originale di una proprietà.
		/// </summary>
    /// <remarks>
    /// Solo se si utilizza un NO LOCAL dataContext.
    /// </remarks>
		public T GetMemberOriginalValue<T>(Expression<Func<ARClasse1, T>> lamdba)
		{
			return GetMemberOriginalValue<ARClasse1, T>(lamdba);
		}

    /// <summary>
    /// Indica se una proprietà è stata modificata.
    /// </summary>
    /// <remarks>
    /// Solo se si utilizza un NO LOCAL dataContext.
    /// </remarks>
		public bool IsMemberModified<T>(Expression<Func<ARClasse1, T>> lamdba)
		{
      return IsMemberModified<ARClasse1, T>(lamdba);
		}

		#endregion

		#region ToString

		public override string ToString()
    {
        return $"ARClasse1(Cd_ARClasse1: {Cd_ARClasse1})";
		}

		#endregion

		#region columns

		/// <summary>
		/// column ARClasse1.Cd_ARClasse1 (char(3))
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Classe di primo livello.", ChkName = "CK_ARClasse1_Cd_ARClasse1", ChkExpr = "([Cd_ARClasse1] <> '')")]
		[global::System.Data.Linq.Mapping.Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ARClasse1
		{
			// The getter and setter both pass through AdjustValue, so stored and returned values
			// agree. The setter compares after adjusting, so assigning an equivalent value raises
			// no change notification.
			get { return AdjustValue(_Cd_ARClasse1, false, 3); }
			set
			{
				value = AdjustValue(value, false, 3);
				// SendPropertyChanging runs before the field is written so change tracking can
				// record the old value. The field is written before SendPropertyChanged.
				if (_Cd_ARClasse1 != value)
				{
					this.SendPropertyChanging(nameof(Cd_ARClasse1), _Cd_ARClasse1, value);
					_Cd_ARClasse1 = value;
					this.SendPropertyChanged(nameof(Cd_ARClasse1));
				}
			}
		}

		/// <summary>
		/// column ARClasse1.Descrizione (varchar(50))
		/// </summary>
		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Descrizione classe primo livello")]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			// Descrizione, Provvigione and Sconto are normalised in the getter and setter the same
			// way the key is, but without a length.
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					this.SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}

		/// <summary>
		/// column ARClasse1.Provvigione (varchar(10))
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)  ", ChkName = "CK_ARClasse1_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			// Provvigione holds a percentage expression such as "10+4-2", not a number. Its
			// validity is decided by sf.PercStrValid and by the SQL function in the check
			// constraint.
			get { return AdjustValue(_Provvigione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Provvigione != value)
				{
					this.SendPropertyChanging(nameof(Provvigione), _Provvigione, value);
					_Provvigione = value;
					this.SendPropertyChanged(nameof(Provvigione));
				}
			}
		}

		/// <summary>
		/// column ARClasse1.Sconto (varchar(10))
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", ChkName = "CK_ARClasse1_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get { return AdjustValue(_Sconto, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Sconto != value)
				{
					this.SendPropertyChanging(nameof(Sconto), _Sconto, value);
					_Sconto = value;
					this.SendPropertyChanged(nameof(Sconto));
				}
			}
		}

		/// <summary>
		/// column ARClasse1.Ts (timestamp)
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				// Binary is compared by reference here, so assigning an equal new Binary instance
				// still counts as a change.
				if (_Ts != value)
				{
					this.SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}

		#endregion

		#region Association Methods

		/// <summary>
		/// Each EntitySet is wired to attach and detach handlers. Adding or removing a child sets
		/// or clears the child's Ref_ARClasse1, which keeps both sides of the FK association
		/// consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name = "FK_AR_ARClasse1", Storage = nameof(_Set_AR), ThisKey = nameof(Cd_ARClasse1), OtherKey = nameof(AR.Cd_ARClasse1))]
		public EntitySet<AR> Set_AR
		{
			get { return this._Set_AR; }
			set { this._Set_AR.Assign(value); }
		}
		private void attach_AR(AR entity)
		{
			// SendPropertyChanging is raised before the reference changes so tracking sees the
			// change. The same pattern repeats for every child set.
			this.SendPropertyChanging(nameof(AR.Ref_ARClasse1));
			entity.Ref_ARClasse1 = this;
		}

		private void detach_AR(AR entity)
		{
			this.SendPropertyChanging(nameof(AR.Ref_ARClasse1));
			entity.Ref_ARClasse1 = null;
		}

		[global::System.Data.Linq.Mapping.Association(Name = "FK_ARClasse2_ARClasse1", Storage = nameof(_Set_ARClasse2), ThisKey = nameof(Cd_ARClasse1), OtherKey = nameof(ARClasse2.Cd_ARClasse1))]
		public EntitySet<ARClasse2> Set_ARClasse2
		{
			get { return this._Set_ARClasse2; }
			set { this._Set_ARClasse2.Assign(value); }
		}
		private void attach_ARClasse2(ARClasse2 entity)
		{
			this.SendPropertyChanging(nameof(ARClasse2.Ref_ARClasse1));
			entity.Ref_ARClasse1 = this;
		}

		private void detach_ARClasse2(ARClasse2 entity)
		{
			this.SendPropertyChanging(nameof(ARClasse2.Ref_ARClasse1));
			entity.Ref_ARClasse1 = null;
		}

		[global::System.Data.Linq.Mapping.Association(Name = "FK_ARClasse3_ARClasse1", Storage = nameof(_Set_ARClasse3), ThisKey = nameof(Cd_ARClasse1), OtherKey = nameof(ARClasse3.Cd_ARClasse1))]
		public EntitySet<ARClasse3> Set_ARClasse3
		{
			get { return this._Set_ARClasse3; }
			set { this._Set_ARClasse3.Assign(value); }
		}
		private void attach_ARClasse3(ARClasse3 entity)
		{
			this.SendPropertyChanging(nameof(ARClasse3.Ref_ARClasse1));
			entity.Ref_ARClasse1 = this;
		}

		private void detach_ARClasse3(ARClasse3 entity)
		{
			this.SendPropertyChanging(nameof(ARClasse3.Ref_ARClasse1));
			entity.Ref_ARClasse1 = null;
		}

		[global::System.Data.Linq.Mapping.Association(Name = "FK_AROther_ARClasse1", Storage = nameof(_Set_AROther), ThisKey = nameof(Cd_ARClasse1), OtherKey = nameof(AROther.Cd_ARClasse1))]
		public EntitySet<AROther> Set_AROther
		{
			get { return this._Set_AROther; }
			set { this._Set_AROther.Assign(value); }
		}
		private void attach_AROther(AROther entity)
		{
			this.SendPropertyChanging(nameof(AROther.Ref_ARClasse1));
			entity.Ref_ARClasse1 = this;
		}

		private void detach_AROther(AROther entity)
		{
			this.SendPropertyChanging(nameof(AROther.Ref_ARClasse1));
			entity.Ref_ARClasse1 = null;
		}

		#endregion

		#region Verifiche automatiche.

		/// <summary>
		/// Esegue tutte le verifiche di validazione automatica.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// Every check runs, with no short-circuit, so messages collects the name of each
			// failing constraint. A caller can pass its own list to gather messages from several
			// entities.
			messages = messages ?? new List<string>();

			var result = true;

			// check methods
			if (!ValidateCheck_CK_ARClasse1_Cd_ARClasse1(messages))
				result = false;
			if (!ValidateCheck_CK_ARClasse1_Provvigione(messages))
				result = false;
			if (!ValidateCheck_CK_ARClasse1_Sconto(messages))
				result = false;

			return result;
		}


		/// <summary>
    /// Verifica l'entità rispetto al check CK_ARClasse1_Cd_ARClasse1
    /// </summary>
    [CheckMethod(Name = @"CK_ARClasse1_Cd_ARClasse1", SourceCS = @"Cd_ARClasse1.TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_ARClasse1, """"))", Columns = @"Cd_ARClasse1", SourceSQL = @"([Cd_ARClasse1] <> '')")]
    public bool ValidateCheck_CK_ARClasse1_Cd_ARClasse1(List<string> messages)
    {
       // TrimEnd makes a key of only blanks, such as the constructor's "   ", count as empty,
       // matching the SQL check ([Cd_ARClasse1] <> '').
       if (Cd_ARClasse1.TrimEnd() != String.Empty)
         return true;

      messages.Add("CK_ARClasse1_Cd_ARClasse1");
      return false;
    }


		/// <summary>
    /// Verifica l'entità rispetto al check CK_ARClasse1_Provvigione
    /// </summary>
    [CheckMethod(Name = @"CK_ARClasse1_Provvigione", SourceCS = @"(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = @"Provvigione", SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
    public bool ValidateCheck_CK_ARClasse1_Provvigione(List<string> messages)
    {
       // Mirrors the SQL check afn_PercStrValid(Provvigione)=1. IsNotFalse follows the rule that a
       // SQL CHECK passes unless it evaluates to false, so the C# result should line up with the
       // server.
       if ((sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse())
         return true;

      messages.Add("CK_ARClasse1_Provvigione");
      return false;
    }


		/// <summary>
    /// Verifica l'entità rispetto al check CK_ARClasse1_Sconto
    /// </summary>
    [CheckMethod(Name = @"CK_ARClasse1_Sconto", SourceCS = @"(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = @"Sconto", SourceSQL = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
    public bool ValidateCheck_CK_ARClasse1_Sconto(List<string> messages)
    {
       // Same rule as Provvigione, applied to Sconto.
       if ((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse())
         return true;

      messages.Add("CK_ARClasse1_Sconto");
      return false;
    }
    #endregion
  }
}
