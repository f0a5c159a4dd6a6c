/*
 * Maps one row of dbo.AE_Carica, keyed by a two-character code, to a LINQ to SQL entity with
 * change tracking, and links it to the Contribuente and DI rows that refer to that code. The
 * FindByPK and FindByPK1 overloads all reach findByPK, then may add a dynamic LINQ filter and
 * projection, returning the entity, a projected object or a SqlDataReader. The nested PK class
 * carries the key and turns it into an expression, dynamic LINQ text or an encoded resource id.
 * Saving goes through AttachToContext, which needs a context with deferred loading off.
 * ValidateChecks_All repeats the table's check constraint in C#.
 */
using System;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {

/// <summary>Categorie di Carica (richiesta dal servizio Entratel)</summary>
[global::System.Serializable] [global::System.Diagnostics.DebuggerStepThrough] [global::System.Diagnostics.DebuggerDisplay("AE_Carica [{Cd_AE_Carica}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.AE_Carica")]
[global::Tornenix.DBM.Attributes.DbTable(Name="dbo.AE_Carica", PrimaryKeys="Cd_AE_Carica")]

public class AE_Carica : global::Tornenix.DBM.DbmEntity {
	
	/// <summary>
	/// Raw stored values; the properties pass them through AdjustValue on both get and set, while
	/// Clone copies them directly.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private string _Cd_AE_Carica;
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private string _Descrizione;

	/// <summary>
	/// Holds the Contribuente rows whose VF_Cd_AE_Carica equals this entity's key, as declared by
	/// the association on Set_Contribuente_VF_Cd_AE_Carica.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.Contribuente> _Set_Contribuente_VF_Cd_AE_Carica;
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.DI> _Set_DI_R_Cd_AE_Carica;

	
	public AE_Carica() {
		ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
		// Two blanks fill the char(2) width, but they fail CK_AE_Carica_Cd_AE_Carica, because
		// TrimEnd turns "  " into an empty string, so a real code must be set before validation
		// passes.
		this.Cd_AE_Carica = "  ";
		this.Descrizione = string.Empty; 
		// The callbacks keep both sides linked: adding a Contribuente to the set points its
		// Ref_VF_Cd_AE_Carica at this entity, and removing it sets that reference to null.
		_Set_Contribuente_VF_Cd_AE_Carica = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.Contribuente>(attach_Contribuente_VF_Cd_AE_Carica, detach_Contribuente_VF_Cd_AE_Carica);
		_Set_DI_R_Cd_AE_Carica = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.DI>(attach_DI_R_Cd_AE_Carica, detach_DI_R_Cd_AE_Carica);
	}
	
	public AE_Carica(string cd_AE_Carica) : this() {
		// Goes through the property setter, so the code is normalized by AdjustValue with length 2
		// and change notifications are raised.
		this.Cd_AE_Carica = cd_AE_Carica;
	}
	
	/// <summary>
	/// Each access builds a new PK from the current code; a PK taken earlier keeps the old string
	/// if the code changes later.
	/// </summary>
	[global::Newtonsoft.Json.JsonIgnore]
	public override global::Tornenix.DBM.IPK IPK { get { return new PK(Cd_AE_Carica); } }

	[global::Newtonsoft.Json.JsonIgnore]
	public PK PK1 { get { return new PK(Cd_AE_Carica); } }
	
	[global::Newtonsoft.Json.JsonIgnore]
	public override object[] PKAsObjectArray { get { return new object[] { Cd_AE_Carica }; } }

	[global::Newtonsoft.Json.JsonIgnore]
	public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_AE_Carica.ToSqlLiteral() }; } }
	
	/// <summary>
	/// Decodes the resource id into a PK and returns its dynamic LINQ filter text, with extraFilter
	/// appended when given.
	/// </summary>
	public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }
	
	public static global::System.Linq.Expressions.Expression<global::System.Func<AE_Carica, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

	/// <summary>
	/// Returns a deferred query; nothing reaches the database until a caller materializes it.
	/// </summary>
	private static global::System.Linq.IQueryable<global::Tornenix.ERP.DBM.AE_Carica> findByPK(DC dc, string Cd_AE_Carica) {
		return dc.AE_Carica.Where(e => e.Cd_AE_Carica == Cd_AE_Carica);
	}
	
	/// <summary>
	/// Returns null when no row has the code or when extraWhere, a dynamic LINQ string, excludes
	/// it.
	/// </summary>
	public static global::Tornenix.ERP.DBM.AE_Carica FindByPK(DC dc, string Cd_AE_Carica, string extraWhere = null) { 
		IQueryable query = findByPK(dc, Cd_AE_Carica);
		if (extraWhere != null) query = query.Where(extraWhere);
		return query.Cast<global::Tornenix.ERP.DBM.AE_Carica>().FirstOrDefault();
	}
	
	/// <summary>
	/// extraWhere is passed on with the key.
	/// </summary>
	public static global::Tornenix.ERP.DBM.AE_Carica FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Cd_AE_Carica, extraWhere); } 
	
	/// <summary>
	/// Only the first element of pks is read, converted to a string.
	/// </summary>
	public static global::Tornenix.ERP.DBM.AE_Carica FindByPK(DC dc, object[] pks, string extraWhere = null) { return FindByPK(dc, new PK(pks), extraWhere); }
	
	public static object FindByPK(DC dc, string projection, string Cd_AE_Carica, string extraWhere = null) {
		IQueryable query = findByPK(dc, Cd_AE_Carica);
		if (extraWhere != null) query = query.Where(extraWhere);
		// The projection and extraWhere are dynamic LINQ strings, parsed at run time. extraWhere
		// comes before the projection, so it can name any member of the entity, projected or not.
		if (projection != null) query = query.Select("new (" + projection + ")");
		// With no projection the result is the entity itself; with one it is an anonymous object
		// holding only the listed members.
		return query.ToList<object>().FirstOrDefault();
	}
	
	public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Cd_AE_Carica, extraWhere); }
	
	public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }

	/// <summary>
	/// Translates the query into a SqlCommand and runs it instead of materializing objects; the
	/// reader is returned unread and open, so closing it is left to the caller.
	/// </summary>
	public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_AE_Carica, string extraWhere = null) {
		IQueryable query = findByPK(dc, Cd_AE_Carica);
		if (extraWhere != null) query = query.Where(extraWhere);
		if (projection != null) query = query.Select("new (" + projection + ")");
		return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
	}
	
	public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Cd_AE_Carica, extraWhere); }
	
	/// <summary>
	/// Takes the key as an object array, of which only the first element is used.
	/// </summary>
	public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }
	
	/// <summary>Collega l'oggetto al <see cref="System.Data.Linq.DataContext"/>, e lo prepara per il salvataggio. Se ｀attachChildren｀ è true, ricorsivamente aggancia anche tutti gli oggetti in relazione. Per salvare il Model, utilizzare ｀dc.DeferredLoadingEnabled=false｀.</summary>
	public new void AttachToContext(DC dc, bool attachChildren = true) {
		// Checked before anything is attached, so a context with deferred loading on leaves the
		// entity untouched.
		if (dc.DeferredLoadingEnabled) throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		base.AttachToContext(dc);
		// When this entity is pending insert, its child sets are not walked, even if
		// attachChildren is true.
		if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) {
			foreach (var ep in Set_Contribuente_VF_Cd_AE_Carica) { ep.AttachToContext(dc); }
			foreach (var ep in Set_DI_R_Cd_AE_Carica) { ep.AttachToContext(dc); }
		}
	}

	/// <summary>Clone the entity via a shallow copy. If changes is not null, its changes are set on on the clone when passing key "PropertyName".</summary>
	public AE_Carica Clone(System.Collections.Generic.Dictionary<string, object> changes = null) {
		// The new instance gets its own ChangeTracker and empty child sets; only the two scalar
		// fields are copied, and relations are not.
		var to = new global::Tornenix.ERP.DBM.AE_Carica();
		if (changes == null) {
			to._Cd_AE_Carica = _Cd_AE_Carica;
			to._Descrizione = _Descrizione;
		}
		else {
			// Each field takes the dictionary entry under its property name, or else the current
			// value, normalized as the setter would. Example: changes {"Descrizione": "X"} keeps
			// the code and replaces the description. Fields are written directly, so the clone
			// raises no change notifications.
			to._Cd_AE_Carica = AdjustValue(changes.GetValueOrDefault("Cd_AE_Carica", _Cd_AE_Carica), false, 2);
			to._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
		}
		return to;
	}
	
	public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes) { return Clone(changes); }

	/// <summary>Restituisce l'oggetto AE_Carica nello stato caricato dal database (originalEntity).</summary>
	public global::Tornenix.ERP.DBM.AE_Carica GetOriginalEntity() { return GetOriginalEntity<AE_Carica>(); }

	/// <summary>Restituisce il membro della Entity nello stato caricato dal database (originalEntity).</summary>
	public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<System.Func<Tornenix.ERP.DBM.AE_Carica, T>> lamdba) { return GetMemberOriginalValue<global::Tornenix.ERP.DBM.AE_Carica, T>(lamdba); }

	/// <summary>Verifica se c'è corrispondenza tra il valore corrente del membro della Entity e il suo valore nello stato caricato dal database (originalEntity).</summary>
	public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<System.Func<Tornenix.ERP.DBM.AE_Carica, T>> lamdba) { return IsMemberModified<global::Tornenix.ERP.DBM.AE_Carica, T>(lamdba); }

	/// <summary>Utilizzato da funzioni Framework.</summary>
	public override string ToString() { return $"{nameof(AE_Carica)}(Cd_AE_Carica: {Cd_AE_Carica})"; }

	
	/// <summary>
	/// The key column is char(2), and its check requires it to be non-empty; getter and setter both
	/// normalize with length 2 to match.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=2, SqlUserTypeId=175, ChkName="CK_AE_Carica_Cd_AE_Carica", ChkExpr="([Cd_AE_Carica]<>'')")]
	[global::System.Data.Linq.Mapping.Column(DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
	public string Cd_AE_Carica {
		get { return AdjustValue(_Cd_AE_Carica, false, 2); }
		// Notifications fire only when the normalized value differs, so assigning the same code
		// again is a no-op.
		set { value = AdjustValue(value, false, 2); if (_Cd_AE_Carica != value) { SendPropertyChanging("Cd_AE_Carica", _Cd_AE_Carica, value); this._Cd_AE_Carica = value; SendPropertyChanged("Cd_AE_Carica"); } }
	}
	
	
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167, DefaultTS="\"\"")]
	[global::System.Data.Linq.Mapping.Column(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
	public string Descrizione {
		get { return AdjustValue(_Descrizione); }
		set { value = AdjustValue(value); if (_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); this._Descrizione = value; SendPropertyChanged("Descrizione"); } }
	}
	
	
	#region ReferenceToOtherEntitySet
	
	/// <summary>
	/// Matches this entity's Cd_AE_Carica against Contribuente.VF_Cd_AE_Carica.
	/// </summary>
	[global::System.Data.Linq.Mapping.Association(Name="FK_Contribuente_VF_Cd_AE_Carica", Storage="_Set_Contribuente_VF_Cd_AE_Carica", ThisKey="Cd_AE_Carica", OtherKey="VF_Cd_AE_Carica")]
	public global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.Contribuente> Set_Contribuente_VF_Cd_AE_Carica {
		get { return this._Set_Contribuente_VF_Cd_AE_Carica; }
		// Assign replaces the set's contents, running the detach callback for each removed item
		// and the attach callback for each added one.
		set { _Set_Contribuente_VF_Cd_AE_Carica.Assign(value); }
	}
	
	private void attach_Contribuente_VF_Cd_AE_Carica(global::Tornenix.ERP.DBM.Contribuente entity) {
		// Signals the change on the name Ref_VF_Cd_AE_Carica before the child's back reference is
		// changed.
		SendPropertyChanging("Ref_VF_Cd_AE_Carica");
		entity.Ref_VF_Cd_AE_Carica = this;
	}
	
	private void detach_Contribuente_VF_Cd_AE_Carica(global::Tornenix.ERP.DBM.Contribuente entity) {
		SendPropertyChanging("Ref_VF_Cd_AE_Carica");
		entity.Ref_VF_Cd_AE_Carica = null;
	}
	
	/// <summary>
	/// Matches this entity's Cd_AE_Carica against DI.R_Cd_AE_Carica; its callbacks work like those
	/// of the Contribuente set.
	/// </summary>
	[global::System.Data.Linq.Mapping.Association(Name="FK_DI_R_Cd_AE_Carica", Storage="_Set_DI_R_Cd_AE_Carica", ThisKey="Cd_AE_Carica", OtherKey="R_Cd_AE_Carica")]
	public global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.DI> Set_DI_R_Cd_AE_Carica {
		get { return this._Set_DI_R_Cd_AE_Carica; }
		set { _Set_DI_R_Cd_AE_Carica.Assign(value); }
	}
	
	private void attach_DI_R_Cd_AE_Carica(global::Tornenix.ERP.DBM.DI entity) {
		SendPropertyChanging("Ref_R_Cd_AE_Carica");
		entity.Ref_R_Cd_AE_Carica = this;
	}
	
	private void detach_DI_R_Cd_AE_Carica(global::Tornenix.ERP.DBM.DI entity) {
		SendPropertyChanging("Ref_R_Cd_AE_Carica");
		entity.Ref_R_Cd_AE_Carica = null;
	}
	
	#endregion
	
	/// <summary>Valida tutti i Check del Model. I nomi dei Check non conformi (falsi) sono restituiti in messages (se != null).</summary>
	public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null) {
		// A null list is replaced by a local one so that the check method can always add to it;
		// failure names are then simply not returned.
		if (messages == null) { messages = new System.Collections.Generic.List<string>(); }
        bool result = true;
		if (!ValidateCheck_CK_AE_Carica_Cd_AE_Carica(messages)) { result = false; }
		return result;
	}
	
	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_AE_Carica_Cd_AE_Carica", SourceCS = "Cd_AE_Carica.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_AE_Carica, \"\"))", Columns="Cd_AE_Carica", SourceSQL="([Cd_AE_Carica]<>'')")]
	public bool ValidateCheck_CK_AE_Carica_Cd_AE_Carica(System.Collections.Generic.List<string> messages) {
		// TrimEnd makes a code of blanks fail just like an empty one, matching the SQL check,
		// where comparing with '' ignores trailing spaces.
		if (Cd_AE_Carica.TrimEnd() != string.Empty) { return true; }
		messages.Add("CK_AE_Carica_Cd_AE_Carica");
		return false;
	}
	
	///<summary>Chiave Primaria (PK1) della Entity.</summary>
	public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId {

		public string Cd_AE_Carica;

		public Domain Domain { get { return Domain.ERP; } }

		private void initialize(string Cd_AE_Carica) {
			this.Cd_AE_Carica = Cd_AE_Carica;
		}
		
		public PK(string Cd_AE_Carica) { initialize(Cd_AE_Carica); }
		
		/// <summary>
		/// Reads only pk[0]; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public PK(object[] pk, DC dc = null) { initialize(Convert.ToString(pk[0])); }
		
		/// <summary>
		/// Decodes the key from the resource id as a string and hands it to the object-array
		/// constructor.
		/// </summary>
		public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string)), dc) { }
		
		/// <summary>Restituisce Where DLinq (con eventuale extraFilter: where addizionale) utilizzabile con .Where() o FindByPK...().</summary>
		public string ToDLinqWhere(string extraFilter = null) {
			// The code is written as a dynamic LINQ literal; with a filter the result has the form
			// (Cd_AE_Carica = literal) && (filter), and a blank filter is ignored.
			var r = $"Cd_AE_Carica = {Cd_AE_Carica.ToDLinq()}";
			if (extraFilter.IsNullOrWhiteSpace()) return r;
			return "({0}) && ({1})".Merge(r, extraFilter);
		}
		
		/// <summary>Restituisce Where .Net.</summary>
		public global::System.Linq.Expressions.Expression<global::System.Func<AE_Carica, bool>> ToWhere() {
			// The lambda captures this PK, so the field is read when the expression is evaluated,
			// not when ToWhere is called; changing Cd_AE_Carica afterwards changes the filter.
			return e => e.Cd_AE_Carica == Cd_AE_Carica;
		}
		
		/// <summary>Restituisce la chiave esterna (encrypted) del webApi.</summary>
		public string ToResourceId(bool skipTenant = false) { return global::Tornenix.DBM.ResourceId.Encode(Cd_AE_Carica); }
		
		/// <summary>Utilizzato da funzioni Framework.</summary>
		public override string ToString() { return Cd_AE_Carica.ToString(); }
	}
}

}
