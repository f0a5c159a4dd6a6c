/*
 * Maps rows of the dbo.ARCodFE table to a LINQ to SQL entity with change notification, key
 * lookups, cloning and checks mirroring the table's constraints. Every static FindByPK and
 * FindByPK1 overload goes through one private query filtered on the identity key. That query can
 * be narrowed by a Dynamic LINQ filter and projected, and the nested PK class turns object arrays
 * and resource ids into that key. String and date setters normalise values through AdjustValue
 * before comparing, and raise SendPropertyChanging/SendPropertyChanged only for a real change. The
 * codes Cd_AR and Cd_CF are kept in step with the Ref_AR and Ref_CF references, and two bit
 * columns are computed by the database.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Security.Cryptography;
	using System.Web;
	using System.Web.Configuration;
	using System.Xml.Linq;
	using System.Xml.XPath;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;
	using System.Data.SqlClient;
	using DBMSchema = System.String; // Fictitious type needed to hide embedded schema name within function declarations by using the alias "DBMSchema". Not intended to be instantiated.


	/// <summary>
	/// One instance stands for one row; DebuggerDisplay shows its key and the pending ChangeAction
	/// of its ChangeTracker.
	/// </summary>
	[DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARCodFE")]
	[DbTable(Name="dbo.ARCodFE", PrimaryKeys="Id_ARCodFE")]
	[Serializable]
	[DebuggerDisplay("ARCodFE [{Id_ARCodFE}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class ARCodFE: DbmEntity, ISqlIdentity {


		/// <summary>
		/// Cd_AR starts as an empty string because its column is Not Null. Both references start as
		/// empty EntityRefs, so HasLoadedOrAssignedValue is false and the code setters may run
		/// until a reference is loaded or assigned.
		/// </summary>
		public ARCodFE() {
			ChangeTracker = new ChangeTracker();
			Cd_AR = string.Empty;
			AltriDati = default(System.Nullable<System.Boolean>);
			CodiceArticolo = default(System.Nullable<System.Boolean>);
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_CF = default(EntityRef<CF>);
		}

		/// <summary>
		/// The key is set through the property, so a nonzero id raises change notifications against
		/// the initial 0, while id 0 raises none.
		/// </summary>
		public ARCodFE(int id_ARCodFE): this() {
			Id_ARCodFE = id_ARCodFE;
		}

		/// <summary>
		/// The backing fields hold raw values: the string and date getters pass them through
		/// AdjustValue, but Clone without changes copies them as they are.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _Id_ARCodFE;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<bool> _AltriDati;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_AR;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CF;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<bool> _CodiceArticolo;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _CodiceTipo;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _CodiceValore;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _RiferimentoData;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _RiferimentoNumero;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _RiferimentoTesto;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Riga;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TipoDato;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;

		/// <summary>
		/// IPK and PK1 build a new PK on each call, copying the current key; a later change to
		/// Id_ARCodFE does not alter a PK obtained earlier.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(this.Id_ARCodFE); } }

		[JsonIgnore]
		public PK PK1 { get { return new PK(this.Id_ARCodFE); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { this.Id_ARCodFE }; } }

		/// <summary>
		/// Holds a single element because the table has one key column.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Id_ARCodFE.ToSqlLiteral() }; } }

		/// <summary>
		/// Decodes the resource id into a PK and returns its Dynamic LINQ key filter, optionally
		/// joined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }
		/// <summary>
		/// Only pks[0] is read, converted with Convert.ToInt32; further elements are ignored and an
		/// empty array throws.
		/// </summary>
		public static System.Linq.Expressions.Expression<System.Func<ARCodFE, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		/// <summary>
		/// This is the shared base query of every lookup; it is deferred, so nothing reaches the
		/// database until it is enumerated or turned into a command.
		/// </summary>
		private static IQueryable<ARCodFE> findByPK(DC dc, int Id_ARCodFE) {
			return dc.ARCodFE.Where(e => e.Id_ARCodFE == Id_ARCodFE);
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ string applied as a second Where; the result is null when
		/// no row has that key or the filter excludes it.
		/// </summary>
		public static ARCodFE FindByPK(DC dc, int Id_ARCodFE, string extraWhere = null) { var query = findByPK(dc, Id_ARCodFE); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
		public static ARCodFE FindByPK(DC dc, PK pk, string extraWhere = null) { return ARCodFE.FindByPK(dc, pk.Id_ARCodFE, extraWhere: extraWhere); }
		public static ARCodFE FindByPK(DC dc, object[] pks, string extraWhere = null) { return ARCodFE.FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere); }

		/// <summary>
		/// Projection and extraWhere are Dynamic LINQ strings; the filter is applied before the
		/// projection, so extraWhere can refer to any member of the entity, projected or not.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_ARCodFE, string extraWhere = null) {
			// Typed as non-generic IQueryable because the Dynamic LINQ Select yields an element
			// type known only at run time.
			IQueryable query = ARCodFE.findByPK(dc, Id_ARCodFE);
			if (extraWhere != null) query = query.Where(extraWhere);
			// The projection is wrapped in new(...), so "Cd_AR, Riga" becomes "new(Cd_AR, Riga)",
			// an object with just those two members; with a null projection the entity itself is
			// returned.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// Materialises the list and returns its first element, or null when nothing matched.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return ARCodFE.FindByPK(dc, projection, pk.Id_ARCodFE, extraWhere); }
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return ARCodFE.FindByPK(dc, projection, new PK(pks, dc), extraWhere); }

		/// <summary>
		/// Builds the same query as the projecting FindByPK, but translates it into a SqlCommand
		/// with dc.GetSqlCommand and returns the open reader, which the caller is responsible for
		/// closing.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_ARCodFE, string extraWhere = null) {
			IQueryable query = ARCodFE.findByPK(dc, Id_ARCodFE);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return ARCodFE.FindByPK1(dc, projection, pk.Id_ARCodFE, extraWhere); }
		/// <summary>
		/// Converts the first array element into a PK and delegates to the PK overload of
		/// FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return ARCodFE.FindByPK1(dc, projection, new PK(pks, dc), extraWhere); }

		public void AttachToContext(DC dc, bool attachChildren = true) {
			#region *** Checks ***
			// The check comes before base.AttachToContext, so nothing is attached when the context
			// has deferred loading on.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			#endregion
			base.AttachToContext(dc);
			if (attachChildren) {
				var x = ChangeTracker.ChangeAction;
			}
		}


		/// <summary> Make a new copy of this entity with a few changes... (new entity is not attached). </summary>
		/// <param name="changes"> Original value or Changes to be made to the original value. </param>

		public ARCodFE Clone(Dictionary<string, object> changes = null) {
			// Starting from a new instance gives the copy its own ChangeTracker and empty
			// references; associations are never copied, only the scalar fields.
			var e = new ARCodFE();

			// With no changes, fields are copied straight across, bypassing the setters, so no
			// notifications are raised and AdjustValue is not applied.
			if (changes == null) {
				e._Id_ARCodFE = this._Id_ARCodFE;
				e._AltriDati = this._AltriDati;
				e._Cd_AR = this._Cd_AR;
				e._Cd_CF = this._Cd_CF;
				e._CodiceArticolo = this._CodiceArticolo;
				e._CodiceTipo = this._CodiceTipo;
				e._CodiceValore = this._CodiceValore;
				e._RiferimentoData = this._RiferimentoData;
				e._RiferimentoNumero = this._RiferimentoNumero;
				e._RiferimentoTesto = this._RiferimentoTesto;
				e._Riga = this._Riga;
				e._TipoDato = this._TipoDato;
				e._Ts = this._Ts;
			}
			else {
				// Each field takes the dictionary entry under its property name, or else the
				// current value; keys must match property names exactly and any other keys are
				// ignored.
				e._Id_ARCodFE = changes.GetValueOrDefault("Id_ARCodFE", this._Id_ARCodFE);
				e._AltriDati = changes.GetValueOrDefault("AltriDati", this._AltriDati);
				// String and date values pass through AdjustValue with the same arguments as their
				// property getters, for example (true, 7) for the char(7) Cd_CF.
				e._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), false);
				e._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
				e._CodiceArticolo = changes.GetValueOrDefault("CodiceArticolo", this._CodiceArticolo);
				e._CodiceTipo = AdjustValue(changes.GetValueOrDefault("CodiceTipo", this._CodiceTipo), true);
				e._CodiceValore = AdjustValue(changes.GetValueOrDefault("CodiceValore", this._CodiceValore), true);
				e._RiferimentoData = AdjustValue(changes.GetValueOrDefault("RiferimentoData", this._RiferimentoData));
				e._RiferimentoNumero = AdjustValue(changes.GetValueOrDefault("RiferimentoNumero", this._RiferimentoNumero), true);
				e._RiferimentoTesto = AdjustValue(changes.GetValueOrDefault("RiferimentoTesto", this._RiferimentoTesto), true);
				e._Riga = changes.GetValueOrDefault("Riga", this._Riga);
				e._TipoDato = AdjustValue(changes.GetValueOrDefault("TipoDato", this._TipoDato), true);
				// The row version is copied too, so the copy carries the source's Ts.
				e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return e;
		}

		/// <summary>
		/// Lets code that only knows the base type obtain a typed clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return this.Clone(changes);
		}


		/// <summary> Return a copy of this entity filled with the original values. </summary>

		public ARCodFE GetOriginalEntity() { return GetOriginalEntity<ARCodFE>(); }
		/// <summary>
		/// These forward the lambda to the generic base helpers with this type fixed, so callers
		/// can write x =&gt; x.Riga.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<ARCodFE, T>> lamdba) { return GetMemberOriginalValue<ARCodFE, T>(lamdba); }
		public bool IsMemberModified<T>(Expression<Func<ARCodFE, T>> lamdba) { return IsMemberModified<ARCodFE, T>(lamdba); }


		public override string ToString() {
			return string.Format("ARCodFE(Id_ARCodFE: {0})", this.Id_ARCodFE);
		}

		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert reads the new value back into
		/// this property after an insert.
		/// </summary>
		[Column(DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert, Storage="_Id_ARCodFE")]
		[ColumnEx(SqlUserTypeId=56 /*int*/, Length=4, Precision=10)]
		public int Id_ARCodFE {
			get {
				return this._Id_ARCodFE;
			}
			set {
				if (this._Id_ARCodFE != value) {
					this.SendPropertyChanging("Id_ARCodFE", this._Id_ARCodFE, value);
					this._Id_ARCodFE = value;
					this.SendPropertyChanged("Id_ARCodFE");
				}
			}
		}

		/// <summary>
		/// Computed in the database as 1 when TipoDato is neither null nor empty and 0 otherwise,
		/// so TipoDato '' gives 0. IsDbGenerated with AutoSync.Always makes LINQ to SQL re-read it
		/// after each insert and update, and UpdateCheck.Never keeps it out of concurrency checks.
		/// </summary>
		[Column(DbType="bit Null", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(CONVERT([bit],case when nullif([TipoDato],'') IS NOT NULL then (1) else (0) end,0))", IsDbGenerated=true, Storage="_AltriDati")]
		[ColumnEx(SqlUserTypeId=104 /*bit*/, Length=1, Precision=1, ExpressionCS=null, ExpressionTS=null, DepOnColums="TipoDato")]
		public System.Nullable<bool> AltriDati {
			get {
				return this._AltriDati;
			}
			set {
				if (this._AltriDati != value) {
					this.SendPropertyChanging("AltriDati", this._AltriDati, value);
					this._AltriDati = value;
					this.SendPropertyChanged("AltriDati");
				}
			}
		}
		/// <summary>
		/// Always returns null, so RefreshComputedProperties resets AltriDati to null until the
		/// database value is synced back.
		/// </summary>
		[JsonIgnore] public System.Nullable<bool> AltriDati_Computed { get { return default(System.Nullable<bool>); } }

		/// <summary>
		/// Getter and setter both apply AdjustValue(value, false), and the setter compares the
		/// adjusted value, so assigning an equivalent value raises nothing. After Ref_AR is loaded
		/// or assigned the setter throws ForeignKeyReferenceAlreadyHasValueException, so the code
		/// has to be changed through the reference. The database check requires the value to be
		/// upper case.
		/// </summary>
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=167 /*varchar(ansi)*/, Length=20, VEName="AR", Description="Codice dell'articolo  ", ChkName="CK_ARCodFE_Cd_AR", ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR {
			get {
				return this.AdjustValue(this._Cd_AR, false);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, false);
				#endregion
				if (this._Cd_AR != value) {
					if (this._Ref_AR.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// Normalised with AdjustValue(value, true, 7) to match char(7); follows the same rule
		/// against Ref_CF being loaded or assigned.
		/// </summary>
		[Column(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=175 /*char*/, Length=7, VEName="CF", Description="Codice del cliente/fornitore ")]
		public string Cd_CF {
			get {
				return this.AdjustValue(this._Cd_CF, true, 7);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, true, 7);
				#endregion
				if (this._Cd_CF != value) {
					if (this._Ref_CF.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>
		/// Computed in the database from CodiceTipo in the same way AltriDati is computed from
		/// TipoDato, with the same sync and concurrency settings.
		/// </summary>
		[Column(DbType="bit Null", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(CONVERT([bit],case when nullif([CodiceTipo],'') IS NOT NULL then (1) else (0) end,0))", IsDbGenerated=true, Storage="_CodiceArticolo")]
		[ColumnEx(SqlUserTypeId=104 /*bit*/, Length=1, Precision=1, ExpressionCS=null, ExpressionTS=null, DepOnColums="CodiceTipo")]
		public System.Nullable<bool> CodiceArticolo {
			get {
				return this._CodiceArticolo;
			}
			set {
				if (this._CodiceArticolo != value) {
					this.SendPropertyChanging("CodiceArticolo", this._CodiceArticolo, value);
					this._CodiceArticolo = value;
					this.SendPropertyChanged("CodiceArticolo");
				}
			}
		}
		[JsonIgnore] public System.Nullable<bool> CodiceArticolo_Computed { get { return default(System.Nullable<bool>); } }

		/// <summary>
		/// A non-empty CodiceTipo sets CodiceArticolo to 1 in the database.
		/// </summary>
		[Column(DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=167 /*varchar(ansi)*/, Length=35)]
		public string CodiceTipo {
			get {
				return this.AdjustValue(this._CodiceTipo, true);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, true);
				#endregion
				if (this._CodiceTipo != value) {
					this.SendPropertyChanging("CodiceTipo", this._CodiceTipo, value);
					this._CodiceTipo = value;
					this.SendPropertyChanged("CodiceTipo");
				}
			}
		}

		[Column(DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=167 /*varchar(ansi)*/, Length=35)]
		public string CodiceValore {
			get {
				return this.AdjustValue(this._CodiceValore, true);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, true);
				#endregion
				if (this._CodiceValore != value) {
					this.SendPropertyChanging("CodiceValore", this._CodiceValore, value);
					this._CodiceValore = value;
					this.SendPropertyChanged("CodiceValore");
				}
			}
		}

		/// <summary>
		/// Passes through the single-argument AdjustValue before comparison, both when read and
		/// when written.
		/// </summary>
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=58 /*smalldatetime*/, Length=4, Precision=16)]
		public System.Nullable<System.DateTime> RiferimentoData {
			get {
				return this.AdjustValue(this._RiferimentoData);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value);
				#endregion
				if (this._RiferimentoData != value) {
					this.SendPropertyChanging("RiferimentoData", this._RiferimentoData, value);
					this._RiferimentoData = value;
					this.SendPropertyChanged("RiferimentoData");
				}
			}
		}

		[Column(DbType="varchar(21) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=167 /*varchar(ansi)*/, Length=21)]
		public string RiferimentoNumero {
			get {
				return this.AdjustValue(this._RiferimentoNumero, true);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, true);
				#endregion
				if (this._RiferimentoNumero != value) {
					this.SendPropertyChanging("RiferimentoNumero", this._RiferimentoNumero, value);
					this._RiferimentoNumero = value;
					this.SendPropertyChanged("RiferimentoNumero");
				}
			}
		}

		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=167 /*varchar(ansi)*/, Length=60)]
		public string RiferimentoTesto {
			get {
				return this.AdjustValue(this._RiferimentoTesto, true);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, true);
				#endregion
				if (this._RiferimentoTesto != value) {
					this.SendPropertyChanging("RiferimentoTesto", this._RiferimentoTesto, value);
					this._RiferimentoTesto = value;
					this.SendPropertyChanged("RiferimentoTesto");
				}
			}
		}

		/// <summary>
		/// Riga, like Ts and the key, is stored as given with no AdjustValue step.
		/// </summary>
		[Column(DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged, Storage="_Riga")]
		[ColumnEx(SqlUserTypeId=56 /*int*/, Length=4, Precision=10)]
		public System.Nullable<int> Riga {
			get {
				return this._Riga;
			}
			set {
				if (this._Riga != value) {
					this.SendPropertyChanging("Riga", this._Riga, value);
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>
		/// A non-empty TipoDato sets AltriDati to 1 in the database.
		/// </summary>
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=167 /*varchar(ansi)*/, Length=10)]
		public string TipoDato {
			get {
				return this.AdjustValue(this._TipoDato, true);
			}
			set {
				#region *** Checks ***
				value = AdjustValue(value, true);
				#endregion
				if (this._TipoDato != value) {
					this.SendPropertyChanging("TipoDato", this._TipoDato, value);
					this._TipoDato = value;
					this.SendPropertyChanged("TipoDato");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL compare this timestamp for optimistic concurrency on update
		/// and delete; AutoSync.Always reloads it after every insert and update.
		/// </summary>
		[Column(CanBeNull=true, AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, Storage="_Ts")]
		[ColumnEx(SqlUserTypeId=189 /*timestamp*/, Length=8)]
		public System.Data.Linq.Binary Ts {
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

		/// <summary>
		/// Assigns through the setters, so notifications fire only for a flag that is not already
		/// null.
		/// </summary>
		public override void RefreshComputedProperties() {
			AltriDati = AltriDati_Computed;
			CodiceArticolo = CodiceArticolo_Computed;
		}
		/// <summary>
		/// The setter keeps both sides in step: it removes this row from the old AR's Set_ARCodFE,
		/// adds it to the new one, and writes the field _Cd_AR directly, since the Cd_AR setter
		/// would throw once the reference is assigned. DeleteOnNull makes LINQ to SQL delete this
		/// row on submit when the reference is set to null.
		/// </summary>
		[JsonIgnore] [AssociationEx(IsNullable=false)] [Association(Name="FK_ARCodFE_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AR Ref_AR {
			get {
				return this._Ref_AR.Entity;
			}
			set {
				AR previousValue = this._Ref_AR.Entity;
				// The second condition lets the very first assignment run even when it equals the
				// current null, after which the EntityRef counts as assigned.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_AR");
					if ((previousValue != null)) {
						this._Ref_AR.Entity = null;
						previousValue.Set_ARCodFE.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null)) {
						value.Set_ARCodFE.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else {
						// A null reference clears the code field to null.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_AR, but the reference may be null and there is no DeleteOnNull, so
		/// setting null only clears Cd_CF.
		/// </summary>
		[JsonIgnore] [AssociationEx(IsNullable=true)] [Association(Name="FK_ARCodFE_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE")]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_ARCodFE.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_ARCodFE.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		/// <summary>
		/// Every check runs even after one fails, so messages collects the name of each failing
		/// constraint; the result is true only when all pass. With a null list the names go to a
		/// local list the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			var ret = true;
			if (!ValidateCheck_CK_ARCodFE_Cd_AR(messages)) { ret = false; }
			if (!ValidateCheck_CK_ARCodFE_Check_1(messages)) { ret = false; }
			return ret;
		}
		/// <summary>
		/// On failure the constraint name, not a readable text, is added to messages.
		/// </summary>
		[CheckMethod(Name="CK_ARCodFE_Cd_AR", Columns="Cd_AR", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", SourceCS=@"sf.NnIsUpper(Cd_AR)", SourceTS=@"sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))")]
		public bool ValidateCheck_CK_ARCodFE_Cd_AR(List<string> messages) {
			if (sf.NnIsUpper(this.Cd_AR))
				return true;
			messages.Add("CK_ARCodFE_Cd_AR");
			return false;
		}
		[CheckMethod(Name="CK_ARCodFE_Check_1", Columns="CodiceTipo,TipoDato", SourceSQL="(nullif([CodiceTipo],'') IS NOT NULL OR nullif([TipoDato],'') IS NOT NULL)", SourceCS=@"true) return true; // TODO unable to translate check constraint ""CK_ARCodFE_Check_1""", SourceTS=@"")]
		public bool ValidateCheck_CK_ARCodFE_Check_1(List<string> messages) {
			return true;
		}

		/// <summary>
		/// Exposes the key for ISqlIdentity; the setter goes through Id_ARCodFE, so change
		/// notifications still fire.
		/// </summary>
		public int SqlIdentityProperty { get { return this.Id_ARCodFE; } set { this.Id_ARCodFE = value; } }


		#region "Utilities... "

		/// <summary>
		/// Value holder for the single int key, also used to build filters and resource ids.
		/// </summary>
		public class PK : IPK, IResourceId {

			public Domain Domain { get { return Domain.ERP; } }

			public int Id_ARCodFE;

			private void initialize(int Id_ARCodFE) {
				this.Id_ARCodFE = Id_ARCodFE;
			}

			public PK(int Id_ARCodFE) {
				initialize(Id_ARCodFE);
			}

			/// <summary>
			/// Only pk[0] is used; Convert.ToInt32 accepts for example a boxed long or the string
			/// "42", while an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as an int key into an object array and continues through the
			/// array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) {
			}

			public string ToDLinqWhere(string extraFilter = null) {
				// The key is rendered with ToDLinq into a Dynamic LINQ equality on Id_ARCodFE.
				var ret = $@"Id_ARCodFE = " + this.Id_ARCodFE.ToDLinq();
				// A null or whitespace extraFilter returns the key filter alone; otherwise both
				// sides are parenthesised and joined with &&, such as "(key filter) && (Riga >
				// 1)".
				return extraFilter.IsNullOrWhiteSpace() ? ret : "({0}) && ({1})".Merge(ret, extraFilter);
			}

			public Expression<Func<ARCodFE, bool>> ToWhere() {
				// The lambda reads this PK's public field, so changing Id_ARCodFE before the query
				// is translated changes the filter.
				return e => e.Id_ARCodFE == this.Id_ARCodFE;
			}

			/// <summary>
			/// Encodes only the key value into a resource id.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) { return ResourceId.Encode(Id_ARCodFE); }

			public override string ToString() { return this.Id_ARCodFE.ToString(); }
		}

		#endregion
	}
}
