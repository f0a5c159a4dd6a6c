/*
 * Maps one row of the dbo.DODOPrel table, which pairs a document code with a pickable document
 * code, as a LINQ to SQL entity on top of Tornenix.DBM.DbmEntity. Both codes form the composite
 * key, and each is also a foreign key to a DO row reached through Ref_DO and Ref_DO_Prelevabile.
 * The static FindByPK overloads all go through one private key query, optionally narrowed by a
 * dynamic-LINQ filter and projection, and return an entity, a projected object or a data reader.
 * The nested PK class carries the key pair and turns it into dynamic-LINQ strings, lambda filters
 * and resource ids.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
	
	//Tabella DODOPrel - Relazione Prelevamenti DO - DO Prelevabile
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("DODOPrel [{Cd_DO},{Cd_DO_Prelevabile}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DODOPrel")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.DODOPrel", PrimaryKeys ="Cd_DO,Cd_DO_Prelevabile")]
	public class DODOPrel: Tornenix.DBM.DbmEntity {
	
		#region Private fields for store column values
		/// <summary>
		/// Backing fields for the mapped columns; Clone and the association setters write these
		/// directly, bypassing the property setters and their change notifications.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private string _Cd_DO;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private string _Cd_DO_Prelevabile;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private string _TipoDocumento;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private string _TipoDocumento_P;
		/// <summary>
		/// Row version value, filled by the database; see the Ts property.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Both references start as default EntityRef values, so HasLoadedOrAssignedValue is false
		/// until a parent is loaded or assigned, which is what lets the key setters run freely at
		/// first.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.DO> _Ref_DO;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.DO> _Ref_DO_Prelevabile;
		#endregion

		#region Contructors
		public DODOPrel() {
			// Created before any property setter below runs, so the setters' change notifications
			// have a tracker to work with.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// Both key columns are char(3), so the placeholder key is three spaces; the two
			// TipoDocumento columns start at "G", the same default their ColumnEx attributes
			// declare.
			Cd_DO = "   ";
			Cd_DO_Prelevabile = "   ";
			TipoDocumento = "G";
			TipoDocumento_P = "G";
			_Ref_DO = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.DO>);
			_Ref_DO_Prelevabile = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.DO>);
		}
		
		/// <summary>
		/// Runs the parameterless constructor first for the defaults, then replaces only the two
		/// key values through their setters.
		/// </summary>
		public DODOPrel(string cd_DO, string cd_DO_Prelevabile) : this() {
			this.Cd_DO = cd_DO;
			this.Cd_DO_Prelevabile = cd_DO_Prelevabile;
		}
		#endregion
		
		#region IPK Support

		/// <summary>
		/// Each read builds a new PK from the current key values, so a PK taken earlier does not
		/// follow later key changes.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK => new PK(this.Cd_DO, this.Cd_DO_Prelevabile);

		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 => new PK(this.Cd_DO, this.Cd_DO_Prelevabile);

		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { this.Cd_DO, this.Cd_DO_Prelevabile };

		/// <summary>
		/// Same key order as PKAsObjectArray: Cd_DO first, then Cd_DO_Prelevabile.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] {
			this.Cd_DO.ToSqlLiteral(),
			this.Cd_DO_Prelevabile.ToSqlLiteral()
		};

		/// <returns>A DLinq 'Where' expression string for primary key</returns>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			// The resource id is decoded into two strings by the PK(ResourceId) constructor before
			// the filter text is built.
			return (new PK(resourceId)).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Converts an array of composite PK to a lamdba expression for Where condition
		/// </summary>
		/// <param name="pks">Array of pks</param>
		public static Expression<Func<DODOPrel, bool>> PkToWhere(object[] pks) {
			return (new PK(pks)).ToWhere();
		}
		
		/// <summary>
		/// Returns a deferred query; nothing reaches the database until a caller enumerates it.
		/// </summary>
		private static IQueryable<DODOPrel> findByPK(DC dc, string Cd_DO, string Cd_DO_Prelevabile) {
			return dc.DODOPrel.Where(e => e.Cd_DO == Cd_DO && e.Cd_DO_Prelevabile == Cd_DO_Prelevabile);
		}
		
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static DODOPrel FindByPK(DC dc, string Cd_DO, string Cd_DO_Prelevabile, string extraWhere = null) {

			// extraWhere is dynamic-LINQ text chained as a second Where, so it can only narrow the
			// key match; FirstOrDefault yields null when no row matches.
			var result = findByPK(dc, Cd_DO, Cd_DO_Prelevabile);
			if (extraWhere != null) result = result.Where(extraWhere);
			return result.FirstOrDefault();
		}
		
		public static DODOPrel FindByPK(DC dc, PK pk, string extraWhere = null) {
			   return FindByPK(dc, pk.Cd_DO, pk.Cd_DO_Prelevabile, extraWhere);
		}

		/// <summary>
		/// The array must hold at least two elements, read as Cd_DO and Cd_DO_Prelevabile;
		/// Convert.ToString turns a null element into an empty string.
		/// </summary>
		public static DODOPrel FindByPK(DC dc, object[] pks, string extraWhere = null) {
			   return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, string Cd_DO, string Cd_DO_Prelevabile, string extraWhere = null) {
			// Typed as the non-generic IQueryable because the projection step below changes the
			// element type to a dynamically built class.
			IQueryable temp = findByPK(dc, Cd_DO, Cd_DO_Prelevabile);
			if (extraWhere != null) {
				temp = temp.Where(extraWhere);
			}
			if (projection != null) {
				// extraWhere is applied before the projection, so extraWhere can name any of the
				// entity's columns, projected or not.
				temp = temp.Select("new(" + projection + ")");
			}
			// With a null projection the result is the DODOPrel entity itself; otherwise it is an
			// object holding only the projected members, or null when no row matches.
			var result = temp.ToList<object>();
			return result.FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
	        return FindByPK(dc, projection, pk.Cd_DO, pk.Cd_DO_Prelevabile, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			   return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as the object-returning overload, but instead of materializing it,
		/// dc.GetSqlCommand turns it into a SQL command whose reader is returned to the caller.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_DO, string Cd_DO_Prelevabile, string extraWhere = null) {
			IQueryable temp = findByPK(dc, Cd_DO, Cd_DO_Prelevabile);
			if (extraWhere != null) {
				temp = temp.Where(extraWhere);
			}
			if (projection != null) {
				temp = temp.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(temp).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
	        return FindByPK1(dc, projection, pk.Cd_DO, pk.Cd_DO_Prelevabile, extraWhere);
		}
		
		/// <summary>
		/// Takes the key as an object array, same element order and conversion as the other array
		/// overloads.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
		   return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion
		
		
		/// <summary>
		/// Attach the data model to a DataContext. This method must be used in an Update scenario
		/// to avoid duplicate key exceptions before saving any change
		/// </summary>
		/// <param name="dc">The DataContext</param>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Refuses to attach when deferred loading is on, raising a plain Exception whose
			// message asks for a DataContext with DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);
		}
		
		/// <summary>
		/// Clone object
		/// </summary>
        public DODOPrel Clone(System.Collections.Generic.Dictionary<string, object> changes = null) {
       	    // Clone new object
            DODOPrel result = new DODOPrel();
            // Without changes the five column fields are copied as they are; the two parent
            // references are not copied and stay unset in the clone.
            if (changes == null) {
               result._Cd_DO = _Cd_DO;
               result._Cd_DO_Prelevabile = _Cd_DO_Prelevabile;
               result._TipoDocumento = _TipoDocumento;
               result._TipoDocumento_P = _TipoDocumento_P;
               result._Ts = _Ts;
            } else {
               // With changes, each column is looked up by its column name and falls back to this
               // instance's value; strings go through AdjustValue with their column length. For
               // example, changes {"Cd_DO": "X"} sets only Cd_DO from the dictionary and copies
               // the rest.
               result._Cd_DO = AdjustValue(changes.GetValueOrDefault<string>("Cd_DO", _Cd_DO), false, 3);
               result._Cd_DO_Prelevabile = AdjustValue(changes.GetValueOrDefault<string>("Cd_DO_Prelevabile", _Cd_DO_Prelevabile), false, 3);
               result._TipoDocumento = AdjustValue(changes.GetValueOrDefault<string>("TipoDocumento", _TipoDocumento), false, 1);
               result._TipoDocumento_P = AdjustValue(changes.GetValueOrDefault<string>("TipoDocumento_P", _TipoDocumento_P), false, 1);
               // Ts is taken without AdjustValue, since it is binary and not a fixed-length char
               // column.
               result._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", _Ts);
           }
            return result;
        }

        /// <summary>
        /// Lets base-class code clone without knowing the concrete type; the result is always a
        /// DODOPrel.
        /// </summary>
        public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes) {
            return this.Clone(changes);
        }
        /// <summary>
        /// Typed wrappers over the base class's generic helpers, so callers can write e =&gt;
        /// e.Cd_DO without repeating the entity type.
        /// </summary>
        public DODOPrel GetOriginalEntity()
        {
            return this.GetOriginalEntity<DODOPrel>();
        }
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<DODOPrel, T>> lamdba)
        {
            return GetMemberOriginalValue<DODOPrel, T>(lamdba);
        }
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<DODOPrel, T>> lamdba)
        {
            return IsMemberModified<DODOPrel, T>(lamdba);
        }
        
       public override string ToString() {
			// For example, a row with keys ABC and XYZ prints as DODOPrel(Cd_DO:
			// ABC,Cd_DO_Prelevabile: XYZ).
			return string.Format("DODOPrel(Cd_DO: {0},Cd_DO_Prelevabile: {1})",
			this.Cd_DO,
			this.Cd_DO_Prelevabile);
		}
   
		#region Class Property Declarations
		
		[Tornenix.DBM.Attributes.ColumnEx(Length=(short)3, SqlUserTypeId=(short)175, VEName="DO")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_DO {
			get {
				// Read through AdjustValue with length 3, matching the char(3) column.
				return AdjustValue(this._Cd_DO, false, 3);
			}
			set {
                // The incoming value is adjusted before comparing, so a value that adjusts to the
                // stored one causes no change notification.
                value = AdjustValue(value, false, 3);
				if ((this._Cd_DO != value)) {
					// Once a parent DO is loaded or assigned, the key can no longer be changed
					// here; it must be changed by assigning Ref_DO, which keeps the reference and
					// the key in step.
					if (this._Ref_DO.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised with old and new values before the store, and Changed
					// after it; this order must be kept.
					this.SendPropertyChanging(nameof(Cd_DO), this._Cd_DO, value);
					this._Cd_DO = value;
					this.SendPropertyChanged(nameof(Cd_DO));
				}
			}
		}
		
		[Tornenix.DBM.Attributes.ColumnEx(Length=(short)3, SqlUserTypeId=(short)175, VEName="DO")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_DO_Prelevabile {
			get {
				return AdjustValue(this._Cd_DO_Prelevabile, false, 3);
			}
			set {
                // Same rules as Cd_DO, checked against Ref_DO_Prelevabile.
                value = AdjustValue(value, false, 3);
				if ((this._Cd_DO_Prelevabile != value)) {
					if (this._Ref_DO_Prelevabile.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DO_Prelevabile), this._Cd_DO_Prelevabile, value);
					this._Cd_DO_Prelevabile = value;
					this.SendPropertyChanged(nameof(Cd_DO_Prelevabile));
				}
			}
		}
		
		//Documento Tipo Documento
		[Tornenix.DBM.Attributes.ColumnEx(Length=(short)1, SqlUserTypeId=(short)175, DefaultTS="\"G\"", Description="Tipologia del documento prelevante.")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string TipoDocumento {
			get {
				// Marked IsDbGenerated with AutoSync.Always, so LINQ to SQL reads the stored value
				// back after each insert and update, overwriting what was set here.
				return AdjustValue(this._TipoDocumento, false, 1);
			}
			set {
                // No foreign-key check here because this column belongs to no association.
                value = AdjustValue(value, false, 1);
				if ((this._TipoDocumento != value)) {
					this.SendPropertyChanging(nameof(TipoDocumento), this._TipoDocumento, value);
					this._TipoDocumento = value;
					this.SendPropertyChanged(nameof(TipoDocumento));
				}
			}
		}
		
		//Documento Prelevabile Tipo Documento
		[Tornenix.DBM.Attributes.ColumnEx(Length=(short)1, SqlUserTypeId=(short)175, DefaultTS="\"G\"", Description="Tipologia del documento prelevabile.")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string TipoDocumento_P {
			get {
				return AdjustValue(this._TipoDocumento_P, false, 1);
			}
			set {
                value = AdjustValue(value, false, 1);
				if ((this._TipoDocumento_P != value)) {
					this.SendPropertyChanging(nameof(TipoDocumento_P), this._TipoDocumento_P, value);
					this._TipoDocumento_P = value;
					this.SendPropertyChanged(nameof(TipoDocumento_P));
				}
			}
		}
		
		//Timestamp Ts
		[Tornenix.DBM.Attributes.ColumnEx(Length=(short)8, SqlUserTypeId=(short)189)]
		//C# Data Type: global::System.Data.Linq.Binary
		[global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts {
			get {
				// Mapped as the version column, which LINQ to SQL compares on update for
				// optimistic concurrency; the database sets it, so no length adjustment is
				// applied.
				return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		#endregion

		#region Parent Entity (Ref_DO)
		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DODOPrel_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		//C# Data Type: global::Tornenix.ERP.DBM.DO
		public DO Ref_DO {
			get {
				// Reading Entity can trigger a deferred load of the parent DO when the context
				// allows deferred loading.
				return this._Ref_DO.Entity;
			}
			set {
				DO previousValue = this._Ref_DO.Entity;
				// Also proceeds when the reference was never loaded or assigned, so a first
				// assignment registers even if it matches the current Entity, for example null.
				if (((previousValue != value) 
							|| (this._Ref_DO.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_DO));
					if ((previousValue != null)) {
						this._Ref_DO.Entity = null;
						// Leaves the old parent's Set_DODOPrel collection so the row is not listed
						// under two parents.
						previousValue.Set_DODOPrel.Remove(this);
					}
					this._Ref_DO.Entity = value;
					if ((value != null)) {
						value.Set_DODOPrel.Add(this);
						// Writes the field directly: going through the Cd_DO setter would throw
						// because the reference now has an assigned value.
						this._Cd_DO = value.Cd_DO;
					}else {
						// With DeleteOnNull on this association, clearing the parent marks the row
						// for deletion by LINQ to SQL at submit time.
						this._Cd_DO = null;
					}
					this.SendPropertyChanged(nameof(Ref_DO));
				}
			}
		}
		#endregion
		#region Parent Entity (Ref_DO_Prelevabile)
		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DODOPrel_DO_Prelevabile", Storage="_Ref_DO_Prelevabile", ThisKey="Cd_DO_Prelevabile", OtherKey="Cd_DO", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		//C# Data Type: global::Tornenix.ERP.DBM.DO
		public DO Ref_DO_Prelevabile {
			get {
				return this._Ref_DO_Prelevabile.Entity;
			}
			set {
				DO previousValue = this._Ref_DO_Prelevabile.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DO_Prelevabile.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_DO_Prelevabile));
					if ((previousValue != null)) {
						this._Ref_DO_Prelevabile.Entity = null;
						// Mirrors Ref_DO but uses the parent's Set_DODOPrel_Prelevabile collection
						// and the parent's Cd_DO as the key source; this association has no
						// DeleteOnNull.
						previousValue.Set_DODOPrel_Prelevabile.Remove(this);
					}
					this._Ref_DO_Prelevabile.Entity = value;
					if ((value != null)) {
						value.Set_DODOPrel_Prelevabile.Add(this);
						this._Cd_DO_Prelevabile = value.Cd_DO;
					}else {
						this._Cd_DO_Prelevabile = null;
					}
					this.SendPropertyChanged(nameof(Ref_DO_Prelevabile));
				}
			}
		}
		#endregion
		
        /// <summary>
        /// Always returns true and adds nothing to messages.
        /// </summary>
        public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null) {
            return true;
        }
    
		/// <summary>
		/// Converts Model primary key into a ResourceId
		/// </summary>
		public class PK: Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
			public Domain Domain=> Domain.ERP;

			/// <summary>
			/// Public fields in the same order as the entity's composite key.
			/// </summary>
			public string Cd_DO;
			public string Cd_DO_Prelevabile;
			private void initialize(string Cd_DO, string Cd_DO_Prelevabile) {
				this.Cd_DO = Cd_DO;
				this.Cd_DO_Prelevabile = Cd_DO_Prelevabile;
			}
			
			public PK(string Cd_DO, string Cd_DO_Prelevabile) {
				initialize(
				                Cd_DO,
                Cd_DO_Prelevabile
);
			}
			
			/// <summary>
			/// Reads only pk[0] and pk[1]; an array shorter than two elements throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(
	                pk[0]
),Convert.ToString(
	                pk[1]
));
			}
			
			/// <summary>
			/// Use this constuctor when you need to instantiate a PK from de whole ResourceID
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string),typeof(string)), dc) { }
			
			/// <returns>A DLinq 'Where' expression string for primary key</returns>
			public string ToDLinqWhere(string extraFilter = null) {
				// Produces text of the form Cd_DO = ... && Cd_DO_Prelevabile = ..., each value
				// rendered by ToDLinq.
				string pkWhere= 
				  	"Cd_DO = " + this.Cd_DO.ToDLinq()+ 
				  	" && Cd_DO_Prelevabile = " + this.Cd_DO_Prelevabile.ToDLinq()
				  ;
				// A null or whitespace extraFilter returns just the key filter; otherwise the
				// template parenthesizes both parts so an OR inside extraFilter cannot widen the
				// key match.
				return extraFilter
				  .IsNullOrWhiteSpace() ? 
				    pkWhere
				 : "({0}) && ({1})".Merge(pkWhere, extraFilter);
			}
			
			public System.Linq.Expressions.Expression<Func<DODOPrel, bool>> ToWhere() {


				// The lambda captures this PK instance, so its Cd_DO and Cd_DO_Prelevabile fields
				// are read when the expression is evaluated or translated, not when ToWhere is
				// called.
				return (e) => e.Cd_DO == this.Cd_DO && e.Cd_DO_Prelevabile == this.Cd_DO_Prelevabile;
			}
			
			public string ToResourceId(bool skipTenant = false) {
				// Encodes the two key values in key order, Cd_DO then Cd_DO_Prelevabile.
				return Tornenix.DBM.ResourceId.Encode(this.Cd_DO, this.Cd_DO_Prelevabile);
			}
			
			public override string ToString() {
                // For example, keys ABC and XYZ give ABC-XYZ.
                return Cd_DO.ToString() + "-" + Cd_DO_Prelevabile.ToString();
            }
		}
	}
}
