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
    /// Links an operator to a dashboard widget together with its display position. The key is
    /// (Id_Operatore, Ud_Widget), so an operator holds each widget at most once.
    /// </summary>
    [global::System.Serializable]
    [DebuggerStepThrough()]
    [DebuggerDisplay("OperatoreWidget [{Id_Operatore},{Ud_Widget}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreWidget")]
    [DbTable(Name = "dbo.OperatoreWidget", PrimaryKeys = "Id_Operatore,Ud_Widget")]
	public  class OperatoreWidget : DbmEntity
	{

		#region Private Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_Operatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Guid _Ud_Widget;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _Posizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Binary _Ts;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<Operatore> _Ref_Operatore;

		#endregion

		public OperatoreWidget()
		{
			// Each instance has its own tracker and starts unattached.
			ChangeTracker = new ChangeTracker();
			// Position starts at 0, matching the column default declared on Posizione.
			Posizione = 0;
			// Eight zero bytes stand in until the database generates the row version on insert.
			Ts = new byte[8];
			_Ref_Operatore = default(EntityRef<Operatore>);
		}

		/// <summary>
		/// The public setters are used, so the keys are tracked. No reference is loaded yet, so the
		/// foreign-key guard cannot throw here.
		/// </summary>
		public OperatoreWidget(Int32 id_Operatore, Guid ud_Widget) : this()
		{
			Id_Operatore = id_Operatore;
			Ud_Widget = ud_Widget;
		}

		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(Id_Operatore, Ud_Widget);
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
				return new PK(Id_Operatore, Ud_Widget);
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
					Ud_Widget
				};
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'entità come array di stringhe da utilizzare nelle query dinamiche
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The order follows PrimaryKeys: the operator id first, then the widget Guid.
				return new string[]
				{
					this.Id_Operatore.ToSqlLiteral(),
					this.Ud_Widget.ToSqlLiteral()
										};
			}
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		/// <summary>
		/// pks must hold Id_Operatore and then Ud_Widget.
		/// </summary>
		public static Expression<Func<OperatoreWidget, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Base query shared by all lookups. It stays queryable so a projection or filter can be
		/// composed before execution.
		/// </summary>
		static IQueryable<OperatoreWidget> findByPK(DC dc, Int32 Id_Operatore, Guid Ud_Widget)
		{
			return from e in dc.OperatoreWidget
					where e.Id_Operatore == Id_Operatore && e.Ud_Widget == Ud_Widget
					select e;
		}
		/// <summary>
		/// Returns null when no row has this key.
		/// </summary>
		public static OperatoreWidget FindByPK(DC dc, Int32 Id_Operatore, Guid Ud_Widget, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Operatore, Ud_Widget);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static OperatoreWidget FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Operatore, pk.Ud_Widget, extraWhere);
		}
		/// <summary>
		/// The array goes through PK, which converts the first element to Int32 and the second to
		/// Guid.
		/// </summary>
		public static OperatoreWidget FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		// Projection

        /// <summary>
        /// Esegue una query sull'entità OperatoreWidget utilizzando la sua PK e restituisce un oggetto dinamico con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati. 
        /// Se la <paramref name="projection"/> è null restituisce l'entità il cui unico difetto è che le sue navigation property non vengono caricate.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_Operatore, Guid Ud_Widget, string extraWhere = null)
		{
			// Nothing runs until ToList, so the projection and the filter both become part of one
			// SQL statement.
			IQueryable _result = findByPK(dc, Id_Operatore, Ud_Widget);
            if (extraWhere != null)
                _result = _result.Where(extraWhere);
            if (projection != null)
                _result = _result.Select("new(" + projection + ")");

            // Returns null when no row matches. The key is unique, so there is at most one row.
            return _result.ToList<object>().FirstOrDefault();
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreWidget utilizzando la sua PK e restituisce un oggetto dinamico con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati. 
        /// Se la <paramref name="projection"/> è null restituisce l'entità il cui unico difetto è che le sue navigation property non vengono caricate.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Ud_Widget, extraWhere);
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreWidget utilizzando la sua PK e restituisce un oggetto dinamico con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati. 
        /// Se la <paramref name="projection"/> è null restituisce l'entità il cui unico difetto è che le sue navigation property non vengono caricate.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        // Projection 1

        /// <summary>
        /// Esegue una query sull'entità OperatoreWidget utilizzando la sua PK e restituisce un SqlDataReader con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static SqlDataReader
        FindByPK1(DC dc, string projection, Int32 Id_Operatore, Guid Ud_Widget, string extraWhere = null)
        {
            IQueryable _result = findByPK(dc, Id_Operatore, Ud_Widget);
            if (extraWhere != null)
                _result = _result.Where(extraWhere);
            if (projection != null)
                _result = _result.Select("new(" + projection + ")");

            // The reader stays open on the connection. The caller must dispose it.
            return dc.GetSqlCommand(_result).ExecReader();
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreWidget utilizzando la sua PK e restituisce un SqlDataReader con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati.
        /// Il parametro opzionale <paramref name="extraWhere"/> consente di specificare dei ulteriori criteri di ricerca espressi nel linguaggio DLinq.
        /// </summary>
		public static SqlDataReader
        FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Operatore, pk.Ud_Widget, extraWhere);
        }
        /// <summary>
        /// Esegue una query sull'entità OperatoreWidget utilizzando la sua PK e restituisce un SqlDataReader con le proprietà specificate dalla <paramref name="projection"/>. I nomi delle proprietà possono essere annidati.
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
			// The context is rejected before attaching when deferred loading is enabled, so no
			// partial attach happens.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
				
            base.AttachToContext(dc);
            // This entity has no child collections, so every branch is empty.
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
        /// Crea una istanza di OperatoreWidget sulla base delle proprietà specificate nel parametro <paramref name="changes"/>
        /// </summary>
		public OperatoreWidget Clone(Dictionary<string, object> changes = null)
        {
            // The clone gets a fresh tracker and no loaded operator reference.
            OperatoreWidget _1 = new OperatoreWidget();
            if (changes == null)
            {
                // The backing fields are copied directly, so no change notifications fire and the
                // foreign-key guard is skipped.
                _1._Id_Operatore = _Id_Operatore;
                _1._Ud_Widget = _Ud_Widget;
                _1._Posizione = _Posizione;
                _1._Ts = _Ts;
            }
            else
            {
                // A key missing from changes keeps the current value. The stored value must fit
                // the field type: int, Guid, byte or Binary.
                _1._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", _Id_Operatore);
                _1._Ud_Widget = changes.GetValueOrDefault("Ud_Widget", _Ud_Widget);
                // Posizione is a byte, so a replacement value must be convertible to 0 to 255.
                _1._Posizione = changes.GetValueOrDefault("Posizione", _Posizione);
                _1._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return _1;
        }
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
		/// <summary>
		/// Restituisce l'entità con i valori sul database (gli eventuali valori modificati vengono scartati).
		/// </summary>
		public OperatoreWidget GetOriginalEntity()
		{
			return GetOriginalEntity<OperatoreWidget>();
		}

		/// <summary>
		/// Restituisce il valore che il membro specificato aveva quando è stato caricato per l'ultima volta dal database o memorizzato.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<OperatoreWidget, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}
		/// <summary>
		/// Verifica se il membro specificato è stato modificato.
		/// </summary>
		public Boolean IsMemberModified<T>(Expression<Func<OperatoreWidget, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}
		public override string ToString()
		{
			// Example: operator 5 gives "OperatoreWidget(Id_Operatore: 5,Ud_Widget: " followed by
			// the Guid text and ")".
			return string.Format("OperatoreWidget(Id_Operatore: {0},Ud_Widget: {1})", Id_Operatore, Ud_Widget);
		}
			
		#region Entity Properties
			
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "Operatore")] 
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_Operatore", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int32 Id_Operatore
		{
			get { return _Id_Operatore; }
			set 
			{ 
				if (_Id_Operatore != value)
				{
					// Once Ref_Operatore holds an entity, the key must change through the
					// reference, so the id and the referenced operator stay in step.
					if (_Ref_Operatore.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
									
					SendPropertyChanging(nameof(Id_Operatore), _Id_Operatore, value);
					_Id_Operatore = value;
					SendPropertyChanged(nameof(Id_Operatore));
                    
				}

			}
		}
	
		[ColumnEx(Length = 16, SqlUserTypeId = 36)] 
		[global::System.Data.Linq.Mapping.Column(Storage = "_Ud_Widget", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Guid Ud_Widget
		{
			get { return _Ud_Widget; }
			set 
			{ 
				// There is no reference behind Ud_Widget, so unlike Id_Operatore it has no
				// foreign-key guard.
				if (_Ud_Widget != value)
				{
					SendPropertyChanging(nameof(Ud_Widget), _Ud_Widget, value);
					_Ud_Widget = value;
					SendPropertyChanged(nameof(Ud_Widget));
                    
				}

			}
		}
	
		/// <summary>
		/// The display position is stored as a tinyint, so it ranges from 0 to 255.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0")] 
		public byte Posizione
		{
			get { return _Posizione; }
			set 
			{ 
				if (_Posizione != value)
				{
					SendPropertyChanging(nameof(Posizione), _Posizione, value);
					_Posizione = value;
					SendPropertyChanged(nameof(Posizione));
                    
				}

			}
		}
	
		/// <summary>
		/// Ts is the row version for optimistic concurrency. The context compares it on update and
		/// reloads it after every write.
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
		[System.Data.Linq.Mapping.Association(Name="FK_OperatoreWidget_Operatore", Storage = nameof(_Ref_Operatore), ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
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
				// The body also runs for an equal value when nothing was loaded yet, so the first
				// assignment marks the reference as set.
				if (_previous != value || _Ref_Operatore.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging(nameof(Ref_Operatore));
					if (_previous != null)
					{
						// The reference is cleared before this row leaves the old collection, so a
						// callback from the collection finds nothing left to detach and cannot
						// recurse.
						_Ref_Operatore.Entity = null;
						_previous.Set_OperatoreWidget.Remove(this);
					}

					_Ref_Operatore.Entity = value;
					if (value != null)
					{
						value.Set_OperatoreWidget.Add(this);
						// Written to the field because the Id_Operatore setter throws once the
						// reference has a value.
						_Id_Operatore = value.Id_Operatore;
					}
					else
						_Id_Operatore = default(Int32);
					SendPropertyChanged(nameof(Ref_Operatore));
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

		public class PK : IPK, IResourceId
		{
		
			public Int32 Id_Operatore;
			public Guid Ud_Widget;
			
			public Domain Domain { get { return Domain.ERP; }  }
		private void initialize(Int32 Id_Operatore, Guid Ud_Widget)
			{
				this.Id_Operatore = Id_Operatore;
				this.Ud_Widget = Ud_Widget;
			}
			
			#region Constructors
            public PK(Int32 Id_Operatore, Guid Ud_Widget) => initialize(Id_Operatore, Ud_Widget);
            /// <summary>
            /// pk needs at least two elements. The first goes through Convert.ToInt32 and the
            /// second through ConvertEx.ToGuid.
            /// </summary>
            public PK(object[] pk, DC dc = null) => initialize(System.Convert.ToInt32(pk[0]), ConvertEx.ToGuid(pk[1]));
            /// <summary>
            /// Decodes the key as Int32 and then Guid, matching the order used by ToResourceId.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(Int32), typeof(Guid)), dc) { }
			#endregion
			/// <summary>
			/// Restituisce la stringa per il filtro in dlinq
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// With an extra filter F the result has the shape "(key match) && (F)". The
				// parentheses keep an OR in F from widening the key match.
				string whereResourceID = "Id_Operatore = " + this.Id_Operatore.ToDLinq() + " && Ud_Widget = " + this.Ud_Widget.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return whereResourceID;
				else
					return "({0}) && ({1})".Merge(whereResourceID, extraFilter);
			}
			/// <summary>
			/// Restituisce l'espressione utilizzata per filtrare per Pk
			/// </summary>
			public Expression<Func<OperatoreWidget, bool>> ToWhere()
			{
				// The lambda captures this PK, so the key fields are read when the expression is
				// evaluated.
				return e => e.Id_Operatore == this.Id_Operatore && e.Ud_Widget == this.Ud_Widget;
			}
			/// <summary>
			/// Restituisce la chiave primaria in forma di stringa
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				// The encode order matches DecodeKey in PK(ResourceId), so the id round-trips.
				return ResourceId.Encode(Id_Operatore, Ud_Widget);
			}
			public override string ToString()
			{
				// Example: operator 5 gives "5-" followed by the Guid text.
				return this.Id_Operatore + "-" + this.Ud_Widget;
			}

		}

		#endregion
	}
}
#pragma warning restore 1591
