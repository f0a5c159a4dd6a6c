/*
 * Maps the dbo.CFZona table to a LINQ to SQL entity built on DbmEntity. The table has a
 * three-character primary key Cd_CFZona, a fifty-character Descrizione and a row-version Ts, and
 * the entity holds one-to-many child sets of CF, CFDest and DOTes joined on Cd_CFZona. Property
 * setters normalize values through AdjustValue and raise change notifications only when the value
 * really changes. Every FindByPK variant starts from the private findByPK query, can add a
 * dynamic-LINQ extraWhere, and then returns an entity, a projected object or a data reader. The
 * nested PK class carries the key and turns it into where-strings, expressions and resource ids.
 */
#region Customizations.Tornenix.ERP.DBM.CFZona.cs

using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
	// _FN_EntityMembers (beg)
	// config.cfg -> entityMembers
	[System.Serializable()]
	[System.Diagnostics.DebuggerDisplay("CFZona [{Cd_CFZona}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFZona")]
	[global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.CFZona", PrimaryKeys = "Cd_CFZona")]
	[System.Diagnostics.DebuggerStepThrough()]
	public class CFZona : global::Tornenix.DBM.DbmEntity {
		#region entity-member-fields
		// entity-member-fields
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CFZona;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// Row version: the mapping marks it IsDbGenerated, IsVersion and AutoSync.Always, so the
		/// database fills it and LINQ to SQL uses it to detect conflicting updates.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		#endregion entity-member-fields
		#region entity-related-ctor
		// entity related EntitySets, inizialization and ctor
		// entity-related-ctor
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CF> _Set_CF;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CFDest> _Set_CFDest;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DOTes> _Set_DOTes;
		#endregion entity-related-ctor
		
		#region FK_CF_CFZona prop
		#endregion FK_CF_CFZona prop
		#region FK_CFDest_CFZona prop
		#endregion FK_CFDest_CFZona prop
		#region FK_DOTes_CFZona prop
		#endregion FK_DOTes_CFZona prop

		public CFZona() {			
			// The tracker is created before the assignments below, because those assignments go
			// through the change-notifying setters.
			this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			// [ColumnExAttribute] , [ColumnAttribute]
		 	// keys are set to "   ", not to null
			Cd_CFZona = "   ";
			// Descrizione starts empty rather than null, which matches its NOT NULL column and its
			// DefaultTS of an empty string.
			Descrizione = string.Empty;
			// Timestamp field cannot be initialized because EF bind it

			#region entity-related-ctor
			_Set_CF = new System.Data.Linq.EntitySet<CF>(attach_CF, detach_CF);
			_Set_CFDest = new System.Data.Linq.EntitySet<CFDest>(attach_CFDest, detach_CFDest);
			_Set_DOTes = new System.Data.Linq.EntitySet<DOTes>(attach_DOTes, detach_DOTes);
			#endregion entity-related-ctor
		}

		public CFZona(string cd_CFZona)
			: this() {
			// The key is assigned through the setter, so it is normalized by AdjustValue with
			// length 3 like any other assignment.
			Cd_CFZona = cd_CFZona;
		}

		[Newtonsoft.Json.JsonIgnore()]
        public override global::Tornenix.DBM.IPK IPK { get { return PK1; } }
		[Newtonsoft.Json.JsonIgnore()]
		// _FN_PK (beg)
		public PK PK1 { get { return new PK(Cd_CFZona); } }
		[Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_CFZona }; } }
		// _FN_PK (end)

		[Newtonsoft.Json.JsonIgnore()]
		// _FN_PKAsSqlLiteralArray (beg)
		// config.cfg -> pkSqlLiteral
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_CFZona.ToSqlLiteral() }; } }
		// _FN_PKAsSqlLiteralArray (end)

		public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			// The resource id is decoded into the key inside the PK constructor before the
			// where-string is built.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static System.Linq.Expressions.Expression<Func<CFZona, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		// _FN_FindByPK (beg)
		private static IQueryable<CFZona> findByPK(DC dc, string Cd_CFZona) {
			// The query is returned unexecuted and yields at most one row, because Cd_CFZona is
			// the primary key.
			return dc.CFZona.Where(e => e.Cd_CFZona == Cd_CFZona);
		}
		// _FN_FindByPK (end)
	
		// ---

		// _FN_FindByPKC (beg)
		// config.cfg -> findByPK<PK>-classic
		public static CFZona FindByPK(DC dc, string Cd_CFZona, string extraWhere = null) {
			// The query is held as a non-generic IQueryable so that the dynamic-LINQ string
			// overload of Where can be applied to it.
			IQueryable query = findByPK(dc, Cd_CFZona);
			// apply extra-where
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			// The result is null when no row has the key or when extraWhere filters that row out.
			return query.Cast<CFZona>().FirstOrDefault();
		}
		public static CFZona FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CFZona, extraWhere);
		}
		public static CFZona FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// Only pks[0] is used, converted to a string by the PK constructor.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		// --->>

		// _FN_FindByPKP (beg)
		// config.cfg -> findByPK<PK>-projection
		public static object FindByPK(DC dc, string projection, string Cd_CFZona, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_CFZona);
			// apply extra-where
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			// apply projections
			if (projection != null) {
				// extraWhere is applied before the projection. The filter is therefore evaluated
				// against the entity and can name any of its members, projected or not.
				query = query.Select("new(" + projection + ")");
			}
			// Without a projection the element is the CFZona entity itself; with one it is the
			// dynamic object built from the projection. In both cases the result is null when no
			// row matches.
			return query.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CFZona, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		// _FN_FindByPKP (end)		

		// ---

		// _FN_FindByPK1 (beg)
		// config.cfg -> findByPK1(sqlClient)
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CFZona, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_CFZona);
			// apply extra-where
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			// apply projections
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// The query is not materialized into objects; it is translated to a SqlCommand through
			// the DataContext and executed, and the caller reads the columns from the returned
			// reader.
			return dc.GetSqlCommand(query).ExecReader();
		}
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CFZona, extraWhere);
		}
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		// _FN_FindByPK1 (end)

		// ---
		
		/// <summary>
		/// Method that can be called after reading an entity from source DataContext in order to allow it to be inserted/updated/deleted into target DataContext.. 
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving the model requires a DataContext with deferred loading turned off, so the
			// method throws before attaching anything.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);

			#region attachChildren
			// Children are not attached when this entity is marked for insert. Otherwise each
			// child in the three sets is attached with attachChildren true, so the attach recurses
			// down the whole loaded tree.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) {						
				// attach children: Set_CF
				foreach (CF child in Set_CF) {
					child.AttachToContext(dc, true);
				}

				// attach children: Set_CFDest
				foreach (CFDest child in Set_CFDest) {
					child.AttachToContext(dc, true);
				}

				// attach children: Set_DOTes
				foreach (DOTes child in Set_DOTes) {
					child.AttachToContext(dc, true);
				}
			}
			#endregion
		}

		/// <summary>
		/// The fields are written directly, so the copy raises no change notifications. The child
		/// sets are not copied, and the clone keeps the empty sets created by the constructor.
		/// </summary>
		public CFZona Clone(Dictionary<string, object> changes = null) {
			var entity = new CFZona();
			if (changes != null) {
				// A key missing from changes keeps the current value. Example: changes holding
				// only "Descrizione" = "Nord" gives a clone with the same Cd_CFZona and Ts and a
				// Descrizione of "Nord", with the string values passed through AdjustValue again.
				entity._Cd_CFZona = AdjustValue(changes.GetValueOrDefault("Cd_CFZona", _Cd_CFZona), false, 3);
				entity._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				// Ts is copied as given, with no normalization.
				entity._Ts = changes.GetValueOrDefault("Ts", _Ts);
			} else {
				entity._Cd_CFZona = _Cd_CFZona;
				entity._Descrizione = _Descrizione;
				entity._Ts = _Ts;
			}
			return entity;
		}
		/// <summary>
		/// Lets base-class code clone the entity without knowing its concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }

		public CFZona GetOriginalEntity() {
	 		return GetOriginalEntity<CFZona>();
		}

		/// <summary>
		/// Binds the base generic helper to CFZona, so a caller passes a lambda such as e =&gt;
		/// e.Descrizione to read that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFZona, T>> lamdba) {
			return GetMemberOriginalValue<CFZona, T>(lamdba);
		}

		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFZona, T>> lamdba) {
			return IsMemberModified<CFZona, T>(lamdba);
		}

		public override string ToString() {
			return string.Format("CFZona(Cd_CFZona: {0})", this.Cd_CFZona);
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice zona per cliente/fornitore", ChkName = @"CK_CFZona_Cd_CFZona", ChkExpr = @"([Cd_CFZona] <> '')")]
		[global::System.Data.Linq.Mapping.Column(DbType = @"char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Always)]
		public string Cd_CFZona {
			get {
				// The getter normalizes too, so a value written straight into the field, for
				// example by Clone, is still returned in normalized form.
				return AdjustValue(this._Cd_CFZona, false, 3);
			}
			set {
				value = AdjustValue(value, false, 3);
				// The comparison uses the normalized value, so assigning a value that normalizes
				// to the current one raises no events and marks nothing changed.
				if ((this._Cd_CFZona != value)) {
					this.SendPropertyChanging("Cd_CFZona", this._Cd_CFZona, value);
					this._Cd_CFZona = value;
					this.SendPropertyChanged("Cd_CFZona");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Descrizione Zona")]
		[global::System.Data.Linq.Mapping.Column(DbType = @"varchar(50) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Always)]
		public string Descrizione {
			get {
				return AdjustValue(this._Descrizione, false);
			}
			set {
				value = AdjustValue(value, false);
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.Column(Storage = @"_Ts", DbType = @"timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Always, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				// Binary defines its own equality operators, so this compares the bytes rather
				// than the references.
				if ((this._Ts != value)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts"); 
				}
			}
		}

		#region entity-related-props

		// One-To-Many Master

		[global::System.Data.Linq.Mapping.Association(Name = "FK_CF_CFZona", Storage = "_Set_CF", ThisKey = "Cd_CFZona", OtherKey = "Cd_CFZona")]
		public System.Data.Linq.EntitySet<CF> Set_CF {
			get {
				return _Set_CF;
			}
			set {
				// Assign replaces the contents of the set, so the detach and attach callbacks run
				// for the items taken out and put in.
				_Set_CF.Assign(value);
			}
		}

		private void attach_CF(DBM.CF entity) {
			// Changing is announced before the child's back-reference is set.
			this.SendPropertyChanging("Ref_CFZona");
			entity.Ref_CFZona = this;
		}

		private void detach_CF(DBM.CF entity) {
			this.SendPropertyChanging("Ref_CFZona");
			// The child keeps existing but no longer points at this zone.
			entity.Ref_CFZona = null;
		}




		// One-To-Many Master

		[global::System.Data.Linq.Mapping.Association(Name = "FK_CFDest_CFZona", Storage = "_Set_CFDest", ThisKey = "Cd_CFZona", OtherKey = "Cd_CFZona")]
		public System.Data.Linq.EntitySet<CFDest> Set_CFDest {
			get {
				return _Set_CFDest;
			}
			set {
				_Set_CFDest.Assign(value);
			}
		}

		/// <summary>
		/// Same pattern as attach_CF, applied to destination rows.
		/// </summary>
		private void attach_CFDest(DBM.CFDest entity) {
			this.SendPropertyChanging("Ref_CFZona");
			entity.Ref_CFZona = this;
		}

		private void detach_CFDest(DBM.CFDest entity) {
			this.SendPropertyChanging("Ref_CFZona");
			entity.Ref_CFZona = null;
		}




		// One-To-Many Master

		[global::System.Data.Linq.Mapping.Association(Name = "FK_DOTes_CFZona", Storage = "_Set_DOTes", ThisKey = "Cd_CFZona", OtherKey = "Cd_CFZona")]
		public System.Data.Linq.EntitySet<DOTes> Set_DOTes {
			get {
				return _Set_DOTes;
			}
			set {
				_Set_DOTes.Assign(value);
			}
		}

		/// <summary>
		/// Same pattern as attach_CF, applied to DOTes rows.
		/// </summary>
		private void attach_DOTes(DBM.DOTes entity) {
			this.SendPropertyChanging("Ref_CFZona");
			entity.Ref_CFZona = this;
		}

		private void detach_DOTes(DBM.DOTes entity) {
			this.SendPropertyChanging("Ref_CFZona");
			entity.Ref_CFZona = null;
		}


		#endregion entity-related-props

		// _FN_ValidateChecks_All (beg)
		// config.cfg -> validateChecks
		public override bool ValidateChecks_All(List<string> messages = null) {
			// A null argument gets a local list, so the checks can always add to it; in that case
			// the caller cannot see the messages.
			messages = messages ?? new System.Collections.Generic.List<string>();
			bool ret = true;
			// The result turns false if the key check fails, and that check records its name in
			// messages.
			if (!ValidateCheck_CK_CFZona_Cd_CFZona(messages)) {
				ret = false;
			}
			return ret;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CFZona_Cd_CFZona", SourceCS = "Cd_CFZona.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CFZona, \"\"))", Columns = "Cd_CFZona", SourceSQL = "([Cd_CFZona] <> '')")]
		public bool ValidateCheck_CK_CFZona_Cd_CFZona(List<string> messages) {
			// Mirrors the SQL check ([Cd_CFZona] <> ''). The constructor's default key "   " trims
			// to an empty string, so a new entity whose key was never set fails here and adds
			// "CK_CFZona_Cd_CFZona".
			if (this.Cd_CFZona.TrimEnd() != string.Empty) {
				return true;
			}
			else {
				messages.Add("CK_CFZona_Cd_CFZona");
				return false;
			}
		}
		// _FN_ValidateChecks_All (end)

		// _FN_PK_class (beg)
		// primaryKey-class
		public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId {
			public string Cd_CFZona;
			/// <summary>
			/// Every key of this entity belongs to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			// config.cfg -> primaryKey-contructors

			private void initialize(string Cd_CFZona) {
				this.Cd_CFZona = Cd_CFZona;
			}

			public PK(string Cd_CFZona) {
				initialize(Cd_CFZona);
			}

			public PK(object[] pk, DC dc = null) {
				// Only the first element is used. Convert.ToString turns a null element into an
				// empty string rather than null.
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as a single string key and then handled by the
			/// object-array constructor.
			/// </summary>
			public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc) {
			}

			// config.cfg -> primaryKey-methods
			public string ToDLinqWhere(string extraFilter = null) {
				// The key value is rendered by ToDLinq so it can be embedded in a dynamic-LINQ
				// where-string.
				var ret = "Cd_CFZona = " + this.Cd_CFZona.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace()) {
					return ret;
				}
				else {
					// A null or whitespace-only filter is ignored. Otherwise the result has the
					// form (Cd_CFZona = literal) && (extraFilter), and the parentheses keep an OR
					// inside the filter from loosening the key match.
					return "({0}) && ({1})".Merge(ret, extraFilter);
				}
			}

			public System.Linq.Expressions.Expression<Func<CFZona, bool>> ToWhere() {
				// The lambda captures this PK rather than a copy of the value, so it reads
				// Cd_CFZona at the moment the expression is evaluated.
				return e => e.Cd_CFZona == this.Cd_CFZona;
			}

			public string ToResourceId(bool skipTenant = false) {
				// The encoded id holds only the key value, and it is what the ResourceId
				// constructor above decodes.
				return global::Tornenix.DBM.ResourceId.Encode(this.Cd_CFZona);
			}

			public override string ToString() {
				return Cd_CFZona.ToString();
			}
		}
		// _FN_PK_class (end)
	}
	// _FN_EntityMembers (end)

}
#endregion Customizations.Tornenix.ERP.DBM.CFZona.cs
