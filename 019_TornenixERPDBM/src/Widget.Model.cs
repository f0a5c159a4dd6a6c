/*
 * Maps the dbo.Widget table for LINQ to SQL and the Tornenix DBM layer, keyed by the single string
 * column Nome. The nested PK type carries that key and turns it into a Dynamic Linq string filter,
 * a typed expression or a resource id. The static FindByPK overloads build on the private findByPK
 * query, add an optional string filter and projection, and return an entity, a projected object or
 * a SqlDataReader. Property setters normalise values through AdjustValue and raise change
 * notifications around each write. ValidateChecks_All runs the C# form of the table's check
 * constraint on Nome.
 */
using System;
using System.Data.Linq;
using Tornenix.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
using Tornenix.ERP.DBM.Enums;
using Newtonsoft.Json;


namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The Table and DbTable attributes name the same table, one for LINQ to SQL and one for the
	/// DBM layer, and DbTable also lists Nome as the key, so a table rename has to change both.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Widget")]
	[Tornenix.DBM.Attributes.DbTable(
		PrimaryKeys = "Nome", Name = "dbo.Widget"
		)]
	[DebuggerStepThrough]
	[global::System.Serializable]
	[DebuggerDisplay("Widget [{Nome}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class Widget : Tornenix.DBM.DbmEntity
	{
		
		
		#region PK, IPK
		/// <summary>PK (Public Key) con functions di utilità</summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{ 
			/// <summary>
			/// The only key column: every filter, literal and resource id that the PK produces is
			/// built from this one field.
			/// </summary>
			public string Nome;
		
			// IPK interface
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(string Nome)
			{
				this.Nome = Nome;
			}
			public PK(string Nome)
			{
				this.initialize(Nome);
			}
		
			/// <summary>
			/// Only pk[0] is read, through Convert.ToString. Extra elements are ignored, an empty
			/// array throws IndexOutOfRangeException, and a null element becomes an empty string.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToString(pk[0]));
			}
		
			// Costruttore con decode
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(string)), dc) { }
		

			/// <summary>Crea condizione WHERE in sintassi C# per DLinq (Dynamic Linq)</summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key value goes through ToDLinq, so it is written as a literal in Dynamic
				// Linq syntax rather than as raw text inside the expression.
				string where = $@"Nome = {Nome.ToDLinq()}";
				// A null or blank extraFilter returns the key test alone. Otherwise both parts
				// fill the "({0}) && ({1})" pattern, and the parentheses stop an || inside the
				// filter from escaping the key test; key xA with filter Modulo == "M" gives (Nome
				// = literal of xA) && (Modulo == "M").
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter); //non cambiare
			}
		
			/// <summary>Crea where in sintassi C# per DLinq/Linq2SQL indicando tipi forti delle colonne della PK</summary>
			public System.Linq.Expressions.Expression<Func<Widget, bool>> ToWhere() 
            { 
                // The lambda reads this PK's Nome field when the expression is evaluated, not when
                // it is built, so changing pk.Nome afterwards changes the filter of an expression
                // already handed out.
                return e => (e.Nome == Nome); 
            } //eof Where
		
			// ResourceId
		    public string ToResourceId(bool skipTenant = false) { return Tornenix.DBM.ResourceId.Encode(Nome); }
		
			public override string ToString()
		    {
			    return Nome.ToString();
			}
		} //class PK
		#endregion


        #region Contructors
		public Widget()
		{
			// The ChangeTracker is created before the assignments below, because those assignments
			// go through the property setters and their notification calls. Not Null text columns
			// start empty, and Ts starts as eight bytes, matching its Length = 8. Nullable columns
			// stay null.
			ChangeTracker = new ChangeTracker();
			Nome = string.Empty;
			Descrizione = string.Empty;
			Modulo = string.Empty;
			Ts = new byte[8]{0, 0, 0, 0, 0, 0, 0, 0};
		}

		// PK
		public Widget
			(
			string nome
			) 
			: this()
		{
			// The parameterless constructor runs first, so every other column gets its default and
			// only the key is set here.
			this.Nome = nome;
		}
        #endregion


        #region Keys and IPK
        /// <summary>
        /// Each read builds a new PK from the current Nome, so a key taken earlier keeps the old
        /// value if Nome changes later. JsonIgnore keeps these derived key views out of JSON
        /// output.
        /// </summary>
        [JsonIgnore]
		public override IPK IPK { get { return new PK(Nome); } }
		[JsonIgnore]
		public PK PK1 { get { return new PK(Nome); } }
        
		/// <summary>Restituisce un array di object[] con tutti valori PK</summary>
        [JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[]{Nome}; } }

		/// <summary>Restituisce un array di string[] con tutti valori PK passati come SQL literal</summary>
        [JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[]{Nome.ToSqlLiteral()}; } }
		
		// ResourceId
		/// <summary>Crea condizione WHERE in sintassi C# per DLinq (Dynamic Linq) nel caso di ResourceId</summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) 
        { 
            // The resource id is decoded back into the key through the PK constructor chain and
            // then rendered as a Dynamic Linq filter.
            var pk = new PK(resourceId);
			return pk.ToDLinqWhere(extraFilter);
		}
		
		/// <summary>Crea where dinamica in base a un set di chiavi PK passate come lista di object</summary>
		public static System.Linq.Expressions.Expression<Func<Widget, bool>> PkToWhere(object[] pks) 
        {
			// Only pks[0] is used, as in the PK object-array constructor.
			PK table1_PK = new PK(pks);
			return table1_PK.ToWhere();
		} //eof
        #endregion


        #region FindByPK
        /// <summary>Ricerca per PK - ritorna unico record o null (se non trovato)</summary>
	    private static IQueryable<Widget> findByPK(DC dc, string Nome) 
        {
			// Returns a deferred query. Nothing reaches the database until a caller enumerates it,
			// which lets the public overloads add a filter or a projection first.
			return dc.Widget.Where(e => e.Nome == Nome);
		} //eof

	    /// <summary>
	    /// Every entity-returning overload ends here; the PK and object[] forms only pull Nome out
	    /// of their argument.
	    /// </summary>
	    public static Widget FindByPK(DC dc, string Nome, string extraWhere = null) 
        {
			// extraWhere, when given, is applied on top of the key filter. The primary key means at
			// most one row matches;
			var query = findByPK(dc, Nome);
			// Only null skips the extra filter. An empty string is still handed to the Dynamic
			// Linq Where, which parses it against the entity's property names.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Runs the query and returns null when no row matches both the key and the filter.
			return query.FirstOrDefault();
    	}
	
	    public static Widget FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Nome, extraWhere); }
	
	    public static Widget FindByPK(DC dc, object[] pks, string extraWhere = null) { return FindByPK(dc, new PK(pks), extraWhere); }
	
		// Ritorna Fields
	    public static object FindByPK(DC dc, string projection, string Nome, string extraWhere = null) 
        {
			// Typed as the non-generic IQueryable because the projection below replaces the
			// element type with a class built at run time.
			IQueryable result = findByPK(dc, Nome);
            if (extraWhere != null) result = result.Where(extraWhere);
			// The extra filter is applied after the key filter and before the projection, so
			// extraWhere can name any field of the entity, projected or not.
			if (projection != null) result = result.Select("new(" + projection + ")");
            // The projection text is wrapped as new(...), so "Nome, Descrizione" becomes new(Nome,
            // Descrizione). With a null projection, the whole entity comes back typed as object.
            // ToList runs the query, and FirstOrDefault gives null when nothing matched.
            return result.ToList<object>().FirstOrDefault();
		} //eof

	    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Nome, extraWhere); }
	
	    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }

        // Ritorna SqlDataReader
    	public static SqlDataReader FindByPK1(DC dc, string projection, string Nome, string extraWhere = null) 
        {
			IQueryable result = findByPK(dc, Nome);
            if (extraWhere != null) result = result.Where(extraWhere);
			if (projection != null) result = result.Select("new(" + projection + ")");
            // The filtered and projected query is turned into a SqlCommand instead of being
            // enumerated, so rows come back as raw columns. The caller reads and disposes the
            // returned SqlDataReader.
            var cmd =  dc.GetSqlCommand(result);
            return cmd.ExecReader();
		} //eof

    	public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Nome, extraWhere); }
	
    	/// <summary>
    	/// The object-array form of FindByPK1; like the other object-array overloads, it keys on
    	/// pks[0] alone.
    	/// </summary>
    	public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }
        #endregion
        
        
        #region AttachContext, Clone, ToString
		public void AttachToContext(Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
		{
            // The check runs before the base attach, so nothing is attached to a context that has
            // deferred loading enabled.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}
	
	    public Widget Clone(Dictionary<string,object> changes = null) 
        {
    		// The constructor gives the clone its own ChangeTracker and defaults, which the field
    		// copies below then overwrite column by column.
    		var clone = new Widget();
            if (changes == null)
            {
                    // With no changes, backing fields are copied directly instead of through the
                    // setters. The clone therefore raises no change notifications, and the values
                    // skip AdjustValue.
                    clone._Nome = this._Nome;
                    clone._Ud_Widget = this._Ud_Widget;
                    clone._AfterSqlCommand = this._AfterSqlCommand;
                    clone._Descrizione = this._Descrizione;
                    clone._Menu = this._Menu;
                    clone._Modulo = this._Modulo;
                    clone._NoteWidget = this._NoteWidget;
                    clone._SqlCommand = this._SqlCommand;
                    clone._WidgetAction = this._WidgetAction;
                    clone._WidgetFiles = this._WidgetFiles;
                    clone._WidgetFiles2 = this._WidgetFiles2;
                    clone._WidgetPostAction = this._WidgetPostAction;
                    clone._Ts = this._Ts;
           }
           else
           {
                    // With changes, each column is looked up by its property name, and an absent
                    // key keeps this entity's value. The chosen value then goes through
                    // AdjustValue with the same flag that column's setter uses; {"Nome": "xCopy"}
                    // yields a clone with Nome xCopy and every other column copied.
                    clone._Nome = AdjustValue(changes.GetValueOrDefault("Nome", this._Nome), false);
                    // Ud_Widget and Ts skip AdjustValue here, as their setters do.
                    clone._Ud_Widget = changes.GetValueOrDefault("Ud_Widget", this._Ud_Widget);
                    clone._AfterSqlCommand = AdjustValue(changes.GetValueOrDefault("AfterSqlCommand", this._AfterSqlCommand), true);
                    clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                    clone._Menu = AdjustValue(changes.GetValueOrDefault("Menu", this._Menu));
                    clone._Modulo = AdjustValue(changes.GetValueOrDefault("Modulo", this._Modulo), false);
                    clone._NoteWidget = AdjustValue(changes.GetValueOrDefault("NoteWidget", this._NoteWidget), true);
                    clone._SqlCommand = AdjustValue(changes.GetValueOrDefault("SqlCommand", this._SqlCommand), true);
                    clone._WidgetAction = AdjustValue(changes.GetValueOrDefault("WidgetAction", this._WidgetAction), true);
                    clone._WidgetFiles = AdjustValue(changes.GetValueOrDefault("WidgetFiles", this._WidgetFiles), true);
                    clone._WidgetFiles2 = AdjustValue(changes.GetValueOrDefault("WidgetFiles2", this._WidgetFiles2), true);
                    clone._WidgetPostAction = AdjustValue(changes.GetValueOrDefault("WidgetPostAction", this._WidgetPostAction), true);
                    clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
           }
            return clone;
		}
	
	    public override object CloneBase(Dictionary<string,object> changes)
	    {
	        // Lets base-class code clone without knowing the entity type. A null changes copies
	        // every field unchanged.
	        return this.Clone(changes);
	    }
	
        /// <summary>
        /// This method and the two below close the generic base helpers over Widget, so callers
        /// need no type arguments.
        /// </summary>
        public Tornenix.ERP.DBM.Widget GetOriginalEntity()
        {
            return GetOriginalEntity<Widget>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<Widget, T>> lamdba)
        {
            return GetMemberOriginalValue<Widget, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<Widget, T>> lamdba) 
        {
            return IsMemberModified<Widget, T>(lamdba);
        }

	    public override string ToString()
        {
		    // For Nome xAbc this gives Widget(Nome: xAbc).
		    return "Widget(Nome: " + Nome + ")";
        }
        #endregion


        #region Columns and props			
		/// <summary>
		/// The check expression here is the same rule that ValidateCheck_CK_Widget_Nome applies in
		/// code: Nome must differ from '' and its first character must be x.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = 30, 
		ChkName = "CK_Widget_Nome", ChkExpr = "([Nome]<>'' AND left([Nome],(1))='x')"
		)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Nome", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Nome
		{
		    // The getter also passes through AdjustValue, so reads return the normalised form even
		    // when the field was filled directly. That happens in Clone and when LINQ to SQL loads
		    // a row through Storage = "_Nome".
		    get { return AdjustValue(this._Nome, false); }
		    set 
            { 
                // Normalising before the comparison means that an assignment which only differs
                // before normalisation raises no notification.
                value = AdjustValue(value, false);
                if (this._Nome != value) 
                {
                    // The changing notification receives the old and new values while the field
                    // still holds the old one; the changed notification follows the write. Every
                    // column setter keeps this order.
                    this.SendPropertyChanging("Nome", this._Nome, value);
                    this._Nome = value;
                    this.SendPropertyChanged("Nome");
                }
            }
        } //eof Nome
		#endregion
			
		#region Other columns and props
		/// <summary>
		/// Unlike the other columns, this property has no LINQ to SQL Column attribute, so
		/// attribute-based LINQ to SQL mapping neither loads nor saves it. Clone and the setter
		/// still handle it, and neither uses an AdjustValue step.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 36, Length = 16)]
		public System.Guid Ud_Widget
		{
		    get { return this._Ud_Widget; }
		    set 
            { 
                if (this._Ud_Widget != value) 
                {
                    this.SendPropertyChanging("Ud_Widget", this._Ud_Widget, value);
                    this._Ud_Widget = value;
                    this.SendPropertyChanged("Ud_Widget");
                }
            }
        } //eof Ud_Widget
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string AfterSqlCommand
		{
		    get { return AdjustValue(this._AfterSqlCommand, true); }
		    set 
            { 
                // The true flag goes with the Null columns and false with the Not Null ones; Clone
                // uses the same pairing.
                value = AdjustValue(value, true);
                if (this._AfterSqlCommand != value) 
                {
                    this.SendPropertyChanging("AfterSqlCommand", this._AfterSqlCommand, value);
                    this._AfterSqlCommand = value;
                    this.SendPropertyChanged("AfterSqlCommand");
                }
            }
        } //eof AfterSqlCommand
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = 100
		)]
		[System.Data.Linq.Mapping.Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione
		{
		    get { return AdjustValue(this._Descrizione, false); }
		    set 
            { 
                value = AdjustValue(value, false);
                if (this._Descrizione != value) 
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        } //eof Descrizione
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 36, Length = 16)]
		[global::System.Data.Linq.Mapping.Column(DbType = "uniqueidentifier Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Guid? Menu
		{
		    // The nullable Guid uses the AdjustValue overload without a flag, in the getter, the
		    // setter and Clone alike.
		    get { return AdjustValue(this._Menu); }
		    set 
            { 
                value = AdjustValue(value);
                if (this._Menu != value) 
                {
                    this.SendPropertyChanging("Menu", this._Menu, value);
                    this._Menu = value;
                    this.SendPropertyChanged("Menu");
                }
            }
        } //eof Menu
		#endregion
			
		#region Other columns and props
		/// <summary>
		/// DefaultTS holds a quoted empty-string literal, in line with the empty string that the
		/// constructor assigns to Modulo.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = 50, 
		DefaultTS = "\"\""
		)]
		[System.Data.Linq.Mapping.Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Modulo
		{
		    get { return AdjustValue(this._Modulo, false); }
		    set 
            { 
                value = AdjustValue(value, false);
                if (this._Modulo != value) 
                {
                    this.SendPropertyChanging("Modulo", this._Modulo, value);
                    this._Modulo = value;
                    this.SendPropertyChanged("Modulo");
                }
            }
        } //eof Modulo
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string NoteWidget
		{
		    get { return AdjustValue(this._NoteWidget, true); }
		    set 
            { 
                value = AdjustValue(value, true);
                if (this._NoteWidget != value) 
                {
                    this.SendPropertyChanging("NoteWidget", this._NoteWidget, value);
                    this._NoteWidget = value;
                    this.SendPropertyChanged("NoteWidget");
                }
            }
        } //eof NoteWidget
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string SqlCommand
		{
		    get { return AdjustValue(this._SqlCommand, true); }
		    set 
            { 
                value = AdjustValue(value, true);
                if (this._SqlCommand != value) 
                {
                    this.SendPropertyChanging("SqlCommand", this._SqlCommand, value);
                    this._SqlCommand = value;
                    this.SendPropertyChanged("SqlCommand");
                }
            }
        } //eof SqlCommand
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string WidgetAction
		{
		    get { return AdjustValue(this._WidgetAction, true); }
		    set 
            { 
                value = AdjustValue(value, true);
                if (this._WidgetAction != value) 
                {
                    this.SendPropertyChanging("WidgetAction", this._WidgetAction, value);
                    this._WidgetAction = value;
                    this.SendPropertyChanged("WidgetAction");
                }
            }
        } //eof WidgetAction
		#endregion
			
		#region Other columns and props
		/// <summary>
		/// This binary column is nullable and, like the nullable text columns, uses AdjustValue
		/// with the true flag in getter, setter and Clone.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 165, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varbinary(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public global::System.Data.Linq.Binary WidgetFiles
		{
		    get { return AdjustValue(this._WidgetFiles, true); }
		    set 
            { 
                value = AdjustValue(value, true);
                if (this._WidgetFiles != value) 
                {
                    this.SendPropertyChanging("WidgetFiles", this._WidgetFiles, value);
                    this._WidgetFiles = value;
                    this.SendPropertyChanged("WidgetFiles");
                }
            }
        } //eof WidgetFiles
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 165, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varbinary(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public global::System.Data.Linq.Binary WidgetFiles2
		{
		    get { return AdjustValue(this._WidgetFiles2, true); }
		    set 
            { 
                value = AdjustValue(value, true);
                if (this._WidgetFiles2 != value) 
                {
                    this.SendPropertyChanging("WidgetFiles2", this._WidgetFiles2, value);
                    this._WidgetFiles2 = value;
                    this.SendPropertyChanged("WidgetFiles2");
                }
            }
        } //eof WidgetFiles2
		#endregion
			
		#region Other columns and props
		[global::Tornenix.DBM.Attributes.ColumnEx(
		SqlUserTypeId = 167, Length = - 1
		)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string WidgetPostAction
		{
		    get { return AdjustValue(this._WidgetPostAction, true); }
		    set 
            { 
                value = AdjustValue(value, true);
                if (this._WidgetPostAction != value) 
                {
                    this.SendPropertyChanging("WidgetPostAction", this._WidgetPostAction, value);
                    this._WidgetPostAction = value;
                    this.SendPropertyChanged("WidgetPostAction");
                }
            }
        } //eof WidgetPostAction
		#endregion
			
		#region Other columns and props
		/// <summary>
		/// Ts is the row version. IsVersion makes LINQ to SQL use it in update and delete
		/// conditions for optimistic concurrency. IsDbGenerated with AutoSync Always makes LINQ to
		/// SQL read it back after each insert and update, and the setter applies no AdjustValue.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 189, Length = 8)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull = false, IsDbGenerated=true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true)]
		public global::System.Data.Linq.Binary Ts
		{
		    get { return this._Ts; }
		    set 
            { 
                if (this._Ts != value) 
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        } //eof Ts
			#endregion


		#region Checks
		/// <summary>
		/// Runs every check and collects the names of failing constraints in messages. A failure
		/// sets valid to false without stopping, so later checks still add their names. A null
		/// messages gets a new list, which leaves the caller with only the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool valid = true;
			if (!ValidateCheck_CK_Widget_Nome(messages)) valid = false;
			return valid;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(
		Name = "CK_Widget_Nome", 
		Columns = "Nome", 
		SourceCS = @"(sf.AND(Nome.TrimEnd() != String.Empty, sf.EQ(sf.Left(Nome,1), ""x""))).IsNotFalse()", 
		SourceTS = @"sf.IsNotFalse(sf.AND(sf.NE(sf.trimEnd({0}.Nome), """"), sf.EQ(sf.left((sf.trimEnd({0}.Nome)), 1), ""x"")))", 
		SourceSQL = @"([Nome]<>'' AND left([Nome],(1))='x')"
		)]
		public bool ValidateCheck_CK_Widget_Nome(List<string> messages)
		{
			// Mirrors the SQL constraint ([Nome]<>'' AND left([Nome],(1))='x') given in SourceSQL.
			// On failure the constraint name, not a readable text, is added to messages; a null
			// list throws only when the check fails.
			if ((sf.AND(Nome.TrimEnd() != String.Empty, sf.EQ(sf.Left(Nome, 1), "x"))).IsNotFalse()) return true;
			messages.Add("CK_Widget_Nome");
			return false;
		}
		#endregion


		#region Private vars
			/// <summary>
			/// Only _Nome and _Ts are named as Storage in their Column attributes. LINQ to SQL
			/// therefore writes those two fields directly when loading rows, and sets the other
			/// mapped columns through their properties.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _Nome;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.Guid _Ud_Widget;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _AfterSqlCommand;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _Descrizione;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.Guid? _Menu;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _Modulo;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _NoteWidget;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _SqlCommand;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _WidgetAction;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.Data.Linq.Binary _WidgetFiles;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.Data.Linq.Binary _WidgetFiles2;
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _WidgetPostAction;
			/// <summary>
			/// This is the field that LINQ to SQL fills, through Storage and AutoSync, after
			/// inserts and updates.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.Data.Linq.Binary _Ts;
			#endregion
	}
}
