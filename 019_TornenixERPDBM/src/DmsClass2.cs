using System;
using System.Xml.Linq;
using System.Xml.XPath;
using Tornenix;
using Tornenix.Extensions;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Tornenix.Linq.Dynamic;
using System.Diagnostics;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DmsClass2")]
    [DbTable(Name = "dbo.DmsClass2", PrimaryKeys = "Id_DmsClass1,Id_DmsClass2")]
    [DebuggerStepThrough()]
    [Serializable]
    [DebuggerDisplay("DmsClass2 [{Id_DmsClass1},{Id_DmsClass2}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class DmsClass2 : DbmEntity, ISqlIdentity
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_DmsClass2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_DmsClass1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _ArkOnModel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DmsClass1> _Ref_DmsClass1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DmsDocument> _Set_DmsDocument;

        public DmsClass2()
        {
            ChangeTracker = new ChangeTracker();
            Descrizione = string.Empty;
            // Starts as eight zero bytes, the size of a SQL timestamp, so that Ts is never null
            // before the first load.
            Ts = new System.Data.Linq.Binary(new byte[8]);
            _Ref_DmsClass1 = default(EntityRef<DmsClass1>);
            _Set_DmsDocument = new EntitySet<DmsDocument>(new Action<DmsDocument>(attach_DmsDocument), new Action<DmsDocument>(detach_DmsDocument));
        }

		public DmsClass2(int id_DmsClass1, int id_DmsClass2) :
            this()
        {
            Id_DmsClass1 = id_DmsClass1;
            Id_DmsClass2 = id_DmsClass2;
        }

        #region "    entity key "
        [JsonIgnore()]
        public override IPK IPK { get { return new PK(Id_DmsClass1, Id_DmsClass2); } }
        /// <summary>
        /// Chiave primaria di DMS_CLASSE_2
        /// </summary>
        [JsonIgnore()]
        public PK PK1
        {
            get
            {
                return new PK(Id_DmsClass1, Id_DmsClass2);
            }
        }

        [JsonIgnore()]
        public override object[] PKAsObjectArray { get { return new object[] { Id_DmsClass1, Id_DmsClass2 }; } }
        
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_DmsClass1.ToSqlLiteral(), Id_DmsClass2.ToSqlLiteral() }; } }

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<DmsClass2, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		private static IQueryable<DmsClass2> findByPK(DC dc, int Id_DmsClass1, int Id_DmsClass2)
		{
			return dc.DmsClass2.Where(e => e.Id_DmsClass1==Id_DmsClass1 && e.Id_DmsClass2==Id_DmsClass2);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static DmsClass2 FindByPK(DC dc, int Id_DmsClass1, int Id_DmsClass2, string extraWhere = null)
		{
			var query = findByPK(dc, Id_DmsClass1, Id_DmsClass2);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static DmsClass2 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_DmsClass1, pk.Id_DmsClass2, extraWhere);
		}

		public static DmsClass2 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Restituisce il valore calcolato in 'projection' per un record individuato da una chiave primaria.
		/// </summary>
		/// <returns></returns>
		/// <remarks>Per ottenere un'anonymous type, <paramref name="projection"/> deve essere una lista separata da virgole, senza parentesi: viene racchiusa in "new(...)".<br/>
		/// Esempio: FindByPK(dc, "A, B, C", pk), dove A, B e C possono essere espressioni calcolate su alcuni dei campi del DmsClass2.
		/// </remarks>
		public static object FindByPK(DC dc, string projection, int Id_DmsClass1, int Id_DmsClass2, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so the extraWhere filter can use any
			// of the entity's columns, whether or not a projection is given.
			IQueryable q = findByPK(dc, Id_DmsClass1, Id_DmsClass2);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			// A null projection returns the whole DmsClass2 entity; the projection text is wrapped
			// in "new(...)" for the dynamic Select.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The query is fully read with ToList before taking the first item; with a full key it
			// returns at most one row, and null when nothing matches.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_DmsClass1, pk.Id_DmsClass2, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Restituisce il valore calcolato in 'projection' per un record individuato da una chiave primaria (SqlDataReader)
		/// </summary>
		/// <returns></returns>
		/// <remarks>Per ottenere un'anonymous type, <paramref name="projection"/> deve essere una lista separata da virgole, senza parentesi: viene racchiusa in "new(...)".<br/>
		/// Esempio: FindByPK(dc, "A, B, C", pk), dove A, B e C possono essere espressioni calcolate su alcuni dei campi del DmsClass2.
		/// </remarks>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DmsClass1, int Id_DmsClass2, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_DmsClass1, Id_DmsClass2);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The caller owns the returned reader and must dispose it.
			return dc.GetSqlCommand(q).ExecReader();
		}//FindByPK1

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_DmsClass1, pk.Id_DmsClass2, extraWhere);
		}//FindByPK1

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}//FindByPK1a

		public class PK: IPK, IResourceId
		{
			public int Id_DmsClass1;
			public int Id_DmsClass2;
			public Domain Domain {get{ return Domain.ERP;}}

			private void initialize(int Id_DmsClass1, int Id_DmsClass2)
			{
				this.Id_DmsClass1 = Id_DmsClass1;
				this.Id_DmsClass2 = Id_DmsClass2;
			}
			public PK(int Id_DmsClass1, int Id_DmsClass2)
			{
				initialize(Id_DmsClass1, Id_DmsClass2);
			}
			public PK(object[] pk, DC dc = null)
			{
				// Expects at least two values in key order (Id_DmsClass1, Id_DmsClass2); each is
				// converted with Convert.ToInt32, so numeric strings are accepted and a null item
				// becomes 0.
				initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
			}
			/// <summary>
			/// The resource id is decoded as two ints and then passed through the object-array
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) :
                this((object[])resourceId.DecodeKey(typeof(int), typeof(int)), dc)
			{
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				string pk = "Id_DmsClass1 = " + Id_DmsClass1.ToDLinq() + " && Id_DmsClass2 = " + Id_DmsClass2.ToDLinq();
				// A null or blank filter returns the bare key filter; otherwise both are bracketed
				// and joined with &&, for example "(Id_DmsClass1 = 3 && Id_DmsClass2 = 7) &&
				// (Descrizione != \"\")".
				if (extraFilter.IsNullOrWhiteSpace())
					return pk;

				return "({0}) && ({1})".Merge(pk, extraFilter);
			}
			public Expression<Func<DmsClass2, bool>> ToWhere()
			{
				return e => e.Id_DmsClass1==Id_DmsClass1 && e.Id_DmsClass2==Id_DmsClass2;
			}
			#region "    resource id "
			public string ToResourceId(bool skipTenant = false)
			{
				// skipTenant does not affect the result; the id always encodes just the two key
				// values.
				return ResourceId.Encode(Id_DmsClass1, Id_DmsClass2);
			}
			#endregion
			public override string ToString()
			{
                // Gives "parent-child" text, for example keys 3 and 7 give "3-7".
                return Id_DmsClass1.ToString() + "-" + Id_DmsClass2.ToString();
			}
		}//PK
        #endregion

        #region "    AttachToContext "
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving needs a context with deferred loading off; otherwise walking Set_DmsDocument
            // below could run lazy queries on the context being attached to.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext((DataContext)dc);

            // Children are attached only for records that are not new; for a new record they are
            // left unattached.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (DmsDocument f in Set_DmsDocument)
                    f.AttachToContext(dc, true);
            }
        }
        #endregion

        #region "    Prototype Methods "
        /// <summary>
        /// Verifica i vincoli di integrazione dell'entità con DB (indipendenti dal valore / stato di
        /// qualsiasi altra entità)
        /// </summary>
        /// <param name="messages">Se indicata, ospita eventuali messaggi di errore di validazione.</param>
        /// <returns>Ritorna falso se vi sono errori di validazione.</returns>
        /// <remarks>Se la collection <paramref name="messages"/> è fornita e vi sono messaggi di errore 
        /// di validazione, questi vengono  aggiunti alla collection.</remarks>
        /// <example>Se <paramref name="messages"/> è una List(of String) e vi sono messaggi di errore, questi
        /// vengono aggiunti alla List.
        /// <code lang="VB">
        ///     Dim errors As New List(Of String)
        ///     Dim isValid As Boolean = entity.ValidateChecks_All(errors)
        ///     If Not isValid
        ///     ' do whatever you want with obj
        ///     ' notice: you don't need anymore a loop like this:
        ///     ' For each message As String In errors
        ///     '     Console.WriteLine(message)
        ///     ' Next
        ///     End If
        /// </code>
        /// </example>
        /// <remarks>Overridden: nessun vincolo di integrazione è definito.</remarks>
        public override bool ValidateChecks_All(List<string> messages = null)
        {

            // No integrity checks are defined for this table, so validation always passes and adds
            // no messages.
            return true;
        }
        #endregion

        /// <summary>
        /// DeleteOnNull means that setting the parent to null marks this record for deletion when
        /// changes are submitted, rather than leaving an orphan.
        /// </summary>
        [Association(Name = "FK_DmsClass2_DmsClass1", Storage = "_Ref_DmsClass1", ThisKey = "Id_DmsClass1", OtherKey = "Id_DmsClass1", IsForeignKey = true,
            DeleteRule = "CASCADE", DeleteOnNull=true)]
        [AssociationEx(IsNullable = false)]
        [JsonIgnore()]
        public DmsClass1 Ref_DmsClass1
        {
            get
            {
                return (this._Ref_DmsClass1.Entity);
            }
            set
            {
                var previousValue = this._Ref_DmsClass1.Entity;
                // The assignment also runs when the value is unchanged but the reference was never
                // loaded or assigned, so the first assignment of null still marks the reference as
                // assigned and clears the key.
                if (((previousValue != value) 
                            || (this._Ref_DmsClass1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DmsClass1");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this record from the old
                        // parent's set, so that the removal finds the link already broken.
                        this._Ref_DmsClass1.Entity = null;
                        previousValue.Set_DmsClass2.Remove(this);
                    }
                    this._Ref_DmsClass1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DmsClass2.Add(this);
						// The key follows the parent: assigning a parent copies its Id_DmsClass1,
						// and assigning null resets it to 0.
						this._Id_DmsClass1 = value.Id_DmsClass1;
                    }
                    else
                    {
						this._Id_DmsClass1 = default(int);
                    }
                    this.SendPropertyChanged("Ref_DmsClass1");
                }
            }
        }

        [Association(Name = "FK_DmsDocument_DmsClass2", Storage = "_Set_DmsDocument", ThisKey = "Id_DmsClass1,Id_DmsClass2", OtherKey = "Id_DmsClass1,Id_DmsClass2")]
        public EntitySet<DmsDocument> Set_DmsDocument
        {
            get
            {
                return this._Set_DmsDocument;
            }
            set
            {
                // Assign replaces the set's contents, so the attach and detach callbacks run for
                // the documents added and removed.
                this._Set_DmsDocument.Assign(value);
            }
        }

        private void attach_DmsDocument(DmsDocument entity)
        {
            // The change notification is raised on this record, then the document's Ref_DmsClass2
            // setter links it back; detach does the same with null.
            SendPropertyChanging("Ref_DmsClass2");
            entity.Ref_DmsClass2 = this;
        }

        private void detach_DmsDocument(DmsDocument entity)
        {
            SendPropertyChanging("Ref_DmsClass2");
            entity.Ref_DmsClass2 = null;
        }

		/// <summary>
		/// Identity column: the database assigns this value on insert, and AutoSync.OnInsert copies
		/// it back, so a value set before saving a new record is replaced.
		/// </summary>
		[Column(Storage = "_Id_DmsClass2", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        public int Id_DmsClass2
        {
            get
            {
                return this._Id_DmsClass2;
            }
            set
            {
                if ((this._Id_DmsClass2 != value))
                {
                    this.SendPropertyChanging("Id_DmsClass2",_Id_DmsClass2,value);
                    this._Id_DmsClass2 = value;
                    this.SendPropertyChanged("Id_DmsClass2");
                }
            }
        }

		[Column(Storage = "_Id_DmsClass1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DmsClass1")]
        public int Id_DmsClass1
        {
            get
            {
                return this._Id_DmsClass1;
            }
            set
            {
                if ((this._Id_DmsClass1 != value))
                {
					// Once the parent reference is loaded or assigned, the key must be changed
					// through Ref_DmsClass1; changing it here would leave the key and the loaded
					// parent out of step, so it throws instead.
					if (this._Ref_DmsClass1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging("Id_DmsClass1",_Id_DmsClass1,value);
                    this._Id_DmsClass1 = value;
                    this.SendPropertyChanged("Id_DmsClass1");
                }
            }
        }

        [Column(Storage = "_ArkOnModel", DbType = "xml Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = (-1), SqlUserTypeId = 241)]
        [JsonIgnore()]
        public XElement ArkOnModel
        {
            get
            {
                return this._ArkOnModel;
            }
            set
            {
                if ((this._ArkOnModel != value))
                {
                    this.SendPropertyChanging("ArkOnModel",_ArkOnModel,value);
                    this._ArkOnModel = value;
                    this.SendPropertyChanged("ArkOnModel");
                }
            }
        }

        [Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        public string Descrizione
        {
            get
            {
                // Both the getter and setter pass through AdjustValue, so the value compared and
                // stored is always the adjusted one.
                return AdjustValue(this._Descrizione);
            }
            set
            {
                value = AdjustValue(value);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione",_Descrizione,value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Row version for optimistic concurrency: the database generates it and AutoSync.Always
        /// reloads it after every insert and update, so a value set here is not written back.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts",_Ts,value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Exposes the identity column through ISqlIdentity so shared code can read or set the
        /// generated key; setting it goes through the Id_DmsClass2 setter and its change
        /// notifications.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return Id_DmsClass2;
            }
            set
            {
                Id_DmsClass2 = value;
            }
        }

        #region "    Clone "
        /// <summary>
        /// Copies the stored fields only: the parent reference, the documents and the change
        /// tracker are not copied, and the clone starts with a new change tracker.
        /// </summary>
        public DmsClass2 Clone(Dictionary<string, object> changes = null)
        {
            var obj = new DmsClass2();
            if (changes == null)
            {
                obj._Id_DmsClass2 = _Id_DmsClass2;
                obj._Id_DmsClass1 = _Id_DmsClass1;
                // The same XElement instance is shared with the clone, so changing the XML tree in
                // one changes it in the other.
                obj._ArkOnModel = _ArkOnModel;
                obj._Descrizione = _Descrizione;
                obj._Ts = _Ts;
            }
            else
            {
                // Keys in changes are property names; a missing key keeps the current value.
                // Descrizione is passed through AdjustValue here as in its setter, while the other
                // fields are copied as given.
                obj._Id_DmsClass2 = changes.GetValueOrDefault("Id_DmsClass2", _Id_DmsClass2);
                obj._Id_DmsClass1 = changes.GetValueOrDefault("Id_DmsClass1", _Id_DmsClass1);
                obj._ArkOnModel = changes.GetValueOrDefault("ArkOnModel", _ArkOnModel);
                // Changed values are written straight to the fields, so no change notifications
                // are raised for the clone.
                obj._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
                obj._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }

            return obj;
        }//Clone

        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }//Clone
        #endregion

        #region "    GetOriginalEntity "
        public DmsClass2 GetOriginalEntity()
        {
            return GetOriginalEntity<DmsClass2>();
        }
        #endregion

        #region "    GetMemberOriginalValue "
        public T GetMemberOriginalValue<T>(Expression<Func<DmsClass2, T>> lamdba)
        {
            return base.GetMemberOriginalValue<DmsClass2, T>(lamdba);
        }
        #endregion

        #region "    IsMemberModified "
        /// <summary>
        /// Indica se la proprietà specificata è stata modificata rispetto a come è stato 
        /// caricato l'oggetto da DB.
        /// </summary>
        /// <param name="lamdba">Esempio: IsMemberModified(x => x.ID_CLASSE)</param>
        /// <returns>True se la proprietà è stata modificata, false se è invariata oppure se
        /// l'oggetto è in stato Delete oppure se le proprietà sono ancora da caricare (vera
        /// se ChangeAction è None e ts è vuoto). ChangeAction = Insert non viene considerato
        /// quale modifica, )a proprietà è infatti verificata rispetto al valore originale 
        /// proveniente da DB.
        /// </returns>
        /// <remarks>Null e stringa vuota NON vengono trattati allo stesso modo. Se la classe è
        /// marcata con la custom DbTable, i tag separati da virgola dell'attributo 
        /// ExcludeFromCompare vengono automaticamente ignorati nel confronto.</remarks>
        public bool IsMemberModified<T>(Expression<Func<DmsClass2, T>> lamdba)
        {
            return base.IsMemberModified<DmsClass2, T>(lamdba);
        }
        #endregion



		#region "    ToString "
        public override string ToString()
        {
            return string.Format("DmsClass2(Id_DmsClass1: {0},Id_DmsClass2: {1})", Id_DmsClass1, Id_DmsClass2);
        }//ToString
		#endregion

    }//DmsClass2
}//Tornenix.ERP.DBM
