/*
 * Maps the dbo.CFCliExtraInfo table to an entity whose rows describe extra information fields: a
 * key code, descriptions, a base SQL type name with optional length, precision and scale, optional
 * numeric bounds, and either an XML list of values or a SQL command. The static helpers take the
 * key as a string, a PK, an object array or, for ToDLinqWhere, a ResourceId. Each finder turns it
 * into a query filtered on Cd_CFCliExtraInfo, optionally narrows it with a dynamic where and a
 * projection, and returns an entity, a dynamic object or a data reader. Property setters raise
 * change notifications only when the value really changes. TypeNameEx is computed by the database
 * and mirrored in memory by TypeNameEx_Computed, and the ValidateCheck methods replay the table's
 * check constraints so that the names of failing constraints can be collected in memory.
 */
namespace Tornenix.ERP.DBM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Common;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using DBM=Tornenix.DBM;
    using DBM_Attributes=Tornenix.DBM.Attributes;
    
    /// <summary>
    ///Definitions of extra information fields
    ///</summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFCliExtraInfo")]
    [global::System.Diagnostics.DebuggerDisplay("CFCliExtraInfo [{Cd_CFCliExtraInfo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [Tornenix.DBM.Attributes.DbTable(Name="dbo.CFCliExtraInfo", PrimaryKeys="Cd_CFCliExtraInfo")]
    [Serializable()]
    public class CFCliExtraInfo : DBM.DbmEntity {
        
		#region Private Fields
		
		#region columns Backing Fields
		
        /// <summary>
        /// Backing fields mirror the table columns one to one. The properties read and write them,
        /// while Clone copies them directly, so a copy raises no change notifications for its
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Cd_CFCliExtraInfo;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _ColLength;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _ColPrec;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _ColScale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _DescrizioneLunga;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _IsRequired;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _MaxValue;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _MinValue;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _SqlCommand;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TypeName;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TypeNameEx;
        
        /// <summary>
        /// Holds the XML column. The Valori_SqlCommand check allows at most one of this field and
        /// SqlCommand to be non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private global::System.Xml.Linq.XElement _Valori;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
		#endregion columns Backing Fields

		#endregion Private Fields
		
		/// Initialize the new instance setting default values
		public CFCliExtraInfo() {
			// The tracker is created before any property is assigned, because the assignments
			// below go through setters that call SendPropertyChanging and SendPropertyChanged.
			this.ChangeTracker = new DBM.ChangeTracker();
			// Not Null varchar columns start as empty strings and IsRequired starts as false, so a
			// new entity fits the Not Null mappings. The nullable columns stay null.
			this.Cd_CFCliExtraInfo = string.Empty;
			this.Descrizione = string.Empty;
			this.IsRequired = false;
			this.TypeName = string.Empty;
			// Evaluates the same expression as TypeNameEx_Computed. At this point TypeName is
			// empty and ColLength, ColPrec and ColScale are null, so neither the date, varchar nor
			// numeric branch matches. The prefix is the empty TypeName and the suffix is
			// string.Empty, giving an empty TypeNameEx.
			this.TypeNameEx = ((((this.TypeName.TrimEnd() == "date".TrimEnd())? "smalldatetime" : this.TypeName) + ((this.TypeName.TrimEnd() == "varchar".TrimEnd())? (((sf.EQ(this.ColLength, -1)).IsTrue())? "(max)" : (("(" + (this.ColLength).ToString()) + ")")) : ((this.TypeName.TrimEnd() == "numeric".TrimEnd())? (((((this.ColPrec != null)? ("(" + (this.ColPrec).ToString()) : string.Empty) + ((this.ColScale != null)? (", " + (this.ColScale).ToString()) : string.Empty)) + ((this.ColPrec != null)? ")" : default(string)))) : string.Empty))));
		}
		
		public CFCliExtraInfo(string cd_CFCliExtraInfo) : 
                this() {
			// The default constructor runs first, so this key replaces the empty default through
			// the property setter.
			this.Cd_CFCliExtraInfo = cd_CFCliExtraInfo;
		}
		
        /// <summary>
        /// Each read builds a new PK from the current key, so a PK obtained earlier keeps the old
        /// value if Cd_CFCliExtraInfo changes afterwards.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        public override DBM.IPK IPK => new CFCliExtraInfo.PK(this.Cd_CFCliExtraInfo);

        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        public CFCliExtraInfo.PK PK1 => new CFCliExtraInfo.PK(this.Cd_CFCliExtraInfo);

        /// <summary>
        /// The single element lines up with index 0, which is the only index PK(object[]) reads, so
        /// this array can be passed back to FindByPK, FindByPK1a or PkToWhere.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        public override object[] PKAsObjectArray => new object[] {
                this.Cd_CFCliExtraInfo};
        
        /// <summary>
        /// The same single key, formatted by ToSqlLiteral for embedding in T-SQL text.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        public override string[] PKAsSqlLiteralArray => new string[] {
                this.Cd_CFCliExtraInfo.ToSqlLiteral()};
		
		#region T-SQL Methods

		
        /// <summary>
        /// Create a .NET fragment for the where clause of a LINQ query by the primary key value
        /// </summary>
        /// <param name="resourceId">Primary key values separated by comma (values starting with ' are SQL Literal)</param>
        /// <param name="extraFilter">additional filter to be added in and with the condition</param>
        /// <returns>.NET expression fragment</returns>
        public static string ToDLinqWhere(DBM.ResourceId resourceId, string extraFilter = null) {
            // The ResourceId is decoded into a one-element key array. The PK then renders the key
            // equality and joins extraFilter to it with && when extraFilter is not blank.
            return new CFCliExtraInfo.PK(resourceId, null).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// Create an expression to be applied as a filter, using the primary key
        /// </summary>
        /// <param name="pks">Primary key values in an array</param>
        /// <returns>The filter</returns>
        public static Expression<Func<CFCliExtraInfo, bool>> PkToWhere(object[] pks) {
            // Only pks[0] is used, converted with Convert.ToString. For example, new object[] { 42
            // } filters on the key "42", and an empty array throws IndexOutOfRangeException.
            return new CFCliExtraInfo.PK(pks, null).ToWhere();
        }
		
        /// <summary>
        /// Return an query given the primary key value (read all columns)
        /// </summary>
        private static IQueryable<CFCliExtraInfo> findByPK(DC dc, string Cd_CFCliExtraInfo) {
            // The query is only composed here, not executed. Callers add filters or a projection
            // and then run it, so every finder shares this one key comparison.
            return dc.CFCliExtraInfo.Where(e => (e.Cd_CFCliExtraInfo == Cd_CFCliExtraInfo));
        }
        
        /// <summary>
        /// Return a single value, or null, given the primary, reading all columns
        /// </summary>
        public static CFCliExtraInfo FindByPK(DC dc, string Cd_CFCliExtraInfo, string extraWhere = null) {
            // extraWhere, when given, is applied on top of the key filter.
            var query = findByPK(dc, Cd_CFCliExtraInfo);
            // The dynamic where can only narrow the key match, so the result is still the single
            // row with this key or nothing.
            if (extraWhere != null) query = query.Where(extraWhere);
            // FirstOrDefault runs the query and returns null when no row has the key or extraWhere
            // rejects that row.
            return query.FirstOrDefault();
        }
        
        /// <summary>
        /// Return a single value, or null, given the primary, reading all columns
        /// </summary>
        public static CFCliExtraInfo FindByPK(DC dc, CFCliExtraInfo.PK pk, string extraWhere = null) {
            // Unwraps the key field and reuses the string overload. pk must not be null, because
            // its field is read directly.
            return FindByPK(dc, pk.Cd_CFCliExtraInfo, extraWhere);
        }
        
        /// <summary>
        /// Return a single value, or null, given the primary, reading all columns
        /// </summary>
        public static CFCliExtraInfo FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // The array becomes a PK built from its first element before delegating. A null
            // element gives an empty key through Convert.ToString(object).
            return FindByPK(dc, new CFCliExtraInfo.PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Return a dynamic object, or null, based on the projection, given the primary key.
        /// The projected expression is available as .NET expression
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_CFCliExtraInfo, string extraWhere = null) {
            // The projection text is wrapped as "new(...)" for a dynamic Select; extraWhere is
            // applied before it, so it can name any entity column, projected or not.
            IQueryable query = findByPK(dc, Cd_CFCliExtraInfo);
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }
            // For example, the projection "Descrizione, TypeNameEx" becomes the selector
            // "new(Descrizione, TypeNameEx)". A null projection leaves whole entities in the
            // result.
            if ((projection != null)) {
                query = query.Select(("new(" 
                                + (projection + ")")));
            }
            // ToList runs the query and materializes the rows as objects. FirstOrDefault then
            // returns the first one, or null when nothing matched.
            return query.ToList<object>().FirstOrDefault();
        }
        
        /// <summary>
        /// Return a dynamic object, or null, based on the projection, given the primary key
        /// </summary>
        public static object FindByPK(DC dc, string projection, CFCliExtraInfo.PK pk, string extraWhere = null) {
            // Unwraps the key field and delegates to the string overload with the same projection
            // and filter.
            return FindByPK(dc, projection, pk.Cd_CFCliExtraInfo, extraWhere);
        }
        
        /// <summary>
        /// Return a dynamic object, or null, based on the projection, given the primary key
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Builds a PK from the first array element and delegates to the PK overload.
            return FindByPK(dc, projection, new CFCliExtraInfo.PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Return a data reader over the projection, given the primary key.
        /// The projected expression is available as T-SQL expressions
        /// </summary>
        /// <param name="dc">DataContet</param>
        /// <param name="projection">Projected columns names and expressions</param>
        /// <param name="extraWhere">Additional filter in form of .NET Linq dynamic.where clause</param>
        /// <param name="Cd_CFCliExtraInfo"> (String(22), Not Null, Primary Key)</param>
        /// <returns>SqlDataReader</returns>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CFCliExtraInfo, string extraWhere = null) {
            // Builds the same filtered and projected query as the projecting FindByPK. Instead of
            // materializing it in .NET, it takes the SQL command that dc.GetSqlCommand produces
            // for the query and runs it through ExecReader.
            IQueryable query = findByPK(dc, Cd_CFCliExtraInfo);
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }
            if ((projection != null)) {
                query = query.Select(("new(" 
                                + (projection + ")")));
            }
            // The caller receives the SqlDataReader and is responsible for reading and disposing
            // it.
            return dc.GetSqlCommand(query).ExecReader();
        }
        
        /// <summary>
        /// Return a data reader over the projection, given the primary key
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projected columns names and expressions</param>
        /// <param name="extraWhere">Additional filter in form of .NET Linq dynamic.where clause</param>
        /// <param name="pk">Primary key</param>
        /// <returns>SqlDataReader</returns>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, CFCliExtraInfo.PK pk, string extraWhere = null) {
            // Unwraps the key and calls the string overload. pk must not be null.
            return FindByPK1(dc, projection, pk.Cd_CFCliExtraInfo, extraWhere);
        }
        
        /// <summary>
        /// Return a data reader over the projection, given the primary key
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projected columns names and expressions</param>
        /// <param name="extraWhere">Additional filter in form of .NET Linq dynamic.where clause</param>
        /// <param name="pks">Primary key in an array</param>
        /// <returns>SqlDataReader</returns>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Converts pks through PK(object[]), which reads the first element only, and then
            // calls the PK overload of FindByPK1.
            return FindByPK1(dc, projection, new CFCliExtraInfo.PK(pks, dc), extraWhere);
        }

		#endregion "T-SQL Methods"

		#region "Entity Methods"
		
		/// <summary>
		/// Attach this instance of the Model to the given context
		/// </summary>
		/// <param name="attachChildren">If True, attach also model's childs</param>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Attaching is refused when dc has deferred loading enabled. The exception is thrown
            // before base.AttachToContext runs, so nothing is attached in that case.
            if (dc.DeferredLoadingEnabled) {
                throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            // The entity itself is attached before attachChildren is considered.
            base.AttachToContext(dc);
			if (attachChildren) {
				switch (this.ChangeTracker.ChangeAction) {
					case ChangeAction.Insert:
						break;
					case ChangeAction.Update:
						break;
					case ChangeAction.Delete:
						break;
				}
			}
		}
        
        /// <summary>
        /// Create a copy of this entity, optionally applying the given changes
        /// </summary>
        /// <param name="changes">Column values replacing the current ones, by column name</param>
        /// <returns>A new entity cloned from itself</returns>
        public CFCliExtraInfo Clone(Dictionary<string, object> changes = null) {
            // The new instance first receives the constructor defaults and its own ChangeTracker.
            // The field assignments below then overwrite every column without going through the
            // setters.
            var entity = new CFCliExtraInfo();
            if(changes == null) {
                // Without changes, every backing field is copied as it is, including the key, the
                // stored TypeNameEx and the Ts row version. Valori and Ts hold references, so the
                // copy shares the same XElement and Binary objects as this entity.
                entity._Cd_CFCliExtraInfo = this._Cd_CFCliExtraInfo;
                entity._ColLength = this._ColLength;
                entity._ColPrec = this._ColPrec;
                entity._ColScale = this._ColScale;
                entity._Descrizione = this._Descrizione;
                entity._DescrizioneLunga = this._DescrizioneLunga;
                entity._IsRequired = this._IsRequired;
                entity._MaxValue = this._MaxValue;
                entity._MinValue = this._MinValue;
                entity._SqlCommand = this._SqlCommand;
                entity._TypeName = this._TypeName;
                entity._TypeNameEx = this._TypeNameEx;
                entity._Valori = this._Valori;
                entity._Ts = this._Ts;
            }
            else {
                // With changes, each column takes the entry named after it or falls back to the
                // current field. For example, changes { "Descrizione": "Weight" } yields a copy
                // with that Descrizione and every other column equal to this entity's. Values go
                // straight into the fields, so TypeNameEx is not recomputed when TypeName,
                // ColLength, ColPrec or ColScale change. Call RefreshComputedProperties on the
                // copy for that.
                entity._Cd_CFCliExtraInfo = AdjustValue(changes.GetValueOrDefault("Cd_CFCliExtraInfo", this._Cd_CFCliExtraInfo));
                entity._ColLength = changes.GetValueOrDefault("ColLength", this._ColLength);
                entity._ColPrec = changes.GetValueOrDefault("ColPrec", this._ColPrec);
                entity._ColScale = changes.GetValueOrDefault("ColScale", this._ColScale);
                entity._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
                // The string columns mapped as Null (DescrizioneLunga, SqlCommand, TypeNameEx)
                // pass true to AdjustValue, as their property accessors do. Not Null strings and
                // the decimal bounds use the one-argument form, and the int, bool, XML and version
                // columns are stored without AdjustValue.
                entity._DescrizioneLunga = AdjustValue(changes.GetValueOrDefault("DescrizioneLunga", this._DescrizioneLunga), true);
                entity._IsRequired = changes.GetValueOrDefault("IsRequired", this._IsRequired);
                entity._MaxValue = AdjustValue(changes.GetValueOrDefault("MaxValue", this._MaxValue));
                entity._MinValue = AdjustValue(changes.GetValueOrDefault("MinValue", this._MinValue));
                entity._SqlCommand = AdjustValue(changes.GetValueOrDefault("SqlCommand", this._SqlCommand), true);
                entity._TypeName = AdjustValue(changes.GetValueOrDefault("TypeName", this._TypeName));
                entity._TypeNameEx = AdjustValue(changes.GetValueOrDefault("TypeNameEx", this._TypeNameEx), true);
                entity._Valori = changes.GetValueOrDefault("Valori", this._Valori);
                entity._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return entity;
        }
        
        /// <summary>
        /// Return a copy of this entity, applying the given changes
        /// </summary>
        /// <param name="changes">Column values replacing the current ones, by column name</param>
        public override object CloneBase(Dictionary<string, object> changes) {
            // Untyped entry point for the base class. The changes argument is passed through
            // unchanged, so null produces a plain copy.
            return this.Clone(changes);
        }
        
        /// <summary>
        /// Return a clone of this instance, using property values stored in current propertyChanging event, so
        /// instance refers as they were before current changes.
        /// </summary>
        public CFCliExtraInfo GetOriginalEntity() {
            // Delegates to the generic base helper with this entity type, so the result comes back
            // typed as CFCliExtraInfo.
            return this.GetOriginalEntity<CFCliExtraInfo>();
        }

        /// <summary>
        /// Get the original value of the given property and return it in a typesafe way
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="lamdba">Lamdba expression in the form {e => e.Descrizione}</param>
        /// <returns>The original value of the property</returns>
        public T GetMemberOriginalValue<T>(Expression<Func<CFCliExtraInfo, T>> lamdba) {
            // The lambda both selects the member and fixes T. For example, e => e.ColLength yields
            // an int? without a cast.
            return base.GetMemberOriginalValue<CFCliExtraInfo, T>(lamdba);
        }

        /// <summary>
        /// Verify if the given property changed its value
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="lamdba">Lamdba expression in the form {e => e.Descrizione}</param>
        /// <returns>True if it's changed</returns>
        public bool IsMemberModified<T>(Expression<Func<CFCliExtraInfo, T>> lamdba) {
            // Takes the same lambda form as GetMemberOriginalValue. The base class decides whether
            // the selected member changed.
            return base.IsMemberModified<CFCliExtraInfo, T>(lamdba);
        }
        
        public override string ToString() {
            // For example, the key "xColor" prints as CFCliExtraInfo(Cd_CFCliExtraInfo: xColor).
            return string.Format("CFCliExtraInfo(Cd_CFCliExtraInfo: {0})", this.Cd_CFCliExtraInfo);
        }

		#endregion "Entity Methods"

		#region Model Properties

        /// <summary>
        /// Key column of up to 22 characters. The check requires a match for ^[xX][a-zA-Z0-9_]*$,
        /// that is, an x or X followed only by letters, digits and underscores: "xColor_1" passes,
        /// while "Color" and "x-1" do not. No Storage is named, so LINQ to SQL reads and writes
        /// this column through the property and its AdjustValue calls.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=22, SqlUserTypeId=167, ChkName="CK_CFCliExtraInfo_Cd_CFCliExtraInfo", ChkExpr="([dbo].[afn_RexIsMatch]([Cd_CFCliExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(22) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CFCliExtraInfo {
            get {
                // Reads pass through AdjustValue just as writes do. Clone, however, copies the raw
                // field.
                return this.AdjustValue(this._Cd_CFCliExtraInfo);
            }
            set {
		        // The incoming value is adjusted before the comparison, so an assignment that
		        // adjusts to the stored value raises nothing. Otherwise SendPropertyChanging
		        // receives the old and new values while the field still holds the old one, then
		        // the field is updated, and only after that does SendPropertyChanged run. The
		        // other setters follow the same order.
		        value = this.AdjustValue(value);
                if ((this._Cd_CFCliExtraInfo != value)) {
                    this.SendPropertyChanging("Cd_CFCliExtraInfo", this._Cd_CFCliExtraInfo, value);
                    this._Cd_CFCliExtraInfo = value;
                    this.SendPropertyChanged("Cd_CFCliExtraInfo");
                }
            }
        }
        
        /// <summary>
        /// Length used for varchar types. The check accepts a positive value only together with
        /// TypeName varchar; otherwise the value must be null. Because Storage names the field,
        /// LINQ to SQL fills it without calling this setter.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColLength", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<int> ColLength {
            get {
                return this._ColLength;
            }
            set {
                // This is a lifted nullable comparison: null against null counts as unchanged, and
                // null against 5 counts as a change.
                if ((this._ColLength != value)) {
                    this.SendPropertyChanging("ColLength", this._ColLength, value);
                    this._ColLength = value;
                    this.SendPropertyChanged("ColLength");
                }
            }
        }
        
        /// <summary>
        /// Precision used for numeric types. It must be positive with TypeName numeric, or else
        /// null.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColPrec", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<int> ColPrec {
            get {
                return this._ColPrec;
            }
            set {
                if ((this._ColPrec != value)) {
                    this.SendPropertyChanging("ColPrec", this._ColPrec, value);
                    this._ColPrec = value;
                    this.SendPropertyChanged("ColPrec");
                }
            }
        }
        
        /// <summary>
        /// Scale used for numeric types. It must be zero or more with TypeName numeric, or else
        /// null; unlike ColPrec, the value 0 is accepted.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColScale", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<int> ColScale {
            get {
                return this._ColScale;
            }
            set {
                if ((this._ColScale != value)) {
                    this.SendPropertyChanging("ColScale", this._ColScale, value);
                    this._ColScale = value;
                    this.SendPropertyChanged("ColScale");
                }
            }
        }
        
        /// <summary>
        /// Short description, Not Null, of up to 22 characters. Like the key, it has no Storage, so
        /// LINQ to SQL goes through this property.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=22, SqlUserTypeId=167, DefaultTS="\"\"")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(22) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Descrizione {
            get {
                return this.AdjustValue(this._Descrizione);
            }
            set {
		        value = this.AdjustValue(value);
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// Optional long description of up to 80 characters. Its accessors use the two-argument
        /// AdjustValue, like the other nullable strings.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=80, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string DescrizioneLunga {
            get {
                return this.AdjustValue(this._DescrizioneLunga, true);
            }
            set {
		        value = this.AdjustValue(value, true);
                if ((this._DescrizioneLunga != value)) {
                    this.SendPropertyChanging("DescrizioneLunga", this._DescrizioneLunga, value);
                    this._DescrizioneLunga = value;
                    this.SendPropertyChanged("DescrizioneLunga");
                }
            }
        }
        
        /// <summary>
        /// Bit column. Its default is false both in this attribute and in the constructor.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public bool IsRequired {
            get {
                return this._IsRequired;
            }
            set {
                if ((this._IsRequired != value)) {
                    this.SendPropertyChanging("IsRequired", this._IsRequired, value);
                    this._IsRequired = value;
                    this.SendPropertyChanged("IsRequired");
                }
            }
        }
        
        /// <summary>
        /// Optional bound stored as numeric(18,6), which allows up to 12 integer and 6 decimal
        /// digits. It passes through AdjustValue on read and on write.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<decimal> MaxValue {
            get {
                return this.AdjustValue(this._MaxValue);
            }
            set {
		        value = this.AdjustValue(value);
                if ((this._MaxValue != value)) {
                    this.SendPropertyChanging("MaxValue", this._MaxValue, value);
                    this._MaxValue = value;
                    this.SendPropertyChanged("MaxValue");
                }
            }
        }
        
        /// <summary>
        /// Lower bound, with the same type and accessor pattern as MaxValue.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<decimal> MinValue {
            get {
                return this.AdjustValue(this._MinValue);
            }
            set {
		        value = this.AdjustValue(value);
                if ((this._MinValue != value)) {
                    this.SendPropertyChanging("MinValue", this._MinValue, value);
                    this._MinValue = value;
                    this.SendPropertyChanged("MinValue");
                }
            }
        }
        
        /// <summary>
        /// varchar(max) text, shown by Length -1. The Valori_SqlCommand check allows it only while
        /// Valori is null.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=-1, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string SqlCommand {
            get {
                return this.AdjustValue(this._SqlCommand, true);
            }
            set {
		        value = this.AdjustValue(value, true);
                if ((this._SqlCommand != value)) {
                    this.SendPropertyChanging("SqlCommand", this._SqlCommand, value);
                    this._SqlCommand = value;
                    this.SendPropertyChanged("SqlCommand");
                }
            }
        }
        
        /// <summary>
        /// The database accepts only int, numeric, varchar, date or bit here. TypeNameEx and the
        /// ColLength, ColPrec and ColScale checks branch on these names.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=100, SqlUserTypeId=167, ChkName="CK_CFCliExtraInfo_TypeName", ChkExpr="([TypeName]=\'int\' OR [TypeName]=\'numeric\' OR [TypeName]=\'varchar\' OR [TypeName]=\'date\' OR [T" +
            "ypeName]=\'bit\')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string TypeName {
            get {
                return this.AdjustValue(this._TypeName);
            }
            set {
		        value = this.AdjustValue(value);
                if ((this._TypeName != value)) {
                    this.SendPropertyChanging("TypeName", this._TypeName, value);
                    this._TypeName = value;
                    this.SendPropertyChanged("TypeName");
                }
            }
        }
        
        /// <summary>
        /// Computed column. IsDbGenerated with AutoSync.Always makes LINQ to SQL read the value
        /// back after every insert and update, and UpdateCheck.Never keeps it out of concurrency
        /// checks. Per the SQL expression, TypeName varchar with ColLength 50 gives varchar(50),
        /// ColLength -1 gives varchar(max), numeric with precision 18 and scale 6 gives numeric(18,
        /// 6), a null scale gives numeric(10) for precision 10, and date gives smalldatetime. int
        /// and bit stay unchanged.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=112, SqlUserTypeId=167, ExpressionCS="((TypeName.TrimEnd() == \"date\".TrimEnd()) ? \"smalldatetime\" : TypeName) + ((TypeName.Tr" +
            "imEnd() == \"varchar\".TrimEnd()) ? ((sf.EQ(ColLength, -1)).IsTrue() ? \"(max)\" : (" +
            "\"(\" + (ColLength).ToString()) + \")\") : ((TypeName.TrimEnd() == \"numeric\".TrimEnd(" +
            ")) ? (((ColPrec != null) ? \"(\" + (ColPrec).ToString() : String.Empty) + ((ColScale" +
            " != null) ? \", \" + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? " +
            "\")\" : default(String)) : String.Empty))", ExpressionTS="((sf.EQ(sf.trimEnd({0}.TypeName), \"date\")) ? \"smalldatetime\" : sf.trimEnd({0}.TypeName)" +
            ") + ((sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")) ? ((sf.EQ({0}.ColLength, -1)) ?" +
            " \"(max)\" : (\"(\" + (({0}.ColLength) + \'\')) + \")\") : ((sf.EQ(sf.trimEnd({0}.TypeNa" +
            "me), \"numeric\")) ? (((sf.IsNotNull({0}.ColPrec)) ? \"(\" + (({0}.ColPrec) + \'\') : " +
            "\"\") + ((sf.IsNotNull({0}.ColScale)) ? \", \" + (({0}.ColScale) + \'\') : \"\")) + ((sf" +
            ".IsNotNull({0}.ColPrec)) ? \")\" : \"\") : \"\"))", DepOnColums="ColLength,ColPrec,ColScale,TypeName")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(112) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(case when [TypeName]=\'date\' then \'smalldatetime\' else [TypeName] end+case when [TypeName]" +
            "=\'varchar\' then case when [ColLength]=(-1) then \'(max)\' else (\'(\'+CONVERT([varcha" +
            "r](4),[ColLength],(0)))+\')\' end when [TypeName]=\'numeric\' then (case when [ColPrec] " +
            "IS NOT NULL then \'(\'+CONVERT([varchar](4),[ColPrec],(0)) else \'\' end+case when [Col" +
            "Scale] IS NOT NULL then \', \'+CONVERT([varchar](4),[ColScale],(0)) else \'\' end)+case " +
            "when [ColPrec] IS NOT NULL then \')\'  end else \'\' end)")]
        public string TypeNameEx {
            get {
                return this.AdjustValue(this._TypeNameEx, true);
            }
            set {
		        value = this.AdjustValue(value, true);
                if ((this._TypeNameEx != value)) {
                    this.SendPropertyChanging("TypeNameEx", this._TypeNameEx, value);
                    this._TypeNameEx = value;
                    this.SendPropertyChanged("TypeNameEx");
                }
            }
        }

        /// <summary>
        /// In-memory mirror of the database expression, evaluated on each read from the current
        /// TypeName, ColLength, ColPrec and ColScale and left out of JSON output. Type names are
        /// compared after TrimEnd, but the prefix keeps TypeName exactly as typed. For example,
        /// TypeName numeric with ColPrec 18 and ColScale null gives "numeric" + "(18" + "" + ")" =
        /// "numeric(18)".
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        public string TypeNameEx_Computed =>
            ((((this.TypeName.TrimEnd() == "date".TrimEnd())? "smalldatetime" : this.TypeName) + ((this.TypeName.TrimEnd() == "varchar".TrimEnd())? (((sf.EQ(this.ColLength, -1)).IsTrue())? "(max)" : (("(" + (this.ColLength).ToString()) + ")")) : ((this.TypeName.TrimEnd() == "numeric".TrimEnd())? (((((this.ColPrec != null)? ("(" + (this.ColPrec).ToString()) : string.Empty) + ((this.ColScale != null)? (", " + (this.ColScale).ToString()) : string.Empty)) + ((this.ColPrec != null)? ")" : default(string)))) : string.Empty))));
        
        /// <summary>
        /// XML column, left out of JSON output and of LINQ to SQL's update concurrency check. The
        /// setter compares XElement references, so editing the same element in place raises no
        /// change notification.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [DBM_Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valori", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
        public global::System.Xml.Linq.XElement Valori {
            get {
                return this._Valori;
            }
            set {
                if ((this._Valori != value)) {
                    this.SendPropertyChanging("Valori", this._Valori, value);
                    this._Valori = value;
                    this.SendPropertyChanged("Valori");
                }
            }
        }
        
        /// <summary>
        /// Row version. IsVersion makes LINQ to SQL use it for optimistic concurrency on update and
        /// delete, and AutoSync.Always refreshes it after each insert and update.
        /// </summary>
        [DBM_Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
		#endregion "Model Properties"
		
        /// <summary>
        /// Refresh all computed properties, by re-assigning their values
        /// </summary>
        public override void RefreshComputedProperties() {
            // Assigns through the setter, so a notification is raised only when the recomputed
            // text differs from the stored one. Call this after changing TypeName, ColLength,
            // ColPrec or ColScale to bring TypeNameEx into line in memory.
            this.TypeNameEx = TypeNameEx_Computed;
        }
        
        public override bool ValidateChecks_All(List<string> messages = null) {
            // When no list is passed, a local list is used. Failures still make the result false,
            // but their names do not reach the caller.
            messages = messages ?? new List<string>();
            bool retVal = true;
            // Every check runs, with no early exit, so all failing constraint names are collected
            // in one pass. For example, TypeName int with ColLength 10 fails only the ColLength
            // check: it adds "CK_CFCliExtraInfo_ColLength" and the method returns false.
            if (!ValidateCheck_CK_CFCliExtraInfo_Cd_CFCliExtraInfo(messages)) {
                retVal = false;
            }
            if (!ValidateCheck_CK_CFCliExtraInfo_ColLength(messages)) {
                retVal = false;
            }
            if (!ValidateCheck_CK_CFCliExtraInfo_ColPrec(messages)) {
                retVal = false;
            }
            if (!ValidateCheck_CK_CFCliExtraInfo_ColScale(messages)) {
                retVal = false;
            }
            if (!ValidateCheck_CK_CFCliExtraInfo_TypeName(messages)) {
                retVal = false;
            }
            if (!ValidateCheck_CK_CFCliExtraInfo_Valori_SqlCommand(messages)) {
                retVal = false;
            }
            // True only when each of the six checks passed.
            return retVal;
        }
        
        [DBM_Attributes.CheckMethod(Name="CK_CFCliExtraInfo_Cd_CFCliExtraInfo", Columns="Cd_CFCliExtraInfo", SourceCS="(sf.EQ(sf.RexIsMatch(Cd_CFCliExtraInfo,\"^[xX][a-zA-Z0-9_]*$\",0), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.Cd_CFCliExtraInfo),\"^[xX][a-zA-Z0-9_]*$\",0), true))", SourceSQL="([dbo].[afn_RexIsMatch]([Cd_CFCliExtraInfo],\'^[xX][a-zA-Z0-9_]*$\',(0))=(1))")]
        public bool ValidateCheck_CK_CFCliExtraInfo_Cd_CFCliExtraInfo(List<string> messages) {
            // In-memory form of the key constraint; the SourceSQL on the attribute gives the
            // database form. On failure, the constraint name is appended rather than a descriptive
            // message.
            if ((sf.EQ(sf.RexIsMatch(this.Cd_CFCliExtraInfo, "^[xX][a-zA-Z0-9_]*$", 0), true).IsNotFalse())) {
                return true;
            }
            messages.Add("CK_CFCliExtraInfo_Cd_CFCliExtraInfo");
            return false;
        }
        
        [DBM_Attributes.CheckMethod(Name="CK_CFCliExtraInfo_ColLength", Columns="ColLength,TypeName", SourceCS="(sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == \"varchar\".TrimEnd())," +
            " ColLength == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColLength, 0), sf.EQ(sf.trimEnd({0}.TypeName)" +
            ", \"varchar\")), sf.IsNull({0}.ColLength)))", SourceSQL="([ColLength]>(0) AND [TypeName]=\'varchar\' OR [ColLength] IS NULL)")]
        public bool ValidateCheck_CK_CFCliExtraInfo_ColLength(List<string> messages) {
            // Per SourceSQL, the rule is ColLength greater than 0 with TypeName varchar, or
            // ColLength null. So varchar with 50 passes, varchar with 0 fails, numeric with any
            // length fails, and any type with null passes.
            if ((sf.OR(sf.AND(sf.GT(this.ColLength, 0), this.TypeName.TrimEnd() == "varchar".TrimEnd()), this.ColLength == null).IsNotFalse())) {
                return true;
            }
            messages.Add("CK_CFCliExtraInfo_ColLength");
            return false;
        }
        
        [DBM_Attributes.CheckMethod(Name="CK_CFCliExtraInfo_ColPrec", Columns="ColPrec,TypeName", SourceCS="(sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd())," +
            " ColPrec == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColPrec, 0), sf.EQ(sf.trimEnd({0}.TypeName)" +
            ", \"numeric\")), sf.IsNull({0}.ColPrec)))", SourceSQL="([ColPrec]>(0) AND [TypeName]=\'numeric\' OR [ColPrec] IS NULL)")]
        public bool ValidateCheck_CK_CFCliExtraInfo_ColPrec(List<string> messages) {
            // Per SourceSQL, the rule is ColPrec greater than 0 with TypeName numeric, or ColPrec
            // null. So numeric with precision 18 passes, and int with precision 10 fails.
            if ((sf.OR(sf.AND(sf.GT(this.ColPrec, 0), this.TypeName.TrimEnd() == "numeric".TrimEnd()), this.ColPrec == null).IsNotFalse())) {
                return true;
            }
            messages.Add("CK_CFCliExtraInfo_ColPrec");
            return false;
        }
        
        [DBM_Attributes.CheckMethod(Name="CK_CFCliExtraInfo_ColScale", Columns="ColScale,TypeName", SourceCS="(sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd())," +
            " ColScale == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GE({0}.ColScale, 0), sf.EQ(sf.trimEnd({0}.TypeName)" +
            ", \"numeric\")), sf.IsNull({0}.ColScale)))", SourceSQL="([ColScale]>=(0) AND [TypeName]=\'numeric\' OR [ColScale] IS NULL)")]
        public bool ValidateCheck_CK_CFCliExtraInfo_ColScale(List<string> messages) {
            // Per SourceSQL, the rule is ColScale of 0 or more with TypeName numeric, or ColScale
            // null. So numeric with scale 0 passes, and varchar with scale 2 fails.
            if ((sf.OR(sf.AND(sf.GE(this.ColScale, 0), this.TypeName.TrimEnd() == "numeric".TrimEnd()), this.ColScale == null).IsNotFalse())) {
                return true;
            }
            messages.Add("CK_CFCliExtraInfo_ColScale");
            return false;
        }
        
        [DBM_Attributes.CheckMethod(Name="CK_CFCliExtraInfo_TypeName", Columns="TypeName", SourceCS="sf.NnIn(TypeName, \"int\", \"numeric\", \"varchar\", \"date\", \"bit\")", SourceTS="sf.IsNotFalse((sf.trimEnd({0}.TypeName) === \"int\" || sf.trimEnd({0}.TypeName) === \"numeric\" " +
            "|| sf.trimEnd({0}.TypeName) === \"varchar\" || sf.trimEnd({0}.TypeName) === \"date\" |" +
            "| sf.trimEnd({0}.TypeName) === \"bit\"))", SourceSQL="([TypeName]=\'int\' OR [TypeName]=\'numeric\' OR [TypeName]=\'varchar\' OR [TypeName]=\'date" +
            "\' OR [TypeName]=\'bit\')")]
        public bool ValidateCheck_CK_CFCliExtraInfo_TypeName(List<string> messages) {
            // Per SourceSQL, the accepted values are exactly int, numeric, varchar, date and bit.
            if (sf.NnIn(this.TypeName, "int", "numeric", "varchar", "date", "bit")) {
                return true;
            }
            messages.Add("CK_CFCliExtraInfo_TypeName");
            return false;
        }
        
        [DBM_Attributes.CheckMethod(Name="CK_CFCliExtraInfo_Valori_SqlCommand", Columns="SqlCommand,Valori", SourceCS="Valori == null && SqlCommand == null || Valori != null && SqlCommand == nul" +
            "l || Valori == null && SqlCommand != null", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Valori), sf.IsNull(sf.trimEn" +
            "d({0}.SqlCommand))), sf.AND(sf.IsNotNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.Sql" +
            "Command)))), sf.AND(sf.IsNull({0}.Valori), sf.IsNotNull(sf.trimEnd({0}.SqlCommand))" +
            ")))", SourceSQL="([Valori] IS NULL AND [SqlCommand] IS NULL OR [Valori] IS NOT NULL AND [SqlComm" +
            "and] IS NULL OR [Valori] IS NULL AND [SqlCommand] IS NOT NULL)")]
        public bool ValidateCheck_CK_CFCliExtraInfo_Valori_SqlCommand(List<string> messages) {
            // Passes unless both Valori and SqlCommand are non-null: neither set, only the XML
            // list, or only the command are all accepted. SqlCommand is read through its getter,
            // so the adjusted value is what gets tested.
            if ((this.Valori == null && this.SqlCommand == null
                        || ((this.Valori != null && this.SqlCommand == null)
                        || (this.Valori == null && this.SqlCommand != null)))) {
                return true;
            }
            messages.Add("CK_CFCliExtraInfo_Valori_SqlCommand");
            return false;
        }

		#region Primary Key class
			
		/// <summary>
		/// Primary key (PK) for CFCliExtraInfo Model.
		/// This class is used both as a container of key for this entity or for other related entities
		/// </summary>
        public class PK : DBM.IPK, DBM.IResourceId {
		
			/// <summary>Column Cd_CFCliExtraInfo varchar(22)</summary>
			public string Cd_CFCliExtraInfo;

			/// <summary>
			/// Always reports Domain.ERP for this key type.
			/// </summary>
			public Domain Domain {
				get { return Domain.ERP; }
			}
			
			/// <param name="Cd_CFCliExtraInfo">varchar(22)</param>
			private void initialize(string Cd_CFCliExtraInfo) {
				this.Cd_CFCliExtraInfo = Cd_CFCliExtraInfo;
			}
			
			/// <param name="Cd_CFCliExtraInfo">varchar(22)</param>
			public PK(string Cd_CFCliExtraInfo) {
				this.initialize(Cd_CFCliExtraInfo);
			}
			
			/// <param name="pk">Primary Key in form of an array</param>
            /// <param name="dc"> (unused)</param>
			public PK(object[] pk, DC dc = null) {
				// Only the first element is read. Extra elements are ignored, an empty array
				// throws IndexOutOfRangeException, and a null element becomes an empty string
				// through Convert.ToString(object).
				this.initialize(System.Convert.ToString(pk[0]));
			}
			
			/// <param name="resourceId">ResourceId to be decoded to the key</param>
            /// <param name="dc"> (unused)</param>
			public PK(DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) {
            }
	        
            /// <summary>
            /// Create a filter to be applied as part of a LINQ query expression
            /// </summary>
            /// <param name="extraFilter">additional filter to be added in and with the condition</param>
            public string ToDLinqWhere(string extraFilter = null) {
                // The key is rendered with ToDLinq and placed on the right of a dynamic LINQ
                // equality on Cd_CFCliExtraInfo.
                string condition = "Cd_CFCliExtraInfo = " + this.Cd_CFCliExtraInfo.ToDLinq();
                // A null, empty or whitespace extraFilter leaves the key condition on its own.
                // Otherwise both parts are wrapped in parentheses and joined with &&.
                if ((extraFilter.IsNullOrWhiteSpace())) {
                    return condition;
                }
                return "({0}) && ({1})".Merge(condition, extraFilter);
            }
	        
            /// <summary>
            /// Create a predicate to be applied with .where
            /// </summary>
            public Expression<Func<CFCliExtraInfo, bool>> ToWhere() {
                // The expression reads this.Cd_CFCliExtraInfo when the query is translated, not
                // when ToWhere is called. Changing the PK's field before the query runs therefore
                // changes the filter.
                return e => (e.Cd_CFCliExtraInfo == this.Cd_CFCliExtraInfo);
            }
             
            /// <summary>
            /// Encode the PK as resourceId
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
				// Encodes only the single key string with ResourceId.Encode.
				return DBM.ResourceId.Encode(this.Cd_CFCliExtraInfo);
            }

            public override string ToString() {
                return this.Cd_CFCliExtraInfo.ToString();
            }
        }
		#endregion "Primary Key class"
    }
}
