/*
 * Maps one row of the dbo.SCPrevista table to a LINQ to SQL entity and adds key-based lookup,
 * cloning, change notification and validation of the table's check constraints. Each scalar setter
 * compares the new value with the stored one and only then raises changing/changed notifications
 * around the field write. The two foreign keys, Id_DOTes and Id_PGRata, are kept in step with the
 * Ref_DOTes and Ref_PGRata associations. Once a reference is loaded or assigned, its key can
 * change only through the reference setter. The nested PK class carries the single integer key and
 * converts it into a dynamic-LINQ filter string, a typed predicate or a resource id, and the
 * static FindByPK overloads all go through one private query builder.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Diagnostics;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;

	/// <summary>
	/// Both the LINQ to SQL Table attribute and DbTable name dbo.SCPrevista; DbTable also records
	/// Id_SCPrevista as the only primary key, which is the one member the nested PK class carries.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplayAttribute("SCPrevista [{Id_SCPrevista}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.SCPrevista")]
	[DbTable(Name = "dbo.SCPrevista", PrimaryKeys = "Id_SCPrevista")]
  	public class SCPrevista : DbmEntity, ISqlIdentity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_SCPrevista;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataScadenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_DOTes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32? _Id_PGRata;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImportoE;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int16 _Segno;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _TipoDocumento;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _TipoRata;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// it is loaded or assigned; the Id_DOTes and Id_PGRata setters depend on that flag.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTes> _Ref_DOTes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PGRata> _Ref_PGRata;

		public SCPrevista()
		{
			// ChangeTracker is created first so that it already exists when the setters below
			// raise their notifications.
			ChangeTracker = new ChangeTracker();
			
			// These go through the property setters, so the blank passes through AdjustValue
			// before it is stored; both columns are char(1) Not Null.
			TipoDocumento = " ";
			TipoRata = " ";
			// byte[] converts implicitly to Binary; eight bytes match the timestamp column's
			// length, and the real value comes back from the database because the column is
			// IsDbGenerated with AutoSync.Always.
			Ts = new Byte[8];

			_Ref_DOTes = default(EntityRef<DOTes>);
			_Ref_PGRata = default(EntityRef<PGRata>);
		}

        /// <summary>
        /// Insert new entity
        /// </summary>
        /// <param name="id_SCPrevista">ID Univoco per scadenza.</param>
		public SCPrevista(Int32 id_SCPrevista) : this()
		{
			// Goes through the property setter, so the assignment raises change notifications
			// unless the id equals the default 0; new SCPrevista(0) raises none.
			Id_SCPrevista = id_SCPrevista;
		}


        [JsonIgnore]
		public override IPK IPK
		{
			// IPK and PK1 build a fresh PK from the current id on every read, so a key obtained
			// before the id changes (for example before an insert assigns the identity) keeps the
			// old value.
			get { return new PK(this.Id_SCPrevista); }
		}

        [JsonIgnore]
		public SCPrevista.PK PK1
		{
			get { return new PK(this.Id_SCPrevista); }
		}

        [JsonIgnore]
		public override Object[] PKAsObjectArray
		{
            get
            {
				// The single element matches what the PK(object[]) constructor reads, which is
				// element 0 only.
				return new Object[]
				{
					Id_SCPrevista,
					
				};
			}


		}

        [JsonIgnore]
		public override String[] PKAsSqlLiteralArray
		{
            get
            {
				return new String[]
				{
					Id_SCPrevista.ToSqlLiteral(),
					
				};
			}
		}

		#region "ToDLinqWhere - FindByPK - AttachToContext - Clone - CloneBase"

		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter=null)
		{
			// The ResourceId is decoded as one Int32 by the PK constructor; extraFilter is merged
			// in only when it is not null or whitespace.
			return (new PK(resourceId)).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<SCPrevista, Boolean>> PkToWhere(Object[] pks)
		{
			// pks[0] goes through Convert.ToInt32, so 42L and "42" both select id 42; an empty
			// array throws.
			return (new PK(pks)).ToWhere();
		}

		static private IQueryable<SCPrevista> findByPK(DC dc, Int32 Id_SCPrevista)
		{
			// Builds the query without running it; every FindByPK and FindByPK1 overload adds its
			// filter and projection on top of this.
			return dc.SCPrevista.Where(e => 
				e.Id_SCPrevista == Id_SCPrevista);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		static public SCPrevista FindByPK(DC dc, Int32 Id_SCPrevista, String extraWhere=null)
		{
			var query = findByPK(dc, Id_SCPrevista);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key together with the extra filter.
			return query.FirstOrDefault();
		}

		static public SCPrevista FindByPK(DC dc, SCPrevista.PK pk, String extraWhere=null)
		{
			return FindByPK(dc, pk.Id_SCPrevista, extraWhere);
		}

		static public SCPrevista FindByPK(DC dc, Object[] pks, String extraWhere=null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		static public Object FindByPK(DC dc, String projection, Int32 Id_SCPrevista, String extraWhere=null)
		{
			IQueryable q = findByPK(dc, Id_SCPrevista);
			if(extraWhere != null) q = q.Where(extraWhere);

			// extraWhere is applied before the projection, so the filter can name any member of the
			// entity, projected or not.
			if(projection != null) q = q.Select("new(" + projection + ")");
			// Materializes the matching rows as objects and takes the first; because the filter is
			// on the primary key there is at most one. With projection "DataScadenza, ImportoE"
			// the result is a dynamic object with only those two members, otherwise it is the
			// SCPrevista itself.
			return (q.ToList<Object>().FirstOrDefault());
		}

		static public Object FindByPK(DC dc, String projection, SCPrevista.PK pk, String extraWhere=null)
		{
			return FindByPK(dc, projection, pk.Id_SCPrevista, extraWhere);
		}

		static public Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere=null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		static public SqlDataReader FindByPK1(DC dc, String projection, Int32 Id_SCPrevista, String extraWhere=null)
		{
			IQueryable q = findByPK(dc, Id_SCPrevista);
			if(extraWhere != null) q = q.Where(extraWhere);

			if(projection != null) q = q.Select("new(" + projection + ")");
			// Same filter and projection steps as FindByPK, but the query is turned into a
			// SqlCommand and read through a SqlDataReader instead of materialized objects; this
			// method does not close the reader it returns.
			return dc.GetSqlCommand(q).ExecReader();
		}

		static public SqlDataReader FindByPK1(DC dc, String projection, SCPrevista.PK pk, String extraWhere=null)
		{
			return FindByPK1(dc, projection, pk.Id_SCPrevista, extraWhere);
		}

		static public SqlDataReader FindByPK1a(DC dc, String projection, 
			 Object[] pks,  String extraWhere=null)
		{
			// Converts pks[0] into the key and delegates to the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		public void AttachToContext(DC dc, Boolean attachChildren=true)
		{
			// The check runs before base.AttachToContext, so nothing is attached when the context
			// still has deferred loading on.
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);

			if(attachChildren == false) return;
		}

		public SCPrevista Clone(Dictionary<String, Object> changes = null)
		{
			// The copy gets its own ChangeTracker and unassigned references from the constructor;
			// neither association is copied, only the key values.
			SCPrevista clone = new SCPrevista();

            if(changes == null)
            {
				// Fields are written directly, bypassing the setters, so these copies raise no
				// change notifications on the clone.
				clone._Id_SCPrevista = _Id_SCPrevista;
				clone._DataScadenza = _DataScadenza;
				clone._Id_DOTes = _Id_DOTes;
				clone._Id_PGRata = _Id_PGRata;
				clone._ImportoE = _ImportoE;
				clone._Segno = _Segno;
				clone._TipoDocumento = _TipoDocumento;
				clone._TipoRata = _TipoRata;
				// Binary is immutable, so sharing one instance means neither entity can alter the
				// other's bytes.
				clone._Ts = _Ts;
			}
            else
            {
					// Keys are property names, and a missing key keeps this entity's value; e.g.
					// {"ImportoE": 10m} gives a copy that differs only in ImportoE.
					clone._Id_SCPrevista = changes.GetValueOrDefault("Id_SCPrevista", _Id_SCPrevista);
					clone._DataScadenza = changes.GetValueOrDefault("DataScadenza", _DataScadenza);
					clone._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", _Id_DOTes);
					clone._Id_PGRata = changes.GetValueOrDefault("Id_PGRata", _Id_PGRata);
					clone._ImportoE = changes.GetValueOrDefault("ImportoE", _ImportoE);
					clone._Segno = changes.GetValueOrDefault("Segno", _Segno);
					// The two char(1) fields get the same AdjustValue call their setters apply,
					// because these direct field writes bypass the setters.
					clone._TipoDocumento = AdjustValue(changes.GetValueOrDefault("TipoDocumento", _TipoDocumento), false, 1);
					clone._TipoRata = AdjustValue(changes.GetValueOrDefault("TipoRata", _TipoRata), false, 1);
					clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}

		public override Object CloneBase(Dictionary<String, Object> changes)
		{
			// Lets base-class code clone without knowing the concrete type; the returned object is
			// an SCPrevista.
			return Clone(changes);
		}


		public SCPrevista GetOriginalEntity()
		{
			return GetOriginalEntity<SCPrevista>();
		}

		/// <summary>
		/// The lambda selects the member, e.g. x =&gt; x.ImportoE; these wrappers only fix the
		/// entity type for the generic base methods.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<SCPrevista, T>> lamdba)
		{
			return GetMemberOriginalValue<SCPrevista, T>(lamdba);
		}
		public Boolean IsMemberModified<T>(Expression<Func<SCPrevista, T>> lamdba)
		{
			return IsMemberModified<SCPrevista, T>(lamdba);
		}

		#endregion

        #region "ToString"

		 public override String ToString()
		{
			// For id 7 this yields "SCPrevista(Id_SCPrevista: 7)".
			return String.Format("SCPrevista"
                + "({0}: {1})", "Id_SCPrevista", Id_SCPrevista as Object);
		}

        #endregion

		#region Model properties

		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert makes LINQ to SQL read the
		/// generated value back after an insert, so a new entity may hold 0 until then.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Univoco per scadenza.")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_SCPrevista", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int32 Id_SCPrevista
		{
			get
			{
				return _Id_SCPrevista;
			}
            set
            {
                if (_Id_SCPrevista != value)
                {
                    SendPropertyChanging("Id_SCPrevista", _Id_SCPrevista,value);
					_Id_SCPrevista = value;
                    SendPropertyChanged("Id_SCPrevista");
                }
            }
		}

		/// <summary>
		/// AutoSync.Always refreshes DataScadenza from the database after both inserts and updates.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(Storage="_DataScadenza", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public DateTime DataScadenza
		{
			get
			{
				return _DataScadenza;
			}
            set
            {
                if (_DataScadenza != value)
                {
                    SendPropertyChanging("DataScadenza", _DataScadenza,value);
					_DataScadenza = value;
                    SendPropertyChanged("DataScadenza");
                }
            }
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="DOTes")]
		[Column(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Int32 Id_DOTes
		{
			get
			{
				return _Id_DOTes;
			}
            set
            {
                if (_Id_DOTes != value)
                {
					// Once the DOTes reference holds a value, the key must be changed through
					// Ref_DOTes, which updates key and reference together; changing it here throws
					// instead.
					if (_Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
					_Id_DOTes = value;
                    SendPropertyChanged("Id_DOTes");
                }
            }
		}

		/// <summary>
		/// The PGRata association uses this column as ThisKey.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="PGRata")]
		[Column(Storage="_Id_PGRata", DbType="int Null", UpdateCheck=UpdateCheck.Never)]
		public Int32? Id_PGRata
		{
			get
			{
				return _Id_PGRata;
			}
            set
            {
                if (_Id_PGRata != value)
                {
					// Same rule as Id_DOTes: with the PGRata reference loaded or assigned, only
					// Ref_PGRata may change this key.
					if (_Ref_PGRata.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    SendPropertyChanging("Id_PGRata", _Id_PGRata, value);
					_Id_PGRata = value;
                    SendPropertyChanged("Id_PGRata");
                }
            }
		}

		///<summary>
		///Importo della rata scadenza.
		///</summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Decimal ImportoE
		{
			get
			{
				return _ImportoE;
			}
            set
            {
                if (_ImportoE != value)
                {
                    SendPropertyChanging("ImportoE", _ImportoE,value);
					_ImportoE = value;
                    SendPropertyChanged("ImportoE");
                }
            }
		}

		///<summary>
		///Segno positivo/negativo scadenza
		///</summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, ChkName="CK_SCPrevista_Segno", ChkExpr="([Segno] = 1 or [Segno] = (-1))")]
		[Column(Storage="_Segno", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Int16 Segno
		{
			get
			{
				return _Segno;
			}
            set
            {
                if (_Segno != value)
                {
                    SendPropertyChanging("Segno", _Segno,value);
					_Segno = value;
                    SendPropertyChanged("Segno");
                }
            }
		}

		/// <summary>
		/// With no Storage given, LINQ to SQL reads and writes this column through the property, so
		/// values loaded from the database also pass through AdjustValue and the notifications.
		/// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, ChkName="CK_SCPrevista_TipoDocumento", ChkExpr="([TipoDocumento]='B' OR [TipoDocumento]='O' OR [TipoDocumento]='L' OR [TipoDocumento]='D')")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public String TipoDocumento
		{
			get
			{
				return AdjustValue(_TipoDocumento, false, 1);
			}
            set
            {
				// Normalization happens before the comparison, so two inputs that AdjustValue maps
				// to the same string raise no notification.
				value = AdjustValue(value, false, 1);
                if (_TipoDocumento != value)
                {
                    SendPropertyChanging("TipoDocumento", _TipoDocumento,value);
					_TipoDocumento = value;
                    SendPropertyChanged("TipoDocumento");
                }
            }
		}

		[ColumnEx(Length=1, SqlUserTypeId=175)]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public String TipoRata
		{
			get
			{
				return AdjustValue(_TipoRata, false, 1);
			}
            set
            {
				value = AdjustValue(value, false, 1);
                if (_TipoRata != value)
                {
                    SendPropertyChanging("TipoRata", _TipoRata,value);
					_TipoRata = value;
                    SendPropertyChanged("TipoRata");
                }
            }
		}

		/// <summary>
		/// IsVersion marks Ts as the row version, which LINQ to SQL uses for its
		/// optimistic-concurrency check on update and delete.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never , IsVersion=true)]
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
                    SendPropertyChanging("Ts", _Ts,value);
					_Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
		}
		#endregion
		
		#region Child Properties
		/// <summary>
		/// Excluded from JSON. DeleteRule CASCADE removes this row when its DOTes parent is
		/// deleted, and DeleteOnNull deletes it on submit when the reference is set to null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_SCPrevista_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return _Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = _Ref_DOTes.Entity;
				// The second condition lets the first assignment run even when it equals the
				// current (null) entity, so the reference becomes marked as assigned.
				if(((previousValue != value) || (_Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_DOTes");
					// Unlinks from the old parent's Set_SCPrevista before linking to the new one,
					// so through this setter the entity sits in one parent's collection at a time.
					if((previousValue != null))
					{
						_Ref_DOTes.Entity = null;
						previousValue.Set_SCPrevista.Remove(this);
					}
					_Ref_DOTes.Entity = value;
					if((value != null))
					{
						value.Set_SCPrevista.Add(this);
						// The key field is written directly rather than through Id_DOTes, whose
						// setter would throw now that the reference holds a value; the change is
						// reported once as Ref_DOTes.
						_Id_DOTes = value.Id_DOTes;
					}
					else
					{
						// A null parent clears the key to 0.
						_Id_DOTes = default(Int32);
					}
					SendPropertyChanged("Ref_DOTes");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_SCPrevista_PGRata", Storage="_Ref_PGRata", ThisKey="Id_PGRata", OtherKey="Id_PGRata", IsForeignKey=true)]
		public PGRata Ref_PGRata
		{
			get
			{
				return _Ref_PGRata.Entity;
			}
			set
			{
				PGRata previousValue = _Ref_PGRata.Entity;
				if(((previousValue != value) || (_Ref_PGRata.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_PGRata");
					if((previousValue != null))
					{
						_Ref_PGRata.Entity = null;
						previousValue.Set_SCPrevista.Remove(this);
					}
					_Ref_PGRata.Entity = value;
					if((value != null))
					{
						value.Set_SCPrevista.Add(this);
						_Id_PGRata = value.Id_PGRata;
					}
					else
					{
						// Unlike Ref_DOTes, a null here sets the nullable key to null, matching
						// the int Null column and IsNullable=true.
						_Id_PGRata = default(Int32?);
					}
					SendPropertyChanged("Ref_PGRata");
				}
			}
		}
		#endregion
        #region "Validazione dei Checks sul Model"

		public override bool ValidateChecks_All(List<String> messages = null)
		{
			// A null list is replaced by a local one, so failures still decide the result but
			// their names reach no caller.
			messages = messages ?? new List<String>();
			Boolean valid = true;

			// Each check runs even after an earlier one fails, so every failing constraint name is
			// collected; Segno 0 with TipoDocumento "X" returns false and adds both names.
			if(!ValidateCheck_CK_SCPrevista_Segno(messages)) valid = false;
			if(!ValidateCheck_CK_SCPrevista_TipoDocumento(messages)) valid = false;
			return valid;
		}


		/// <summary>
		/// The attribute holds the same rule in C#, TypeScript and SQL forms, the SQL one matching
		/// ChkExpr on the Segno column; on failure the constraint name, not a message text, is
		/// added.
		/// </summary>
		[CheckMethod(SourceCS = "sf.In(Segno, 1, -1)", SourceTS="sf.IsNotFalse(({0}.Segno === 1 || {0}.Segno === -1))", Columns="Segno", SourceSQL="([Segno] = 1 or [Segno] = (-1))", Name="CK_SCPrevista_Segno")]
		public bool ValidateCheck_CK_SCPrevista_Segno(List<String> messages)
		{
			if (sf.In(Segno, 1, -1)) {
				return true;
			} else {
				messages.Add("CK_SCPrevista_Segno");
				return false;
			};
		}

		/// <summary>
		/// Only B, O, L or D pass, as in the column's SQL check; on failure the constraint name is
		/// added to messages.
		/// </summary>
		[CheckMethod(SourceCS = "sf.NnIn(TipoDocumento, \"B\", \"O\", \"L\", \"D\")", SourceTS="sf.IsNotFalse(({0}.TipoDocumento === \"B\" || {0}.TipoDocumento === \"O\" || {0}.TipoDocumento === \"L\" || {0}.TipoDocumento === \"D\"))", Columns="TipoDocumento", SourceSQL="([TipoDocumento]='B' OR [TipoDocumento]='O' OR [TipoDocumento]='L' OR [TipoDocumento]='D')", Name="CK_SCPrevista_TipoDocumento")]
		public bool ValidateCheck_CK_SCPrevista_TipoDocumento(List<String> messages)
		{
			if (sf.NnIn(TipoDocumento, "B", "O", "L", "D")) {
				return true;
			} else {
				messages.Add("CK_SCPrevista_TipoDocumento");
				return false;
			};
		}
        #endregion

        #region ISqlIdentity implementation

		/// <summary>
		/// Routes through the Id_SCPrevista setter, so assigning the identity raises the usual
		/// change notifications.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_SCPrevista; } set { Id_SCPrevista=value; } }
		#endregion
		#region EntityPK struct.

        /// <summary>
        /// Holds just the integer key and converts between the object-array, ResourceId,
        /// dynamic-LINQ and expression forms the static finders use.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public Int32 Id_SCPrevista;



			public Domain Domain { get { return Domain.ERP; } }

			#region Constructor/Initialize

			void initialize(Int32 Id_SCPrevista)
			{
				this.Id_SCPrevista = Id_SCPrevista;
			}

			public PK(Int32 Id_SCPrevista)
			{
				initialize(Id_SCPrevista);
			}


            public PK(object[] pk, DC dc = null) // Constructor per IResourceId
            {
				// Only pk[0] is read, through Convert.ToInt32; dc is not used, and an empty array
				// throws.
				initialize(Convert.ToInt32(pk[0]));
			}

            /// <summary>
            /// The ResourceId is decoded with Int32 as the key type and handed on to the array
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) // Constructor per IResourceId
                : this(resourceId.DecodeKey(typeof(Int32)), dc) { }

			#endregion

            #region IPK and other methods

			public String ToDLinqWhere(String extraFilter=null)
			{
				String where = "Id_SCPrevista = " + Id_SCPrevista.ToDLinq();

				// Without an extra filter the key condition stands alone; otherwise both parts are
				// wrapped in parentheses and joined with &&, so an OR inside extraFilter cannot
				// widen the match.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}


			public Expression<Func<SCPrevista, Boolean>> ToWhere()
			{
				// The lambda reads this PK's field when the query is translated, so changing
				// Id_SCPrevista afterwards changes the filter.
				return (e => 
					e.Id_SCPrevista == Id_SCPrevista);
			}


			public String ToResourceId(Boolean skipTenant = false)
			{
				// Only the key is encoded into the resource id.
				return ResourceId.Encode(Id_SCPrevista);
			}

            public override String ToString() // per fini di Debug
			{
				// Returns just the key's digits, e.g. "42".
				return Id_SCPrevista.ToString();
			}
			#endregion
		}
		#endregion
	}
}
