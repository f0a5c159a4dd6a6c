using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
#pragma warning disable 1591

    /// <summary>
    /// Join entity between Operatore and Ruolo. The composite key (Id_Operatore, Id_Ruolo)
    /// identifies a row, so one operator can hold a given role at most once.
    /// </summary>
    [global::System.Serializable]
    [DebuggerStepThrough()]
    [DebuggerDisplay("OperatoreRuolo [{Id_Operatore},{Id_Ruolo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreRuolo")]
    [DbTable(Name = "dbo.OperatoreRuolo", PrimaryKeys = "Id_Operatore,Id_Ruolo")]
	public  class OperatoreRuolo : DbmEntity
	{

		#region Private Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_Operatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_Ruolo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Binary _Ts;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<Operatore> _Ref_Operatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<Ruolo> _Ref_Ruolo;

		#endregion

		public OperatoreRuolo()
		{
			// Every instance gets its own tracker, so a fresh object starts unattached and
			// untracked until it is attached to a context.
			ChangeTracker = new ChangeTracker();
			// Ts is a placeholder of eight zero bytes until the database supplies the real
			// timestamp. The Ts column is DB-generated and auto-synced, so after each insert or
			// update the context overwrites this value.
			Ts = new byte[8];
			_Ref_Operatore = default(EntityRef<Operatore>);
			_Ref_Ruolo = default(EntityRef<Ruolo>);
		}

		/// <summary>
		/// Sets the keys through the public setters so change notifications fire. No reference is
		/// loaded yet at this point, so the foreign-key guard in the setters cannot throw.
		/// </summary>
		public OperatoreRuolo(Int32 id_Operatore, Int32 id_Ruolo) : this()
		{
			Id_Operatore = id_Operatore;
			Id_Ruolo = id_Ruolo;
		}

		/// <summary>
		/// Same key as PK1, exposed through the base interface so generic code can handle any
		/// entity's key.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(Id_Operatore, Id_Ruolo);
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'entità come struttura.
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Id_Operatore, Id_Ruolo);
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'entità come array di object.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[]
				{
					Id_Operatore,
					Id_Ruolo
				};
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'entità come array di stringhe da utilizzare nelle query dinamiche
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// Each key part is rendered by ToSqlLiteral for use in dynamically built SQL. The
			// order matches PrimaryKeys in the DbTable attribute: Id_Operatore first, then
			// Id_Ruolo.
			get
			{
				return new string[]
				{
					this.Id_Operatore.ToSqlLiteral(),
					this.Id_Ruolo.ToSqlLiteral()
										};
			}
		}

		/// <summary>
		/// Decodes the resource id into a key and builds a DLinq filter string from it. extraFilter
		/// is ANDed in only when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		/// <summary>
		/// pks must hold the key parts in the order Id_Operatore, Id_Ruolo. See the PK(object[])
		/// constructor for how they are converted.
		/// </summary>
		public static Expression<Func<OperatoreRuolo, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Shared base query for every FindByPK overload. It stays an IQueryable so callers can add
		/// a projection or filter before it runs on the server.
		/// </summary>
		static IQueryable<OperatoreRuolo> findByPK(DC dc, Int32 Id_Operatore, Int32 Id_Ruolo)
		{
			return from e in dc.OperatoreRuolo
					where e.Id_Operatore == Id_Operatore && e.Id_Ruolo == Id_Ruolo
					select e;
		}
		/// <summary>
		/// Returns null when no row matches the key.
		/// </summary>
		public static OperatoreRuolo FindByPK(DC dc, Int32 Id_Operatore, Int32 Id_Ruolo, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Operatore, Id_Ruolo);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static OperatoreRuolo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Operatore, pk.Id_Ruolo, extraWhere);
		}
		/// <summary>
		/// The array is converted through PK, so its values may be any type System.Convert can turn
		/// into Int32.
		/// </summary>
		public static OperatoreRuolo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		// Projection

        /// <summary>
        /// Esegue una query sull'entità OperatoreRuolo utilizzando la sua PK e restituisce un oggetto dinamico con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati. 
        /// Se la <paramref name="projection"/> è null restituisce l'entità il cui unico difetto è che le sue navigation property non vengono caricate.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_Operatore, Int32 Id_Ruolo, string extraWhere = null)
		{
			// The query runs only at ToList, so the projection and filter are part of one SQL
			// statement.
			IQueryable _result = findByPK(dc, Id_Operatore, Id_Ruolo);
            if (extraWhere != null)
                _result = _result.Where(extraWhere);
            // A null projection leaves the entity itself as the result element, which is why the
            // return type is object.
            if (projection != null)
                _result = _result.Select("new(" + projection + ")");

            // Materialises at most one row, since the key is unique. Returns null when the key or
            // extraWhere matches nothing.
            return _result.ToList<object>().FirstOrDefault();
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreRuolo utilizzando la sua PK e restituisce un oggetto dinamico con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati. 
        /// Se la <paramref name="projection"/> è null restituisce l'entità il cui unico difetto è che le sue navigation property non vengono caricate.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Id_Ruolo, extraWhere);
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreRuolo utilizzando la sua PK e restituisce un oggetto dinamico con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati. 
        /// Se la <paramref name="projection"/> è null restituisce l'entità il cui unico difetto è che le sue navigation property non vengono caricate.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        // Projection 1

        /// <summary>
        /// Esegue una query sull'entità OperatoreRuolo utilizzando la sua PK e restituisce un SqlDataReader con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static SqlDataReader
        FindByPK1(DC dc, string projection, Int32 Id_Operatore, Int32 Id_Ruolo, string extraWhere = null)
        {
            // Builds the same query as the object-returning overload but leaves reading to the
            // caller.
            IQueryable _result = findByPK(dc, Id_Operatore, Id_Ruolo);
            if (extraWhere != null)
                _result = _result.Where(extraWhere);
            if (projection != null)
                _result = _result.Select("new(" + projection + ")");

            // The caller owns the returned reader and must dispose it to release the connection.
            return dc.GetSqlCommand(_result).ExecReader();
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreRuolo utilizzando la sua PK e restituisce un SqlDataReader con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static SqlDataReader
        FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Operatore, pk.Id_Ruolo, extraWhere);
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreRuolo utilizzando la sua PK e restituisce un SqlDataReader con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static SqlDataReader
        FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Effettua l'attach dell'entità corrente, ed eventualmente delle relative entità collegate, al DataContext specificato.
        /// Segnala comunque un errore se forceDeferralLoading = True, poiché il salvataggio dell'entità
        /// attach ad un DC con forceDeferralLoading = True causa la cancellazione e reinserimento
        /// dei figli
        /// </summary>
		/// <param name="dc">Il DataContext a cui deve essere attaccato l'entità</param>
		/// <param name="attachChildren">Se specificato l'attach viene effettuato anche sulle entità collegate all'entità corrente attraverso relazioni in scrittura (flag = True), di default il parametro vale True.</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
        {
			// The check runs before base.AttachToContext, so a context with deferred loading
			// enabled is rejected before anything is attached to it.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
				
            base.AttachToContext(dc);
            // This entity has no child collections, so every ChangeAction branch is empty and only
            // the entity itself is attached.
            if (attachChildren)
                switch (ChangeTracker.ChangeAction)
                {
                    case ChangeAction.None: 
			            break;

                    case ChangeAction.Insert:
                        break;

                    case ChangeAction.Delete:
            			break;

                    case ChangeAction.Update:
            			break;
                }
        }
        /// <summary>
        /// Crea una istanza di OperatoreRuolo sulla base delle proprietà specificate nel parametro <paramref name="changes"/>
        /// </summary>
		public OperatoreRuolo Clone(Dictionary<string, object> changes = null)
        {
            // The new instance has its own change tracker and no loaded references. Only the
            // scalar columns are carried over.
            OperatoreRuolo _1 = new OperatoreRuolo();
            if (changes == null)
            {
                // Writes the backing fields directly to bypass the setters. This avoids change
                // notifications and the foreign-key guard on the blank clone.
                _1._Id_Operatore = _Id_Operatore;
                _1._Id_Ruolo = _Id_Ruolo;
                _1._Ts = _Ts;
            }
            else
            {
                // A key missing from changes keeps the current value. Keys are property names, so
                // a misspelt name is silently ignored and the old value is kept.
                _1._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", _Id_Operatore);
                _1._Id_Ruolo = changes.GetValueOrDefault("Id_Ruolo", _Id_Ruolo);
                _1._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return _1;
        }
        /// <summary>
        /// Untyped entry point used through the DbmEntity base. It forwards to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
		/// <summary>
		/// Restituisce l'entità con i valori sul database (gli eventuali valori modificati vengono scartati).
		/// </summary>
		public OperatoreRuolo GetOriginalEntity()
		{
			return GetOriginalEntity<OperatoreRuolo>();
		}

		/// <summary>
		/// Restituisce il valore che il membro specificato aveva quando è stato caricato per l'ultima volta dal database o memorizzato.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<OperatoreRuolo, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}
		/// <summary>
		/// Verifica se il membro specificato è stato modificato.
		/// </summary>
		public Boolean IsMemberModified<T>(Expression<Func<OperatoreRuolo, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}
		/// <summary>
		/// Example: Id_Operatore 5 and Id_Ruolo 3 give "OperatoreRuolo(Id_Operatore: 5,Id_Ruolo:
		/// 3)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("OperatoreRuolo(Id_Operatore: {0},Id_Ruolo: {1})", Id_Operatore, Id_Ruolo);
		}
			
		#region Entity Properties
			
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "Operatore")] 
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_Operatore", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int32 Id_Operatore
		{
			get { return _Id_Operatore; }
			set 
			{ 
				// Assigning the same value does nothing, so the entity is not marked as modified.
				if (_Id_Operatore != value)
				{
					// Once Ref_Operatore is loaded or assigned, the key must be changed through
					// that reference. Changing the id alone would leave the id and the referenced
					// operator out of step.
					if (_Ref_Operatore.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
									
					// The old and new values go to the tracker before the field changes, so the
					// original value can still be recovered afterwards.
					SendPropertyChanging(nameof(Id_Operatore), _Id_Operatore, value);
					_Id_Operatore = value;
					SendPropertyChanged(nameof(Id_Operatore));
                    
				}

			}
		}
	
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "Ruolo")] 
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_Ruolo", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int32 Id_Ruolo
		{
			get { return _Id_Ruolo; }
			set 
			{ 
				if (_Id_Ruolo != value)
				{
					if (_Ref_Ruolo.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
									
					SendPropertyChanging(nameof(Id_Ruolo), _Id_Ruolo, value);
					_Id_Ruolo = value;
					SendPropertyChanged(nameof(Id_Ruolo));
                    
				}

			}
		}
	
		/// <summary>
		/// Ts is the row version used for optimistic concurrency. UpdateCheck and AutoSync make the
		/// context compare it on update and refresh it after every write.
		/// </summary>
		[System.Data.Linq.Mapping.Column(Storage = nameof(_Ts), DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)] 
		public Binary Ts
		{
			get { return _Ts; }
			set 
			{ 
				if (_Ts != value)
				{
					SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					SendPropertyChanged(nameof(Ts));
                    
				}

			}
		}
	
		[AssociationEx(IsNullable = false)]
		[System.Data.Linq.Mapping.Association(Name="FK_OperatoreRuolo_Operatore", Storage = nameof(_Ref_Operatore), ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[JsonIgnore]
		public Operatore Ref_Operatore
		{
			get 
			{ 
				return _Ref_Operatore.Entity; 
			}
			set 
			{ 
				Operatore _previous = _Ref_Operatore.Entity;			
				// Also runs when the same value is assigned but nothing was loaded yet, so the
				// first assignment always marks the reference as set.
				if (_previous != value || _Ref_Operatore.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging(nameof(Ref_Operatore));
					if (_previous != null)
					{
						// The reference is cleared before the entity leaves the old parent's
						// collection. Any callback from that collection then finds nothing left to
						// detach, which stops the two sides from recursing.
						_Ref_Operatore.Entity = null;
						_previous.Set_OperatoreRuolo.Remove(this);
					}

					_Ref_Operatore.Entity = value;
					if (value != null)
					{
						// Keeps both sides in step: the parent's collection gains this row, and
						// the foreign key copies the parent's id.
						value.Set_OperatoreRuolo.Add(this);
						// Written to the field, not the property, because the property would throw
						// now that the reference has a value.
						_Id_Operatore = value.Id_Operatore;
					}
					else
						_Id_Operatore = default(Int32);
					SendPropertyChanged(nameof(Ref_Operatore));
				}
			}
		}
	
		[AssociationEx(IsNullable = false)]
		[System.Data.Linq.Mapping.Association(Name="FK_OperatoreRuolo_Ruolo", Storage = nameof(_Ref_Ruolo), ThisKey = "Id_Ruolo", OtherKey = "Id_Ruolo", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[JsonIgnore]
		public Ruolo Ref_Ruolo
		{
			get 
			{ 
				return _Ref_Ruolo.Entity; 
			}
			set 
			{ 
				Ruolo _previous = _Ref_Ruolo.Entity;			
				if (_previous != value || _Ref_Ruolo.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging(nameof(Ref_Ruolo));
					if (_previous != null)
					{
						_Ref_Ruolo.Entity = null;
						_previous.Set_OperatoreRuolo.Remove(this);
					}

					_Ref_Ruolo.Entity = value;
					if (value != null)
					{
						value.Set_OperatoreRuolo.Add(this);
						// Written to the field, because the Id_Ruolo setter throws once _Ref_Ruolo
						// has a value.
						_Id_Ruolo = value.Id_Ruolo;
					}
					else
						_Id_Ruolo = default(Int32);
					SendPropertyChanged(nameof(Ref_Ruolo));
				}
			}
		}
	
		#endregion

#region Validations

		/// <summary>
		/// There are no check constraints for this table, so validation always succeeds and
		/// messages is left unchanged.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			bool result = true;
			return result;
		}
		#endregion

		#region Classe PK

		/// <summary>
		/// Value holder for the composite key. Field order matches the order used by the object[]
		/// and resource-id forms.
		/// </summary>
		public class PK : IPK, IResourceId
		{
		
			public Int32 Id_Operatore;
			public Int32 Id_Ruolo;
			
			public Domain Domain { get { return Domain.ERP; }  }
		private void initialize(Int32 Id_Operatore, Int32 Id_Ruolo)
			{
				this.Id_Operatore = Id_Operatore;
				this.Id_Ruolo = Id_Ruolo;
			}
			
			#region Constructors
            public PK(Int32 Id_Operatore, Int32 Id_Ruolo) => initialize(Id_Operatore, Id_Ruolo);
            /// <summary>
            /// pk must have at least two elements, or indexing throws. Each element is passed
            /// through Convert.ToInt32, which also accepts numeric strings and throws on values it
            /// cannot convert.
            /// </summary>
            public PK(object[] pk, DC dc = null) => initialize(System.Convert.ToInt32(pk[0]), System.Convert.ToInt32(pk[1]));
            /// <summary>
            /// Decodes the resource id as two Int32 parts, in key order, and reuses the array
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(Int32), typeof(Int32)), dc) { }
			#endregion
			/// <summary>
			/// Restituisce la stringa per il filtro in dlinq
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Example with keys 5 and 3 and an extra filter F: "(Id_Operatore = … && Id_Ruolo
				// = …) && (F)". Both sides are wrapped in parentheses so an OR inside F cannot
				// escape the key match.
				string whereResourceID = "Id_Operatore = " + this.Id_Operatore.ToDLinq() + " && Id_Ruolo = " + this.Id_Ruolo.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return whereResourceID;
				else
					return "({0}) && ({1})".Merge(whereResourceID, extraFilter);
			}
			/// <summary>
			/// Restituisce l'espressione utilizzata per filtrare per Pk
			/// </summary>
			public Expression<Func<OperatoreRuolo, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so it reads the key fields when the
				// expression is evaluated, not when it is built.
				return e => e.Id_Operatore == this.Id_Operatore && e.Id_Ruolo == this.Id_Ruolo;
			}
			/// <summary>
			/// Restituisce la chiave primaria in forma di stringa
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				// The parts go in the same order DecodeKey reads them, so the encoded id
				// round-trips through PK(ResourceId).
				return ResourceId.Encode(Id_Operatore, Id_Ruolo);
			}
			public override string ToString()
			{
				// Example: keys 5 and 3 give "5-3".
				return this.Id_Operatore + "-" + this.Id_Ruolo;
			}

		}

		#endregion
	}
}
#pragma warning restore 1591
