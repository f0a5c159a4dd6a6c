using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Tabella ParcRConto.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ParcRConto")]
	[DbTableAttribute(Name="dbo.ParcRConto", PrimaryKeys="Id_ParcRConto")]
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("ParcRConto [{Id_ParcRConto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class ParcRConto : DbmEntity, ISqlIdentity {
		
		#region FIELDS
		#pragma warning disable 169
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_ParcRConto;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CD_CGContoParc;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CD_TipoRitenutaCassa;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_ParcT;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGContoParc;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ParcT> _Ref_ParcT;
		#pragma warning restore 169
		#endregion
		
		#region CTORS
		/// <summary>
		/// Constructs a new ParcRConto object.
		/// </summary>
		public ParcRConto() {
			ChangeTracker = new ChangeTracker();
			
			// Starts as four spaces so a new row fits the char(4) NOT NULL column, but after the
			// getter trims it the value still fails
			// ValidateCheck_CK_ParcRConto_CD_TipoRitenutaCassa until a real withholding type is
			// set.
			this.CD_TipoRitenutaCassa = "    ";
								
			_Ref_CGContoParc = default(EntityRef<CGConto>);
			_Ref_ParcT = default(EntityRef<ParcT>);
		}
		
		/// <summary>
		/// Constructs a new ParcRConto object.
		/// </summary>
		public ParcRConto(int id_ParcRConto) : this() {
			this.Id_ParcRConto = id_ParcRConto;
		}
		#endregion
		
		#region PRIMARY KEYES
		/// <summary>
		/// Contiene la primary key di questa istanza.
		/// </summary>
		[JsonIgnore()]
		public override IPK IPK {
			get { return new PK(this.Id_ParcRConto); }
		}
		
		/// <summary>
		/// Contiene la primary key di questa istanza.
		/// </summary>
		[JsonIgnore()]
		public PK PK1 {
			get { return new PK(this.Id_ParcRConto); }
		}
		
		/// <summary>
		/// Contiene la primary key di questa istanza sotto forma di array di oggetti.
		/// </summary>
		[JsonIgnore()]
		public override object[] PKAsObjectArray {
			get { 
				return new object[] { 
					this.Id_ParcRConto
				};
			}
		}
		
		/// <summary>
		/// Contiene la primary key di questa istanza sotto forma di array di stringhe in formato SQL Literal.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] { 
					this.Id_ParcRConto.ToSqlLiteral()
				};
			}
		}
		
		/// <summary>
		/// Ritorna l'espressione di where valida per una DataQuery che permette di ottenere l'oggetto riferito da 'resourceId'.
		/// Ad esempio, se 'resourceId' contiene la primary key di un cliente, la funzione ritorna
		/// un'espressione valida per ottenere da un'istanza di DataQuery il cliente riferito.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<ParcRConto, bool>> PkToWhere(Object[] pks) {
			return (new ParcRConto.PK(pks)).ToWhere();
		}
		#endregion
		
		#region FIND BY PRIMARY KEYS
		private static IQueryable<ParcRConto> findByPK(DC dc, int Id_ParcRConto) {
			return
				from e in dc.ParcRConto
				where e.Id_ParcRConto == Id_ParcRConto
				select e;
		}

		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate.
		/// </summary>
		public static ParcRConto FindByPK(DC dc, int Id_ParcRConto, string extraWhere=null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_ParcRConto);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate.
		/// </summary>
		public static ParcRConto FindByPK(DC dc, ParcRConto.PK pk, string extraWhere=null) {
			return FindByPK(dc, pk.Id_ParcRConto, extraWhere);
		}
		
		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate.
		/// </summary>
		public static ParcRConto FindByPK(DC dc, object[] pks, string extraWhere=null) {
			return FindByPK(dc, new ParcRConto.PK(pks, dc), extraWhere);
		}
		#endregion
		
		#region FIND BY PRIMARY KEYS WITH SELECT
		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate in base alla select specificata.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_ParcRConto, string extraWhere=null) {
			// The projection and extraWhere are dynamic-LINQ text pasted into the query as given.
			// The filter is applied before the projection, so it can name any member of the entity.
			IQueryable qry = findByPK(dc, Id_ParcRConto); 

			if (extraWhere != null)
				qry = qry.Where(extraWhere);

			if (projection != null)
				qry = qry.Select("new(" + projection + ")");

			return qry.ToList<object>().FirstOrDefault();
		}
		
		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate in base alla select specificata.
		/// </summary>
		public static object FindByPK(DC dc, string projection, ParcRConto.PK pk, string extraWhere=null) {
			return FindByPK(dc, projection, pk.Id_ParcRConto, extraWhere);
		}
		
		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate in base alla select specificata.
		/// </summary>
		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere=null) {
			return FindByPK(dc, projection, new ParcRConto.PK(pks, dc), extraWhere);
		}
		#endregion

		#region FIND BY PRIMARY KEYS AS SQL DATA READER WITH SELECT

		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate in base alla select specificata.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_ParcRConto, string extraWhere=null) {
			IQueryable qry = findByPK(dc, Id_ParcRConto); 

			if (extraWhere != null)
				qry = qry.Where(extraWhere);

			if (projection != null)
				qry = qry.Select("new(" + projection + ")");

			// The caller owns the returned reader and must dispose it; CommandBehavior.Default
			// leaves the connection open when the reader is closed.
			return dc.GetSqlCommand(qry).ExecReader (System.Data.CommandBehavior.Default);
		}
		
		/// <summary>
		/// Carica da database l'oggetto per i valori delle chiavi primarie specificate in base alla select specificata.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, ParcRConto.PK pk, string extraWhere=null) {
			return FindByPK1(dc, projection, pk.Id_ParcRConto, extraWhere);
		}
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere=null) {
			return FindByPK1(dc, projection, new ParcRConto.PK(pks, dc), extraWhere);
		}
		#endregion
		
		#region ATTACH TO SQLCONTEXT
		/// <summary>
		/// Collega l'istanza con lo specificato utilizzando real-time-deferred-loading per le ulteriori lettura dei padri e dei figli.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving needs a context with deferred loading off; otherwise touching Ref_CGContoParc
			// or Ref_ParcT could load rows while the entity graph is being attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			// Non ci sono child...
		}
		#endregion
		
		#region CLONE

		public ParcRConto Clone(Dictionary<string, object> changes=null) {
			var clone = new ParcRConto();

			// With no changes, the fields are copied as they are, without normalization or change
			// notifications; the associations and the change history are not copied, so the clone
			// starts out detached.
			if (changes == null) {
				clone._Id_ParcRConto = this._Id_ParcRConto;
				clone._CD_CGContoParc = this._CD_CGContoParc;
				clone._CD_TipoRitenutaCassa = this._CD_TipoRitenutaCassa;
				clone._Id_ParcT = this._Id_ParcT;
				clone._Ts = this._Ts;
			}
			else {
				clone._Id_ParcRConto = changes.GetValueOrDefault("Id_ParcRConto", this._Id_ParcRConto);
				// Values taken from the changes dictionary are normalized the same way the setters
				// do it, so a clone never holds a code with the wrong length.
				clone._CD_CGContoParc = AdjustValue(changes.GetValueOrDefault("CD_CGContoParc", this._CD_CGContoParc), true, 12);
				clone._CD_TipoRitenutaCassa = AdjustValue(changes.GetValueOrDefault("CD_TipoRitenutaCassa", this._CD_TipoRitenutaCassa), false, 4);
				clone._Id_ParcT = changes.GetValueOrDefault("Id_ParcT", this._Id_ParcT);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return clone;
		}
		
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}
		#endregion
		
		#region GETORIGINALENTITY
		/// <summary>
		/// Ritorna l'oggetto che riflette la riga così com'è memorizzata sul database o null se l'oggetto non è stato salvato.
		/// L'istanza torna ad essere attached al DataContext da cui è originato l'oggetto.
		/// </summary>
		public ParcRConto GetOriginalEntity() {
			return base.GetOriginalEntity<ParcRConto>();
		}
		#endregion
		
		#region ISMEMBERMODIFIED / GETMEMBERORIGINALVALUE
		public T GetMemberOriginalValue<T>(Expression<Func<ParcRConto, T>> lamdba) {
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ParcRConto, T>> lamdba) { 
			return base.IsMemberModified(lamdba);
		}
		#endregion
		
		#region OVERRIDE TOSTRING
		public override string ToString() {
				return string.Format("ParcRConto(Id_ParcRConto: {0})", this.Id_ParcRConto);
        }
		#endregion
		
		#region COLUMNS
		[ColumnEx(SqlUserTypeId=56, Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_ParcRConto", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_ParcRConto { 
			get { return _Id_ParcRConto; }
			set {
				if (_Id_ParcRConto != value) {
					this.SendPropertyChanging("Id_ParcRConto", _Id_ParcRConto, value); 
					_Id_ParcRConto = value;
					this.SendPropertyChanged("Id_ParcRConto");
				}
			}
		}

		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=175, Length=12, VEName="CGConto")]
		public string CD_CGContoParc {
			// The column is char(12) and nullable, so values are normalized to 12 characters on
			// both read and write; the true flag is passed here and false for the NOT NULL
			// withholding type.
			get { return AdjustValue(_CD_CGContoParc, true, 12); }
			set {
				// Normalizing before the comparison means a value that differs only in padding
				// does not count as a change and raises no change notifications.
				value = AdjustValue(value, true, 12); 

				if (_CD_CGContoParc != value) {
					// Once the CGConto reference is loaded or assigned, the code may only be
					// changed through Ref_CGContoParc, so the key and the reference can never
					// disagree.
					if (_Ref_CGContoParc.HasLoadedOrAssignedValue)
	            	    throw new ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("CD_CGContoParc", _CD_CGContoParc, value); 
					_CD_CGContoParc = value;
					this.SendPropertyChanged("CD_CGContoParc");
				}
			}
		}

		[Column(DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=175, Length=4, ChkName="CK_ParcRConto_CD_TipoRitenutaCassa", ChkExpr="([CD_TipoRitenutaCassa]<>'')")]
		public string CD_TipoRitenutaCassa {
			get { return AdjustValue(_CD_TipoRitenutaCassa, false, 4); }
			set {
				value = AdjustValue(value, false, 4); 

				if (_CD_TipoRitenutaCassa != value) {
					
					this.SendPropertyChanging("CD_TipoRitenutaCassa", _CD_TipoRitenutaCassa, value); 
					_CD_TipoRitenutaCassa = value;
					this.SendPropertyChanged("CD_TipoRitenutaCassa");
				}
			}
		}

		[ColumnEx(SqlUserTypeId=56, Length=4, Precision=10, VEName="ParcT", Description="Codice Parcellazione")]
		public int? Id_ParcT { 
			get { return _Id_ParcT; }
			set {
				if (_Id_ParcT != value) {
					// Same rule as for the account code: with a loaded or assigned ParcT
					// reference, the key is changed only through Ref_ParcT.
					if (_Ref_ParcT.HasLoadedOrAssignedValue)
	            	    throw new ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Id_ParcT", _Id_ParcT, value); 
					_Id_ParcT = value;
					this.SendPropertyChanged("Id_ParcT");
				}
			}
		}
		
		/// <summary>
		/// Row version managed by SQL Server: it is generated on every insert and update and synced
		/// back, and a stale value makes the update fail with a concurrency conflict.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(SqlUserTypeId=189, Length=8)]
		public Binary Ts {
			get { return _Ts; }
			set {
				if (_Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value); 
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		
		#region ASSOCIATIONS
		[Association(Name="FK_ParcRConto_CD_CGContoParc", Storage="_Ref_CGContoParc", ThisKey="CD_CGContoParc", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		[JsonIgnore()]
		public CGConto Ref_CGContoParc {
			get { return _Ref_CGContoParc.Entity; }
			set {
				CGConto previousValue = _Ref_CGContoParc.Entity;
				// Also runs when the value is unchanged but the reference was never loaded, so the
				// first assignment, even of null, marks the reference as assigned and syncs the
				// key.
				if (((previousValue != value) || (_Ref_CGContoParc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGContoParc");
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated,
						// so that collection's removal handling sees this row already detached.
						_Ref_CGContoParc.Entity = null;
						previousValue.Set_ParcRContoParc.Remove(this);
					}
					_Ref_CGContoParc.Entity = value;
					if ((value != null))
					{
						value.Set_ParcRContoParc.Add(this);
						// Keeps the foreign-key column in step with the assigned account; the
						// value is written straight to the field, bypassing the CD_CGContoParc
						// setter, which would throw because the reference now has a value.
						_CD_CGContoParc = value.Cd_CGConto;
					}
					else
					_CD_CGContoParc = null;
					this.SendPropertyChanged("Ref_CGContoParc");
				}
			}
		}

		[Association(Name="FK_ParcRConto_Id_ParcT", Storage="_Ref_ParcT", ThisKey="Id_ParcT", OtherKey="Id_ParcT", IsForeignKey=true, DeleteRule="CASCADE")]
		[AssociationEx(IsNullable=true)]
		[JsonIgnore()]
		public ParcT Ref_ParcT {
			get { return _Ref_ParcT.Entity; }
			set {
				ParcT previousValue = _Ref_ParcT.Entity;
				if (((previousValue != value) || (_Ref_ParcT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ParcT");
					if ((previousValue != null))
					{
						_Ref_ParcT.Entity = null;
						previousValue.Set_ParcRConto.Remove(this);
					}
					_Ref_ParcT.Entity = value;
					if ((value != null))
					{
						value.Set_ParcRConto.Add(this);
						// Copies the parent key into the field directly, for the same reason as
						// the account code above.
						_Id_ParcT = value.Id_ParcT;
					}
					else
					_Id_ParcT = default(int?);
					this.SendPropertyChanged("Ref_ParcT");
				}
			}
		}
		#endregion
		
		#region VALIDATECHECKS
		public override bool ValidateChecks_All(List<string> messages = null) {
			if (messages == null)
				messages = new List<string>();

			var isDataValid = true;

			if (!ValidateCheck_CK_ParcRConto_CD_TipoRitenutaCassa(messages))
				isDataValid = false;

			return isDataValid;
		}
		
		[CheckMethod(Name="CK_ParcRConto_CD_TipoRitenutaCassa", Columns="CD_TipoRitenutaCassa", SourceSQL="([CD_TipoRitenutaCassa]<>'')", SourceTS="sf.IsNotFalse(sf.NE({0}.CD_TipoRitenutaCassa, \"\"))", SourceCS="CD_TipoRitenutaCassa.TrimEnd() != String.Empty")]
		public bool ValidateCheck_CK_ParcRConto_CD_TipoRitenutaCassa(List<string> messages) {
			// TrimEnd matches the database check ([CD_TipoRitenutaCassa]<>''), since SQL Server
			// ignores trailing spaces in comparisons; a code made only of spaces, such as the
			// constructor default, fails here just as it would on insert.
			if (this.CD_TipoRitenutaCassa.TrimEnd() != string.Empty)
				return true;

			// Only the check name is added, not a readable message; the caller is expected to map
			// it.
			messages.Add("CK_ParcRConto_CD_TipoRitenutaCassa");
			return false;
		}
		#endregion
		
		#region ISQLIDENTITY
		/// <summary>
		/// Lets the insert logic write the identity value assigned by the database back through the
		/// regular setter, which raises the change notifications.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_ParcRConto; } set { Id_ParcRConto = value; } }
		#endregion
		
		#region PK
		public class PK: IPK, IResourceId {
			public int Id_ParcRConto;
			
			public Domain Domain {
				get { return Domain.ERP; }
			}
			
			private void initialize(
				int Id_ParcRConto)
			{
				this.Id_ParcRConto = Id_ParcRConto;
			}
				
			public PK(
				int Id_ParcRConto)
			{
				initialize(Id_ParcRConto);
			}
			
			/// <summary>
			/// Only pk[0] is read, and Convert.ToInt32 accepts a boxed int, a numeric string or
			/// other convertible values. Null becomes 0, an empty array throws
			/// IndexOutOfRangeException, and the dc argument is not used.
			/// </summary>
			public PK(object[] pk, DC dc=null) {
				initialize(
					Convert.ToInt32(pk[0]));
			}
			
			public PK(ResourceId resourceId, DC dc=null) : this(resourceId.DecodeKey(typeof(int)), dc) {
			}

			public string ToDLinqWhere(string extraFilter = null) {
				var w = "Id_ParcRConto = " + this.Id_ParcRConto.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace())
					return w;

				// Both parts are wrapped in parentheses, so an extraFilter that contains || cannot
				// widen the match beyond this key.
				return "({0}) && ({1})".Merge(w, extraFilter);
			}

			public Expression<Func<ParcRConto, bool>> ToWhere() {
				// Captures this PK instance, so changing Id_ParcRConto after building the
				// expression changes what the expression matches.
				return e =>  (e.Id_ParcRConto == this.Id_ParcRConto);
			}
			
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(
					this.Id_ParcRConto);
			}
			
			public override string ToString() {
				return ""
					+ Id_ParcRConto.ToString();
			}
		}
		#endregion
	}
}
