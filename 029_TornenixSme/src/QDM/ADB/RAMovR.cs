#if !NotUseLinqDB
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Common;
using System.ComponentModel;
using System.Runtime.Serialization;

using Tornenix.Sme.QDM;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RAMovR")]
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("RAMovR [{Id_RAMovR}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description = "dbo.RAMovR", PrimaryKeys = "Id_RAMovR", IsView = false)]
	public class RAMovR : IEntity<RAMovR>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<RAMovR>
    {
		private DC context = null;

		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_RAMovR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataPagamento;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataRegistrazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataVersamento_Ritenuta;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Exported_770;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_RAMovT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo_Pagato;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo_Ritenuta;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_RAMovR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _RiferimentoDelega;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Stampato;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		private EntityRef<CGMovR> _Ref_CGMovR;
		private EntityRef<RAMovT> _Ref_RAMovT;

        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<RAMovR> _ChangeTracker { get; set; }

        //ATT: il vincolo IEntity<T> obbliga ad implementarla.
        public DC Context
        {
          get
          {
            if (this.context == null)
              this.context = this.GetDataContext<RAMovR, DC>();
            return this.context;
          }
        }

    #region Notify Property Changing

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
    #endregion

    #region Notify Property Changed

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public RAMovR()
		{
            this._ChangeTracker = new ChangeTracker<RAMovR>();

			this._DataRegistrazione = System.DateTime.Now;
			this._Exported_770 = false;
			this._Importo_Pagato = ((decimal)(0));
			this._Importo_Ritenuta = ((decimal)(0));
			this._Stampato = false;
			this._Ref_CGMovR = default(EntityRef<CGMovR>);
			this._Ref_RAMovT = default(EntityRef<RAMovT>);
		}

        #region Json

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            this._DataPagamento = this._DataPagamento ?? DateTime.MinValue;
            this._DataVersamento_Ritenuta = this._DataVersamento_Ritenuta ?? DateTime.MinValue;
            this._Id_CGMovR = this._Id_CGMovR ?? 0;
            this._Note_RAMovR = this._Note_RAMovR.NullSafeTrimEnd() ?? string.Empty;
            this._RiferimentoDelega = this._RiferimentoDelega.NullSafeTrimEnd() ?? string.Empty;
            this._Ts = this._Ts ?? new Binary(new byte[8]);
        }

        [OnSerialized()]
        public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

        [OnDeserializing()]
        public void OnJsonDeserializing(StreamingContext context) { }

        [OnDeserialized()]
        public void OnJsonDeserialized(StreamingContext context)
        {
            this._Note_RAMovR = this._Note_RAMovR.NullSafeTrimEnd();
            this._RiferimentoDelega = this._RiferimentoDelega.NullSafeTrimEnd();

            if (this._Id_CGMovR == 0)
                this._Id_CGMovR = null;
            if (this._Note_RAMovR == String.Empty)
                this._Note_RAMovR = null;
            if (this._RiferimentoDelega == String.Empty)
                this._RiferimentoDelega = null;
            if (this._DataPagamento == DateTime.MinValue)
                this._DataPagamento = null;
            if (this._DataVersamento_Ritenuta == DateTime.MinValue)
                this._DataVersamento_Ritenuta = null;
        }
        #endregion

        #region PK
        public static List<string> PKList1 { get { return PK.Columns; } }


        public List<string> PKList2 { get { return RAMovR.PK.Columns; } }


        public object PK0 { get { return new PK(this.Id_RAMovR); } }

        public RAMovR.PK PK1 { get { return new RAMovR.PK(this.Id_RAMovR); } }

        public object[] PK2 { get { return new object[] { this.Id_RAMovR }; } }

        private static IQueryable<RAMovR> findByPK(DC dc, Int32 Id_RAMovR)
        {
            return dc.RAMovR.Where(e => e.Id_RAMovR == Id_RAMovR);
        }


        public static RAMovR FindByPK(DC dc, int Id_RAMovR, string extraWhere = null)
        {
            var query = findByPK(dc, Id_RAMovR);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static RAMovR FindByPK(DC dc, RAMovR.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_RAMovR, extraWhere: extraWhere);
        }
        public static RAMovR FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere: extraWhere);
        }


        public static object FindByPK(DC dc, string projection, int Id_RAMovR, string extraWhere=null)
        {

            IQueryable q = findByPK(dc, Id_RAMovR) ;
            if (extraWhere != null)
                q = q.Where(extraWhere) ;
            if (projection != null)
                q = q.Select("new(" + projection + ")") ;

            List<object> ret = ((IEnumerable<object>)q).ToList() ;
            return ret.Count == 0 ? null : ret[0] ;
        }
        public static object FindByPK(DC dc, string projection, RAMovR.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_RAMovR, extraWhere: extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere: extraWhere);
        }


        public static DbDataReader FindByPK1(DC dc, string projection, int Id_RAMovR, string extraWhere = null)
        {

            IQueryable q = findByPK(dc, Id_RAMovR) ;
            if (extraWhere != null)
                q = q.Where(extraWhere) ; 
            if (projection != null)
                q = q.Select("new(" + projection + ")") ;
            var comm = dc.GetCommand(q); 

            return comm.ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection,  RAMovR.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_RAMovR, extraWhere: extraWhere);
        }
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere: extraWhere);
        }
        #endregion

        #region AttachToContext
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity(this);

            ChangeAction ca = this._ChangeTracker.ChangeAction;
        }
        #endregion

        #region CloneAndDetach
        public RAMovR Clone()
        {
            return new RAMovR 
            {
  _Id_RAMovR= this._Id_RAMovR
, _DataPagamento= this._DataPagamento
, _DataRegistrazione= this._DataRegistrazione
, _DataVersamento_Ritenuta= this._DataVersamento_Ritenuta
, _Exported_770= this._Exported_770
, _Id_CGMovR= this._Id_CGMovR
, _Id_RAMovT= this._Id_RAMovT
, _Importo_Pagato= this._Importo_Pagato
, _Importo_Ritenuta= this._Importo_Ritenuta
, _Note_RAMovR= this._Note_RAMovR
, _RiferimentoDelega= this._RiferimentoDelega
, _Stampato= this._Stampato
, _Ts= this._Ts
            };
        }

        #endregion

        #region Math

        public override string ToString()
        {
            return $"RAMovR(Id_RAMovR: {this._Id_RAMovR})";
        }

        #endregion

        #region Columns

        [ColumnEx(Length = (Int16)4, Precision = (byte)10, Description = "Id Univoco (PK)")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_RAMovR", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public int Id_RAMovR
		{
			get
			{
				return this._Id_RAMovR;
			}
			set
			{
				if ((this._Id_RAMovR != value))
				{
					this.SendPropertyChanging();
					this._Id_RAMovR = value;
					this.SendPropertyChanged("Id_RAMovR");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)4, Precision = (byte)16, Description = "Data pagamento del fornitore.")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPagamento", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataPagamento
		{
			get
			{
				return this._DataPagamento;
			}
			set
			{
				if ((this._DataPagamento != value))
				{
					this.SendPropertyChanging();
					this._DataPagamento = value;
					this.SendPropertyChanged("DataPagamento");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)4, Precision = (byte)16, DefaultTS = "new Date()")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRegistrazione", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public System.DateTime DataRegistrazione
		{
			get
			{
				return this._DataRegistrazione;
			}
			set
			{
				if ((this._DataRegistrazione != value))
				{
					this.SendPropertyChanging();
					this._DataRegistrazione = value;
					this.SendPropertyChanged("DataRegistrazione");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)4, Precision = (byte)16, Description = "Data versamento della ritenuta.")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataVersamento_Ritenuta", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataVersamento_Ritenuta
		{
			get
			{
				return this._DataVersamento_Ritenuta;
			}
			set
			{
				if ((this._DataVersamento_Ritenuta != value))
				{
					this.SendPropertyChanging();
					this._DataVersamento_Ritenuta = value;
					this.SendPropertyChanged("DataVersamento_Ritenuta");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)1, Precision = (byte)1, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exported_770", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public bool Exported_770
		{
			get
			{
				return this._Exported_770;
			}
			set
			{
				if ((this._Exported_770 != value))
				{
					this.SendPropertyChanging();
					this._Exported_770 = value;
					this.SendPropertyChanged("Exported_770");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)4, Precision = (byte)10, Description = "Id di collegamento alla riga del movimento di incasso in cui viene prelevata la scadenza.", VEName = "CGMovR", VEOtherKey = "Id_CGMovR")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				if (((this._Id_CGMovR != value) 
							|| (this._Id_CGMovR.HasValue != value.HasValue)))
				{
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)4, Precision = (byte)10, Description = "Id di collegamento alla testa dei movimenti di pagamento di ritenuta (generato in fase di fatturazione).", VEName = "RAMovT", VEOtherKey = "Id_RAMovT")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_RAMovT", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public int Id_RAMovT
		{
			get
			{
				return this._Id_RAMovT;
			}
			set
			{
				if ((this._Id_RAMovT != value))
				{
					if (this._Ref_RAMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_RAMovT = value;
					this.SendPropertyChanged("Id_RAMovT");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)9, Precision = (byte)18, Scale = (byte)2, DefaultTS = "0")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo_Pagato", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal Importo_Pagato
		{
			get
			{
				return this._Importo_Pagato;
			}
			set
			{
				if ((this._Importo_Pagato != value))
				{
					this.SendPropertyChanging();
					this._Importo_Pagato = value;
					this.SendPropertyChanged("Importo_Pagato");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)9, Precision = (byte)18, Scale = (byte)2, DefaultTS = "0")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo_Ritenuta", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal Importo_Ritenuta
		{
			get
			{
				return this._Importo_Ritenuta;
			}
			set
			{
				if ((this._Importo_Ritenuta != value))
				{
					this.SendPropertyChanging();
					this._Importo_Ritenuta = value;
					this.SendPropertyChanged("Importo_Ritenuta");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)16)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_RAMovR", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_RAMovR
		{
			get
			{
				return this._Note_RAMovR;
			}
			set
			{
                value = value.NullSafeTrimEnd();
                if ((this._Note_RAMovR != value))
				{
					this.SendPropertyChanging();
					this._Note_RAMovR = value;
					this.SendPropertyChanged("Note_RAMovR");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)30)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RiferimentoDelega", DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RiferimentoDelega
		{
			get
			{
				return this._RiferimentoDelega;
			}
			set
			{
                value = value.NullSafeTrimEnd();
                if ((this._RiferimentoDelega != value))
				{
					this.SendPropertyChanging();
					this._RiferimentoDelega = value;
					this.SendPropertyChanged("RiferimentoDelega");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)1, Precision = (byte)1, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stampato", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public bool Stampato
		{
			get
			{
				return this._Stampato;
			}
			set
			{
				if ((this._Stampato != value))
				{
					this.SendPropertyChanging();
					this._Stampato = value;
					this.SendPropertyChanged("Stampato");
				}
			}
		}

        
        [ColumnEx(Length = (Int16)8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

        
        [ColumnRef(CanBeNull = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovR_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
			set
			{
				CGMovR previousValue = this._Ref_CGMovR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_RAMovR.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null))
					{
						value.Set_RAMovR.Add(this);
						this._Id_CGMovR = value.Id_CGMovR;
					}
					else
					{
						this._Id_CGMovR = 0;
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
        
        [ColumnRef(CanBeNull = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovR_RAMovT", Storage="_Ref_RAMovT", ThisKey="Id_RAMovT", OtherKey="Id_RAMovT", IsForeignKey=true)]
		public RAMovT Ref_RAMovT
		{
			get
			{
				return this._Ref_RAMovT.Entity;
			}
			set
			{
				RAMovT previousValue = this._Ref_RAMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RAMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_RAMovT.Entity = null;
						previousValue.Set_RAMovR.Remove(this);
					}
					this._Ref_RAMovT.Entity = value;
					if ((value != null))
					{
						value.Set_RAMovR.Add(this);
						this._Id_RAMovT = value.Id_RAMovT;
					}
					else
					{
						this._Id_RAMovT = default(int);
					}
					this.SendPropertyChanged("Ref_RAMovT");
				}
			}
		}
        #endregion

        #region Check methods

        public bool ValidateChecks_All(List<string> messages = null)
        {

            return true;
        }

        #endregion

        /// <summary>
        /// Rappresenta la chiave primaria (PK) di una entita'
        /// </summary>
        public class PK : IPK
        {
            public PK(Int32 Id_RAMovR)
            {
                this.Id_RAMovR = Id_RAMovR;
            }

            public PK(object[] pk)
            {
                this.Id_RAMovR = (Int32)pk[0];
            }

            public Int32 Id_RAMovR;

            static private readonly List<string> columns = new List<string> { "Id_RAMovR"};
            static public List<string> Columns { get { return columns; } }

            public string ToDLinqWhere(string extraFilter = null)
            {
                string pkLinq = "Id_RAMovR = " + this.Id_RAMovR.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() == false
                    ? "({0}) && ({1})".Merge(pkLinq, extraFilter)
                    : pkLinq;
            }

            public override string ToString()
            {
                return this.Id_RAMovR.ToString();
            }

        }
    }
}

#endif
