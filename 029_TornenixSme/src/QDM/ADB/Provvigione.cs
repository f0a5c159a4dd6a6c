/*
 * Maps rows of the dbo.Provvigione table to a LINQ to SQL entity whose column fields sit behind
 * properties that raise PropertyChanging and PropertyChanged on every real change. Five EntityRef
 * fields link the row to its parent rows, and an EntitySet holds the rows that point back at this
 * one through Id_Provvigione_P_Split; the Ref_ setters and the set's attach/detach callbacks keep
 * both sides and the foreign key fields in step. The static FindByPK helpers all start from the
 * query built by findByPK, then optionally add a Dynamic LINQ filter and projection, and either
 * materialise the result or return a raw DbDataReader. Serialization hooks swap nulls for
 * placeholders and back. AttachToContext needs a DataContext with deferred loading switched off.
 */
using System;
using System.Runtime.Serialization;                
using System.Collections;                        
using System.Collections.Generic;                
using System.Linq;                                
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;                    
using System.ComponentModel;
using System.Data;
using System.Data.Linq;                            
using System.Data.Linq.Mapping;                    
using System.Data.Common;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System.Diagnostics;
using log4net;                                    


namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Serializable]
	[Table(Name="dbo.Provvigione")]
    [TableEx(Description="dbo.Provvigione", IsView=false, PrimaryKeys="Id_Provvigione")]
	[DebuggerDisplay("Provvigione [{Id_Provvigione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class Provvigione : IEntity<Provvigione>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Provvigione>
	{
		#region Infrastruttura
		
		/// <summary>
		/// Filled on first read of Context and reused afterwards; Clone does not copy it, so a
		/// clone resolves its own context.
		/// </summary>
		private DC context;

		/// <summary>
		/// One shared instance serves every change notification, because the args carry only an
		/// empty property name and no per-call data.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Serialized under the "$ChangeTracker" name; AttachToContext reads its ChangeAction to
		/// decide whether child rows are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<Provvigione> _ChangeTracker 
		{ 
			get; 
			set; 
		}

		public DC Context
		{
			// The ?? assignment runs GetDataContext only while the field is null, so later reads
			// return the cached context.
			get { return context ?? (context = this.GetDataContext<Provvigione, DC>()); }
		}

		#endregion

		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called by every setter before the field is written, so listeners are told a change is
		/// coming but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null)) 
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A new args object is built per call because, unlike the changing notification, it
		/// carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null)) 
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

#region Dichiarazione Campi
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _Id_Provvigione;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _Cambio;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Agente;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_VL;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private DateTime? _DataLiquidazione;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _Decimali;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int? _Id_CGMovT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int? _Id_Provvigione_P_Split;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int? _Id_SC;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool? _Liquidata;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _ProvvigioneE;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _ProvvigioneV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		private EntityRef<Agente> _Ref_Agente;
		
		private EntityRef<CGMovT> _Ref_CGMovT;
		
		private EntityRef<Provvigione> _Ref_Provvigione_P_Split;
		
		private EntityRef<SC> _Ref_SC;
		
		private EntityRef<VL> _Ref_VL;
		
		private EntitySet<Provvigione> _Set_Provvigione_P_Split;

		#endregion

		#region Constructor

		/// <summary>
		/// Field defaults are written straight to the backing fields, so building an entity raises
		/// no change events; the values match the DefaultTS entries in the ColumnEx attributes
		/// (Cambio 1, Cd_VL "EUR", Decimali 2, both amounts 0).
		/// </summary>
		public Provvigione()
		{
            _ChangeTracker = new ChangeTracker<Provvigione>();
            
			this._Cambio = 1;
			this._Cd_VL = "EUR";
			this._Decimali = 2;
			this._ProvvigioneE = 0;
			this._ProvvigioneV = 0;
			// An 8-byte zeroed array matches the timestamp column's length of 8, so Ts is never
			// null on a new entity.
			this._Ts = (Binary)new byte[8];
			this._Ref_Agente = default(EntityRef<Agente>);
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_Provvigione_P_Split = default(EntityRef<Provvigione>);
			this._Ref_SC = default(EntityRef<SC>);
			this._Ref_VL = default(EntityRef<VL>);
			// The two callbacks make adding a row to Set_Provvigione_P_Split set that row's
			// Ref_Provvigione_P_Split to this entity, and removing it clear that reference.
			this._Set_Provvigione_P_Split = new EntitySet<Provvigione>(new Action<Provvigione>(this.attach_Provvigione_P_Split), new Action<Provvigione>(this.detach_Provvigione_P_Split));
		}

		[OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Every null is swapped for a placeholder (empty string, 0, new DateTime(), false)
            // before serialization, and the swap is written into the fields themselves;
            // OnJsonSerialized turns the placeholders back into null afterwards.
            this._Cd_Agente = this._Cd_Agente ?? string.Empty;
            this._Cd_VL = this._Cd_VL ?? string.Empty;
            this._DataLiquidazione = this._DataLiquidazione ?? new DateTime();
            this._Id_CGMovT = this._Id_CGMovT ?? 0;
            this._Id_Provvigione_P_Split = this._Id_Provvigione_P_Split ?? 0;
            this._Id_SC = this._Id_SC ?? 0;
            this._Liquidata = this._Liquidata ?? false;
        }

        /// <summary>
        /// Reuses the restore step so the object looks as before once serialization ends; a null
        /// _Liquidata keeps the false placeholder, which the Liquidata getter ignores because it
        /// reads DataLiquidazione instead.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Nothing is prepared before the fields are filled; all fixing happens in
        /// OnJsonDeserialized.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {

        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Empty codes and zero ids are turned back into null so that the foreign keys do not
            // point at a row with key 0 or an empty code. A DataLiquidazione equal to
            // new DateTime() is turned back into null too; Liquidata is left as it is read.
            if (this._DataLiquidazione == new DateTime())
            {
                this._DataLiquidazione = null;
            }
            if (this._Cd_Agente == string.Empty)
            {
                this._Cd_Agente = null;
            }
            if (this._Cd_VL == string.Empty)
            {
                this._Cd_VL = null;
            }
            // A real 0 cannot be told apart from the placeholder: an entity with Id_SC = 0 is
            // written as 0 and comes back with Id_SC null, and the same holds for an empty code or
            // a DataLiquidazione of new DateTime().
            if (this._Id_CGMovT == 0 && this._Id_CGMovT != null)
            {
                this._Id_CGMovT = null;
            }
            if (this._Id_Provvigione_P_Split == 0 && this._Id_Provvigione_P_Split != null)
            {
                this._Id_Provvigione_P_Split = null;
            }
            if (this._Id_SC == 0 && this._Id_SC != null)
            {
                this._Id_SC = null;
            }
        }

		#endregion

		#region PK
		
		/// <summary>
		/// Wraps the single key column so callers can pass the key as a typed object, as an object
		/// array or as a Dynamic LINQ where clause.
		/// </summary>
		public class PK : IPK 
		{
			public int Id_Provvigione;

			/// <summary>
			/// Static, so the same list instance is handed to every caller through Columns, PKList1
			/// and PKList2.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_Provvigione" };
			
			public static List<string> Columns 
			{
				get { return columns; }
			}

			public PK(int Id_Provvigione)
			{
				this.Id_Provvigione = Id_Provvigione;
			}

			/// <summary>
			/// Reads only pk[0] and unboxes it as int: a null array throws NullReferenceException,
			/// an empty one IndexOutOfRangeException, and a boxed long or other non-int value
			/// InvalidCastException.
			/// </summary>
			public PK(object[] pk)
			{
				this.Id_Provvigione = (int)pk[0];
			}

			
			/// <summary>
			/// With no filter (null, empty or whitespace) only the key test is returned; otherwise
			/// both parts are put into the "({0}) &amp;&amp; ({1})" template, so a filter like
			/// "Cambio &gt; 1" is added with its own parentheses and cannot loosen the key test.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string w_pk = "Id_Provvigione = " + Id_Provvigione.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace()) return w_pk;
				return "({0}) && ({1})".Merge(w_pk, extraFilter);
			}


			/// <summary>
			/// Concatenating with an empty string turns the int into its decimal text, for example
			/// 42 becomes "42".
			/// </summary>
			public override string ToString()
			{
				return ""
				+ Id_Provvigione
				;
			}
		}
		
		/// <summary>
		/// Both the static and the instance form return PK.Columns, so code holding either a type
		/// or an instance can list the key columns.
		/// </summary>
		public static List<string> PKList1
		{
			get { return PK.Columns; }
		}

		public List<string> PKList2
		{
			get { return PK.Columns; }
		}

		/// <summary>
		/// Each read builds a new PK from the current Id_Provvigione, so a PK taken before the id
		/// changes keeps the old value.
		/// </summary>
		public object PK0
		{
			get { return new PK(Id_Provvigione); }
		}

		public PK PK1
		{
			get { return new PK(Id_Provvigione); }
		}

		/// <summary>
		/// The key boxed into a one-element array, the same shape the PK(object[]) constructor and
		/// the object[] overloads take back.
		/// </summary>
		public object[] PK2
		{
			get
			{
				return new object[] {
					Id_Provvigione
				};
			}
		}

		#endregion

		#region FindByPK

		/// <summary>
		/// Only builds the query; nothing runs until a caller enumerates it, so the callers can
		/// still add Where and Select.
		/// </summary>
		static IQueryable<Provvigione> findByPK(DC dc, int Id_Provvigione)
		{
			return dc.Provvigione.Where(e => e.Id_Provvigione == Id_Provvigione);
		}

		
		/// <summary>
		/// Because Id_Provvigione is the primary key the query yields at most one row;
		/// FirstOrDefault returns null when no row matches or extraWhere excludes it.
		/// </summary>
		public static Provvigione FindByPK(DC dc, int Id_Provvigione, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Provvigione);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static Provvigione FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, 
				pk.Id_Provvigione, 
			extraWhere);
		}

		public static Provvigione FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}


		
		/// <summary>
		/// Returns an entity when projection is null and a Dynamic LINQ projected object otherwise,
		/// hence the object return type.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_Provvigione, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Provvigione);

			// The filter is applied before the projection, so when a projection is given it can
			// still use the entity's member names.
			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The non-generic query is cast to IEnumerable<object> and run in full; with the key
			// filter at most one item comes back, and an empty list gives null.
			var l = ((IEnumerable<object>)q).ToList();
			if (l.Count > 0) return l[0];
			
			return null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection,
				pk.Id_Provvigione, 
			extraWhere);
		}

		/// <summary>
		/// Goes through PK(object[]), so the same unboxing rules and exceptions apply to pks.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		#endregion

		#region FindByPK ADO.NET
		
		/// <summary>
		/// Builds the same query as the projected FindByPK but runs its SQL directly, so rows
		/// bypass the DataContext's change tracking; the caller owns the returned reader and must
		/// close it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_Provvigione, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Provvigione);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// GetCommand only turns the query into a DbCommand on the context's connection;
			// ExecuteReader needs that connection to be open.
			return dc.GetCommand(q).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection,
				pk.Id_Provvigione, 
			extraWhere);
		}

		/// <summary>
		/// Same as FindByPK1 for an object[] key, converted through PK(object[]).
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion

		#region Attach
		/// <summary>
		/// Agggancia il ViewModel al DataContext e a tutte le sue relazioni
		/// </summary>
		/// <param name="dc">DataContext a cui agganciare il ViewModel</param>
		public void AttachToContext(DC dc)
		{
			// Checked first so a context with lazy loading is refused before anything is attached.
			if(dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			dc.AttachEntity(this);

			// Only rows being inserted pull their split children in; each child calls
			// AttachToContext in turn, so a chain of new splits is attached level by level, while
			// for any other ChangeAction the children are left alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_Provvigione_P_Split
					.ForEach(e => { e.AttachToContext(dc); });
			}
		}
		#endregion

        #region Clone
        /// <summary>
        /// Copies column fields only: relations, Context and the change tracker are not carried
        /// over, and the object initializer runs after the constructor, so the copied values
        /// overwrite its defaults without raising change events. _Ts is a reference type, so
        /// original and clone share one Binary.
        /// </summary>
        public Provvigione Clone()
        {
            return new Provvigione()
            {
                _Id_Provvigione = this._Id_Provvigione,
                _Cambio = this._Cambio,
                _Cd_Agente = this._Cd_Agente,
                _Cd_VL = this._Cd_VL,
                _DataLiquidazione = this._DataLiquidazione,
                _Decimali = this._Decimali,
                _Id_CGMovT = this._Id_CGMovT,
                _Id_Provvigione_P_Split = this._Id_Provvigione_P_Split,
                _Id_SC = this._Id_SC,
                _Liquidata = this._Liquidata,
                _ProvvigioneE = this._ProvvigioneE,
                _ProvvigioneV = this._ProvvigioneV,
                _Ts = this._Ts,
            };
        }
        #endregion

		#region ToString
		/// <summary>
		/// Una stringa che rappresenta il ViewModel
		/// </summary>
		/// <returns>Stringa che rappresenta il ViewModel</returns>
		public override string ToString()
		{
			// Only the key is shown, so two entities with unsaved ids both print Id_Provvigione:
			// 0.
			return String.Format("Provvigione(Id_Provvigione: {0})", _Id_Provvigione);
		}
		#endregion

		#region Proprietà
		
		/// <summary>
		/// Identity column: the value is generated by the database and, with AutoSync.OnInsert,
		/// written back into the entity after insert, so it is 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Provvigione", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)] 	 
        [ColumnEx(Length=(short)4, Precision=(byte)10, Description="Id univoco del record di provvigione.")]
		public int Id_Provvigione
		{
			get
			{
				return this._Id_Provvigione;
			}
			set
			{
				if ((this._Id_Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Id_Provvigione = value;
					this.SendPropertyChanged("Id_Provvigione");
				}
			}
		}						

		/// <summary>
		/// Marked IsDbGenerated with AutoSync.Always, so LINQ to SQL reads the stored value back
		/// after each insert and update; the constructor's 1 only mirrors the DefaultTS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)] 	 
        [ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)6, DefaultTS="1")]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}						

		/// <summary>
		/// While Ref_Agente has a loaded or assigned value the code may only change through
		/// Ref_Agente, so setting it here throws ForeignKeyReferenceAlreadyHasValueException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Agente", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)3, Description="Codice dell'agente.", VEName="Agente", VEOtherKey="Cd_Agente")]
		public string Cd_Agente
		{
			get
			{
				return this._Cd_Agente;
			}
			set
			{
				if ((this._Cd_Agente != value))
				{
					if (this._Ref_Agente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Agente = value;
					this.SendPropertyChanged("Cd_Agente");
				}
			}
		}						

		/// <summary>
		/// Same guard as Cd_Agente against Ref_VL; the column is also database-generated and
		/// re-read after every save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", DbType="char(3) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)] 	 
        [ColumnEx(Length=(short)3, DefaultTS="\"EUR\"")]
		public string Cd_VL
		{
			get
			{
				return this._Cd_VL;
			}
			set
			{
				if ((this._Cd_VL != value))
				{
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}						

		/// <summary>
		/// Liquidata depends on this value, but only a "DataLiquidazione" change event is raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataLiquidazione", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)4, Precision=(byte)16, Description="Data di liquidazione della provvigione.")]
		public DateTime? DataLiquidazione
		{
			get
			{
				return this._DataLiquidazione;
			}
			set
			{
				if ((this._DataLiquidazione != value))
				{
					this.SendPropertyChanging();
					this._DataLiquidazione = value;
					this.SendPropertyChanged("DataLiquidazione");
				}
			}
		}						

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)] 	 
        [ColumnEx(Length=(short)1, Precision=(byte)3, DefaultTS="2")]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
					this.SendPropertyChanging();
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}						

		/// <summary>
		/// Throws ForeignKeyReferenceAlreadyHasValueException once Ref_CGMovT is loaded or
		/// assigned; change it through Ref_CGMovT then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)4, Precision=(byte)10, Description="Id del movimento contabile collegato. ", VEName="CGMovT", VEOtherKey="Id_CGMovT")]
		public int? Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				if ((this._Id_CGMovT != value))
				{
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}						

		/// <summary>
		/// Self-reference: the key of another Provvigione row; it can only be set here while
		/// Ref_Provvigione_P_Split is neither loaded nor assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Provvigione_P_Split", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)4, Precision=(byte)10, Description="Id della riga di provvigione dalla quale è stata splittata in caso di pagamento parziale. Utilizzato per la ricostruzione del flusso operativo.", VEName="Provvigione", VEOtherKey="Id_Provvigione")]
		public int? Id_Provvigione_P_Split
		{
			get
			{
				return this._Id_Provvigione_P_Split;
			}
			set
			{
				if ((this._Id_Provvigione_P_Split != value))
				{
					if (this._Ref_Provvigione_P_Split.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_Provvigione_P_Split = value;
					this.SendPropertyChanged("Id_Provvigione_P_Split");
				}
			}
		}						

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)4, Precision=(byte)10, Description="Id della scadenza che ha \"generato\" il record", VEName="SC", VEOtherKey="Id_SC")]
		public int? Id_SC
		{
			get
			{
				return this._Id_SC;
			}
			set
			{
				if ((this._Id_SC != value))
				{
					if (this._Ref_SC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SC = value;
					this.SendPropertyChanged("Id_SC");
				}
			}
		}						

		/// <summary>
		/// Read-only: the getter recomputes the flag from DataLiquidazione and never reads
		/// _Liquidata, and the database computes the column with the ExpressionTSQL shown in the
		/// attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Liquidata", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)] 	 
        [ColumnEx(Length=(short)1, Precision=(byte)1, ExpressionTSQL="(convert(bit,case when ([DataLiquidazione] is null) then 0 else 1 end))", ExpressionTS="((((!!{0}.DataLiquidazione) ? 0 : 1))) != 0", DepOnColums="DataLiquidazione")]
		public bool? Liquidata
		{
			get
			{
				// Follows the T-SQL case: DataLiquidazione without a value picks 0 and the result
				// compares equal to 0, giving false; any date picks 1, giving true. The result is
				// never null.
				return !(((!this.DataLiquidazione.HasValue).IsTrue() ? 0 : 1) == 0);
			}
		}						

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvigioneE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)2, DefaultTS="0", Description="Importo della provvigione in euro.")]
		public decimal ProvvigioneE
		{
			get
			{
				return this._ProvvigioneE;
			}
			set
			{
				if ((this._ProvvigioneE != value))
				{
					this.SendPropertyChanging();
					this._ProvvigioneE = value;
					this.SendPropertyChanged("ProvvigioneE");
				}
			}
		}						

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvigioneV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)] 	 
        [ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)6, DefaultTS="0", Description="Importo della provvigione in valuta.")]
		public decimal ProvvigioneV
		{
			get
			{
				return this._ProvvigioneV;
			}
			set
			{
				if ((this._ProvvigioneV != value))
				{
					this.SendPropertyChanging();
					this._ProvvigioneV = value;
					this.SendPropertyChanged("ProvvigioneV");
				}
			}
		}						

		/// <summary>
		/// IsVersion makes this the row version LINQ to SQL checks when it updates or deletes the
		/// row, raising ChangeConflictException when the stored timestamp no longer matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)] 	 
        [ColumnEx(Length=(short)8)]
		public Binary Ts
		{
			get
			{
				// A null field is reported as an 8-byte zeroed value, so readers never see null.
				return this._Ts ?? (Binary)new byte[8];
			}
			set
			{
				// A null assignment is turned into the same zeroed value before the comparison, so
				// it counts as a change only when the current value differs from it.
				value = value ?? (Binary)new byte[8];
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}						
		
		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)] 	 
		public Agente Ref_Agente
		{
			get
			{
				return this._Ref_Agente.Entity;
			}
			set
			{
				Agente previousValue = this._Ref_Agente.Entity;
				// The second test lets an assignment run even when the value is unchanged, as long
				// as the reference was never loaded or assigned, so assigning null marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._Ref_Agente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Steps run in this order: clear the reference, remove this row from the
						// old parent's set, set the new reference, add this row to the new
						// parent's set, then copy the key.
						this._Ref_Agente.Entity = null;
						previousValue.Set_Provvigione.Remove(this);
					}
					this._Ref_Agente.Entity = value;
					if ((value != null))
					{
						value.Set_Provvigione.Add(this);
						// The key is written to the backing field, not through Cd_Agente, whose
						// guard would throw now that the reference has a value; for example an
						// Agente with code "A01" sets _Cd_Agente to "A01" and raises only the
						// "Ref_Agente" event.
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

		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")] 	 
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_Provvigione.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_Provvigione.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						// A null parent leaves the nullable key null, as Ref_Agente and Ref_VL do
						// with their string codes.
						this._Id_CGMovT = null;
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		/// <summary>
		/// Re-entry through this entity's own set stays harmless: Remove calls the old parent's
		/// detach callback, which assigns null here again, but Entity is already null so the test
		/// fails and nothing repeats; Add calls attach, which assigns value again, but Entity
		/// already equals value.
		/// </summary>
		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Provvigione_P_Split", Storage="_Ref_Provvigione_P_Split", ThisKey="Id_Provvigione_P_Split", OtherKey="Id_Provvigione", IsForeignKey=true)] 	 
		public Provvigione Ref_Provvigione_P_Split
		{
			get
			{
				return this._Ref_Provvigione_P_Split.Entity;
			}
			set
			{
				Provvigione previousValue = this._Ref_Provvigione_P_Split.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provvigione_P_Split.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provvigione_P_Split.Entity = null;
						previousValue.Set_Provvigione_P_Split.Remove(this);
					}
					this._Ref_Provvigione_P_Split.Entity = value;
					if ((value != null))
					{
						value.Set_Provvigione_P_Split.Add(this);
						// Copies the parent's current Id_Provvigione, which is still 0 for a
						// parent that has not been inserted yet.
						this._Id_Provvigione_P_Split = value.Id_Provvigione;
					}
					else
					{
						this._Id_Provvigione_P_Split = null;
					}
					this.SendPropertyChanged("Ref_Provvigione_P_Split");
				}
			}
		}

		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_SC", Storage="_Ref_SC", ThisKey="Id_SC", OtherKey="Id_SC", IsForeignKey=true, DeleteRule="CASCADE")] 	 
		public SC Ref_SC
		{
			get
			{
				return this._Ref_SC.Entity;
			}
			set
			{
				SC previousValue = this._Ref_SC.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SC.Entity = null;
						previousValue.Set_Provvigione.Remove(this);
					}
					this._Ref_SC.Entity = value;
					if ((value != null))
					{
						value.Set_Provvigione.Add(this);
						this._Id_SC = value.Id_SC;
					}
					else
					{
						this._Id_SC = null;
					}
					this.SendPropertyChanged("Ref_SC");
				}
			}
		}

		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)] 	 
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_Provvigione.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_Provvigione.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		/// <summary>
		/// The other side of the self-reference: rows whose Id_Provvigione_P_Split equals this
		/// row's Id_Provvigione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Provvigione_P_Split", Storage="_Set_Provvigione_P_Split", ThisKey="Id_Provvigione", OtherKey="Id_Provvigione_P_Split")] 	 
		public EntitySet<Provvigione> Set_Provvigione_P_Split
		{
			get
			{
				return this._Set_Provvigione_P_Split;
			}
			set
			{
				// Assign replaces the set's contents, so each row leaving or entering the set goes
				// through detach_Provvigione_P_Split or attach_Provvigione_P_Split.
				this._Set_Provvigione_P_Split.Assign(value);
			}
		}				
		
		/// <summary>
		/// This parent announces a change first, then the child's Ref_Provvigione_P_Split setter
		/// links the child and copies this row's id into its foreign key.
		/// </summary>
		private void attach_Provvigione_P_Split(Provvigione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provvigione_P_Split = this;
		}
		
		/// <summary>
		/// The child's setter clears its reference and sets its Id_Provvigione_P_Split to null.
		/// </summary>
		private void detach_Provvigione_P_Split(Provvigione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provvigione_P_Split = null;
		}
		#endregion
		
		#region Validate
        public bool ValidateChecks_All(List<string> messages = null)
        {
			
            return true;
        }
		#endregion
	}
}
