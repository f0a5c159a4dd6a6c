/*
 * Maps one row of dbo.CGBil to an object keyed by the pair Cd_CGBil and Id_CGBilTassonomia, and
 * keeps it in step with its CGBilTassonomia parent. Every FindByPK and FindByPK1 overload builds
 * the same private key query, optionally narrows it with a Dynamic LINQ string, and then returns
 * an entity, a projected object or an open SqlDataReader. Property setters normalize strings
 * through AdjustValue and raise SendPropertyChanging/SendPropertyChanged only on a real change,
 * while Clone writes backing fields directly and raises neither. The nested PK class carries the
 * key values and converts them to and from object arrays, resource ids and where-clauses.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;

#pragma warning disable 0162, 0169, 1591

namespace Tornenix.ERP.DBM {

	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CGBil [{Cd_CGBil},{Id_CGBilTassonomia}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGBil")]
	[DbTable(Name="dbo.CGBil", PrimaryKeys="Cd_CGBil,Id_CGBilTassonomia")]
	public class CGBil : DbmEntity 
	{
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CGBil;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_CGBilTassonomia;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_Confluenza;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_Padre;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _Child_in_Level;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _Foglia;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Livello;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Ordine;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Sezione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _Totale;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _Utile;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGBilTassonomia> _Ref_CGBilTassonomia;

		public CGBil()
		{
			// The change tracker is assigned before the assignments below because they run through
			// the property setters, which call SendPropertyChanging and SendPropertyChanged.
			this.ChangeTracker = new ChangeTracker();
			Cd_CGBil  	= string.Empty;
			Cd_Confluenza  	= string.Empty;
			Cd_Padre  	= string.Empty;
			Child_in_Level  	= false;
			Descrizione  	= string.Empty;
			Foglia  	= false;
			Livello  	= 0;
			Ordine  	= 0;
			Sezione  	= string.Empty;
			Totale  	= false;
			Utile  	= false;
			// Ts gets an 8-byte array, matching ColumnEx Length 8; the column is IsDbGenerated
			// with AutoSync.Always, so LINQ to SQL replaces it from the database after an insert
			// or update.
			Ts  		= new byte[8];

			// An empty EntityRef has no loaded or assigned value, so the Id_CGBilTassonomia setter
			// still accepts changes until Ref_CGBilTassonomia is set.
			_Ref_CGBilTassonomia = default(EntityRef<CGBilTassonomia>);
		}

        /// <summary>
        /// this() runs first, so every other column keeps its default and only the two key columns
        /// are set, both through their setters.
        /// </summary>
        public CGBil(string cd_CGBil, int id_CGBilTassonomia) : this()
		{

            Cd_CGBil  	= cd_CGBil;
            Id_CGBilTassonomia  	= id_CGBilTassonomia;
 		}

		[JsonIgnore]
		public override IPK IPK {
			get {
				// A new PK is built on each read from the current values, so a key taken earlier
				// does not follow later property changes.
				return new CGBil.PK(Cd_CGBil,Id_CGBilTassonomia);
			}
		}

		[JsonIgnore]
		public CGBil.PK PK1 {
			get {
                return new CGBil.PK(Cd_CGBil,Id_CGBilTassonomia);
			}
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
                return new object[] { Cd_CGBil, Id_CGBilTassonomia };
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
                // Each key part is rendered with ToSqlLiteral, in primary-key order: Cd_CGBil
                // first, then Id_CGBilTassonomia.
                return new string[] {  Cd_CGBil.ToSqlLiteral(), Id_CGBilTassonomia.ToSqlLiteral() };
			}
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { 			
            // The resource id is decoded into a string and an int by the PK(ResourceId)
            // constructor before the filter text is built.
            return new CGBil.PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<CGBil, bool>> PkToWhere(object[] pks) {
            return new CGBil.PK(pks).ToWhere();
		}

		private static IQueryable<CGBil> findByPK(DC dc, string Cd_CGBil, int Id_CGBilTassonomia) {
			// The query is deferred; nothing reaches the database until a caller enumerates it or
			// calls FirstOrDefault or ToList.
			return dc.CGBil.Where(e => e.Cd_CGBil == Cd_CGBil && e.Id_CGBilTassonomia == Id_CGBilTassonomia);
		}

		public static CGBil FindByPK(DC dc, string Cd_CGBil, int Id_CGBilTassonomia, string extraWhere = null) {
			// The query is typed as non-generic IQueryable so that the string-based Dynamic LINQ
			// Where can be chained; Cast<CGBil> restores the element type before FirstOrDefault.
			IQueryable qry = findByPK(dc,Cd_CGBil, Id_CGBilTassonomia);
			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
			// Returns null when no row matches the key together with extraWhere.
			return qry.Cast<CGBil>().FirstOrDefault();
		}

		public static CGBil FindByPK(DC dc, CGBil.PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CGBil, pk.Id_CGBilTassonomia, extraWhere);
		}

		public static CGBil FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// pks[0] becomes Cd_CGBil and pks[1] becomes Id_CGBilTassonomia through the
			// PK(object[]) constructor.
			return FindByPK(dc, new CGBil.PK(pks), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so it can name any entity column, projected
		/// or not. For example, projection "Descrizione" allows both "Descrizione != \"\"" and
		/// "Livello &gt; 0". At most one row is returned, because the key is the full primary key.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGBil, int Id_CGBilTassonomia, string extraWhere = null) {
			IQueryable qry = findByPK(dc,Cd_CGBil, Id_CGBilTassonomia);
			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
			// With no projection the entity itself is returned; otherwise Dynamic LINQ builds a
			// "new(...)" object, for example projection "Descrizione, Livello" yields an object
			// with just those two members.
			if (projection != null) {
				qry = qry.Select("new(" + projection + ")");
			}
			return qry.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, CGBil.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CGBil, pk.Id_CGBilTassonomia, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new CGBil.PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as FindByPK, but returns the reader that
		/// ExecReader gives for the generated SqlCommand; the caller reads and disposes it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGBil, int Id_CGBilTassonomia, string extraWhere = null) {
			IQueryable qry = findByPK(dc, Cd_CGBil, Id_CGBilTassonomia);			
			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
            if (projection != null) {
				qry = qry.Select("new(" + projection + ")");
			}
            return dc.GetSqlCommand(qry).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, CGBil.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CGBil, pk.Id_CGBilTassonomia, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new CGBil.PK(pks), extraWhere);
		}

		public void AttachToContext(DC dc, bool attachChildren = true) {
            // A context with DeferredLoadingEnabled is rejected with an exception before anything
            // is attached.
            if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			base.AttachToContext(dc);
            if (attachChildren) { var ca = ChangeTracker.ChangeAction; }
		}

		/// <summary>
		/// The copy starts from a default-constructed CGBil and writes backing fields directly, so
		/// it raises no change notifications and copies no Ref_CGBilTassonomia link. With changes,
		/// each column takes the dictionary entry under its property name when present and the
		/// current value otherwise; for example {"Livello": 3} gives an identical copy with Livello
		/// 3. String columns pass through AdjustValue either way.
		/// </summary>
		public CGBil Clone(Dictionary<string,Object> changes = null) {
			var defv = new CGBil();			
            if (changes == null) {    
                defv._Cd_CGBil   	= this._Cd_CGBil;
                defv._Id_CGBilTassonomia   	= this._Id_CGBilTassonomia;
                defv._Cd_Confluenza   	= this._Cd_Confluenza;
                defv._Cd_Padre   	= this._Cd_Padre;
                defv._Child_in_Level   	= this._Child_in_Level;
                defv._Descrizione   	= this._Descrizione;
                defv._Foglia   	= this._Foglia;
                defv._Livello   	= this._Livello;
                defv._Ordine   	= this._Ordine;
                defv._Sezione   	= this._Sezione;
                defv._Totale   	= this._Totale;
                defv._Utile   	= this._Utile;
                // Ts is copied by reference, so the copy carries the same row version as the
                // source.
                defv._Ts   	= this._Ts;

            } else {
                defv._Cd_CGBil   	= AdjustValue(changes.GetValueOrDefault("Cd_CGBil", this._Cd_CGBil), false);
                defv._Id_CGBilTassonomia   	= changes.GetValueOrDefault("Id_CGBilTassonomia", this._Id_CGBilTassonomia);
                defv._Cd_Confluenza   	= AdjustValue(changes.GetValueOrDefault("Cd_Confluenza", this._Cd_Confluenza), false);
                defv._Cd_Padre   	= AdjustValue(changes.GetValueOrDefault("Cd_Padre", this._Cd_Padre), false);
                defv._Child_in_Level   	= changes.GetValueOrDefault("Child_in_Level", this._Child_in_Level);
                defv._Descrizione   	= AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                defv._Foglia   	= changes.GetValueOrDefault("Foglia", this._Foglia);
                defv._Livello   	= changes.GetValueOrDefault("Livello", this._Livello);
                defv._Ordine   	= changes.GetValueOrDefault("Ordine", this._Ordine);
                defv._Sezione   	= AdjustValue(changes.GetValueOrDefault("Sezione", this._Sezione), false);
                defv._Totale   	= changes.GetValueOrDefault("Totale", this._Totale);
                defv._Utile   	= changes.GetValueOrDefault("Utile", this._Utile);
                defv._Ts   	= changes.GetValueOrDefault("Ts", this._Ts);
			}
			return defv;
		}

		public override object CloneBase(Dictionary<string,Object> changes) {
            return Clone(changes);
		}

		public CGBil GetOriginalEntity() {
            // The typed wrappers below pass strongly typed CGBil lambdas to the base tracking
            // helpers.
            return GetOriginalEntity<CGBil>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CGBil, T>> lamdba) {
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CGBil, T>> lamdba) {
			return base.IsMemberModified(lamdba);
		}

		public override string ToString() {
			// Formats only the two key columns, for example "CGBil(Cd_CGBil:
			// A1,Id_CGBilTassonomia: 7)".
			return string.Format("CGBil(Cd_CGBil: {0},Id_CGBilTassonomia: {1})", Cd_CGBil,Id_CGBilTassonomia);
		}

		#region Name/Value properties

		[ColumnEx(Length=20, SqlUserTypeId=167, ChkName="CK_CGBil_Cd_CGBil", ChkExpr="([Cd_CGBil]<>'')")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGBil {
			get { 
				// Both getter and setter pass through AdjustValue(…, false), so the stored and the
				// returned value are the same normalized string, and an assignment that normalizes
				// to the current value raises no notification.
				return AdjustValue(this._Cd_CGBil, false);
			}
			set { 
				value = AdjustValue(value, false);
				if (this._Cd_CGBil != value) {
					this.SendPropertyChanging("Cd_CGBil", this._Cd_CGBil, value);
					this._Cd_CGBil = value;
					this.SendPropertyChanged("Cd_CGBil");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGBilTassonomia")]
		[Column(Storage="_Id_CGBilTassonomia", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CGBilTassonomia {
			get { 
				return this._Id_CGBilTassonomia;
			}
			set { 
				// The id may only be written directly while no parent entity is loaded or
				// assigned; after that, ForeignKeyReferenceAlreadyHasValueException is thrown and
				// the link must be changed through Ref_CGBilTassonomia.
				if (this._Id_CGBilTassonomia != value)
				{
					if (this._Ref_CGBilTassonomia.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGBilTassonomia", this._Id_CGBilTassonomia, value);
					this._Id_CGBilTassonomia = value;
					this.SendPropertyChanged("Id_CGBilTassonomia");
				}
			}
		}

		[ColumnEx(Length=20, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Confluenza {
			get { 
				return AdjustValue(this._Cd_Confluenza, false);
			}
			set { 
				value = AdjustValue(value, false);
				if (this._Cd_Confluenza != value) {
					this.SendPropertyChanging("Cd_Confluenza", this._Cd_Confluenza, value);
					this._Cd_Confluenza = value;
					this.SendPropertyChanged("Cd_Confluenza");
				}
			}
		}

		[ColumnEx(Length=20, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Padre {
			get { 
				return AdjustValue(this._Cd_Padre, false);
			}
			set { 
				value = AdjustValue(value, false);
				if (this._Cd_Padre != value) {
					this.SendPropertyChanging("Cd_Padre", this._Cd_Padre, value);
					this._Cd_Padre = value;
					this.SendPropertyChanged("Cd_Padre");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Child_in_Level", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Child_in_Level {
			get { 
				return this._Child_in_Level;
			}
			set { 
				if (this._Child_in_Level != value) {
					this.SendPropertyChanging("Child_in_Level", this._Child_in_Level, value);
					this._Child_in_Level = value;
					this.SendPropertyChanged("Child_in_Level");
				}
			}
		}

		/// <summary>
		/// Length -1 in ColumnEx corresponds to the varchar(max) column type.
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { 
				return AdjustValue(this._Descrizione, false);
			}
			set { 
				value = AdjustValue(value, false);
				if (this._Descrizione != value) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Foglia", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Foglia {
			get { 
				return this._Foglia;
			}
			set { 
				if (this._Foglia != value) {
					this.SendPropertyChanging("Foglia", this._Foglia, value);
					this._Foglia = value;
					this.SendPropertyChanged("Foglia");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0")]
		[Column(Storage="_Livello", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Livello {
			get { 
				return this._Livello;
			}
			set { 
				if (this._Livello != value) {
					this.SendPropertyChanging("Livello", this._Livello, value);
					this._Livello = value;
					this.SendPropertyChanged("Livello");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0")]
		[Column(Storage="_Ordine", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Ordine {
			get { 
				return this._Ordine;
			}
			set { 
				if (this._Ordine != value) {
					this.SendPropertyChanging("Ordine", this._Ordine, value);
					this._Ordine = value;
					this.SendPropertyChanged("Ordine");
				}
			}
		}

		[ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sezione {
			get { 
				return AdjustValue(this._Sezione, false);
			}
			set { 
				value = AdjustValue(value, false);
				if (this._Sezione != value) {
					this.SendPropertyChanging("Sezione", this._Sezione, value);
					this._Sezione = value;
					this.SendPropertyChanged("Sezione");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Totale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Totale {
			get { 
				return this._Totale;
			}
			set { 
				if (this._Totale != value) {
					this.SendPropertyChanging("Totale", this._Totale, value);
					this._Totale = value;
					this.SendPropertyChanged("Totale");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Utile", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Utile {
			get { 
				return this._Utile;
			}
			set { 
				if (this._Utile != value) {
					this.SendPropertyChanging("Utile", this._Utile, value);
					this._Utile = value;
					this.SendPropertyChanged("Utile");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use Ts for optimistic concurrency, comparing it on update
		/// and delete instead of every column.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts {
			get { 
				return this._Ts;
			}
			set { 
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

    // ***** ASSOCIATIONS

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_CGBil_CGBilTassonomia", Storage = "_Ref_CGBilTassonomia", ThisKey = "Id_CGBilTassonomia", OtherKey = "Id_CGBilTassonomia", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public CGBilTassonomia Ref_CGBilTassonomia {
			get {
				return this._Ref_CGBilTassonomia.Entity;
			}
			set {
				var previousValue = this._Ref_CGBilTassonomia.Entity;
				// The body also runs when the new value equals the current one but the reference
				// was never loaded or assigned, so the first assignment is always recorded.
				if ((previousValue != value) || (this._Ref_CGBilTassonomia.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CGBilTassonomia");
					// The entity is unlinked from its old parent's Set_CGBil first, so it never
					// sits in two parents' collections.
					if (previousValue != null)
					{
						this._Ref_CGBilTassonomia.Entity = null;
						previousValue.Set_CGBil.Remove(this);
					}
					this._Ref_CGBilTassonomia.Entity = value;
					if (value != null)
					{
						value.Set_CGBil.Add(this);
						// The parent's key is copied straight into the backing field, so no
						// separate Id_CGBilTassonomia notification is raised.
						this._Id_CGBilTassonomia = value.Id_CGBilTassonomia;
					}
					else
					{
						// Clearing the parent resets the id to 0; because the association is
						// DeleteOnNull, LINQ to SQL deletes this row on the next submit.
						this._Id_CGBilTassonomia = default(int);
					}
					this.SendPropertyChanged("Ref_CGBilTassonomia");
				}
			}
		}

		
		#endregion Name/Value properties

		#region Validation
		
        public override bool ValidateChecks_All(List<string> messages = null)
		{
			// Without a caller list the failed check names are collected into a throwaway list and
			// only the boolean result is returned.
			if (messages == null) { messages = new List<string>(); }
			var retV = true;

            // Each check runs even after an earlier one fails, so all failed check names are
            // gathered in one pass.
            if (!ValidateCheck_CK_CGBil_Cd_CGBil(messages)) { retV = false; }

			return retV;
		}


		[CheckMethod(
			 Name = @"CK_CGBil_Cd_CGBil"
			,SourceCS = @"Cd_CGBil.TrimEnd() != String.Empty"
			,SourceTS = @"sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_CGBil), """"))"
			,Columns = @"Cd_CGBil"
			,SourceSQL = @"([Cd_CGBil]<>'')"
		)]
		public bool ValidateCheck_CK_CGBil_Cd_CGBil(List<string> messages) {
			// TrimEnd mirrors the SQL check ([Cd_CGBil]<>''), since SQL Server ignores trailing
			// spaces when comparing strings: "A1  " passes, while "   " fails and adds
			// "CK_CGBil_Cd_CGBil".
			if (this.Cd_CGBil.TrimEnd() != string.Empty) {
				return true;
			} else {
				messages.Add("CK_CGBil_Cd_CGBil");
				return false;
			}
		}
		
		#endregion Validation

		#region PK class
		/// <summary>
		/// Holds the two key values in public mutable fields, in the same order as the table's
		/// PrimaryKeys.
		/// </summary>
		public class PK : IPK, IResourceId {
			public string Cd_CGBil;
			public int Id_CGBilTassonomia;
			
			/// <summary>
			/// Every key of this type belongs to the ERP domain, whatever its values.
			/// </summary>
			public Domain Domain {
				// Every key of this type reports Domain.ERP, whatever its values.
				get { return Domain.ERP; }
			}

			private void initialize(string Cd_CGBil, int Id_CGBilTassonomia) {
                this.Cd_CGBil	= Cd_CGBil;
                this.Id_CGBilTassonomia	= Id_CGBilTassonomia;
			}

			public PK(string Cd_CGBil, int Id_CGBilTassonomia) {
				initialize( Cd_CGBil, Id_CGBilTassonomia);
			}

			public PK(object[] pk, DC dc = null) {
				// The array needs at least two elements, or indexing throws. Convert.ToString
				// turns a null first element into an empty string, and Convert.ToInt32 turns null
				// into 0; for example {"A1", "7"} gives Cd_CGBil "A1" and Id_CGBilTassonomia 7.
				initialize(Convert.ToString( pk[0]), Convert.ToInt32( pk[1]));
			}

            /// <summary>
            /// DecodeKey is given the key types in column order, and its array goes through the
            /// object[] constructor above.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string), typeof(int)), dc) {
			}

			public string ToDLinqWhere(string extraFilter = null) {
                var retV = "Cd_CGBil = " + Cd_CGBil.ToDLinq() + " && Id_CGBilTassonomia = " + Id_CGBilTassonomia.ToDLinq();
				// A null or blank extraFilter returns the key condition alone; otherwise both are
				// combined through the "({0}) && ({1})" template, and the parentheses keep an ||
				// inside the filter from widening the key match.
				return extraFilter.IsNullOrWhiteSpace() ? retV : Tornenix.Extensions.String_Extensions.Merge( "({0}) && ({1})",retV, extraFilter);
			}
			
			public Expression<Func<CGBil,bool>>  ToWhere() {
				// The fields are copied into locals so that the expression captures the values as
				// they are now; later changes to this PK's fields do not change an expression
				// already returned.
				var Cd_CGBil  	= this.Cd_CGBil;
				var Id_CGBilTassonomia  	= this.Id_CGBilTassonomia;
				return e => 
					e.Cd_CGBil == Cd_CGBil
                    && e.Id_CGBilTassonomia == Id_CGBilTassonomia;
			}

			public string ToResourceId(bool skipTenant = false) {
				// The key values are encoded in primary-key order, the same order that DecodeKey
				// expects in the ResourceId constructor.
				return ResourceId.Encode(Cd_CGBil, Id_CGBilTassonomia);
			}

			public override string ToString() {
				// Joins the two parts with a hyphen, for example "A1-7".
				return Cd_CGBil.ToString() + "-" + Id_CGBilTassonomia.ToString();
			}
		}
		#endregion

	}
}
#pragma warning restore 0162, 0169, 1591
