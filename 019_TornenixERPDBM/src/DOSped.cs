/*
 * Maps the dbo.DOSped table to a LINQ to SQL entity keyed by the char(3) column Cd_DOSped, with a
 * nested PK type that turns one key value into a dynamic-LINQ filter string, an expression tree or
 * an encoded resource id. All FindByPK and FindByPK1 overloads reduce to findByPK, then apply an
 * optional extraWhere filter and an optional projection. They return an entity, a projected object
 * or an open data reader. Setters raise changing and changed notifications only when the adjusted
 * value differs. Three EntitySets of related rows keep each child's Ref_DOSped in step through
 * attach and detach callbacks, and AttachToContext walks them recursively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
[Serializable]
[DebuggerStepThrough]
[DebuggerDisplay("DOSped [{Cd_DOSped}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.DOSped")]
[Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.DOSped", PrimaryKeys = "Cd_DOSped")]
public class DOSped: Tornenix.DBM.DbmEntity
{
	/// <summary>
	/// Holds one key value; all three constructors end in initialize, so Cd_DOSped is the only
	/// state.
	/// </summary>
	public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId 
	{
		public string Cd_DOSped;
		
		public Domain Domain { get { return Domain.ERP; } }
		
		private void initialize (string Cd_DOSped)
		{
			this.Cd_DOSped = Cd_DOSped;
		}
		
		public PK(string Cd_DOSped)
		{
			initialize(Cd_DOSped);
		}
		/// <summary>
		/// Only pk[0] is read, and dc is ignored; a null or empty array throws, and an element such
		/// as the integer 12 becomes the string "12".
		/// </summary>
		public PK(object[] pk, DC dc = null)
		{
			initialize(Convert.ToString(pk[0]));
		}
		/// <summary>
		/// The resource id is decoded as a single string key, cast to object[] and passed to the
		/// array constructor.
		/// </summary>
		public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(string)), dc)
		{
		}
		/// <summary>
		/// With extraFilter "Descrizione != null" the result is "(key test) &amp;&amp; (Descrizione
		/// != null)", so operators inside extraFilter cannot regroup the key test; a blank filter
		/// returns the key test alone.
		/// </summary>
		public string ToDLinqWhere(string extraFilter = null)
		{
			var wherePK = "Cd_DOSped = " + Cd_DOSped.ToDLinq();
			
			if(extraFilter.IsNullOrWhiteSpace())
				return wherePK;
			return "({0}) && ({1})".Merge(wherePK, extraFilter);
		}
		
		/// <summary>
		/// The lambda reads this PK's field when it is evaluated, so changing Cd_DOSped on the PK
		/// afterwards changes what the expression matches.
		/// </summary>
		public Expression<Func<DOSped, bool>> ToWhere()
		{
			return e => e.Cd_DOSped == Cd_DOSped;
		}
		
		public string ToResourceId(bool skipTenant = false)
		{
			return Tornenix.DBM.ResourceId.Encode(Cd_DOSped);
		}
		
		public override string ToString()
		{
			return Cd_DOSped.ToString();
		}
		
		
	}
	/// <summary>
	/// Three blanks fill the char(3) key; if read back unchanged they fail the CK_DOSped_Cd_DOSped
	/// check, so a real code must be set before validation passes.
	/// </summary>
	public DOSped()
	{
		ChangeTracker = new Tornenix.DBM.ChangeTracker();
		Cd_DOSped = "   ";
		Descrizione = String.Empty;
		// The callbacks run as children are added or removed, keeping each child's back reference
		// pointed at this entity.
		_Set_CF=new EntitySet<CF>(attach_CF, detach_CF);
		_Set_DO=new EntitySet<DO>(attach_DO, detach_DO);
		_Set_DOTes=new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
	}
	public DOSped(string cd_DOSped): this()
	{
		this.Cd_DOSped = cd_DOSped;
	}
	/// <summary>
	/// Each read builds a new PK from the current key, so a PK taken earlier does not follow later
	/// key changes.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	public override Tornenix.DBM.IPK IPK
	{
		get
		{
			return new DOSped.PK(Cd_DOSped);
		}
	}
	[Newtonsoft.Json.JsonIgnore()]
	public DOSped.PK PK1
	{
		get
		{
			return new DOSped.PK(Cd_DOSped);
		}
	}
	[Newtonsoft.Json.JsonIgnore()]
	public override object[] PKAsObjectArray
	{
		get
		{
			return new object[] { Cd_DOSped };
		}
	}
	[Newtonsoft.Json.JsonIgnore()]
	public override string[] PKAsSqlLiteralArray
	{
		get
		{
			return new string[] { Cd_DOSped.ToSqlLiteral() };
		}
	}
	public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
	{
		return new PK(resourceId).ToDLinqWhere(extraFilter);
	}
	public static System.Linq.Expressions.Expression<Func<DOSped, bool>> PkToWhere(object[] pks)
	{
		return new PK(pks).ToWhere();
	}
	/// <summary>
	/// Shared base query for every lookup below; it filters only on the key.
	/// </summary>
	static private IQueryable<DOSped> findByPK(DC dc, string Cd_DOSped)
	{
		return dc.DOSped.Where(e => e.Cd_DOSped == Cd_DOSped);
	}
	public static DOSped FindByPK(DC dc, string Cd_DOSped, string extraWhere = null)
	{
		// extraWhere, when given, is applied on top of the key filter.
		var q = findByPK(dc,Cd_DOSped);
		if (extraWhere != null) q = q.Where(extraWhere);
		// Returns null when no row matches the key and extraWhere together.
		return q.FirstOrDefault(); 
	}
	public static DOSped FindByPK(DC dc, PK pk, string extraWhere = null)
	{
		return FindByPK(dc, pk.Cd_DOSped, extraWhere);
	}
	public static DOSped FindByPK(DC dc, object[] pks, string extraWhere = null)
	{
		return FindByPK(dc, new PK(pks, dc), extraWhere);
	}
	public static object FindByPK(DC dc, string projection, string Cd_DOSped, string extraWhere = null)
	{
		// The key filter runs first, then extraWhere, then the projection, so extraWhere is
		// evaluated against the entity.
		IQueryable q = findByPK(dc,Cd_DOSped);
		if (extraWhere != null)
			q = q.Where(extraWhere);
		if (projection != null)
			q = q.Select("new(" + projection + ")");
		// Matching rows are materialized by ToList before FirstOrDefault; a projection "Cd_DOSped,
		// Descrizione" becomes "new(Cd_DOSped, Descrizione)", while a null projection returns the
		// entity itself.
		return q.ToList<object>().FirstOrDefault(); 
	}
	public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
	{
		return FindByPK(dc, projection, pk.Cd_DOSped, extraWhere);
	}
	public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
	}
	/// <summary>
	/// Same filter and projection order as the projecting FindByPK, but the SQL runs as a command,
	/// and the reader is handed back open for the caller to read and dispose.
	/// </summary>
	public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOSped, string extraWhere = null)
	{
		IQueryable q = findByPK(dc, Cd_DOSped);
		if (extraWhere != null)
			q = q.Where(extraWhere);
		if (projection != null)
			q = q.Select("new(" + projection + ")");
		return dc.GetSqlCommand(q).ExecReader();
	}
	public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
	{
		return FindByPK1(dc, projection, pk.Cd_DOSped, extraWhere);
	}
	public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
	}
	/// <summary>
	/// Throws when the context has deferred loading enabled; children are attached only if this
	/// entity is not marked for insert, and each child gets the same attachChildren flag so the
	/// walk recurses.
	/// </summary>
	public void AttachToContext(DC dc, bool attachChildren = true)
	{
		if (dc.DeferredLoadingEnabled)
			throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		
		base.AttachToContext(dc);
		
		if (attachChildren == true && ChangeTracker.ChangeAction != ChangeAction.Insert)
		{
			foreach(CF CF in Set_CF)
			{
				CF.AttachToContext(dc, attachChildren);
			}
			foreach(DO DO in Set_DO)
			{
				DO.AttachToContext(dc, attachChildren);
			}
			foreach(DOTes DOTes in Set_DOTes)
			{
				DOTes.AttachToContext(dc, attachChildren);
			}
		}
	}
	[Tornenix.DBM.Attributes.ColumnExAttribute(Length = 3, SqlUserTypeId = 175, Description = @"Codice Tipo Spedizione.", ChkName = @"CK_DOSped_Cd_DOSped"
		, ChkExpr = @"([Cd_DOSped] <> '')"
	)]
	[Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
	public string Cd_DOSped
	{
		get
		{
			// The stored value is passed through AdjustValue with length 3 on every read.
			return AdjustValue(_Cd_DOSped, false, 3);
		}
		set
		{
			// Adjusting before the comparison means a value that adjusts to the stored one raises
			// no notifications.
			value = AdjustValue(value, false, 3);
			if (_Cd_DOSped != value)
			{
				this.SendPropertyChanging("Cd_DOSped", _Cd_DOSped, value);
				this._Cd_DOSped = value;
				this.SendPropertyChanged("Cd_DOSped");
			}
		}
	}
	
	[Tornenix.DBM.Attributes.ColumnExAttribute(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Descrizione tipo spedizione.")]
	[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
	public string Descrizione
	{
		get
		{
			return AdjustValue(_Descrizione, false);
		}
		set
		{
			value = AdjustValue(value, false);
			if (_Descrizione != value)
			{
				this.SendPropertyChanging("Descrizione", _Descrizione, value);
				this._Descrizione = value;
				this.SendPropertyChanged("Descrizione");
			}
		}
	}
	
	[Tornenix.DBM.Attributes.ColumnExAttribute(Length = 8, SqlUserTypeId = 189)]
	[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
	public Binary Ts
	{
		get
		{
			return this._Ts;
		}
		set
		{
			if (this._Ts != value)
			{
				this.SendPropertyChanging("Ts", _Ts, value);
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}
	}
	
	[Association(Name = "FK_CF_DOSped", Storage = "_Set_CF", ThisKey = "Cd_DOSped", OtherKey = "Cd_DOSped")]
	public EntitySet<CF> Set_CF
	{
		get
		{
			return this._Set_CF;
		}
		set
		{
			this._Set_CF.Assign(value);
		}
	}
	/// <summary>
	/// Runs when a CF is added to Set_CF; it raises changing for Ref_DOSped and then points the
	/// child at this entity.
	/// </summary>
	private void attach_CF(CF entity)
	{
		this.SendPropertyChanging("Ref_DOSped");
		entity.Ref_DOSped = this;
	}
	
	/// <summary>
	/// Runs when a CF leaves Set_CF and clears the child's back reference.
	/// </summary>
	private void detach_CF(CF entity)
	{
		this.SendPropertyChanging("Ref_DOSped");
		entity.Ref_DOSped = null;
	}
	[Association(Name = "FK_DO_DOSped", Storage = "_Set_DO", ThisKey = "Cd_DOSped", OtherKey = "Cd_DOSped")]
	public EntitySet<DO> Set_DO
	{
		get
		{
			return this._Set_DO;
		}
		set
		{
			this._Set_DO.Assign(value);
		}
	}
	private void attach_DO(DO entity)
	{
		this.SendPropertyChanging("Ref_DOSped");
		entity.Ref_DOSped = this;
	}
	
	private void detach_DO(DO entity)
	{
		this.SendPropertyChanging("Ref_DOSped");
		entity.Ref_DOSped = null;
	}
	[Association(Name = "FK_DOTes_DOSped", Storage = "_Set_DOTes", ThisKey = "Cd_DOSped", OtherKey = "Cd_DOSped")]
	public EntitySet<DOTes> Set_DOTes
	{
		get
		{
			return this._Set_DOTes;
		}
		set
		{
			this._Set_DOTes.Assign(value);
		}
	}
	private void attach_DOTes(DOTes entity)
	{
		this.SendPropertyChanging("Ref_DOSped");
		entity.Ref_DOSped = this;
	}
	
	private void detach_DOTes(DOTes entity)
	{
		this.SendPropertyChanging("Ref_DOSped");
		entity.Ref_DOSped = null;
	}
	
	/// <summary>
	/// Without changes, the backing fields are copied directly, bypassing setters and
	/// notifications. With changes, each column is looked up by name and falls back to the current
	/// value, so {"Descrizione": "X"} keeps the key and Ts and replaces only the description.
	/// Related sets are not copied; the clone has the empty sets and new tracker from its
	/// constructor.
	/// </summary>
	public DOSped Clone(Dictionary<string, object> changes = null)
	{
		var entity = new DOSped();
		if (changes == null)
		{
			entity._Cd_DOSped = _Cd_DOSped;
			entity._Descrizione = _Descrizione;
			entity._Ts = _Ts;
		}
		else
		{
			entity._Cd_DOSped = this.AdjustValue(changes.GetValueOrDefault("Cd_DOSped", _Cd_DOSped), false, 3);
			entity._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
			entity._Ts = changes.GetValueOrDefault("Ts", _Ts);
		}
		return entity;
	}
	
	/// <summary>
	/// Lets base-class code clone without knowing the concrete type.
	/// </summary>
	public override object CloneBase(Dictionary<string, object> changes)
	{
		return Clone(changes);
	}
	
	public DOSped GetOriginalEntity()
	{
		return base.GetOriginalEntity<DOSped>();
	}
	
	public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<DOSped, T>> lamdba)
	{
		return base.GetMemberOriginalValue(lamdba);
	}
	
	public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<DOSped, T>> lamdba)
	{
		return base.IsMemberModified(lamdba);
	}
	
	public override string ToString()
	{
		return String.Format("DOSped(Cd_DOSped: {0})", Cd_DOSped);
	}
	
	/// <summary>
	/// Every check runs even after one fails, so messages gathers all failing names; when messages
	/// is null a local list is used and the names are discarded.
	/// </summary>
	public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
	{
		messages = messages ?? new System.Collections.Generic.List<string>();
		var result = true;

		if (ValidateCheck_CK_DOSped_Cd_DOSped(messages) == false)
			result = false;

		return result;
	}

	[Tornenix.DBM.Attributes.CheckMethod(Name = @"CK_DOSped_Cd_DOSped", Columns = @"Cd_DOSped", SourceCS = @"Cd_DOSped.TrimEnd() != String.Empty", SourceSQL = @"([Cd_DOSped] <> '')", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_DOSped, """"))")]
	public bool ValidateCheck_CK_DOSped_Cd_DOSped(System.Collections.Generic.List<string> messages)
	{
		// [Cd_DOSped] <> ''
		var result = Cd_DOSped.TrimEnd() != String.Empty;
		if (result == true)
			return true;

		messages.Add(@"CK_DOSped_Cd_DOSped");
		return false;
	}

	#region "INotifyPropertyChanged/Changing"
	/// <summary>
	/// Backing fields; Clone writes them directly, and the property getters and setters adjust
	/// their values.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _Cd_DOSped;
		
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _Descrizione;
		
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Binary _Ts;
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private EntitySet<CF> _Set_CF;
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private EntitySet<DO> _Set_DO;
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private EntitySet<DOTes> _Set_DOTes;
	
	#endregion
}
}
