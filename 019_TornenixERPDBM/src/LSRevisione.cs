/*
 * Maps one row of dbo.LSRevisione to a tracked entity for LINQ to SQL and the DbmEntity base. The
 * nested PK class turns the integer key into a Dynamic LINQ string, an expression tree or a
 * resource id. Every static FindByPK and FindByPK1 overload funnels into the private findByPK
 * query, then optionally adds a string filter and a projection. Property setters normalise values
 * and raise change notifications before writing the backing field. The Ref_LS and Set_LSArticolo
 * associations keep both sides of their links in step, and the ValidateCheck methods mirror the
 * table's SQL check constraints.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

using Newtonsoft.Json;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;

using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.Web.WebApi;

#pragma warning disable CS0472
#pragma warning disable CS1591
#pragma warning disable CS1998

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Each instance is keyed by the identity column Id_LSRevisione. It belongs to one LS row
	/// through Cd_LS and owns LSArticolo rows through Id_LSRevisione.
	/// </summary>
	[DebuggerStepThrough]
	[System.Diagnostics.DebuggerDisplay("LSRevisione [{Id_LSRevisione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LSRevisione")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.LSRevisione", PrimaryKeys = "Id_LSRevisione")]
	[SerializableAttribute]
	public class LSRevisione : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		#region Public Static Class: PK
		/// <summary>
		/// Holds the single-column key. Every key-based lookup and filter in this class is built by
		/// creating a PK and calling one of its conversion methods.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public int Id_LSRevisione;	
			/// <summary>
			/// Resource ids built from this key are always tagged with the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }
			private void initialize(int Id_LSRevisione)
			{
				this.Id_LSRevisione = Id_LSRevisione;
			}
			public PK(int Id_LSRevisione)
			{
				initialize(Id_LSRevisione); 
			}
			/// <summary>
			/// Only pk[0] is read, converted with Convert.ToInt32, so a boxed int, a long or a
			/// numeric string all work. A null element gives key 0, an empty array throws
			/// IndexOutOfRangeException, and a non-numeric string throws FormatException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0])); 
			}
			/// <summary>
			/// Decodes the resource id as an int key and chains to the object[] constructor with
			/// the result.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
			 : this(resourceId.DecodeKey(typeof(int)), dc)
			{
			}
			/// <summary>
			/// With key 42 and no extra filter, the result is just the equality against the literal
			/// produced by ToDLinq. With a filter, both sides are wrapped in parentheses, so a
			/// filter containing || cannot widen the key condition.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string toRet1 = $"Id_LSRevisione = {Id_LSRevisione.ToDLinq()}";

				if(extraFilter.IsNullOrWhiteSpace()) 
					return toRet1;

				return "({0}) && ({1})".Merge(toRet1, extraFilter);
			}
			public Expression<Func<LSRevisione, bool>> ToWhere()
			{
				// The lambda reads this PK's public field when the expression is evaluated, so
				// changing Id_LSRevisione on the same PK before the query runs changes the filter.
				return e => e.Id_LSRevisione == Id_LSRevisione;
			}
			public String ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_LSRevisione);
			}
			public override string ToString()
			{
				return this.Id_LSRevisione.ToString();
			}
		}
		#endregion 

		#region Fields
		/// <summary>
		/// Backing fields for the mapped properties. Clone writes them directly, so values copied
		/// that way raise no change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSRevisione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _Ud_LSRevisione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_LS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DaData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataPubblicazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PFormula;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoRevisione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Holds the loaded or assigned LS parent. Once it has a value, the Cd_LS setter refuses to
		/// change the key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<LS> _Ref_LS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSArticolo> _Set_LSArticolo;
		#endregion 

		#region Constructors
		/// <summary>
		/// The defaults match the column defaults: seven spaces for the char(7) Cd_LS, one space
		/// for the char(1) TipoRevisione and empty strings for the varchar columns. The
		/// ChangeTracker is created before any of the setters below run.
		/// </summary>
		public LSRevisione()
		 : base()
		{
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// Every new instance, including each one created by Clone, first gets its own
			// sequential GUID.
			this.Ud_LSRevisione = sf.NewSequentialGuid();
			this.Cd_LS = "       ";
			this.Descrizione = string.Empty;
			this.PFormula = string.Empty;
			this.Provvigione = string.Empty;
			this.Sconto = string.Empty;
			this.TipoRevisione = " ";
			this._Ref_LS = default(EntityRef<LS>);
			// The attach and detach callbacks set or clear the child's back-reference whenever an
			// LSArticolo enters or leaves this set.
			this._Set_LSArticolo = new System.Data.Linq.EntitySet<LSArticolo>(this.attach_LSArticolo, this.detach_LSArticolo);
		}
		public LSRevisione(int id_LSRevisione)
		 : this()
		{
			// Goes through the property setter, so the key assignment is reported as a change.
			this.Id_LSRevisione = id_LSRevisione;
		}
		#endregion 


		#region IPK
		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK { get { return new Tornenix.ERP.DBM.LSRevisione.PK(this.Id_LSRevisione);}}
		#endregion 

		#region PK1
		[Newtonsoft.Json.JsonIgnore]
		public LSRevisione.PK PK1 { get { return new Tornenix.ERP.DBM.LSRevisione.PK(this.Id_LSRevisione);}}
		#endregion 

		#region PKAsObjectArray
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { this.Id_LSRevisione }; } }
		#endregion 

		#region PKAsSqlLiteralArray
		[Newtonsoft.Json.JsonIgnore]
		public override String[] PKAsSqlLiteralArray { get { return new String[] { this.Id_LSRevisione.ToSqlLiteral() }; } }
		#endregion 

		#region ToDLinqWhere
		/// <summary>
		/// Resource id → PK → Dynamic LINQ predicate string, with the optional extra filter
		/// appended.
		/// </summary>
		public static String ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new Tornenix.ERP.DBM.LSRevisione.PK(resourceId, null).ToDLinqWhere(extraFilter);
		}
		#endregion 

		#region PkToWhere
		public static Expression<Func<LSRevisione, bool>> PkToWhere(object[] pks)
		{
			// Only pks[0] is used to build the filter.
			return (new Tornenix.ERP.DBM.LSRevisione.PK(pks)).ToWhere(); 
		}
		#endregion 
 
		#region findByPK
		/// <summary>
		/// Returns a deferred query, so the filters and projections the callers add are composed
		/// into a single SQL statement.
		/// </summary>
		private static IQueryable<LSRevisione> findByPK(DC dc, int Id_LSRevisione)
		{
			return dc.LSRevisione.Where(e => e.Id_LSRevisione == Id_LSRevisione); 
		}
		#endregion 
		#region FindByPK
		/// <summary>
		/// A null extraWhere skips the extra filter, but an empty string is still passed to Where.
		/// The result is null when no row matches both the key and the filter.
		/// </summary>
		public static LSRevisione FindByPK(DC dc, int Id_LSRevisione, string extraWhere = null)
		{

			var toRet1 = findByPK(dc, Id_LSRevisione);
			if (extraWhere != null) toRet1 = toRet1.Where(extraWhere); 

		
			return toRet1.FirstOrDefault();
		}
		#endregion 

		#region FindByPK<PK>
		public static LSRevisione FindByPK(DC dc, LSRevisione.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_LSRevisione, extraWhere);
		}
		#endregion 

		#region FindByPK<object[]>
		public static LSRevisione FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Goes through PK so the first array element is converted exactly as in PK(object[]).
			return FindByPK(dc, new Tornenix.ERP.DBM.LSRevisione.PK(pks, dc), extraWhere);
		}
		#endregion 

		#region FindByPK<projection,PK,object[]>
		/// <summary>
		/// A projection such as "Id_LSRevisione, Descrizione" becomes "new(Id_LSRevisione,
		/// Descrizione)", so the result is a dynamic object. With a null projection it is the
		/// entity itself. Because the key filter matches at most one row, ToList materialises zero
		/// or one element.
		/// </summary>
		public static Object  FindByPK(DC dc, String projection, int Id_LSRevisione, string extraWhere = null)
		{

			IQueryable toRet1 = findByPK(dc, Id_LSRevisione);

			// The filter is applied before the projection, so it can name any member of the entity,
			// projected or not.
			if(extraWhere != null)
				toRet1 = toRet1.Where(extraWhere);

			if(projection != null)
				toRet1 = toRet1.Select("new(" + projection + ")");

			return toRet1.ToList<object>().FirstOrDefault();
		}
		#endregion 

		#region FindByPK<projection,PK,object[]>
		public static Object  FindByPK(DC dc, String projection, LSRevisione.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSRevisione, extraWhere);
		}
		#endregion 

		#region FindByPK<projection,PK,object[]>
		public static Object  FindByPK(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new Tornenix.ERP.DBM.LSRevisione.PK(pks, dc), extraWhere);
		}
		#endregion

		#region FindByPK1<projection,PK,object[]>
		/// <summary>
		/// Builds the same query as FindByPK but executes it as a raw SQL command. The returned
		/// SqlDataReader is handed to the caller, who must dispose it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader  FindByPK1(DC dc, String projection, int Id_LSRevisione, string extraWhere = null)
		{

			IQueryable toRet1 = findByPK(dc, Id_LSRevisione);

			if(extraWhere != null)
				toRet1 = toRet1.Where(extraWhere);

			if(projection != null)
				toRet1 = toRet1.Select("new(" + projection + ")");

			return dc.GetSqlCommand(toRet1).ExecReader();
		}
		#endregion 

		#region FindByPK1<projection,PK,object[]>
		public static System.Data.SqlClient.SqlDataReader  FindByPK1(DC dc, String projection, LSRevisione.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSRevisione, extraWhere);
		}
		#endregion 

		#region FindByPK<projection,PK,object[]>
		/// <summary>
		/// Converts pks[0] through PK, then delegates to the PK overload of FindByPK1.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader  FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new Tornenix.ERP.DBM.LSRevisione.PK(pks, dc), extraWhere);
		}
		#endregion

		#region AttachToContext
		/// <summary>
		/// Order matters here: the deferred-loading guard runs first, then the base attaches this
		/// entity, then each LSArticolo is attached recursively with its own children. Children are
		/// attached only when attachChildren is true and this entity is not pending insert.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{

			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			if(attachChildren)
				if(this.ChangeTracker.ChangeAction != ChangeAction.Insert)
				{

					foreach(var toRet1 in this.Set_LSArticolo )
					{
						toRet1.AttachToContext(dc, true);
					}
				}

		}
		#endregion
		
		#region Clone
		/// <summary>
		/// The copy starts from a constructed instance, so Ref_LS stays unloaded, Set_LSArticolo is
		/// empty and the ChangeTracker is new. With changes {"Descrizione": "X"}, the clone equals
		/// the source except for Descrizione.
		/// </summary>
		public LSRevisione Clone(Dictionary<string, object> changes = null)
		{
			LSRevisione toRet1 = new LSRevisione();

			if(changes == null)
			{	
				// With no changes, fields are copied raw, with no AdjustValue normalisation and no
				// notifications.
				toRet1._Id_LSRevisione = this._Id_LSRevisione;
				toRet1._Ud_LSRevisione = this._Ud_LSRevisione;
				toRet1._Cd_LS = this._Cd_LS;
				toRet1._DaData = this._DaData;
				toRet1._DataPubblicazione = this._DataPubblicazione;
				toRet1._Descrizione = this._Descrizione;
				toRet1._PFormula = this._PFormula;
				toRet1._Provvigione = this._Provvigione;
				toRet1._Sconto = this._Sconto;
				toRet1._TipoRevisione = this._TipoRevisione;
				toRet1._Ts = this._Ts;
			}	
			else
			{	
				// Keys are matched against the exact property names, and an absent key keeps the
				// current field value. String columns pass through AdjustValue with the same
				// arguments their getters use.
				toRet1._Id_LSRevisione = changes.GetValueOrDefault("Id_LSRevisione", this._Id_LSRevisione);
				toRet1._Ud_LSRevisione = changes.GetValueOrDefault("Ud_LSRevisione", this._Ud_LSRevisione);
				toRet1._Cd_LS = AdjustValue(changes.GetValueOrDefault("Cd_LS", this._Cd_LS), false, 7);
				toRet1._DaData = changes.GetValueOrDefault("DaData", this._DaData);
				toRet1._DataPubblicazione = AdjustValue(changes.GetValueOrDefault("DataPubblicazione", this._DataPubblicazione));
				toRet1._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				toRet1._PFormula = AdjustValue(changes.GetValueOrDefault("PFormula", this._PFormula), false);
				toRet1._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				toRet1._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				toRet1._TipoRevisione = AdjustValue(changes.GetValueOrDefault("TipoRevisione", this._TipoRevisione), false, 1);
				toRet1._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return toRet1;
		}

		/// <summary>
		/// Lets base-class code clone an entity without knowing its concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		#endregion 
		
		#region GetOriginalEntity
		public LSRevisione GetOriginalEntity()
		{
			return this.GetOriginalEntity<LSRevisione>();
		}
		#endregion 

		#region GetMemberOriginalValue
		/// <summary>
		/// The lambda selects the member to read, e.g. e =&gt; e.Sconto, and the base resolves it
		/// by name.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<LSRevisione, T>> lamdba)  
		{
			return base.GetMemberOriginalValue<LSRevisione, T>(lamdba);
		}
		#endregion 
		
		#region IsMemberModified
		public bool IsMemberModified<T>(Expression<Func<LSRevisione, T>> lamdba) 
		{
			return base.IsMemberModified<LSRevisione, T>(lamdba);
		}
		#endregion 
		
		#region ToString
		public override string ToString()
		{
			return string.Format("LSRevisione(Id_LSRevisione: {0})", this.Id_LSRevisione);
		}
		#endregion 

		#region Properties
		/// <summary>
		/// The database generates the value, and AutoSync.OnInsert copies it back after insert.
		/// Like every setter here, assigning an equal value raises no notification.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId=56)] 
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSRevisione", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSRevisione
		{
			get
			{
				return this._Id_LSRevisione; 
			}
			set
			{
				if(this._Id_LSRevisione != value)
				{

					// Called before the field is overwritten and given both values, so listeners
					// still see the old state.
					this.SendPropertyChanging("Id_LSRevisione", this._Id_LSRevisione, value);
	
					this._Id_LSRevisione = value;
					this.SendPropertyChanged("Id_LSRevisione");
				}
			}
		}
		
		/// <summary>
		/// The constructor fills this with a new sequential GUID, matching the DefaultTS declared
		/// here.
		/// </summary>
		[ColumnEx(Length = 16, SqlUserTypeId=36, DefaultTS="sf.NewSequentialGuid()", Description="Identificativo univoco utile per la sincronizzazione dati" )] 
		public Guid Ud_LSRevisione
		{
			get
			{
				return this._Ud_LSRevisione; 
			}
			set
			{
				if(this._Ud_LSRevisione != value)
				{

					this.SendPropertyChanging("Ud_LSRevisione", this._Ud_LSRevisione, value);
	
					this._Ud_LSRevisione = value;
					this.SendPropertyChanged("Ud_LSRevisione");
				}
			}
		}
		
		/// <summary>
		/// The value is normalised before the comparison, so two inputs that normalise alike do not
		/// count as a change. Once Ref_LS is loaded or assigned, a different value throws
		/// ForeignKeyReferenceAlreadyHasValueException; change the parent through Ref_LS, which
		/// writes _Cd_LS itself.
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId=175, VEName="LS", ChkName="CK_LSRevisione_Cd_LS", ChkExpr="(NOT ([Cd_LS]='UACQ_F' OR [Cd_LS]='UACQ' OR [Cd_LS]='UVEN_C' OR [Cd_LS]='UVEN'))")] 
		[Column(DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)] 
		public string Cd_LS
		{
			get
			{
				return this.AdjustValue(this._Cd_LS, false, 7); 
			}
			set
			{
				value = AdjustValue(value, false, 7);

				if(this._Cd_LS != value)
				{
					if(this._Ref_LS.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging("Cd_LS", this._Cd_LS, value);
	
					this._Cd_LS = value;
					this.SendPropertyChanged("Cd_LS");
				}
			}
		}
		
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId=58, Description="Data inizio validità revisione  " )] 
		public DateTime DaData
		{
			get
			{
				return this._DaData; 
			}
			set
			{
				if(this._DaData != value)
				{

					this.SendPropertyChanging("DaData", this._DaData, value);
	
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}
		
		/// <summary>
		/// Both the getter and the setter pass the nullable date through AdjustValue, so a value is
		/// compared and stored only after normalisation.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId=58, Description="Data di pubblicazione della revisione." )] 
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.Never)] 
		public DateTime? DataPubblicazione
		{
			get
			{
				return this.AdjustValue(this._DataPubblicazione); 
			}
			set
			{
				value = AdjustValue(value);

				if(this._DataPubblicazione != value)
				{

					this.SendPropertyChanging("DataPubblicazione", this._DataPubblicazione, value);
	
					this._DataPubblicazione = value;
					this.SendPropertyChanged("DataPubblicazione");
				}
			}
		}
		
		/// <summary>
		/// Like PFormula, Provvigione and Sconto, the value goes through AdjustValue in both the
		/// getter and the setter, so reads and stored values get the same normalisation.
		/// </summary>
		[ColumnEx(Length = 50, SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione revisione  Default: Revisione listino ... n. ... valida dal ..." )] 
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)] 
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false); 
			}
			set
			{
				value = AdjustValue(value, false);

				if(this._Descrizione != value)
				{

					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
	
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length = 50, SqlUserTypeId=167, DefaultTS="\"\"")] 
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)] 
		public string PFormula
		{
			get
			{
				return this.AdjustValue(this._PFormula, false); 
			}
			set
			{
				value = AdjustValue(value, false);

				if(this._PFormula != value)
				{

					this.SendPropertyChanging("PFormula", this._PFormula, value);
	
					this._PFormula = value;
					this.SendPropertyChanged("PFormula");
				}
			}
		}
		
		/// <summary>
		/// Holds a textual percentage expression such as "10+4-2", limited to 10 characters. It is
		/// validated by CK_LSRevisione_Provvigione, both in the database and in
		/// ValidateCheck_CK_LSRevisione_Provvigione.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_LSRevisione_Provvigione", ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")] 
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)] 
		public string Provvigione
		{
			get
			{
				return this.AdjustValue(this._Provvigione, false); 
			}
			set
			{
				value = AdjustValue(value, false);

				if(this._Provvigione != value)
				{

					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
	
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		[ColumnEx(Length = 10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_LSRevisione_Sconto", ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")] 
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)] 
		public string Sconto
		{
			get
			{
				return this.AdjustValue(this._Sconto, false); 
			}
			set
			{
				value = AdjustValue(value, false);

				if(this._Sconto != value)
				{

					this.SendPropertyChanging("Sconto", this._Sconto, value);
	
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// Normalised with length 1, the same call used in the constructor path and in Clone.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId=175, DefaultTS="\" \"")] 
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)] 
		public string TipoRevisione
		{
			get
			{
				return this.AdjustValue(this._TipoRevisione, false, 1); 
			}
			set
			{
				value = AdjustValue(value, false, 1);

				if(this._TipoRevisione != value)
				{

					this.SendPropertyChanging("TipoRevisione", this._TipoRevisione, value);
	
					this._TipoRevisione = value;
					this.SendPropertyChanged("TipoRevisione");
				}
			}
		}
		
		/// <summary>
		/// A database-generated rowversion that LINQ to SQL uses as the version column for
		/// optimistic concurrency. AutoSync.Always refreshes it after every insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId=189)] 
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Always)] 
		public Binary Ts
		{
			get
			{
				return this._Ts; 
			}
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

		#region Associations
		/// <summary>
		/// Excluded from JSON, so serialising a revision does not include its parent LS.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[Association(Name="FK_LSRevisione_LS", Storage="_Ref_LS", ThisKey="Cd_LS", OtherKey="Cd_LS", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true )]
		public LS Ref_LS
		{
			get
			{
				return this._Ref_LS.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS.Entity;

				// The condition also holds while the reference has never been loaded, so even a
				// first assignment of null runs and marks the reference as assigned.
				if (((previousValue != value) 
						|| (this._Ref_LS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS");

					if ((previousValue != null))
					{
						// Cleared before the removal, so if removing from the parent's set assigns
						// Ref_LS again, this setter sees null with an assigned value and does
						// nothing.
						this._Ref_LS.Entity = null;
						previousValue.Set_LSRevisione.Remove(this);
					}

					this._Ref_LS.Entity = value;

					if ((value != null))
					{
						value.Set_LSRevisione.Add(this);
						// Written to the backing field rather than through Cd_LS, whose setter
						// would throw now that the reference has a value. Assigning a null parent
						// resets the key to null.
						this._Cd_LS = value.Cd_LS;
					}
					else
					{
						this._Cd_LS = default(string);
					}

					this.SendPropertyChanged("Ref_LS");
				}
			}
		} 
		
		[Association(Name="FK_LSArticolo_LSRevisione", Storage="_Set_LSArticolo", ThisKey="Id_LSRevisione", OtherKey="Id_LSRevisione")]
		public EntitySet<LSArticolo> Set_LSArticolo
		{
			get
			{
				return this._Set_LSArticolo;
			}
			set
			{
				// Assign refills the existing EntitySet rather than replacing it, so the attach
				// and detach callbacks run for each item.
				this._Set_LSArticolo.Assign(value);
			}
		} 
		#endregion 

		#region attach_* 
		/// <summary>
		/// Keeps both sides linked: adding a row to Set_LSArticolo points the row back at this
		/// revision, and removing it clears that pointer.
		/// </summary>
		private void attach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging("Ref_LSRevisione");
			entity.Ref_LSRevisione = this;
		}
		#endregion 
		
		#region detach_*
		private void detach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging("Ref_LSRevisione");
			entity.Ref_LSRevisione = null;
		}
		#endregion 
		#region Checks 

		#region ValidateChecks_All
		/// <summary>
		/// Every check runs, with no short-circuit, so messages collects the name of each failing
		/// check. When messages is null, only the boolean result reaches the caller.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();

			bool toRet1 = true;
			
			if(!this.ValidateCheck_CK_LSRevisione_Cd_LS(messages)) 
				toRet1 = false;
			if(!this.ValidateCheck_CK_LSRevisione_Provvigione(messages)) 
				toRet1 = false;
			if(!this.ValidateCheck_CK_LSRevisione_Sconto(messages)) 
				toRet1 = false;

			return toRet1;
		}
		#endregion 
		#region CK_LSRevisione_Cd_LS
		[CheckMethod(
		Name="CK_LSRevisione_Cd_LS",
		SourceCS="!(sf.NnIn(Cd_LS, \"UACQ_F\", \"UACQ\", \"UVEN_C\", \"UVEN\"))",
		SourceTS="sf.IsNotFalse(!(({0}.Cd_LS === \u0022UACQ_F\u0022 || {0}.Cd_LS === \u0022UACQ\u0022 || {0}.Cd_LS === \u0022UVEN_C\u0022 || {0}.Cd_LS === \u0022UVEN\u0022)))",
		Columns="Cd_LS", 
		SourceSQL="(NOT ([Cd_LS]='UACQ_F' OR [Cd_LS]='UACQ' OR [Cd_LS]='UVEN_C' OR [Cd_LS]='UVEN'))")]
		public bool ValidateCheck_CK_LSRevisione_Cd_LS(List<string> messages)
		{
			// Passes unless Cd_LS is one of the four listed codes, as in the SourceSQL constraint.
			if(!sf.NnIn(this.Cd_LS, "UACQ_F", "UACQ", "UVEN_C", "UVEN"))
				return true;

			messages.Add("CK_LSRevisione_Cd_LS");
			return false;
		}
		#endregion 		
		#region CK_LSRevisione_Provvigione
		[CheckMethod(
		Name="CK_LSRevisione_Provvigione",
		SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",
		SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",
		Columns="Provvigione", 
		SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_LSRevisione_Provvigione(List<string> messages)
		{
			// Mirrors the SourceSQL constraint; on failure, the check name is added to messages.
			if(((sf.EQ(sf.PercStrValid(this.Provvigione), true)).IsNotFalse()))
				return true;

			messages.Add("CK_LSRevisione_Provvigione");
			return false;
		}
		#endregion 		
		#region CK_LSRevisione_Sconto
		[CheckMethod(
		Name="CK_LSRevisione_Sconto",
		SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",
		SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",
		Columns="Sconto", 
		SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_LSRevisione_Sconto(List<string> messages)
		{
			if(((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()))
				return true;

			messages.Add("CK_LSRevisione_Sconto");
			return false;
		}
		#endregion 
		#endregion 

		#region SqlIdentityProperty
		/// <summary>
		/// Routes through the Id_LSRevisione property, so writing the generated identity here
		/// raises the usual change notifications.
		/// </summary>
		public int SqlIdentityProperty { get => this.Id_LSRevisione; set => this.Id_LSRevisione = value; }
		#endregion 
	}
}

#pragma warning restore CS0472 
#pragma warning restore CS1591 
#pragma warning restore CS1998 
