/*
 * Maps the dbo.CFClasse1 table, keyed by a three-character code, as a LINQ to SQL entity built on
 * DbmEntity, with change notification, child collections and validation. Property setters
 * normalize each value with AdjustValue and raise change events only when the stored value really
 * changes, so ChangeTracker can follow edits. Three EntitySets hold the CF, CFClasse2 and
 * CFClasse3 rows that point to this row; their attach/detach callbacks keep each child's
 * Ref_CFClasse1 in step. The nested PK class and the static FindByPK overloads turn a key into
 * LINQ, dynamic-LINQ string or resource-id filters. AttachToContext, Clone and the ValidateCheck
 * methods support saving: they attach the graph to a DC, copy rows and mirror the table's SQL
 * check constraints in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Serialization;
using System.ComponentModel;

using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
namespace Tornenix.ERP.DBM
{
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFClasse1")]
    [DbTable(Name = "dbo.CFClasse1", PrimaryKeys = "Cd_CFClasse1")]
    [DebuggerDisplay("CFClasse1 [{Cd_CFClasse1}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable, DebuggerStepThrough]
	public class CFClasse1 : DbmEntity
	{
		#region private EntitySet variables
        	/// <summary>
        	/// Child rows whose Cd_CFClasse1 matches this row's key; each set is created in the
        	/// constructor, so it is never null.
        	/// </summary>
        	[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF;
        	[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CFClasse2> _Set_CFClasse2;
        	[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CFClasse3> _Set_CFClasse3;
		#endregion
		#region private variables
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CFClasse1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Sconto;
		/// <summary>
		/// Row version read from the database; it is not set by the constructor, so it stays null
		/// until the row is loaded or saved.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
		#endregion

		#region Constructors
		/// <summary>
		/// Makes the ChangeTracker first, because the property setters below raise change events.
		/// The code starts as three spaces, which fails CK_CFClasse1_Cd_CFClasse1 until a real code
		/// is set.
		/// </summary>
		public CFClasse1()
		{
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.Cd_CFClasse1 = "   ";
			this.Descrizione = string.Empty;
			this.Provvigione = string.Empty;
			this.Sconto = string.Empty;
			// EntitySet calls the first action when an item is added and the second when one is
			// removed, so the child's back-reference follows the collection.
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			this._Set_CFClasse2 = new EntitySet<CFClasse2>(new Action<CFClasse2>(this.attach_CFClasse2), new Action<CFClasse2>(this.detach_CFClasse2));
			this._Set_CFClasse3 = new EntitySet<CFClasse3>(new Action<CFClasse3>(this.attach_CFClasse3), new Action<CFClasse3>(this.detach_CFClasse3));
		}

		public CFClasse1(string cd_CFClasse1) : this()
		{
			this.Cd_CFClasse1 = cd_CFClasse1;
		}
		#endregion

		#region Db Mapping
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Classe Cliente Fornitore Primo Livello", ChkName = "CK_CFClasse1_Cd_CFClasse1", ChkExpr = "([Cd_CFClasse1] <> '')")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_CFClasse1
		{
			// The getter normalizes too, so a value placed straight into the field (as Clone does)
			// reads the same as one passed through the setter.
			get { return this.AdjustValue(this._Cd_CFClasse1, false, 3); }
			set
			{
				// Compares after normalizing, so a value that differs only in ways AdjustValue
				// removes raises no change events.
				value = this.AdjustValue(value, false, 3);
				if (this._Cd_CFClasse1 != value)
                {
					this.SendPropertyChanging(nameof(Cd_CFClasse1), this._Cd_CFClasse1, value);
					this._Cd_CFClasse1 = value;
					this.SendPropertyChanged(nameof(Cd_CFClasse1));
				}
			}
		}

		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione livello uno")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descrizione
		{
			get { return this.AdjustValue(this._Descrizione, false);  }
			set
			{
				value = this.AdjustValue(value, false);
				if (this._Descrizione != value)
                {
					this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}

		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)  ",  ChkName = "CK_CFClasse1_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Provvigione
		{
			get { return this.AdjustValue(this._Provvigione, false);  }
			set
			{
				value = this.AdjustValue(value, false);
				if (this._Provvigione != value)
                {
					this.SendPropertyChanging(nameof(Provvigione), this._Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged(nameof(Provvigione));
				}
			}
		}

		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ",  ChkName = "CK_CFClasse1_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Sconto
		{
			get { return this.AdjustValue(this._Sconto, false);  }
			set
			{
				value = this.AdjustValue(value, false);
				if (this._Sconto != value)
                {
					this.SendPropertyChanging(nameof(Sconto), this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged(nameof(Sconto));
				}
			}
		}

		/// <summary>
		/// Used by LINQ to SQL as the version column for optimistic concurrency; AutoSync.Always
		/// reloads it after each insert and update, and the other columns skip UpdateCheck.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
                {
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		#endregion
		#region Child Properties
		[Association(Name = "FK_CF_CFClasse1", Storage = "_Set_CF", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1")]
		public EntitySet<CF> Set_CF
		{
			get { return this._Set_CF; }
			// Assign replaces the set's contents, so the attach/detach callbacks fire for the
			// items added and removed.
			set { this._Set_CF.Assign(value); }
		}
		/// <summary>
		/// Raises the changing event before the child's reference moves to this row.
		/// </summary>
		private void attach_CF(CF entity){
			this.SendPropertyChanging(nameof(CF.Ref_CFClasse1));
			entity.Ref_CFClasse1 = this;
		}
		private void detach_CF(CF entity){
			this.SendPropertyChanging(nameof(CF.Ref_CFClasse1));
			entity.Ref_CFClasse1 = null;
		}

		[Association(Name = "FK_CFClasse2_CFClasse1", Storage = "_Set_CFClasse2", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1")]
		public EntitySet<CFClasse2> Set_CFClasse2
		{
			get { return this._Set_CFClasse2; }
			set { this._Set_CFClasse2.Assign(value); }
		}
		private void attach_CFClasse2(CFClasse2 entity){
			this.SendPropertyChanging(nameof(CFClasse2.Ref_CFClasse1));
			entity.Ref_CFClasse1 = this;
		}
		private void detach_CFClasse2(CFClasse2 entity){
			this.SendPropertyChanging(nameof(CFClasse2.Ref_CFClasse1));
			entity.Ref_CFClasse1 = null;
		}

		[Association(Name = "FK_CFClasse3_CFClasse1", Storage = "_Set_CFClasse3", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1")]
		public EntitySet<CFClasse3> Set_CFClasse3
		{
			get { return this._Set_CFClasse3; }
			set { this._Set_CFClasse3.Assign(value); }
		}
		private void attach_CFClasse3(CFClasse3 entity){
			this.SendPropertyChanging(nameof(CFClasse3.Ref_CFClasse1));
			entity.Ref_CFClasse1 = this;
		}
		private void detach_CFClasse3(CFClasse3 entity){
			this.SendPropertyChanging(nameof(CFClasse3.Ref_CFClasse1));
			entity.Ref_CFClasse1 = null;
		}
		#endregion


		#region [Dbo.CFClasse1] Object i/f
	    /// <summary>
	    /// The key objects are left out of JSON output; only the columns carry the key.
	    /// </summary>
	    [Newtonsoft.Json.JsonIgnore]
		public override IPK IPK { get { return new PK(this.Cd_CFClasse1); } }

	    [Newtonsoft.Json.JsonIgnore]
		public PK PK1 { get { return new PK(this.Cd_CFClasse1); } }

	    [Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { this.Cd_CFClasse1 }; } }

	    [Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Cd_CFClasse1.ToSqlLiteral() }; } }

		/// <summary>
		/// Holds one row's key on its own, and turns it into filters and a resource id without
		/// needing a loaded entity.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Domain Domain { get { return Domain.ERP; } }
			public string Cd_CFClasse1;

			private void initialize(string Cd_CFClasse1)
			{
			 	this.Cd_CFClasse1 = Cd_CFClasse1;
			}

			public PK(string Cd_CFClasse1)
			{
				this.initialize(Cd_CFClasse1);
			}

			/// <summary>
			/// Reads only the first array element; Convert.ToString turns a null element into an
			/// empty string.
			/// </summary>
			public PK(object [] pk, DC dc=null)
			{
				this.initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id into an object array and passes it to the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc=null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

			/// <summary>
			/// With "X" as the code and extraFilter "Sconto != \"\"", the result is "(Cd_CFClasse1
			/// = &lt;literal of X&gt;) &amp;&amp; (Sconto != \"\")". A null or blank extraFilter
			/// returns the key condition alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string RetVal = "Cd_CFClasse1 = " + this.Cd_CFClasse1.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? RetVal : "({0}) && ({1})".Merge(RetVal, extraFilter);
			}

			public Expression<System.Func<CFClasse1, bool>> ToWhere()
			{
				// Captures this PK instance, so the expression reads the key field when the query
				// runs.
				return (e) => e.Cd_CFClasse1 == this.Cd_CFClasse1;
			}

			public string ToResourceId(bool skipTenant=false)
			{	
				return ResourceId.Encode(Cd_CFClasse1);
			}

		    public override string ToString()
			{
				return $"{Cd_CFClasse1.ToString()}";
			}
		}
		#endregion


		#region Static services
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }
		public static Expression<System.Func<CFClasse1, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		/// <summary>
		/// Shared base query; every FindByPK variant starts from this key filter.
		/// </summary>
		private static IQueryable<CFClasse1> findByPK(DC dc,  string Cd_CFClasse1)
		{
			return dc.CFClasse1.Where(e => e.Cd_CFClasse1 == Cd_CFClasse1);
		}

		static public CFClasse1 FindByPK(DC dc,  string Cd_CFClasse1, string extraWhere=null)
		{
			var query = findByPK(dc, Cd_CFClasse1);
			// extraWhere is a dynamic-LINQ string put after the key filter, so it can only narrow
			// the single match.
			if(extraWhere != null)  query = query.Where(extraWhere);
			// Returns null when no row matches the key and the extra filter.
			return query.FirstOrDefault();
		}
		public static CFClasse1 FindByPK(DC dc, PK pk, string extraWhere=null)
		{
			var query = findByPK(dc, pk.Cd_CFClasse1);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static CFClasse1 FindByPK(DC dc, object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		static public object FindByPK(DC dc, string projection, string Cd_CFClasse1, string extraWhere=null)
		{
            IQueryable query = findByPK(dc,Cd_CFClasse1);
			if(extraWhere != null)  query = query.Where(extraWhere);
			// With projection "Descrizione, Sconto", the query selects "new(Descrizione, Sconto)"
			// and yields a dynamic object rather than a CFClasse1; a null projection returns the
			// entity itself.
			if(projection != null)  query = query.Select("new(" + projection + ")");
			// ToList runs the query; at most one row is expected, because the filter is on the
			// primary key.
			return query.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
		{
			return FindByPK(dc, projection, pk.Cd_CFClasse1, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object [] pks, string extraWhere=null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		static public SqlDataReader FindByPK1(DC dc, string projection, string Cd_CFClasse1, string extraWhere=null)
		{
			IQueryable query = findByPK(dc,Cd_CFClasse1);
			if(extraWhere != null)  query = query.Where(extraWhere);
			if(projection != null)  query = query.Select("new(" + projection + ")");
			// Builds the SQL command from the query and runs it, handing back the open reader
			// instead of materialized objects.
			return dc.GetSqlCommand(query).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
		{
			return FindByPK1(dc, projection, pk.Cd_CFClasse1, extraWhere);
		}
		public static SqlDataReader FindByPK1a(DC dc, string projection, object [] pks, string extraWhere=null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion


		#region Public instance services
		/// <summary>
		/// Needs a context with deferred loading off, otherwise it throws before anything is
		/// attached.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren= true)
		{
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);

	        // Children are attached only when this row is not being deleted, so a delete does not
	        // pull in its child rows.
	        if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Delete) {
				foreach (var child_Item in this.Set_CF) child_Item.AttachToContext(dc);
				foreach (var child_Item in this.Set_CFClasse2) child_Item.AttachToContext(dc);
				foreach (var child_Item in this.Set_CFClasse3) child_Item.AttachToContext(dc);
			}
		}

	    /// <summary>
	    /// Copies the backing fields directly, so the clone raises no change events. It gets its
	    /// own new ChangeTracker and empty child sets from the constructor.
	    /// </summary>
	    public new CFClasse1 Clone(Dictionary<string, object> changes = null)
        {
            var RetVal = new CFClasse1();
            if (changes == null){
				RetVal._Cd_CFClasse1 = this._Cd_CFClasse1;
				RetVal._Descrizione = this._Descrizione;
				RetVal._Provvigione = this._Provvigione;
				RetVal._Sconto = this._Sconto;
				RetVal._Ts = this._Ts;
			}else{
				// Looks up each changed value by property name and falls back to the current
				// field. String values pass through AdjustValue just as the setters would handle
				// them.
				RetVal._Cd_CFClasse1 = AdjustValue(changes.GetValueOrDefault("Cd_CFClasse1", this._Cd_CFClasse1), false, 3);
				RetVal._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				RetVal._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				RetVal._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				// Ts is taken as given, with no normalization, since it is a binary version stamp.
				RetVal._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return RetVal;
		}

		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }
		public new CFClasse1 GetOriginalEntity() { return base.GetOriginalEntity<CFClasse1>(); } 
		public T GetMemberOriginalValue<T>(Expression<System.Func<CFClasse1, T>> lamdba) { return base.GetMemberOriginalValue(lamdba); }
        public bool IsMemberModified<T>(Expression<System.Func<CFClasse1, T>> lamdba) { return base.IsMemberModified(lamdba); }
		public override string ToString() => $"CFClasse1(Cd_CFClasse1: {this.Cd_CFClasse1})";
		#endregion

		#region ValidateChecks
		/// <summary>
		/// Runs every check without stopping early, so each failing constraint name is added to
		/// messages. If messages is null, a local list is used and the names are lost to the
		/// caller.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages=null)
		{
            messages = messages ?? new List<string>();
			bool RetVal = true;
			if(!this.ValidateCheck_CK_CFClasse1_Cd_CFClasse1(messages)) RetVal = false;
			if(!this.ValidateCheck_CK_CFClasse1_Provvigione(messages)) RetVal = false;
			if(!this.ValidateCheck_CK_CFClasse1_Sconto(messages)) RetVal = false;
			return RetVal;
		}

		[CheckMethod(Name="CK_CFClasse1_Cd_CFClasse1", SourceCS="Cd_CFClasse1.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CFClasse1, \"\"))", Columns="Cd_CFClasse1", SourceSQL="([Cd_CFClasse1] <> '')")]
		public bool ValidateCheck_CK_CFClasse1_Cd_CFClasse1(List<string> messages){
			if(this.Cd_CFClasse1.TrimEnd() != String.Empty) return true;
			messages.Add("CK_CFClasse1_Cd_CFClasse1");
			return false;
		}

		[CheckMethod(Name="CK_CFClasse1_Provvigione", SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns="Provvigione", SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_CFClasse1_Provvigione(List<string> messages){
			if((sf.EQ(sf.PercStrValid(this.Provvigione), true)).IsNotFalse()) return true;
			messages.Add("CK_CFClasse1_Provvigione");
			return false;
		}

		[CheckMethod(Name="CK_CFClasse1_Sconto", SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns="Sconto", SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_CFClasse1_Sconto(List<string> messages){
			if((sf.EQ(sf.PercStrValid(this.Sconto), true)).IsNotFalse()) return true;
			messages.Add("CK_CFClasse1_Sconto");
			return false;
		}
		#endregion
	}
}
