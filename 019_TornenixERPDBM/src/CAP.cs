/*
 * Maps one row of dbo.CAP through LINQ to SQL: an integer identity key, two text columns, two
 * nullable codes that form foreign keys to Nazione and Provincia, and a row-version timestamp.
 * Property setters normalize strings with AdjustValue, then raise changing and changed
 * notifications through the base entity before and after writing the backing field. Every static
 * FindByPK overload ends in one private query on Id_CAP, which can be narrowed by a dynamic LINQ
 * string and projected. The nested PK class turns object arrays or resource ids into that key and
 * back into filters. The association setters keep the code fields and each parent's Set_CAP
 * collection in step, and the validation methods repeat the table's check constraints in C#.
 */
namespace Tornenix.ERP.DBM {
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;


	/// <summary>
	/// DebuggerStepThrough makes the debugger step over every member of this entity unless a
	/// breakpoint is placed inside it.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CAP")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.CAP", PrimaryKeys = "Id_CAP")] 
	[Serializable]
	[DebuggerDisplay("CAP [{Id_CAP}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	public  class CAP : DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		
		#region Fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CAP;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CAP1;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Nazione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Provincia;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// While this holds a loaded or assigned Nazione, the Cd_Nazione setter refuses changes, so
		/// the code cannot drift from the referenced entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_Nazione;
		
		/// <summary>
		/// Provincia is keyed on both Cd_Nazione and Cd_Provincia, so while this holds a value both
		/// code setters refuse changes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_Provincia;
		
		#endregion
		
		public CAP()
		{
			// Created before any property is assigned below.
			ChangeTracker = new ChangeTracker();
			// The two not-null text columns start empty rather than null, and they go through
			// their setters so they are normalized like any later assignment.
			CAP1 = string.Empty;
			Descrizione = string.Empty;
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_Provincia = default(EntityRef<Provincia>);
		}
		
		
		/// <summary>
		/// Sets only the key and leaves the constructor defaults in every other column.
		/// </summary>
		public CAP(int id_CAP) : this()
		{
			Id_CAP = id_CAP;
		}
		
		#region Properties
		#region IPK, PK
		[Newtonsoft.Json.JsonIgnore()]
		public override Tornenix.DBM.IPK IPK {
		    // Built from the current Id_CAP on every read, so a later key change shows up in the
		    // next PK read.
		    get { return new CAP.PK(Id_CAP); }
		}
		
		
		[Newtonsoft.Json.JsonIgnore()]
		public CAP.PK PK1 {
		    get { return new CAP.PK(Id_CAP); }
		}
			
		
		[Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray {
			get { return new object[] {Id_CAP}; }
		}
		
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			// ToSqlLiteral renders the int as text that can be placed inline in SQL.
			get { return new string[] {Id_CAP.ToSqlLiteral()}; }
		}
		#endregion
		
		
		/// <summary>
		/// The resource id is decoded into a PK and returned as a dynamic LINQ filter string that
		/// can be combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		
		/// <summary>
		/// Only pks[0] is read, and it is converted to int by the PK constructor.
		/// </summary>
		public static Expression<Func<CAP, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}
		
		#endregion
		
		
		#region FindByPK
		
		/// <summary>
		/// Shared base query for every lookup. It stays deferred, so callers can chain further
		/// Where or Select calls before anything runs.
		/// </summary>
		private static IQueryable<CAP> findByPK(
			DC dc,
			int Id_CAP
		) {
		    return dc.CAP.Where(e => e.Id_CAP == Id_CAP);
		}
		
		
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. The result is null when no
		/// row has this Id_CAP.
		/// </summary>
		public static CAP FindByPK(
			DC dc,
			int Id_CAP,
			string extraWhere = null
		) {
		    var query = findByPK(dc, Id_CAP);
		    // extraWhere is predicate text that the dynamic LINQ Where overload parses, not a
		    // compiled lambda.
		    if (extraWhere != null) query = query.Where(extraWhere);
		    return query.FirstOrDefault();
		}
		
		
		public static CAP FindByPK(
			DC dc,
			CAP.PK pk,
			string extraWhere = null
		) {
		    return FindByPK(dc, pk.Id_CAP, extraWhere);
		}
		
		
		public static CAP FindByPK(
			DC dc,
			object[] pks,
			string extraWhere = null
		) {
		    // PK(pks, dc) reads only pks[0] through Convert.ToInt32, so both the string "12" and a
		    // boxed long 12 become key 12. An empty array throws.
		    return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		
		/// <summary>
		/// extraWhere filters the entity first and projection is then spliced into a dynamic
		/// "new(...)" expression, so extraWhere may name any member of the entity. The result is
		/// the first row, or null when nothing matches.
		/// </summary>
		public static object FindByPK(
			DC dc,
			string projection,
			int Id_CAP,
			string extraWhere = null
		) {
		    IQueryable result = findByPK(dc, Id_CAP);
		    if (extraWhere != null) {
		        result = result.Where(extraWhere);
		    }
		    if (projection != null) {
		        // For example, projection "Id_CAP, CAP1" becomes "new(Id_CAP, CAP1)", which yields
		        // a dynamic row. A null projection returns the CAP entity itself.
		        result = result.Select("new(" + projection + ")");
		    }
		    // Since Id_CAP is the primary key, the materialized list holds at most one row.
		    return result.ToList<object>().FirstOrDefault();
		}
		
		
		public static object FindByPK(
			DC dc,
			string projection,
			CAP.PK pk,
			string extraWhere = null
		) {
		    return FindByPK(dc, projection, pk.Id_CAP, extraWhere);
		}
		
		
		public static object FindByPK(
			DC dc,
			string projection,
			object[] pks,
			string extraWhere = null
		) {
		    return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		#endregion FindByPK
		
		
		/// <summary>
		/// Builds the same query as the projecting FindByPK, then runs it as a SqlCommand and
		/// returns the reader without reading it. The caller owns the reader and must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(
			DC dc,
			string projection,
			int Id_CAP,
			string extraWhere = null
		) {
		    IQueryable result = findByPK(dc, Id_CAP);
		    if (extraWhere != null) {
		        result = result.Where(extraWhere);
		    }
		    if (projection != null) {
		        result = result.Select("new(" + projection + ")");
		    }
		    return dc.GetSqlCommand(result).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(
			DC dc,
			string projection,
			CAP.PK pk,
			string extraWhere = null
		) {
		    return FindByPK1(dc, projection, pk.Id_CAP, extraWhere);
		}
		
		/// <summary>
		/// Converts the object array key with PK(pks, dc) and delegates to the PK overload of
		/// FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(
			DC dc,
			string projection,
			object[] pks,
			string extraWhere = null
		) {
		    return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		
		public void AttachToContext(DC dc, bool attachChildren = true) {
		    // Attaching is refused on a context that loads associations lazily. The Italian
		    // message says a DataContext with DeferredLoadingEnabled=false is needed to save the
		    // model.
		    if (dc.DeferredLoadingEnabled)
		        throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		    base.AttachToContext((System.Data.Linq.DataContext)dc);
		}
		
		/// <summary>
		/// With no changes, the backing fields are copied directly, so no change notifications are
		/// raised. Associations are never copied, so the clone holds no Ref_Nazione or
		/// Ref_Provincia. With changes, each column comes from the dictionary under its property
		/// name or falls back to the current value, and strings get the same AdjustValue arguments
		/// as the getters. For example, {"Descrizione": "X"} gives a copy that differs only in
		/// Descrizione.
		/// </summary>
		public CAP Clone(Dictionary<string, object> changes = null) {
		    var result = new CAP();
		    if (changes == null) {
		        #region Auto-Generated Cloning of One-to-One Optimized
		        result._Id_CAP = _Id_CAP;
		        result._CAP1 = _CAP1;
		        result._Cd_Nazione = _Cd_Nazione;
		        result._Cd_Provincia = _Cd_Provincia;
		        result._Descrizione = _Descrizione;
		        result._Ts = _Ts;
		        #endregion
		    } else {
		        #region Auto-Generated Cloning Customized
		        result._Id_CAP = changes.GetValueOrDefault<int>("Id_CAP", _Id_CAP);
		        result._CAP1 = AdjustValue(changes.GetValueOrDefault<string>("CAP1", _CAP1));
		        result._Cd_Nazione = AdjustValue(changes.GetValueOrDefault<string>("Cd_Nazione", _Cd_Nazione), true, 2);
		        result._Cd_Provincia = AdjustValue(changes.GetValueOrDefault<string>("Cd_Provincia", _Cd_Provincia), true, 3);
		        result._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione));
		        result._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", _Ts);
		        #endregion
		    }
		    return result;
		}
		
		
		/// <summary>
		/// Lets base-class code clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
		    return Clone(changes);
		}
		
		#region ----------------------------- Helpers -----------------------------
		
		public CAP GetOriginalEntity() {
		    return GetOriginalEntity<CAP>();
		}
		
		/// <summary>
		/// The lambda names the member, for example e =&gt; e.CAP1, whose original tracked value is
		/// returned.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CAP, T>> lamdba) {
		    return GetMemberOriginalValue<CAP, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<CAP, T>> lamdba) {
		    return IsMemberModified<CAP, T>(lamdba);
		}
		
		public override string ToString() {
		     return String.Format("CAP(Id_CAP: {0})", Id_CAP);
		}
		#endregion

		#region Columns Mapping
		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56)] 
		[Column(Storage = "_Id_CAP", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CAP {
			get {
				return this._Id_CAP;
			}
			set {
				if (this._Id_CAP != value) {
					this.SendPropertyChanging(nameof(Id_CAP), this._Id_CAP, value);
					this._Id_CAP = value;
					this.SendPropertyChanged(nameof(Id_CAP));
				}
			}
		}
		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=10, SqlUserTypeId=167, ChkName="CK_CAP_CAP", ChkExpr="([CAP] <> '')")]
		[Column(Name = "CAP", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string CAP1 {
			get {
				// Normalizing on read as well means a field written without the setter still reads
				// back normalized.
				return AdjustValue(_CAP1);
			}
			set {
				// The value is normalized before the comparison, so assigning something that
				// normalizes to the current value raises no change.
				value = AdjustValue(value);
				if (this._CAP1 != value) {
					this.SendPropertyChanging(nameof(CAP1), this._CAP1, value);
					this._CAP1 = value;
					this.SendPropertyChanged(nameof(CAP1));
				}
			}
		}
		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, SqlUserTypeId=175, VEName="Nazione", ChkName="CK_CAP_Cd_Nazione", ChkExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Nazione {
			get {
				// The arguments true and 2 match the char(2) column width and are the same ones
				// Clone uses for this column.
				return AdjustValue(_Cd_Nazione, true, 2);
			}
			set {
				value = AdjustValue(value, true, 2);
				if (this._Cd_Nazione != value) {
					// Cd_Nazione belongs to both foreign keys, so it can change only while neither
					// reference is loaded or assigned. When a reference is present, assign the
					// reference instead.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_Nazione), this._Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged(nameof(Cd_Nazione));
				}
			}
		}
		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, VEName="Provincia", ChkName="CK_CAP_Cd_Provincia", ChkExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Provincia {
			get {
				return AdjustValue(_Cd_Provincia, true, 3);
			}
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_Provincia != value) {
					// Only the Provincia reference blocks this code, because Cd_Provincia is not
					// part of the Nazione key.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_Provincia), this._Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged(nameof(Cd_Provincia));
				}
			}
		}
		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=50, SqlUserTypeId=167)]
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione {
			get {
				return AdjustValue(_Descrizione);
			}
			set {
				value = AdjustValue(value);
				if (this._Descrizione != value) {
					this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}
		
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsVersion = true, AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		
		#endregion
		
		#region Associations Mapping
		
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
		[Association(Name="FK_CAP_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione {
			get {
				return this._Ref_Nazione.Entity;
			}
			set {
				var previousValue = this._Ref_Nazione.Entity;
				// Proceeds when the entity differs or nothing was ever loaded or assigned. This
				// way even a first assignment of null marks the reference assigned and clears the
				// code.
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_Nazione");
					// The row is removed from the old parent's Set_CAP before being added to the
					// new one, which keeps both sides of the association consistent.
					if ((previousValue != null)) {
						this._Ref_Nazione.Entity = null;
						previousValue.Set_CAP.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null)) {
						value.Set_CAP.Add(this);
						// Writes the field directly, because the Cd_Nazione setter would now throw
						// while the reference holds a value.
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else {
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
		[Association(Name="FK_CAP_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia {
			get {
				return this._Ref_Provincia.Entity;
			}
			set {
				var previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_Provincia");
					if ((previousValue != null)) {
						this._Ref_Provincia.Entity = null;
						previousValue.Set_CAP.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null)) {
						value.Set_CAP.Add(this);
						// Both codes are copied from the Provincia because they form its key. This
						// overwrites any Cd_Nazione set earlier through Ref_Nazione.
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else {
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects all failing
		/// constraint names. The result is false if any check failed, and a null messages list is
		/// replaced by a new one.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			var result = true;
			if (!ValidateCheck_CK_CAP_CAP(messages))
				result = false;
			if (!ValidateCheck_CK_CAP_Cd_Nazione(messages))
				result = false;
			if (!ValidateCheck_CK_CAP_Cd_Nazione_Cd_Provincia(messages))
				result = false;
			if (!ValidateCheck_CK_CAP_Cd_Provincia(messages))
				result = false;
			return result;
		}
		
		
		#region Validations
		
		#region CheckValidationMethods
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_CAP_CAP", SourceCS = "CAP1.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.CAP1), \"\"))", Columns = "CAP", SourceSQL = "([CAP] <> '')")]
		public bool ValidateCheck_CK_CAP_CAP(List<string> messages) {
		    // TrimEnd makes an all-space value such as "   " fail, just as SQL Server ignores
		    // trailing spaces when it evaluates [CAP] <> ''.
		    if (CAP1.TrimEnd() != String.Empty)
		    	return true;
		    messages.Add("CK_CAP_CAP");
		    return false;
		}
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_CAP_Cd_Nazione", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns = "Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_CAP_Cd_Nazione(List<string> messages) {
		    // IsNotFalse lets any result that is not false pass, the way a SQL CHECK passes when
		    // its expression is unknown.
		    if (sf.NIsUpper(Cd_Nazione).IsNotFalse())
		    	return true;
		    messages.Add("CK_CAP_Cd_Nazione");
		    return false;
		}
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_CAP_Cd_Nazione_Cd_Provincia", SourceCS = "(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))", Columns = "Cd_Nazione,Cd_Provincia", SourceSQL = "([Cd_Nazione] is not null and [Cd_Provincia] is not null or [Cd_Nazione] is null and [Cd_Provincia] is null or [Cd_Nazione] <> 'IT' and [Cd_Nazione] is not null)")]
		public bool ValidateCheck_CK_CAP_Cd_Nazione_Cd_Provincia(List<string> messages) {
		    // Passes when both codes are set, when both are null, or when the country is set and
		    // not "IT". For example, "IT" with a null province fails, while "FR" with a null
		    // province passes through the second branch.
		    if (sf.OR((Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null), sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null)).IsNotFalse())
		    	return true;
		    messages.Add("CK_CAP_Cd_Nazione_Cd_Provincia");
		    return false;
		}
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_CAP_Cd_Provincia", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", Columns = "Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_CAP_Cd_Provincia(List<string> messages) {
		    if (sf.NIsUpper(Cd_Provincia).IsNotFalse())
		    	return true;
		    messages.Add("CK_CAP_Cd_Provincia");
		    return false;
		}
		#endregion
		
		#endregion
		
		#region ISqlIdentity
		/// <summary>
		/// Gives interface-based code access to Id_CAP. Setting it goes through the Id_CAP setter
		/// and raises its change notifications.
		/// </summary>
		public int SqlIdentityProperty {
			get { return Id_CAP; } 
			set { Id_CAP = value; }
		}
		#endregion
		
		
		/// <summary>
		/// Key-only value for CAP that also serves as a resource id in the ERP domain.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
			
			public int Id_CAP;

            public Domain Domain {
                get { return Domain.ERP; }
            }
			
			#region Initialize methods
			
			void initialize(
				int Id_CAP
			) {
				
				this.Id_CAP = Id_CAP;
				
			}
			
			public PK(
				int Id_CAP
			) {
				initialize(Id_CAP);
			}
			
			/// <summary>
			/// Only pk[0] is read, converted with Convert.ToInt32.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				
				initialize(
					Convert.ToInt32(pk[0])
				);
				
			}
			
			/// <summary>
			/// The resource id is decoded as one int column, then follows the same path as the
			/// object array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : 
					this((object[]) resourceId.DecodeKey(typeof(int)), dc) {
			}
			
			#endregion Initialize methods
			
			
			#region Conversion methods
			
			public string ToDLinqWhere(string extraFilter = null) {
				
				// For example, Id_CAP 7 with the filter Descrizione != "" gives (Id_CAP = 7) &&
				// (Descrizione != ""). A null or blank filter returns the key filter alone.
				var pkFilter = "Id_CAP = " + Id_CAP.ToDLinq();
				
				if (extraFilter.IsNullOrWhiteSpace()) {
					return pkFilter;
				}
				return "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}
			
			
			public Expression<Func<CAP, bool>> ToWhere() {
				// The lambda captures this PK instance and reads its Id_CAP field when the
				// expression is evaluated or translated.
				return e => e.Id_CAP == Id_CAP;
			}
			
			
			/// <summary>
			/// Encodes Id_CAP alone into a resource id string.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Id_CAP);
			}

			public override string ToString() {
				return Id_CAP.ToString();
			}
			#endregion Conversion methods
		}
	}
}
