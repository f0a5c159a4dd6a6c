using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Serializable()]
    [DebuggerDisplay("OperatoreRuolo [{Id_Operatore},{Id_Ruolo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.OperatoreRuolo", IsView = false, PrimaryKeys = "Id_Operatore,Id_Ruolo")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OperatoreRuolo")]
	public class OperatoreRuolo : IEntity<OperatoreRuolo>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<OperatoreRuolo>
	{
	    private DC context;
       /// <summary> Contesto dati a cui è associata questa entity</summary>	
	    [JsonIgnore]
        public DC Context
	    {
	        get
	        {
	            // The context is resolved on first read and cached in the field. Later reads reuse
	            // it.
	            if (context == null)
	                context = this.GetDataContext<OperatoreRuolo, global::Tornenix.Sme.QDM.ADB.DC>();
	            return context;
	        }
	    }
		
		
		private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_Operatore;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_Ruolo;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		private EntityRef<Operatore> _Ref_Operatore;
		
		private EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;
		
		private EntityRef<Ruolo> _Ref_Ruolo;

	    [JsonProperty(PropertyName = "$ChangeTracker")]
	    public ChangeTracker<OperatoreRuolo> _ChangeTracker { get; set; }
		   
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Operatore", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true , UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision=10, VEName="Operatore", VEOtherKey="Id_Operatore" , Length=4 )]
		public int Id_Operatore
		{
			get
			{
				return this._Id_Operatore;
			}
			set
			{
				if ((this._Id_Operatore != value))
				{
					// Once Ref_Operatore or Ref_OperatoriRilevazione is loaded or assigned,
					// changing the id throws ForeignKeyReferenceAlreadyHasValueException. Change
					// the key by assigning the reference, whose setter writes _Id_Operatore
					// itself.
					if (this._Ref_Operatore.HasLoadedOrAssignedValue)
					{
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue)
					{
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is stored and Changed after it. This
					// lets the change tracker capture the original value for the UPDATE.
					this.SendPropertyChanging();
					this._Id_Operatore = value;
					this.SendPropertyChanged("Id_Operatore");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Ruolo", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true , UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision=10, VEName="Ruolo", VEOtherKey="Id_Ruolo" , Length=4 )]
		public int Id_Ruolo
		{
			get
			{
				return this._Id_Ruolo;
			}
			set
			{
				if ((this._Id_Ruolo != value))
				{
					if (this._Ref_Ruolo.HasLoadedOrAssignedValue)
					{
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_Ruolo = value;
					this.SendPropertyChanged("Id_Ruolo");
				}
			}
		}
		
		/// <summary>
		/// Row version for optimistic concurrency. The database generates it, and AutoSync.Always
		/// reloads it after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true , UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				// The getter never returns null. An unset version reads as a new 8-byte array, the
				// size of a SQL timestamp.
				return this._Ts ?? new byte[8];
			}
			set
			{
				// Null is replaced before the comparison, so assigning null behaves like assigning
				// an empty 8-byte version.
				value = value ?? new byte[8];
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_OperatoreRuolo_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true , DeleteRule="CASCADE" , DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				// The setter also runs when the reference was never loaded or assigned. Assigning
				// the same value, even null, then still marks it as assigned and syncs the id.
				if (((previousValue != value) 
							|| (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old reference is cleared before leaving the old parent's
						// Set_OperatoreRuolo. If that removal sets Ref_Operatore back to null, the
						// setter then finds nothing to change and returns instead of recursing.
						this._Ref_Operatore.Entity = null;
						previousValue.Set_OperatoreRuolo.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreRuolo.Add(this);
						// The key follows the new parent. With null it falls back to 0, and
						// DeleteOnNull=true makes LINQ to SQL delete this row on SubmitChanges.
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
		
		/// <summary>
		/// Both this and Ref_Operatore use Id_Operatore as ThisKey. Assigning either one overwrites
		/// the same key field, so the last assignment decides Id_Operatore.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_OperatoreRuolo_Operatore", Storage="_Ref_OperatoriRilevazione", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true , DeleteRule="CASCADE" , DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public OperatoriRilevazione Ref_OperatoriRilevazione
		{
			get
			{
				return this._Ref_OperatoriRilevazione.Entity;
			}
			set
			{
				OperatoriRilevazione previousValue = this._Ref_OperatoriRilevazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_OperatoriRilevazione.Entity = null;
						previousValue.Set_OperatoreRuolo.Remove(this);
					}
					this._Ref_OperatoriRilevazione.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreRuolo.Add(this);
						this._Id_Operatore = value.Id_Operatore;
					}
					else
					{
						this._Id_Operatore = default(int);
					}
					this.SendPropertyChanged("Ref_OperatoriRilevazione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_OperatoreRuolo_Ruolo", Storage="_Ref_Ruolo", ThisKey="Id_Ruolo", OtherKey="Id_Ruolo", IsForeignKey=true , DeleteRule="CASCADE" , DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public Ruolo Ref_Ruolo
		{
			get
			{
				return this._Ref_Ruolo.Entity;
			}
			set
			{
				Ruolo previousValue = this._Ref_Ruolo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Ruolo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Ruolo.Entity = null;
						previousValue.Set_OperatoreRuolo.Remove(this);
					}
					this._Ref_Ruolo.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreRuolo.Add(this);
						this._Id_Ruolo = value.Id_Ruolo;
					}
					else
					{
						this._Id_Ruolo = default(int);
					}
					this.SendPropertyChanged("Ref_Ruolo");
				}
			}
		}
						
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>Lancia l'evento che nofifica il cambio di un vaolre nella proprietà</summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				// One shared instance with an empty property name is raised for every property, so
				// no allocation happens per change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
							
		/// <summary>Lancia l'evento che nofifica il cambio di un vaolre nella proprietà</summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region Constructor

		public OperatoreRuolo()
		{
            _ChangeTracker = new ChangeTracker<OperatoreRuolo>();
            this._Ts = new byte[8];
			// default(EntityRef) is neither loaded nor assigned. The first assignment through a
			// reference setter therefore always goes through, even with null.
			this._Ref_Operatore = default(EntityRef<Operatore>);
			this._Ref_OperatoriRilevazione = default(EntityRef<OperatoriRilevazione>);
			this._Ref_Ruolo = default(EntityRef<Ruolo>);
		}
		#endregion
		
		#region JSON serialization/deserialization
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
		}
		
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		
		[global::System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
    		{
        }
		
		[global::System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
		}
		#endregion		
		
		#region Primary key support
		public static List<string> PKList1
		{
			// Both properties return the single static list held by PK. Changing its contents
			// affects every caller.
			get { return PK.Columns; }
		}
		public List<string> PKList2
		{
			get { return PK.Columns; }
		}
		/// <summary>Restituisce la chiave primaria in formato object</summary>
		public object PK0
		{
			get { return new PK(this.Id_Operatore, this.Id_Ruolo); }
		}
		/// <summary>Restituisce la chiave primaria come struttura fortemente tipata PK</summary>
		public PK PK1
		{
			get { return new PK(this.Id_Operatore, this.Id_Ruolo); }
		}
		/// <summary>Restituisce la chiave primaria come array di valori</summary>
		public object[] PK2
		{
			get { return new object[] { this.Id_Operatore, this.Id_Ruolo }; }
		}		
		
		/// <summary>
        /// Helper per il FindByPK, crea il filtro di ricerca per la chiave primaria
        /// </summary>
        private static IQueryable<OperatoreRuolo> findByPK(DC dc,int Id_Operatore, int Id_Ruolo)
        {
            return dc.OperatoreRuolo.Where(e => e.Id_Operatore == Id_Operatore && e.Id_Ruolo == Id_Ruolo);
        }
		/// <summary> Cerca un'entità conb la chiave primaria fornita ed eventuale filtro ed eventuali modifiche di projection</summary>
        /// <param name="dc">DataContext con il quale eseguire la select</param>
        /// <param name="extrafilter">Filtro addizionale</param>
        /// <returns>Un oggetto di tipo T con i campi definiti in projection con all'interno i dati della riga</returns>
        public static OperatoreRuolo FindByPK(DC dc, int Id_Operatore, int Id_Ruolo, string extraWhere = null)
        {
            // Returns null when no row has this key pair.
            var query = findByPK(dc, Id_Operatore, Id_Ruolo);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        /// <summary> Cerca un'entità conb la chiave primaria fornita ed eventuale filtro ed eventuali modifiche di projection</summary>
        /// <param name="dc">DataContext con il quale eseguire la select</param>
        /// <param name="extrafilter">Filtro addizionale</param>
        /// <returns>Un oggetto di tipo T con i campi definiti in projection con all'interno i dati della riga</returns>
		public static OperatoreRuolo FindByPK(DC dc, OperatoreRuolo.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Operatore, pk.Id_Ruolo, extraWhere);
		}
		
		public static OperatoreRuolo FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary> Cerca un'entità conb la chiave primaria fornita ed eventuale filtro ed eventuali modifiche di projection</summary>
        /// <param name="dc">DataContext con il quale eseguire la select</param>
        /// <param name="projection">condizione di projection in Linq Dynamic</param>
        /// <param name="extrafilter">Filtro addizionale</param>
        /// <returns>Un oggetto di tipo anonymous type con i campi definiti in projection con all'interno i dati della riga</returns>
                public static object FindByPK(DC dc, string projection, int Id_Operatore, int Id_Ruolo, string extraWhere = null)
        {
            IQueryable projected = findByPK(dc, Id_Operatore, Id_Ruolo);
            if (extraWhere != null)
            {
                projected = projected.Where(extraWhere);
            }
            if (projection != null)
            {
                // The projection is a Dynamic LINQ member list wrapped in new(...). For example,
                // "Id_Ruolo, Ts" yields an object with just those two properties. extraWhere is
                // applied before this step, so it can name any member of the entity.
                projected = projected.Select("new(" + projection + ")");
            }
			// The projected query holds at most one row because the key is unique. null is
			// returned when nothing matches.
			var list = ((IEnumerable<object>)projected).ToList();
			return (list.Count > 0 ) ? list[0] : null;
		}
        /// <summary> Cerca un'entità conb la chiave primaria fornita ed eventuale filtro ed eventuali modifiche di projection</summary>
        /// <param name="dc">DataContext con il quale eseguire la select</param>
        /// <param name="projection">condizione di projection in Linq Dynamic</param>
        /// <param name="extrafilter">Filtro addizionale</param>
        /// <returns>Un oggetto di tipo anonymous type con i campi definiti in projection con all'interno i dati della riga</returns>
		public static object FindByPK(DC dc, string projection, OperatoreRuolo.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Operatore, pk.Id_Ruolo, extraWhere);
		}
		/// <summary> Cerca un'entità conb la chiave primaria fornita ed eventuale filtro ed eventuali modifiche di projection</summary>
        /// <param name="dc">DataContext con il quale eseguire la select</param>
        /// <param name="projection">condizione di projection in Linq Dynamic</param>
        /// <param name="extrafilter">Filtro addizionale</param>
        /// <returns>Un oggetto di tipo anonymous type con i campi definiti in projection con all'interno i dati della riga</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_Operatore, int Id_Ruolo, string extraWhere = null)
        {
            IQueryable projected = findByPK(dc, Id_Operatore, Id_Ruolo);
            if (extraWhere != null)
            {
                projected = projected.Where(extraWhere);
            }
            if (projection != null)
            {
                projected = projected.Select("new(" + projection + ")");
            }

            // The query is sent straight to the database as a command. The returned reader belongs
            // to the caller, who must dispose it.
            return dc.GetCommand(projected).ExecuteReader();
        }
        
		public static DbDataReader FindByPK1(DC dc, string projection, OperatoreRuolo.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_Operatore, pk.Id_Ruolo, extraWhere);
		}
		
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		
        /// <summary>Classe per poter definire il tipo di chiave primaria in modo forte tipizzato </summary>
        public class PK : IPK
        {
            public int Id_Operatore;
            public int Id_Ruolo;

            public PK(int Id_Operatore, int Id_Ruolo)
            {
                this.Id_Operatore = Id_Operatore;
                this.Id_Ruolo = Id_Ruolo;
            }
            
            public PK(object[] pk)
            {
                // The array must hold two boxed ints in the order Id_Operatore, Id_Ruolo. Any
                // other element type throws InvalidCastException on unboxing.
                Id_Operatore = (int)pk[0];
                Id_Ruolo = (int)pk[1];
            }
			
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "";
				where += "Id_Operatore = " + this.Id_Operatore.ToDLinq();
				where += " && ";
				where += "Id_Ruolo = " + this.Id_Ruolo.ToDLinq();
				// A blank extra filter returns the key condition alone. Otherwise both parts are
				// parenthesized and joined with &&.
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return "({0}) && ({1})".Merge(where, extraFilter);
			}
			
            public override string ToString()
            {
                return Id_Operatore.ToString()+Id_Ruolo.ToString() ;
            }
			public static List<string> Columns {get {return columns;}} 
			private static List<string> columns = new List<string> { "Id_Operatore", "Id_Ruolo" };
        }

		#endregion
		
		public void AttachToContext(DC dc)
		{
			// Attaching is refused with an exception while deferred loading is on. The context
			// passed in must have DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity<OperatoreRuolo>(this);
		}
		
		public OperatoreRuolo Clone()
		{
			// Only the key fields and the version are copied. References, event handlers and
			// change-tracker state are not, and the clone gets a new ChangeTracker from the
			// constructor.
			return new OperatoreRuolo
			{
				_Id_Operatore = this._Id_Operatore,
				_Id_Ruolo = this._Id_Ruolo,
				_Ts = this._Ts
			};
		}
		
		public override string ToString()
		{
		    return string.Format("OperatoreRuolo(Id_Operatore: {0},Id_Ruolo: {1})", 
		        _Id_Operatore, _Id_Ruolo);
		
		}
		
		#region Validation
        public bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }
				#endregion
	}
}
