using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

/*****
 * Definizione delle informazioni relative alla Tabella ARAlias per la gestione con LINQ.
 ****/
namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Il Model ARAlias.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARAlias")]
	[System.Serializable,
	DebuggerStepThrough,
	DebuggerDisplay("ARAlias [{Alias}] (ChangeAction: {ChangeTracker.ChangeAction}) "),
	DbTableAttribute(Name = "dbo.ARAlias", PrimaryKeys = "Alias")]
	public class ARAlias: DbmEntity
	{
		#region === Attributi privati di stato degli attributi di colonna
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Alias;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMisura;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Riga;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoAlias;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		#endregion

		#region === Attributi privati di stato delle proprietà di relazione ===
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARARMisura> _Ref_ARARMisura;

		#endregion

		// CS.01
		/// <summary>
		/// Constructor
		/// </summary>
		public ARAlias()
		{
			// Every later property assignment raises change notifications through the tracker, so
			// the tracker has to exist before the first setter runs.
			ChangeTracker = new ChangeTracker(); // must be created as first.
			Alias = String.Empty;
			Cd_AR = String.Empty;
			// Riga is a byte, and the CK_ARAlias_Riga rule (Riga >= 0) therefore always holds on
			// the client; the check only mirrors the SQL constraint.
			Riga = 0;
			// An empty string here is normalised by the setter to one character width, which the
			// TipoAlias rule accepts as the space in "[ 0-9A-Z]".
			TipoAlias = String.Empty;
			_Ref_AR = default;
			_Ref_ARARMisura = default;
		}

		#region === Costruttori speciali

		// CS.02
		/// <summary>
		/// Costruttore con argomenti per il popolamento della Primary Key.
		/// </summary>
		/// <param name="alias"> Codice alias </param>
		public ARAlias(string alias)
		: this()
		{
			Alias = alias;
		}
		#endregion // === Costruttori speciali

		#region === Metodi e proprietà di supporto per l'accesso ai dati ===
		// CS.03

		/// <summary>
		/// Get the Primary Key of the Entity Set.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Alias); } }

		/// <summary>
		/// Get the Primary Key.
		/// </summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(Alias); } }

		/// <summary>
		/// Get the Primary Key.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Alias }; } }

		/// <summary>
		/// Get the Primary Key.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Alias.ToSqlLiteral() }; } }

		/// <summary>
		/// Produces the .NET LINQ Where argument for DLinq.Where method from the EntityKey.
		/// </summary>
		/// <param name="resourceId">The EntityKey.</param>
		/// <param name="extraFilter">An extra string to merge by an && operation with the standard filter based on the EntityKey.<br/>
		/// This string must be already formatted as the standard filter.</param>
		/// <returns>The generated filter.</returns>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new ARAlias.PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Produces an Expression Where based on the Primary Key's members for the LINQ IQueryable Where method.
		/// </summary>
		/// <param name="pks">The Primary Key members.</param>
		/// <returns>The created Expression for the Where.</returns>
		public static Expression<Func<ARAlias, Boolean>> PkToWhere(object[] pks)
		{
			return new ARAlias.PK(pks, null).ToWhere();
		}

		/// <summary>
		/// Produces an IQueryable of the entity where all primary key members are in the input array.
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="Alias">PK's Member.</param>
		private static IQueryable<ARAlias> findByPK(DC dc, string Alias)
		{
			return dc.ARAlias.Where(e => e.Alias == Alias);
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// If the entity is found, is attached to the DataContext.
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="Alias">PK's Member.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static ARAlias FindByPK(DC dc, string Alias, string extraWhere = null)
		{
			// The extraWhere argument, when given, is merged with the key filter.
			var q = findByPK(dc, Alias);
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			return q.FirstOrDefault();
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// If the entity is found, is attached to the DataContext.
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="pk">The Primary Key's object.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static ARAlias FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Alias, extraWhere);
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// If the entity is found, is attached to the DataContext.
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="pks">The array of the Primary Key's members.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static ARAlias FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Only pks[0] is read, and it is converted with Convert.ToString, so a null element
			// yields an empty alias rather than an exception.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="projection">The projection to be applied.</param>
		/// <param name="Alias">PK's Member.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static object FindByPK(DC dc, string projection, string Alias, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Alias);
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				// extraWhere is applied before the projection, so the extra filter can reference any
				// member of the entity, projected or not.
				q = q.Select("new(" + projection + ")");
			}
			// Every matching row is materialised before the first one is taken; on the primary key
			// that is at most one row.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="projection">The projection to be applied.</param>
		/// <param name="pk">The Primary Key's object.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Alias, extraWhere);
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="projection">The projection to be applied.</param>
		/// <param name="pks">The array of the Primary Key's members.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="projection">The projection to be applied.</param>
		/// <param name="Alias">PK's Member.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Alias, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Alias);
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")");
			}
			// The caller owns the returned reader and must dispose it to release the underlying
			// connection.
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="projection">The projection to be applied.</param>
		/// <param name="pk">The Primary Key's object.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Alias, extraWhere);
		}

		/// <summary>
		/// Find the first entity of the table using its Primary Key.<br/>
		/// </summary>
		/// <param name="dc">The DataContext to use.</param>
		/// <param name="projection">The projection to be applied.</param>
		/// <param name="pks">The array of the Primary Key's members.</param>
		/// <param name="extraWhere">Extra criteria to merge with the Primary Key's filter through a conjunction.
		/// <br/>For example "Date > @0".
		/// </param>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		// CS.04
		/// <summary>
		/// Attach this entity to the specified DataContext.
		/// </summary>
		/// <param name="dc">The DataContext.</param>
		/// <param name="attachChildren">If true, the method attaches also its children (direct.)</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving needs a context with deferred loading turned off, so that attaching does not
			// trigger lazy loads of related rows; any other context is rejected before anything is
			// attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);
			if (attachChildren)
			{
				// Aliases have no child collections, so whatever the change action, there is
				// nothing further to attach.
				switch (ChangeTracker.ChangeAction)
				{
					case ChangeAction.None:
						break;
				}
			}
		}

		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <param name="changes">Dictionary of pair "attributeName" - <b>new value</b>, of attributes that must be initialized with a different value.</param>
		public ARAlias Clone(Dictionary<string, object> changes = null)
		{
			var clone = new ARAlias();

			// Without a dictionary the fields are copied raw and no normalisation runs. With one,
			// every string goes through the same AdjustValue call its property setter uses, so
			// changed values arrive padded or trimmed as the column expects.
			if (changes == null)
			{
				clone._Alias = this._Alias;
				clone._Cd_AR = this._Cd_AR;
				clone._Cd_ARMisura = this._Cd_ARMisura;
				clone._Riga = this._Riga;
				clone._TipoAlias = this._TipoAlias;
				// The timestamp is copied too, so attaching the clone as an update will carry the
				// source row's concurrency version.
				clone._Ts = this._Ts;
			}
			else
			{
				clone._Alias = AdjustValue(changes.GetValueOrDefault("Alias", this._Alias), false);
				clone._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), false);
				clone._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), true, 2);
				// The dictionary value must already be a byte; Riga receives no conversion, unlike
				// the string columns.
				clone._Riga = changes.GetValueOrDefault("Riga", this._Riga);
				clone._TipoAlias = AdjustValue(changes.GetValueOrDefault("TipoAlias", this._TipoAlias), false, 1);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <param name="changes">Dictionary of pair "attributeName - new value", of attributes that must be initialized with a different value.</param>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// Restitusce la versione originale di questa Entity prima che fosse modificata.
		/// <br/>IMPORTANTE: Utilizzare questa funzionalità SOLO quando l'Entity è collegata ad un DataContext tramite <see cref="AttachToContext"/>.
		/// </summary>
		public ARAlias GetOriginalEntity()
		{
			return base.GetOriginalEntity<ARAlias>();
		}

		/// <summary>
		/// Restitusce la versione originale del valore di un attributo per questa Entity prima che fosse modificata.
		/// <br/>IMPORTANTE: Utilizzare questa funzionalità SOLO quando l'Entity è collegata ad un DataContext tramite <see cref="AttachToContext"/>.
		/// </summary>
		/// <param name="lamdba">Funzione anonima per il riferimento all'attributo (somiglia ad una propery anonima.)</param>
		public T GetMemberOriginalValue<T>(Expression<Func<ARAlias, T>> lamdba)
		{
			return base.GetMemberOriginalValue<ARAlias, T>(lamdba);
		}

		/// <summary>
		/// Restituisce true se un attributo di questa Entity è stato modificato, altrimenti false.<br/>
		/// <br/>IMPORTANTE: Utilizzare questa funzionalità SOLO quando l'Entity è collegata ad un DataContext tramite <see cref="AttachToContext"/>.
		/// </summary>
		/// <param name="lamdba">Funzione anonima per il riferimento all'attributo (somiglia ad una propery anonima.)</param>
		/// <returns>Restituisce true se l'attributo è stato modificato, altrimenti false.</returns>
		public bool IsMemberModified<T>(Expression<Func<ARAlias, T>> lamdba)
		{
			return base.IsMemberModified<ARAlias, T>(lamdba);
		}

		/// <summary>
		/// Returns the name of the class and the Primary Key.
		/// </summary>
		public override string ToString()
		{
			return String.Format("ARAlias(Alias: {0})", Alias);
		}

		#endregion // === Metodi e proprietà di supporto per l'accesso ai dati ===

		#region DB Columns
		// CS.05
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice alias.",
			 ChkName = "CK_ARAlias_Alias", ChkExpr = "([Alias]<>'')")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Alias
		{
			// Reads are normalised as well as writes, so a raw field filled by Clone or the mapper
			// still reads the same way it would after going through the setter.
			get { return AdjustValue(_Alias, false); }
			set
			{
				value = AdjustValue(value, false);
				// Assigning an equal value is a no-op and raises no change notifications, so
				// change tracking flags only real edits.
				if (_Alias != value)
				{
					this.SendPropertyChanging("Alias", _Alias, value);
					_Alias = value;
					this.SendPropertyChanged("Alias");
				}
			}
		}

		// CS.06
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice articolo cui questo alias è relativo.",
			 VEName = "AR", ChkName = "CK_ARAlias_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return AdjustValue(_Cd_AR, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Cd_AR != value)
				{
					// Once either reference holds an entity, the item code can only change through
					// the reference properties; changing the raw key here would leave the loaded
					// entity and the key out of step.
					if (_Ref_AR.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_ARARMisura.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_AR", _Cd_AR, value);
					_Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		// CS.07
		[ColumnEx(Length = 2, SqlUserTypeId = 175, Description = "Unità di misura associata al codice alias.",
			 VEName = "ARARMisura")]
		[Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			// The nullable flag keeps null as null for this optional column while other values are
			// fitted to the two-character width of char(2).
			get { return AdjustValue(_Cd_ARMisura, true, 2); }
			set
			{
				value = AdjustValue(value, true, 2);
				if (_Cd_ARMisura != value)
				{
					// Only the unit reference is checked here because Cd_ARMisura is part of that
					// composite key alone; Ref_AR keys on Cd_AR only.
					if (_Ref_ARARMisura.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARMisura", _Cd_ARMisura, value);
					_Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}

		// CS.08
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "Numero dell'alias.",
			 ChkName = "CK_ARAlias_Riga", ChkExpr = "([Riga]>=(0))")]
		[Column(Storage = "_Riga", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte Riga
		{
			get { return this._Riga; }
			set
			{
				if (_Riga != value)
				{
					this.SendPropertyChanging("Riga", _Riga, value);
					_Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		// CS.09
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"",
			 ChkName = "CK_ARAlias_TipoAlias", ChkExpr = "([TipoAlias] like '[ 0-9A-Z]')")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string TipoAlias
		{
			get { return AdjustValue(_TipoAlias, false, 1); }
			set
			{
				value = AdjustValue(value, false, 1);
				if (_TipoAlias != value)
				{
					this.SendPropertyChanging("TipoAlias", _TipoAlias, value);
					_TipoAlias = value;
					this.SendPropertyChanged("TipoAlias");
				}
			}
		}

		// CS.10
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get { return this._Ts; }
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
		#endregion

		#region DB Relationship: FK_ARAlias_AR [Duplex, 1, n]

		// CS.11
		[JsonIgnore]
 		[AssociationEx(IsNullable = false)]
		[Association( Name = "FK_ARAlias_AR", Storage = "_Ref_AR", OtherKey = "Cd_AR", ThisKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public AR Ref_AR
		{
			get { return this._Ref_AR.Entity; }
			set
			{
				AR entity = this._Ref_AR.Entity;
				if (entity != value || !this._Ref_AR.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_AR");
					if (entity != null)
					{
						// The old entity is cleared from the reference before it is removed from
						// the parent's set, so any handler on that set sees this alias already
						// detached.
						this._Ref_AR.Entity = null;
						entity.Set_ARAlias.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if (value != null)
					{
						value.Set_ARAlias.Add(this);
						// Assigns the backing field directly, bypassing the Cd_AR setter, because
						// that setter throws once a reference has been loaded or assigned and this
						// reference has just been assigned.
						_Cd_AR = value.Cd_AR;
					}
					else
					{
						// With DeleteOnNull = true on this association, detaching the item marks
						// this alias for deletion when changes are submitted, rather than leaving
						// an orphan row.
						_Cd_AR = default(String);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		#endregion

		#region DB Relationship: FK_ARAlias_ARARMisura [Duplex, 0, n]

		// CS.12
		[JsonIgnore]
 		[AssociationEx(IsNullable = true)]
		[Association( Name = "FK_ARAlias_ARARMisura", Storage = "_Ref_ARARMisura", OtherKey = "Cd_AR,Cd_ARMisura", ThisKey = "Cd_AR,Cd_ARMisura", IsForeignKey = true)]
		public ARARMisura Ref_ARARMisura
		{
			get { return this._Ref_ARARMisura.Entity; }
			set
			{
				ARARMisura entity = this._Ref_ARARMisura.Entity;
				if (entity != value || !this._Ref_ARARMisura.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_ARARMisura");
					if (entity != null)
					{
						this._Ref_ARARMisura.Entity = null;
						entity.Set_ARAlias.Remove(this);
					}
					this._Ref_ARARMisura.Entity = value;
					if (value != null)
					{
						value.Set_ARAlias.Add(this);
						// Both key columns are copied from the unit-of-measure row, so assigning
						// this reference also overwrites Cd_AR with the unit's item code, even if
						// Ref_AR points at a different item.
						_Cd_AR = value.Cd_AR;
						_Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						// Clearing the unit reference also clears Cd_AR, which is declared Not
						// Null and is checked for upper case, so the item link has to be set again
						// before saving.
						_Cd_AR = default(String);
						_Cd_ARMisura = default(String);
					}
					this.SendPropertyChanged("Ref_ARARMisura");
				}
			}
		}

		#endregion

		/// <summary>
		/// Esegue tutti i CheckMethod presenti in questa classe.
		/// </summary>
		/// <returns>True se tutti i CheckMethod presenti sono stati eseguiti con successo, altriemnti False.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			if (messages == null)
				messages = new List<string>();

			var ok = true;

			if (!ValidateCheck_CK_ARAlias_Alias(messages))
				ok = false;
			if (!ValidateCheck_CK_ARAlias_Cd_AR(messages))
				ok = false;
			if (!ValidateCheck_CK_ARAlias_Riga(messages))
				ok = false;
			if (!ValidateCheck_CK_ARAlias_TipoAlias(messages))
				ok = false;

			return ok;
		}

		#region Metodi CHECK/DEFAULT

		//CS.15
		[CheckMethod(Name = "CK_ARAlias_Alias",
		 SourceCS = @"Alias.TrimEnd() != String.Empty",
		 SourceSQL = @"([Alias]<>'')",
		 SourceTS = @"sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Alias), """"))",
		 Columns = @"Alias")]
		/// <summary>
		/// Eseguire la verifica della regola di integrita "CK_ARAlias_Alias" sull'entity.
		/// </summary>
		public Boolean ValidateCheck_CK_ARAlias_Alias(List<string> messages)
		{
			// TrimEnd makes an all-space alias fail as well, just as the SQL comparison with ''
			// does, because trailing spaces are ignored there.
			if (Alias.TrimEnd() != String.Empty)
				return true;

			messages.Add("CK_ARAlias_Alias");
			return false;
		}

		//CS.16
		[CheckMethod(Name = "CK_ARAlias_Cd_AR",
		 SourceCS = @"sf.NnIsUpper(Cd_AR)",
		 SourceSQL = @"([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)",
		 SourceTS = @"sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))",
		 Columns = @"Cd_AR")]
		/// <summary>
		/// Eseguire la verifica della regola di integrita "CK_ARAlias_Cd_AR" sull'entity.
		/// </summary>
		public Boolean ValidateCheck_CK_ARAlias_Cd_AR(List<string> messages)
		{
			if (sf.NnIsUpper(Cd_AR))
				return true;

			messages.Add("CK_ARAlias_Cd_AR");
			return false;
		}

		//CS.17
		[CheckMethod(Name = "CK_ARAlias_Riga",
		 SourceCS = @"Riga >= 0",
		 SourceSQL = @"([Riga]>=(0))",
		 SourceTS = @"sf.IsNotFalse(sf.GE({0}.Riga, 0))",
		 Columns = @"Riga")]
		/// <summary>
		/// Eseguire la verifica della regola di integrita "CK_ARAlias_Riga" sull'entity.
		/// </summary>
		public Boolean ValidateCheck_CK_ARAlias_Riga(List<string> messages)
		{
			if (Riga >= 0)
				return true;

			messages.Add("CK_ARAlias_Riga");
			return false;
		}

		//CS.18
		[CheckMethod(Name = "CK_ARAlias_TipoAlias",
		 SourceCS = @"(sf.Like(TipoAlias,""[ 0-9A-Z]"")).IsNotFalse()",
		 SourceSQL = @"([TipoAlias] like '[ 0-9A-Z]')",
		 SourceTS = @"sf.IsNotFalse(sf.like({0}.TipoAlias,""[ 0-9A-Z]""))",
		 Columns = @"TipoAlias")]
		/// <summary>
		/// Eseguire la verifica della regola di integrita "CK_ARAlias_TipoAlias" sull'entity.
		/// </summary>
		public Boolean ValidateCheck_CK_ARAlias_TipoAlias(List<string> messages)
		{
			// A null result from the pattern match counts as passing, which matches SQL, where a
			// CHECK that evaluates to unknown does not reject the row.
			if (sf.Like(TipoAlias, "[ 0-9A-Z]").IsNotFalse())
				return true;

			messages.Add("CK_ARAlias_TipoAlias");
			return false;
		}
		#endregion // Metodi CHECK/DEFAULT

		/// <remarks> <para>La chiave primaria di ARAlias.</para> </remarks>
		public class PK : IPK, IResourceId
		{
			public String Alias;

			/// <summary> <para>Il domino del Model.</para> </summary>
			public Domain Domain { get { return Domain.ERP; } }

			// CS.22
			private void initialize(string Alias)
			{
				this.Alias = Alias;
			}

			// CS.20
			/// <summary>
			/// Costruttore basato su di un elenco di singoli membri.
			/// </summary>
			public PK(String Alias) { initialize(Alias); }

			// CS.21
			/// <summary>
			/// Costruttore basato su di un array di oggetti anonimi.
			/// </summary>
			public PK(object[] pk, DC dc = null) { initialize(Convert.ToString(pk[0])); }

			// CS.33_IDSET
			/// <summary>
			/// Costruttore basato su di un EntityKey.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{ }

			// CS.23
			/// <summary>
			/// <para>Produces the .NET LINQ Where argument for DLinq.Where method from the EntityKey.</para>
			/// </summary>
			/// <param name="extraFilter">An extra string to merge by an && operation with the standard filter based on the EntityKey.
			/// <br/>This string must be already formatted as the standard filter.</param>
			/// <returns>The generated filter.</returns>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key value is passed through ToDLinq, so the alias reaches the filter string
				// as a literal rather than as raw text.
				String where = "Alias = " + Alias.ToDLinq();

				// An empty or whitespace-only filter is treated as absent, so it never produces an
				// empty "&& ()" clause.
				if (extraFilter.IsNullOrWhiteSpace())
					return where;
				else
					return "({0}) && ({1})".Merge(where, extraFilter);
			}

			// CS.24
			/// <summary>
			/// Produces an Expression Where based on the Primary Key's members for the LINQ IQueryable Where method.
			/// </summary>
			public Expression<Func<ARAlias, Boolean>> ToWhere()
			{
				return e => e.Alias == Alias;
			}

			// CS.30_IDSET
			/// <summary>
			/// Produces an EntityKey string encoded.
			/// </summary>
			/// <param name="skipTenant">If true the tenant key value will be skipped.</param>
			public string ToResourceId(bool skipTenant = false)
			{
				// The tenant flag is ignored because this key has no tenant member; the encoding
				// uses the alias alone.
				return ResourceId.Encode(Alias);
			}

			// CS.31
			/// <summary>
			/// Returns the object's string representation.
			/// </summary>
			public override string ToString()
			{
				// This throws if the PK was built with a null alias, for example by the string
				// constructor.
				return Alias.ToString();
			}
		}
	}
}
