using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
	/// <summary>
	///  Class Model CFContattoTipo.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CFContattoTipo [{Id_CFContattoTipo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFContattoTipo")]
	[DbTable(Name = "dbo.CFContattoTipo", PrimaryKeys = "Id_CFContattoTipo")]

	public class CFContattoTipo: DbmEntity, ISqlIdentity {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_CFContattoTipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CFContatto> _Set_CFContatto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CFGrpR_TC> _Set_CFGrpR_TC;

		/// <summary>
		/// Initializes an empty 'CFContattoTipo' entity.
		/// </summary>
		public CFContattoTipo() {
			this.ChangeTracker = new ChangeTracker();
			// The description starts empty because its column is not nullable.
			Descrizione = string.Empty;
			// The attach and detach callbacks keep each child's Ref_CFContattoTipo in step with
			// membership in the set.
			_Set_CFContatto = new EntitySet<CFContatto>(attach_CFContatto, detach_CFContatto);
			_Set_CFGrpR_TC = new EntitySet<CFGrpR_TC>(attach_CFGrpR_TC, detach_CFGrpR_TC);
		}

		/// <summary>
		/// Initializes an empty 'CFContattoTipo' entity with the given PK.
		/// </summary>
		public CFContattoTipo(System.Int32 id_CFContattoTipo):this() {
			// Setting the key goes through the property, so it raises change notifications.
			Id_CFContattoTipo = id_CFContattoTipo;
		}


		/// <summary>
		/// The key views are computed from Id_CFContattoTipo and are left out of JSON.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK {
			get {
				return new PK(Id_CFContattoTipo);
			}
		}

		[JsonIgnore]
		public PK PK1 {
			get {
				return new PK(Id_CFContattoTipo);
			}
		}

		[JsonIgnore]
		public override System.Object[] PKAsObjectArray {
			get {
				return new System.Object[] {Id_CFContattoTipo};
			}
		}

		[JsonIgnore]
		public override System.String[] PKAsSqlLiteralArray {
			get {
				// The key is rendered as a SQL literal, for example for building SQL text
				// directly.
				return new System.String[] {Id_CFContattoTipo.ToSqlLiteral()};
			}
		}

		public static string ToDLinqWhere(ResourceId resourceId, string? extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}



		public static Expression<Func<CFContattoTipo,Boolean>> PkToWhere(System.Object[] pks) {
			return new PK(pks).ToWhere();
		}
		private static IQueryable<CFContattoTipo> findByPK(DC dc, System.Int32 Id_CFContattoTipo) {
			return dc
				.CFContattoTipo.Where(e => e.Id_CFContattoTipo == Id_CFContattoTipo);
		}

		public static CFContattoTipo? FindByPK(DC dc, System.Int32 Id_CFContattoTipo, string? extraWhere = null) {
			var q = findByPK(dc, Id_CFContattoTipo);
			if (extraWhere != null) q = q.Where(extraWhere);
			return q.FirstOrDefault();
		}

		/// <summary>
		/// Trova per PK una PrimaryKey, eventualmente bloccando in scrittura il record trovato.
		/// </summary>
		/// <param name="pk"></param>
		/// <returns></returns>	
		public static CFContattoTipo? FindByPK(DC dc,  PK pk, string? extraWhere = null) {
			// This overload passes the key value and forwards extraWhere.
			return FindByPK(dc, pk.Id_CFContattoTipo, extraWhere);
		}

		/// <summary>
		/// Trova per PK una PrimaryKey, eventualmente bloccando in scrittura il record trovato.
		/// </summary>
		/// <param name="pk"></param>
		/// <returns></returns>	
		public static CFContattoTipo? FindByPK(DC dc, System.Object[] pks, string? extraWhere = null) {
			// The key is read from the first array element, converted to Int32.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		public static object? FindByPK(DC dc, string? projection, System.Int32 Id_CFContattoTipo, string? extraWhere = null) {
			IQueryable q = findByPK(dc, Id_CFContattoTipo);
			// extraWhere is applied before the projection, so it can name any member of the entity,
			// projected or not.
			if (extraWhere != null) q = q.Where(extraWhere);
			// The projection string is wrapped as "new(...)", so it must be a list of members
			// valid inside a dynamic LINQ new expression.
			if (projection != null) q = q.Select("new("+projection+")");
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Trova per PK una PrimaryKey, eventualmente applicando una projection e bloccando in scrittura.
		/// </summary>
		/// <param name="pk"></param>
		/// <returns></returns>	
		public static object? FindByPK(DC dc, string? projection, PK pk, string? extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CFContattoTipo, extraWhere);
		}

		/// <summary>
		/// Trova per PK una PrimaryKey, eventualmente applicando una projection e bloccando in scrittura.
		/// </summary>
		/// <param name="pk"></param>
		/// <returns></returns>	
		public static object? FindByPK(DC dc, string? projection, System.Object[] pks, string? extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}


		public static SqlDataReader FindByPK1(DC dc, string? projection, System.Int32 Id_CFContattoTipo, string? extraWhere = null) {
			IQueryable q = findByPK(dc, Id_CFContattoTipo);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new("+projection+")");
			// The reader is returned open, and the caller must dispose it.
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		/// <summary>
		/// Trova per PK una PrimaryKey, eventualmente applicando una projection e bloccando in scrittura.
		/// </summary>
		/// <param name="pk"></param>
		/// <returns></returns>	
		public static SqlDataReader FindByPK1(DC dc, string? projection, PK pk, string? extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CFContattoTipo, extraWhere);
		}

		/// <summary>
		/// Trova per PK una PrimaryKey, eventualmente applicando una projection e bloccando in scrittura.
		/// </summary>
		/// <param name="pk"></param>
		/// <returns></returns>	
		public static SqlDataReader FindByPK1a(DC dc, string? projection, System.Object[] pks, string? extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Attach al DC eventualmente con attach del grafo dei children.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving requires a DataContext with deferred loading off, so a context that could
			// lazy-load the child sets is rejected before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Children are attached only when this entity is not a pending insert; an inserted
			// entity has no persisted children to attach.
			if (attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) {
				foreach (var child in Set_CFContatto) child.AttachToContext(dc);
				foreach (var child in Set_CFGrpR_TC) child.AttachToContext(dc);
			}
		}

		/// <summary>
		/// Crea un clone della entità utilizzabile per il caricamento temporaneo all'interno di un DataContext.
		/// Usando il parametro 'changes' si possono caricare solo determinate proprietà, le altre saranno null.
		/// </summary>
		public CFContattoTipo Clone(Dictionary<string, object>? changes = null) {
			CFContattoTipo e = new();
			// Without changes the fields are copied straight into the backing fields, so the clone
			// raises no change notifications.
			if (changes == null) {
				e._Id_CFContattoTipo = _Id_CFContattoTipo;
				e._Descrizione = _Descrizione;
				e._Ts = _Ts;
			} else {
				// With a changes dictionary, each field takes the dictionary value under the
				// property name, with this entity's current value passed as the fallback.
				e._Id_CFContattoTipo = changes.GetValueOrDefault<int>(nameof(Id_CFContattoTipo),_Id_CFContattoTipo);
				// The cloned description goes through AdjustValue, as the setter does, because it
				// is written to the field directly.
				e._Descrizione = AdjustValue(changes.GetValueOrDefault<string>(nameof(Descrizione),_Descrizione));
				e._Ts = changes.GetValueOrDefault<Binary>(nameof(Ts),_Ts);
			}
			return e;
		}

		public override object CloneBase(Dictionary<string, object>? changes) {
			return Clone(changes);
		}


		/// <summary>
		///  Ritorna la versione precedente del model se esistente, altrimenti lancia eccezione.
		/// </summary>
		public CFContattoTipo GetOriginalEntity() {
			return GetOriginalEntity<CFContattoTipo>();
		}

		/// <summary>
		/// Ritorna il valore di un singolo member del model sulla versione precedente.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CFContattoTipo, T>> lamdba) {
			return GetMemberOriginalValue<CFContattoTipo,T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CFContattoTipo, T>> lamdba) {
			return base.IsMemberModified(lamdba);
		}

		public override string ToString() {
			return $"CFContattoTipo(Id_CFContattoTipo: {Id_CFContattoTipo})";
		}


		#region Columns


		/// <summary>
		/// Database columns info:
		///  Type: int Identity(1, 1), Primary Key, 
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_CFContattoTipo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public System.Int32 Id_CFContattoTipo { 
			get {return _Id_CFContattoTipo;}
			set {
				if ((_Id_CFContattoTipo != value)) {
					// Changing is sent before the field is written so the tracker can record the
					// old value; nothing is sent when the value is equal.
					this.SendPropertyChanging(nameof(Id_CFContattoTipo), _Id_CFContattoTipo, value);
					_Id_CFContattoTipo = value;
					this.SendPropertyChanged(nameof(Id_CFContattoTipo));
				}
			}
		}

		/// <summary>
		/// Database columns info:
		///  Type: varchar(80), not null 
		/// </summary>
		[ColumnEx(Length=80, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Descrizione { 
			get => AdjustValue(_Descrizione);
			set {
				// The value is normalized before the comparison, so a value that only differs
				// before AdjustValue raises no change.
				value = AdjustValue(value);
				if ((_Descrizione != value)) {
					this.SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}

		/// <summary>
		/// Database columns info:
		///  Type: timestamp 
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts { 
			get {return _Ts;}
			set {
				// Ts is the row version, generated by the database and re-read after every insert
				// and update, so the LINQ to SQL update check compares this value.
				if ((_Ts != value)) {
					this.SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}

		#endregion

		#region Children

		[Association(Name="FK_CFContatto_CFContattoTipo", Storage="_Set_CFContatto", OtherKey="Id_CFContattoTipo", ThisKey="Id_CFContattoTipo")]
		public EntitySet<CFContatto> Set_CFContatto {
			get {
				return _Set_CFContatto;
			}
			set {
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the added and removed children.
				_Set_CFContatto.Assign(value);
			}
		}
	
		private void attach_CFContatto(CFContatto entity) {
			this.SendPropertyChanging("Ref_CFContattoTipo");
			// The back reference is set so the child points at this type when it is added to the
			// set.
			entity.Ref_CFContattoTipo = this;
		}

		private void detach_CFContatto(CFContatto entity) {
			this.SendPropertyChanging("Ref_CFContattoTipo");
			// Removing a child from the set clears its back reference.
			entity.Ref_CFContattoTipo = null;
		}
    
		[Association(Name="FK_CFGrpR_TC_CFContattoTipo", Storage="_Set_CFGrpR_TC", OtherKey="Id_CFContattoTipo", ThisKey="Id_CFContattoTipo")]
		public EntitySet<CFGrpR_TC> Set_CFGrpR_TC {
			get {
				return _Set_CFGrpR_TC;
			}
			set {
				_Set_CFGrpR_TC.Assign(value);
			}
		}
	
		private void attach_CFGrpR_TC(CFGrpR_TC entity) {
			this.SendPropertyChanging("Ref_CFContattoTipo");
			entity.Ref_CFContattoTipo = this;
		}

		private void detach_CFGrpR_TC(CFGrpR_TC entity) {
			this.SendPropertyChanging("Ref_CFContattoTipo");
			entity.Ref_CFContattoTipo = null;
		}
	    #endregion

		public override bool ValidateChecks_All(List<string>? messages = null) {
			return true;
		}
		
		
#region ISqlIdentity
	/// <summary>
	/// The identity value generated by SQL Server maps onto the primary key property.
	/// </summary>
	public int SqlIdentityProperty {
		get => Id_CFContattoTipo;
		set => Id_CFContattoTipo = value;
	}
#endregion
		/// <summary>
		/// Primary Key for the CFContattoTipo entity.
		/// </summary>
		public new class PK: IPK, IResourceId {

			public System.Int32 Id_CFContattoTipo;
			/// <summary>
			/// Every key of this entity belongs to the ERP domain.
			/// </summary>
			public Domain Domain => Domain.ERP;

			void initialize(System.Int32 Id_CFContattoTipo) {
				this.Id_CFContattoTipo = Id_CFContattoTipo;
			}

			public PK(System.Int32 Id_CFContattoTipo) {
				initialize(Id_CFContattoTipo);
			}

			public PK(object[] pk, DC dc = null) {
				// Only the first array element is read and converted with Convert.ToInt32; an
				// empty array throws, and extra elements are ignored.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as a single Int32 key and then goes through the array
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[]) resourceId.DecodeKey(typeof (System.Int32)), dc) {
			}

			public string ToDLinqWhere(string? extraFilter = null) {
				var sb = "Id_CFContattoTipo = " + Id_CFContattoTipo.ToDLinq();
				// A null, empty or whitespace filter adds nothing to the key condition.
				if (extraFilter.IsNullOrWhiteSpace()) return sb;
				// With a filter the result has the shape "(Id_CFContattoTipo = <id>) &&
				// (<filter>)"; without one the key condition is returned alone.
				return "({0}) && ({1})".Merge(sb, extraFilter);
			}

			public Expression<Func<CFContattoTipo, bool>> ToWhere() {
				return e => e.Id_CFContattoTipo== Id_CFContattoTipo;
			}

			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Id_CFContattoTipo);
			}

			public override string ToString() {
				return Id_CFContattoTipo.ToString();
			}


		}
	}	
}
