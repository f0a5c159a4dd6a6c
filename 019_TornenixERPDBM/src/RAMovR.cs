/*
 * Maps one row of the dbo.RAMovR table to an entity for a LINQ to SQL data context, with the key
 * Id_RAMovR generated by the database. The static FindByPK and FindByPK1 overloads turn an int, a
 * PK or an object array into the same single-key query. That query can be narrowed by a dynamic
 * LINQ filter and projected. Property setters call SendPropertyChanging and SendPropertyChanged
 * only when the value actually differs. The two foreign keys and their Ref_ navigation properties
 * keep each other in step, and the nested PK class carries the key for filters, expressions and
 * resource ids.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Dranotra.Data.SqlServer;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Rappresenta la tabella dbo.RAMovR
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RAMovR")]
    [DbTable(Name = "dbo.RAMovR", PrimaryKeys = "Id_RAMovR")]
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("RAMovR [{Id_RAMovR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class RAMovR : DbmEntity, ISqlIdentity
	{
        #region field

		/// <summary>
		/// Apart from the properties, these backing fields are written directly by Clone, by the
		/// constructor's reference reset and by the Ref_ setters. Those direct writes raise no
		/// change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_RAMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<System.DateTime> _DataPagamento;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _DataRegistrazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<System.DateTime> _DataVersamento_Ritenuta;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Exported_770;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<int> _Id_CGMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<int> _Id_RACUR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_RAMovT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importo_Pagato;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importo_Ritenuta;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_RAMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _RiferimentoDelega;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Stampato;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// EntityRef holders for the parent rows. Their HasLoadedOrAssignedValue flag decides
		/// whether the matching Id_ setter may still change the key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovR> _Ref_CGMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<RAMovT> _Ref_RAMovT;

        #endregion

		#region ctor

		public RAMovR()
		{
            // The tracker is created first, so it already exists when the property setters below
            // run.
            ChangeTracker = new ChangeTracker();
            // These defaults mirror the DefaultTS values on the columns: the current time, false
            // and zero. The fields already start at false and zero, so only the DataRegistrazione
            // assignment gets past its setter's change check.
            DataRegistrazione = DateTime.Now;
			Exported_770 = false;
			Importo_Pagato = 0M;
			Importo_Ritenuta = 0M;
			Stampato = false;
			_Ref_CGMovR = default(EntityRef<CGMovR>);
			_Ref_RAMovT = default(EntityRef<RAMovT>);
		}

		public RAMovR(int id_RAMovR) : this()
		{
			// This goes through the property, so the key change is reported like any other edit.
			// An id of 0 equals the field's default and is not reported.
			Id_RAMovR = id_RAMovR;
		}

        #endregion

		#region Primary Key

		#region IPK

		[JsonIgnore]
		public override IPK IPK => new PK(Id_RAMovR);

        #endregion

        [JsonIgnore]
		public PK PK1 => new PK(Id_RAMovR);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] {
             Id_RAMovR
        };

        [JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] {
             Id_RAMovR.ToSqlLiteral()
        };

		/// <summary>
		/// Decodes the key from resourceId and builds the dynamic LINQ filter text, joined with
		/// extraFilter in the same way as PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

        /// <summary>
        /// pks must hold the key at index 0; see PK(object[]).
        /// </summary>
        public static Expression<Func<RAMovR, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

        #endregion

		#region static FindByPk

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload. It is a single equality
		/// filter on the key and is not yet executed.
		/// </summary>
		private static IQueryable<RAMovR> findByPK(DC dc, int Id_RAMovR)
		{
			return dc.RAMovR.Where(e => e.Id_RAMovR == Id_RAMovR );
		}
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static RAMovR FindByPK(DC dc, int Id_RAMovR, string extraWhere = null)
		{
			var query = findByPK(dc, Id_RAMovR);
			// extraWhere is dynamic LINQ text over RAMovR members. If the key matches but the row
			// fails the extra filter, the result is null.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Executes the query and returns null when no row matches.
			return query.FirstOrDefault();
		}

		public static RAMovR FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_RAMovR, extraWhere);
		}

		public static RAMovR FindByPK(DC dc, object[] pks, string extraWhere = null)
		{

			return FindByPK(dc, new PK(pks), extraWhere);
		}

		/// <summary>
		/// projection is a dynamic LINQ member list wrapped in new(...). extraWhere is applied
		/// before the projection, so it can name any entity column, projected or not. Returns
		/// null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_RAMovR, string extraWhere = null)
		{
            // The query is typed as non-generic IQueryable because the dynamic Select below
            // replaces the element type with a class built at runtime.
            IQueryable query = findByPK(dc, Id_RAMovR);
            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                // For example, the projection "Id_RAMovR, Importo_Ritenuta" becomes new(Id_RAMovR,
                // Importo_Ritenuta). A null projection returns the whole entity typed as object.
                query = query.Select("new(" + projection + ")");
            }
            // ToList materializes the matching rows before FirstOrDefault picks one. Filtering on
            // the primary key limits this to one row at most.
            return query.ToList<object>().FirstOrDefault();
        }

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_RAMovR, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projected FindByPK but runs it as a SQL command and returns
		/// the SqlDataReader. The caller is responsible for disposing the reader.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_RAMovR, string extraWhere = null)
		{
            IQueryable query = findByPK(dc, Id_RAMovR);
            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                query = query.Select("new(" + projection + ")");
            }
            return dc.GetSqlCommand(query).ExecReader();
        }

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_RAMovR, extraWhere);
		}

		/// <summary>
		/// Object-array variant: it decodes the key the way PK(object[]) does and then delegates.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

        #endregion

		#region AttachToContext

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching is refused while deferred loading is on. The exception text says that
			// saving requires a DataContext with DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled == true)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren == true)
			{
				ChangeAction chAct = this.ChangeTracker.ChangeAction;
            }
		}

        #endregion

        #region Clone

		public RAMovR Clone(Dictionary<string, object> changes = null)
		{
			// The new instance already has a fresh ChangeTracker and DataRegistrazione set to now.
			// Both branches overwrite DataRegistrazione from the source or from the changes.
			RAMovR clone = new RAMovR();
			if (changes == null)
			{
				// Without changes, every column field is copied directly and bypasses the setters.
				// The clone therefore raises no notifications and keeps the same key and Ts, while
				// its Ref_CGMovR and Ref_RAMovT start empty.
				clone._Id_RAMovR = this._Id_RAMovR;
				clone._DataPagamento = this._DataPagamento;
				clone._DataRegistrazione = this._DataRegistrazione;
				clone._DataVersamento_Ritenuta = this._DataVersamento_Ritenuta;
				clone._Exported_770 = this._Exported_770;
				clone._Id_CGMovR = this._Id_CGMovR;
				clone._Id_RACUR = this._Id_RACUR;
				clone._Id_RAMovT = this._Id_RAMovT;
				clone._Importo_Pagato = this._Importo_Pagato;
				clone._Importo_Ritenuta = this._Importo_Ritenuta;
				clone._Note_RAMovR = this._Note_RAMovR;
				clone._RiferimentoDelega = this._RiferimentoDelega;
				clone._Stampato = this._Stampato;
				clone._Ts = this._Ts;
				//Non copio altri oggetti referenziati quali:
				//::{_Ref_CGMovR}
				//::{_Ref_RAMovT}
			}
			else
			{
				// Dictionary keys are property names, and a missing key keeps the source value.
				// The casts unbox, so each value must be of the exact column type. An int stored
				// under Importo_Pagato fails the decimal cast, and null fails for the non-nullable
				// columns.
				clone._Id_RAMovR = (System.Int32)changes.GetValueOrDefault("Id_RAMovR", this._Id_RAMovR);
				clone._DataPagamento = AdjustValue(changes.GetValueOrDefault("DataPagamento", this._DataPagamento));
				clone._DataRegistrazione = (System.DateTime)changes.GetValueOrDefault("DataRegistrazione", this._DataRegistrazione);
				clone._DataVersamento_Ritenuta = AdjustValue(changes.GetValueOrDefault("DataVersamento_Ritenuta", this._DataVersamento_Ritenuta));
				clone._Exported_770 = (System.Boolean)changes.GetValueOrDefault("Exported_770", this._Exported_770);
				clone._Id_CGMovR = (System.Nullable<System.Int32>)changes.GetValueOrDefault("Id_CGMovR", this._Id_CGMovR);
				clone._Id_RACUR = (System.Nullable<System.Int32>)changes.GetValueOrDefault("Id_RACUR", this._Id_RACUR);
				clone._Id_RAMovT = (System.Int32)changes.GetValueOrDefault("Id_RAMovT", this._Id_RAMovT);
				clone._Importo_Pagato = (System.Decimal)changes.GetValueOrDefault("Importo_Pagato", this._Importo_Pagato);
				clone._Importo_Ritenuta = (System.Decimal)changes.GetValueOrDefault("Importo_Ritenuta", this._Importo_Ritenuta);
				// Strings and nullable dates pass through AdjustValue exactly as their property
				// setters do. The clone's fields therefore hold values in the form the setters
				// would store.
				clone._Note_RAMovR = AdjustValue(changes.GetValueOrDefault("Note_RAMovR", this._Note_RAMovR), true);
				clone._RiferimentoDelega = AdjustValue(changes.GetValueOrDefault("RiferimentoDelega", this._RiferimentoDelega), true);
				clone._Stampato = (System.Boolean)changes.GetValueOrDefault("Stampato", this._Stampato);
				clone._Ts = (System.Data.Linq.Binary)changes.GetValueOrDefault("Ts", this._Ts);
				//Non copio altri oggetti referenziati quali:
				//::{_Ref_CGMovR}
				//::{_Ref_RAMovT}
			}
			return clone;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
        	// Lets base-class code clone an entity without knowing its concrete type. The RAMovR
        	// clone is returned typed as object.
        	return Clone(changes);
        }

		#endregion

		#region RiadAndCopy
        #endregion

		#region GetOriginalEntity

		public RAMovR GetOriginalEntity()
		{
			// Typed wrapper that fixes the generic argument of the base GetOriginalEntity to
			// RAMovR.
			return base.GetOriginalEntity<RAMovR>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<RAMovR, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Callers name the member with a RAMovR lambda, for example IsMemberModified(e =&gt;
		/// e.Stampato).
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<RAMovR, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

        #endregion

		#region Ref_Get

        #endregion 

		#region Ref_Set

        #endregion 

		#region ToString

		public override string ToString()
		{
			// Shows only the key, for example RAMovR(Id_RAMovR: 42).
			return $"RAMovR(Id_RAMovR: {Id_RAMovR})";
		}

        #endregion 

		#region Fields

        #region Id_RAMovR

		/// <summary>
		/// Identity column. IsDbGenerated with AutoSync OnInsert means the database assigns the
		/// value on insert and LINQ to SQL writes it back into _Id_RAMovR.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)SysSystemTypes.Int, Description = "Id Univoco (PK)")]

		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_RAMovR", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_RAMovR
		{
			get { return this._Id_RAMovR; }
			set
			{
				// Because of the equality check, reassigning the current value sends no
				// notification. Every setter below follows the same pattern.
				if(this._Id_RAMovR != value)
				{
					this.SendPropertyChanging("Id_RAMovR", this._Id_RAMovR, value);
					this._Id_RAMovR = value;
					this.SendPropertyChanged("Id_RAMovR");
				}
			}
		}

        #endregion

        #region DataPagamento

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = (byte)SysSystemTypes.Smalldatetime, Description="Data pagamento del fornitore.")]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]

		public Nullable<System.DateTime> DataPagamento
		{
			get { return AdjustValue(this._DataPagamento); }
			set
			{
        		// The incoming value is adjusted before the comparison, so two inputs that adjust
        		// to the same value count as no change. The getter applies AdjustValue as well.
        		value = AdjustValue(value);
				if(this._DataPagamento != value)
				{
					this.SendPropertyChanging("DataPagamento", this._DataPagamento, value);
					this._DataPagamento = value;
					this.SendPropertyChanged("DataPagamento");
				}
			}
		}

        #endregion

        #region DataRegistrazione

		/// <summary>
		/// The column is non-null with AutoSync Always, so the stored value is read back into the
		/// entity after every insert and update.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = (byte)SysSystemTypes.Smalldatetime, DefaultTS="new Date()")]
		[Column(Storage="_DataRegistrazione", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]

		public System.DateTime DataRegistrazione
		{
			get { return this._DataRegistrazione; }
			set
			{
				if(this._DataRegistrazione != value)
				{
					this.SendPropertyChanging("DataRegistrazione", this._DataRegistrazione, value);
					this._DataRegistrazione = value;
					this.SendPropertyChanged("DataRegistrazione");
				}
			}
		}

        #endregion

        #region DataVersamento_Ritenuta

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = (byte)SysSystemTypes.Smalldatetime, Description="Data versamento della ritenuta.")]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]

		public Nullable<System.DateTime> DataVersamento_Ritenuta
		{
			get { return AdjustValue(this._DataVersamento_Ritenuta); }
			set
			{
        		value = AdjustValue(value);
				if(this._DataVersamento_Ritenuta != value)
				{
					this.SendPropertyChanging("DataVersamento_Ritenuta", this._DataVersamento_Ritenuta, value);
					this._DataVersamento_Ritenuta = value;
					this.SendPropertyChanged("DataVersamento_Ritenuta");
				}
			}
		}

        #endregion

        #region Exported_770

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)SysSystemTypes.Bit, DefaultTS="false")]
		public bool Exported_770
		{
			get { return this._Exported_770; }
			set
			{
				if(this._Exported_770 != value)
				{
					this.SendPropertyChanging("Exported_770", this._Exported_770, value);
					this._Exported_770 = value;
					this.SendPropertyChanged("Exported_770");
				}
			}
		}

        #endregion

        #region Id_CGMovR

		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)SysSystemTypes.Int, Description="Id di collegamento alla riga del movimento di incasso in cui viene prelevata la scadenza.", VEName="CGMovR")]
		[Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]

		public Nullable<int> Id_CGMovR
		{
			get { return this._Id_CGMovR; }
			set
			{
				if(this._Id_CGMovR != value)
				{
					// Once Ref_CGMovR has been loaded or assigned, a different key must be set
					// through Ref_CGMovR; changing it here throws
					// ForeignKeyReferenceAlreadyHasValueException. Assigning the same value passes
					// because the check sits inside the inequality test.
					if(this._Ref_CGMovR.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CGMovR", this._Id_CGMovR, value);
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

        #endregion

        #region Id_RACUR

		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)SysSystemTypes.Int)]

		public Nullable<int> Id_RACUR
		{
			get { return this._Id_RACUR; }
			set
			{
				if(this._Id_RACUR != value)
				{
					this.SendPropertyChanging("Id_RACUR", this._Id_RACUR, value);
					this._Id_RACUR = value;
					this.SendPropertyChanged("Id_RACUR");
				}
			}
		}

        #endregion

        #region Id_RAMovT

		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)SysSystemTypes.Int, Description="Id di collegamento alla testa dei movimenti di pagamento di ritenuta (generato in fase di fatturazione).", VEName="RAMovT")]

		public int Id_RAMovT
		{
			get { return this._Id_RAMovT; }
			set
			{
				if(this._Id_RAMovT != value)
				{
					// Same guard for the RAMovT parent. Once Ref_RAMovT holds a value, a different
					// key has to go through that property.
					if(this._Ref_RAMovT.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_RAMovT", this._Id_RAMovT, value);
					this._Id_RAMovT = value;
					this.SendPropertyChanged("Id_RAMovT");
				}
			}
		}

        #endregion

        #region Importo_Pagato

		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = (byte)SysSystemTypes.Numeric, DefaultTS="0")]

		public decimal Importo_Pagato
		{
			get { return this._Importo_Pagato; }
			set
			{
				if(this._Importo_Pagato != value)
				{
					this.SendPropertyChanging("Importo_Pagato", this._Importo_Pagato, value);
					this._Importo_Pagato = value;
					this.SendPropertyChanged("Importo_Pagato");
				}
			}
		}

        #endregion

        #region Importo_Ritenuta

		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = (byte)SysSystemTypes.Numeric, DefaultTS="0")]

		public decimal Importo_Ritenuta
		{
			get { return this._Importo_Ritenuta; }
			set
			{
				if(this._Importo_Ritenuta != value)
				{
					this.SendPropertyChanging("Importo_Ritenuta", this._Importo_Ritenuta, value);
					this._Importo_Ritenuta = value;
					this.SendPropertyChanged("Importo_Ritenuta");
				}
			}
		}

        #endregion

        #region Note_RAMovR

		[ColumnEx(Length = -1, SqlUserTypeId = (byte)SysSystemTypes.Varchar)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]

		public string Note_RAMovR
		{
			get { return AdjustValue(this._Note_RAMovR, true); }
			set
			{
        		// Strings follow the same adjust-then-compare rule, using AdjustValue(value, true)
        		// on both get and set.
        		value = AdjustValue(value, true);
				if(this._Note_RAMovR != value)
				{
					this.SendPropertyChanging("Note_RAMovR", this._Note_RAMovR, value);
					this._Note_RAMovR = value;
					this.SendPropertyChanged("Note_RAMovR");
				}
			}
		}

        #endregion

        #region RiferimentoDelega

		[ColumnEx(Length = 30, SqlUserTypeId = (byte)SysSystemTypes.Varchar)]
		[Column(DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]

		public string RiferimentoDelega
		{
			get { return AdjustValue(this._RiferimentoDelega, true); }
			set
			{
        		value = AdjustValue(value, true);
				if(this._RiferimentoDelega != value)
				{
					this.SendPropertyChanging("RiferimentoDelega", this._RiferimentoDelega, value);
					this._RiferimentoDelega = value;
					this.SendPropertyChanged("RiferimentoDelega");
				}
			}
		}

        #endregion

        #region Stampato

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)SysSystemTypes.Bit, DefaultTS="false")]

		public bool Stampato
		{
			get { return this._Stampato; }
			set
			{
				if(this._Stampato != value)
				{
					this.SendPropertyChanging("Stampato", this._Stampato, value);
					this._Stampato = value;
					this.SendPropertyChanged("Stampato");
				}
			}
		}

        #endregion

        #region Ts

		/// <summary>
		/// Row version column: it is generated by the database, marked IsVersion and refreshed
		/// after every insert and update. LINQ to SQL compares it on update to detect concurrent
		/// edits.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = (byte)SysSystemTypes.Timestamp)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]

		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if(this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

        #endregion

        #region FK_RAMovR_CGMovR

		/// <summary>
		/// Navigation to the parent CGMovR row. It is nullable, and the mapping declares a
		/// cascading delete rule.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_RAMovR_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
		
		public CGMovR Ref_CGMovR
		{
			get { return this._Ref_CGMovR.Entity; }
			set
			{
				CGMovR previousValue = this._Ref_CGMovR.Entity;
				// The setter also runs when the same value is assigned while nothing is loaded
				// yet, so the first assignment always marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovR");
					if ((previousValue != null))
					{
						// The old parent is detached first: the reference is cleared, then this
						// row is removed from that parent's Set_RAMovR.
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_RAMovR.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null))
					{
						value.Set_RAMovR.Add(this);
						// The key goes into the backing field because the public Id_CGMovR setter
						// would throw once the reference is assigned. For example, assigning a
						// CGMovR with Id_CGMovR 7 adds this row to its Set_RAMovR and sets
						// Id_CGMovR to 7; assigning null sets it to null.
						this._Id_CGMovR = value.Id_CGMovR;
					}
					else
					{
						this._Id_CGMovR = null;
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}

        #endregion 

        #region FK_RAMovR_RAMovT

		/// <summary>
		/// Required parent RAMovT. It is kept in sync with Id_RAMovT the same way as Ref_CGMovR.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_RAMovR_RAMovT", Storage="_Ref_RAMovT", ThisKey="Id_RAMovT", OtherKey="Id_RAMovT", IsForeignKey=true)]
		
		public RAMovT Ref_RAMovT
		{
			get { return this._Ref_RAMovT.Entity; }
			set
			{
				RAMovT previousValue = this._Ref_RAMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RAMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_RAMovT");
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
						// Id_RAMovT is a non-nullable int, so clearing the parent sets it to 0
						// rather than null.
						this._Id_RAMovT = default(int);
					}
					this.SendPropertyChanged("Ref_RAMovT");
				}
			}
		}

        #endregion 

        #endregion

		#region ValidazioneCustomDelete
        #endregion

		#region ValidazioneCustomSave
		/// <summary>
		/// Always reports the entity as valid and adds nothing to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

        #endregion

		#region ISqlIdentity

		/// <summary>
		/// Exposes the identity key for ISqlIdentity. Writes go through the Id_RAMovR setter and
		/// its change notification.
		/// </summary>
		public int SqlIdentityProperty { get => Id_RAMovR; set => Id_RAMovR = value; }
        #endregion

    #region class PK
		/// <summary>
		/// Value holder for the single-column key. It serves both as IPK and as an IResourceId in
		/// the ERP domain.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_RAMovR;

			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
 			}

			#region initialize
			private void initialize(int Id_RAMovR)
			{
				this.Id_RAMovR = Id_RAMovR;
			}
			#endregion

			#region ctor

			public PK(int Id_RAMovR)
			{
				initialize(Id_RAMovR);
            }

			/// <summary>
			/// Crea il PK prendendo nell'ordine i campi dal vettore pk
			/// </summary>
			/// <param name="pk"></param>
			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, through Convert.ToInt32, so a boxed long or a numeric string
				// also works. An empty array throws IndexOutOfRangeException, and a null element
				// converts to 0.
				initialize(Convert.ToInt32(pk[0])
				);
			}

			/// <summary>
			/// Create the PK from resourceId.
			/// </summary>
			/// <param name="resourceId"></param>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc) { }

            #endregion

            #region ToDLinqWhere
		    
			public string ToDLinqWhere(string extraFilter = null)
			{
				string filter;

				// Builds the key filter text, Id_RAMovR = followed by the key's ToDLinq form.
				filter = $"Id_RAMovR = {Id_RAMovR.ToDLinq()}";

				// A null, empty or blank extraFilter returns the bare key filter. Otherwise both
				// filters are parenthesized and joined with &&, for example (Id_RAMovR = 5) &&
				// (Stampato == false).
				if (extraFilter.IsNullOrWhiteSpace() == false)
					return String_Extensions.Merge("({0}) && ({1})", filter, extraFilter);
				else
					return filter;
			}

            #endregion

            #region ToWhere

			public Expression<Func<RAMovR, bool>> ToWhere()
			{
                // The lambda captures this PK, so the key is read when the expression is
                // evaluated, not when ToWhere is called.
                return (e => e.Id_RAMovR == Id_RAMovR);
			}

			#endregion

            #region ToResourceId

		    public string ToResourceId(bool skipTenant = false)
		    {
				 // Encodes only the key value through ResourceId.Encode.
				 return ResourceId.Encode(Id_RAMovR);
		    }

			#endregion

		    #region ToString

			public override string ToString()
			{
				// Returns just the key number, unlike the entity's ToString.
				return Id_RAMovR.ToString();
			}

            #endregion
		}
	#endregion
    }
}
