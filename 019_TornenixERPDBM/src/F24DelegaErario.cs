/*
 * Maps one row of the dbo.F24DelegaErario table to a LINQ to SQL entity, with change notification,
 * key lookups and C# copies of the table's CHECK constraints. Column setters skip equal values and
 * raise SendPropertyChanging and SendPropertyChanged around each write. String columns are first
 * passed through AdjustValue, and foreign-key columns refuse to change once their parent reference
 * is loaded or assigned. The Ref_ association properties keep both sides in step: they move this
 * row between the parents' Set_F24DelegaErario collections and write the parent's key straight
 * into the backing field. The static FindByPK overloads all build on one key-filtered IQueryable,
 * optionally narrowed by Dynamic LINQ text and projected, while the nested PK class builds that
 * key from an int, an object array or a resource id.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Both mapping attributes name the same table, one for LINQ to SQL and one for the DBM layer,
	/// which also records Id_F24DelegaErario as the only primary key column.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24DelegaErario")]
	[DbTable(Name = "dbo.F24DelegaErario", PrimaryKeys = nameof(Id_F24DelegaErario))]
	[global::System.Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("F24DelegaErario [{Id_F24DelegaErario}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class F24DelegaErario : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Identity key: the database assigns it on insert, and AutoSync.OnInsert copies the new
		/// value back into _Id_F24DelegaErario, so a new instance holds 0 until it is saved unless
		/// the int constructor set it.
		/// </summary>
		[ColumnEx(Length = 04, Precision = 10, SqlUserTypeId = 56)]
		[Column(
			Storage = "_Id_F24DelegaErario",
			DbType = "int Indentity(1,1) Not Null",
			CanBeNull = false,
			IsPrimaryKey = true,
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.WhenChanged,
			AutoSync = AutoSync.OnInsert
		)]
		public int Id_F24DelegaErario
		{
			get { return _Id_F24DelegaErario; }
			set
			{
				// Assigning the current value is a no-op, so no change events are raised for it.
				if (_Id_F24DelegaErario != value)
				{
					// Changing is raised with the old and new values before the field is written,
					// and Changed after it, so listeners see the previous state first.
					this.SendPropertyChanging(nameof(Id_F24DelegaErario), _Id_F24DelegaErario, value);
					_Id_F24DelegaErario = value;
					this.SendPropertyChanged(nameof(Id_F24DelegaErario));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_F24DelegaErario;

		/// <summary>
		/// Defaults to 0 (DefaultTS), and the table CHECK allows 0 or a year from 1900 to 2099;
		/// ValidateCheck_CK_F24DelegaErario_Anno repeats that rule in C#.
		/// </summary>
		[ColumnEx(Length = 04, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaErario_Anno", ChkExpr = "([Anno]=(0) OR [Anno]>=(1900) AND [Anno]<=(2099))")]
		[Column(
			Storage = "_Anno",
			DbType = "int Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public int Anno
		{
			get { return _Anno; }
			set
			{
				if (_Anno != value)
				{
					this.SendPropertyChanging(nameof(Anno), _Anno, value);
					_Anno = value;
					this.SendPropertyChanged(nameof(Anno));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Anno;

		/// <summary>
		/// The getter and the setter both call AdjustValue with true and the column length 11, so
		/// the value that is compared, stored and read back is the same form.
		/// </summary>
		[ColumnEx(Length = 11, SqlUserTypeId = 175)]
		[Column(
			DbType = "char(11) Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Atto
		{
			get { return this.AdjustValue(_Atto, true, 11); }
			set
			{
				// The adjustment runs before the comparison, so two inputs that adjust to the same
				// text count as equal and raise nothing.
				value = this.AdjustValue(value, true, 11);
				if (_Atto != value)
				{
					this.SendPropertyChanging(nameof(Atto), _Atto, value);
					_Atto = value;
					this.SendPropertyChanged(nameof(Atto));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Atto;

		/// <summary>
		/// Foreign key to CGConto; Ref_CGConto also writes this value, straight into _Cd_CGConto.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(
			DbType = "char(12) Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Cd_CGConto
		{
			get { return this.AdjustValue(_Cd_CGConto, true, 12); }
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (_Cd_CGConto != value)
				{
					// Once Ref_CGConto has been loaded or assigned, the key can change only
					// through that reference; changing it here throws, so the key and the
					// reference cannot disagree.
					if (_Ref_CGConto.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_CGConto), _Cd_CGConto, value);
					_Cd_CGConto = value;
					this.SendPropertyChanged(nameof(Cd_CGConto));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto;

		/// <summary>
		/// Nullable two-character key to F24EnteErarioIci, with the same reference lock as the
		/// other foreign keys.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "F24EnteErarioIci")]
		[Column(
			DbType = "char(2) Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Cd_F24EnteErarioIci
		{
			get { return this.AdjustValue(_Cd_F24EnteErarioIci, true, 2); }
			set
			{
				value = this.AdjustValue(value, true, 2);
				if (_Cd_F24EnteErarioIci != value)
				{
					// This throws when Ref_F24EnteErarioIci already holds a loaded or assigned
					// value.
					if (_Ref_F24EnteErarioIci.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_F24EnteErarioIci), _Cd_F24EnteErarioIci, value);
					_Cd_F24EnteErarioIci = value;
					this.SendPropertyChanged(nameof(Cd_F24EnteErarioIci));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24EnteErarioIci;

		/// <summary>
		/// Nullable two-character key to F24Regione.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "F24Regione")]
		[Column(
			DbType = "char(2) Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Cd_F24Regione
		{
			get { return this.AdjustValue(_Cd_F24Regione, true, 2); }
			set
			{
				value = this.AdjustValue(value, true, 2);
				if (_Cd_F24Regione != value)
				{
					// This is locked once Ref_F24Regione has a loaded or assigned value.
					if (_Ref_F24Regione.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_F24Regione), _Cd_F24Regione, value);
					_Cd_F24Regione = value;
					this.SendPropertyChanged(nameof(Cd_F24Regione));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24Regione;

		/// <summary>
		/// Nullable four-character key to F24Ufficio.
		/// </summary>
		[ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "F24Ufficio")]
		[Column(
			DbType = "char(4) Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Cd_F24Ufficio
		{
			get { return this.AdjustValue(_Cd_F24Ufficio, true, 4); }
			set
			{
				value = this.AdjustValue(value, true, 4);
				if (_Cd_F24Ufficio != value)
				{
					// This is locked once Ref_F24Ufficio has a loaded or assigned value.
					if (_Ref_F24Ufficio.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_F24Ufficio), _Cd_F24Ufficio, value);
					_Cd_F24Ufficio = value;
					this.SendPropertyChanged(nameof(Cd_F24Ufficio));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24Ufficio;

		/// <summary>
		/// Required key to Tributo: it is the only string column that is passed to AdjustValue with
		/// false, and the constructor seeds it with four spaces rather than leaving it null.
		/// </summary>
		[ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "Tributo")]
		[Column(
			DbType = "char(4) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Cd_Tributo
		{
			get { return this.AdjustValue(_Cd_Tributo, false, 4); }
			set
			{
				value = this.AdjustValue(value, false, 4);
				if (_Cd_Tributo != value)
				{
					// This is locked once Ref_Tributo has a loaded or assigned value.
					if (_Ref_Tributo.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_Tributo), _Cd_Tributo, value);
					_Cd_Tributo = value;
					this.SendPropertyChanged(nameof(Cd_Tributo));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Tributo;

		/// <summary>
		/// Optional link to F24CreditiDebiti, where null means no link; nullable comparison with !=
		/// treats null and a number as different.
		/// </summary>
		[ColumnEx(Length = 04, Precision = 10, SqlUserTypeId = 56, VEName = "F24CreditiDebiti")]
		[Column(
			Storage = "_Id_F24CreditiDebiti",
			DbType = "int Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public int? Id_F24CreditiDebiti
		{
			get { return _Id_F24CreditiDebiti; }
			set
			{
				if (_Id_F24CreditiDebiti != value)
				{
					// This is locked once Ref_F24CreditiDebiti has a loaded or assigned value.
					if (_Ref_F24CreditiDebiti.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Id_F24CreditiDebiti), _Id_F24CreditiDebiti, value);
					_Id_F24CreditiDebiti = value;
					this.SendPropertyChanged(nameof(Id_F24CreditiDebiti));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_F24CreditiDebiti;

		/// <summary>
		/// Required key to the parent F24Delega; setting Ref_F24Delega to null writes 0 here.
		/// </summary>
		[ColumnEx(Length = 04, Precision = 10, SqlUserTypeId = 56, VEName = "F24Delega")]
		[Column(
			Storage = "_Id_F24Delega",
			DbType = "int Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public int Id_F24Delega
		{
			get { return _Id_F24Delega; }
			set
			{
				if (_Id_F24Delega != value)
				{
					// This is locked once Ref_F24Delega has a loaded or assigned value.
					if (_Ref_F24Delega.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Id_F24Delega), _Id_F24Delega, value);
					_Id_F24Delega = value;
					this.SendPropertyChanged(nameof(Id_F24Delega));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_F24Delega;

		/// <summary>
		/// numeric(18,2) maps to decimal; the default is 0, and the CHECK allows zero or more.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24DelegaErario_ImportoCredito", ChkExpr = "([ImportoCredito]>=(0))")]
		[Column(
			Storage = "_ImportoCredito",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public decimal ImportoCredito
		{
			get { return _ImportoCredito; }
			set
			{
				if (_ImportoCredito != value)
				{
					this.SendPropertyChanging(nameof(ImportoCredito), _ImportoCredito, value);
					_ImportoCredito = value;
					this.SendPropertyChanged(nameof(ImportoCredito));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoCredito;

		/// <summary>
		/// Same rules as ImportoCredito: the default is 0, and negative values break
		/// CK_F24DelegaErario_ImportoDebito.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24DelegaErario_ImportoDebito", ChkExpr = "([ImportoDebito]>=(0))")]
		[Column(
			Storage = "_ImportoDebito",
			DbType = "numeric(18,2) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public decimal ImportoDebito
		{
			get { return _ImportoDebito; }
			set
			{
				if (_ImportoDebito != value)
				{
					this.SendPropertyChanging(nameof(ImportoDebito), _ImportoDebito, value);
					_ImportoDebito = value;
					this.SendPropertyChanged(nameof(ImportoDebito));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoDebito;

		/// <summary>
		/// varchar(max), recorded as length -1, so AdjustValue is called here without a length.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(
			DbType = "varchar(max) Null",
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public string Note_F24DelegaErario
		{
			get { return this.AdjustValue(_Note_F24DelegaErario, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if (_Note_F24DelegaErario != value)
				{
					this.SendPropertyChanging(nameof(Note_F24DelegaErario), _Note_F24DelegaErario, value);
					_Note_F24DelegaErario = value;
					this.SendPropertyChanged(nameof(Note_F24DelegaErario));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_F24DelegaErario;

		/// <summary>
		/// The default is 0, and the CHECK accepts any non-negative count.
		/// </summary>
		[ColumnEx(Length = 04, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaErario_Rata_N", ChkExpr = "([Rata_N]>=(0))")]
		[Column(
			Storage = "_Rata_N",
			DbType = "int Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public int Rata_N
		{
			get { return _Rata_N; }
			set
			{
				if (_Rata_N != value)
				{
					this.SendPropertyChanging(nameof(Rata_N), _Rata_N, value);
					_Rata_N = value;
					this.SendPropertyChanged(nameof(Rata_N));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Rata_N;

		/// <summary>
		/// The default is 0, and the CHECK accepts any non-negative count.
		/// </summary>
		[ColumnEx(Length = 04, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaErario_Rata_T", ChkExpr = "([Rata_T]>=(0))")]
		[Column(
			Storage = "_Rata_T",
			DbType = "int Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged
		)]
		public int Rata_T
		{
			get { return _Rata_T; }
			set
			{
				if (_Rata_T != value)
				{
					this.SendPropertyChanging(nameof(Rata_T), _Rata_T, value);
					_Rata_T = value;
					this.SendPropertyChanged(nameof(Rata_T));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Rata_T;

		/// <summary>
		/// A timestamp row version: IsVersion makes LINQ to SQL use it for concurrency checks on
		/// update and delete, and AutoSync.Always reloads it after each write.
		/// </summary>
		[ColumnEx(Length = 08, SqlUserTypeId = 189)]
		[Column(
			Storage = "_Ts",
			DbType = "timestamp Not Null",
			CanBeNull = false,
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.WhenChanged,
			IsVersion = true,
			AutoSync = AutoSync.Always
		)]
		public System.Data.Linq.Binary Ts
		{
			get { return _Ts; }
			set
			{
				if (_Ts != value)
				{
					this.SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Each EntityRef holds one parent row; its HasLoadedOrAssignedValue is what the matching
		/// key setter checks before allowing a change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24Delega> _Ref_F24Delega;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24EnteErarioIci> _Ref_F24EnteErarioIci;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24Regione> _Ref_F24Regione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24Ufficio> _Ref_F24Ufficio;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Tributo> _Ref_Tributo;

		/// <summary>
		/// The ChangeTracker is created before the assignments below, so it already exists when
		/// their setters raise change events.
		/// </summary>
		public F24DelegaErario()
			: base()
		{
			this.ChangeTracker = new ChangeTracker();
			// Anno, the amounts and the instalment counters already hold 0, so these assignments
			// hit the equal-value check and raise nothing; Cd_Tributo (null to four spaces) and Ts
			// (null to eight bytes) do change and raise events.
			this.Anno = 0;
			this.Cd_Tributo = "    ";
			this.ImportoCredito = 0.0m;
			this.ImportoDebito = 0.0m;
			this.Rata_N = 0;
			this.Rata_T = 0;
			this.Ts = new byte[8];
			// The references start empty, with HasLoadedOrAssignedValue false, so the key setters
			// accept any value until a reference is loaded or assigned.
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
			this._Ref_F24Delega = default(EntityRef<F24Delega>);
			this._Ref_F24EnteErarioIci = default(EntityRef<F24EnteErarioIci>);
			this._Ref_F24Regione = default(EntityRef<F24Regione>);
			this._Ref_F24Ufficio = default(EntityRef<F24Ufficio>);
			this._Ref_Tributo = default(EntityRef<Tributo>);
		}

		/// <summary>
		/// This runs the default constructor first, then sets the key through its setter.
		/// </summary>
		public F24DelegaErario(int id_F24DelegaErario)
			: this()
		{
			Id_F24DelegaErario = id_F24DelegaErario;
		}

		/// <summary>
		/// Each key accessor builds a new object from the current Id, so a PK taken before an
		/// insert keeps 0 after AutoSync fills in the identity.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Id_F24DelegaErario); } }

		[JsonIgnore]
		public PK PK1 { get { return new PK(Id_F24DelegaErario); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Id_F24DelegaErario }; } }

		/// <summary>
		/// This holds a single element: the Id rendered by ToSqlLiteral.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_F24DelegaErario.ToSqlLiteral() }; } }

		/// <summary>
		/// Decodes resourceId into a PK (with no DC) and returns its Dynamic LINQ key filter,
		/// combined with extraFilter when that is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			var pk = new PK(resourceId, null);
			return pk.ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is read; the result is a typed expression for use with IQueryable.Where.
		/// </summary>
		public static Expression<Func<F24DelegaErario, bool>> PkToWhere(object[] pks)
		{
			var pk = new PK(pks, null);
			return pk.ToWhere();
		}

		/// <summary>
		/// This only composes the query; nothing runs until a caller enumerates it, which lets the
		/// public overloads stack extraWhere and a projection on top.
		/// </summary>
		private static IQueryable<F24DelegaErario> findByPK(DC dc, int Id_F24DelegaErario)
		{
			return dc.F24DelegaErario.Where(e => e.Id_F24DelegaErario == Id_F24DelegaErario);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. The result is the first row
		/// with the given key, or null when none matches.
		/// </summary>
		public static F24DelegaErario FindByPK(DC dc, int Id_F24DelegaErario, string extraWhere = null)
		{
			var query = findByPK(dc, Id_F24DelegaErario);
			// extraWhere is parsed as Dynamic LINQ against F24DelegaErario members, for example
			// "Anno >= 2000"; a row whose key matches but which fails the filter yields null.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		public static F24DelegaErario FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// A null pk throws NullReferenceException here.
			return FindByPK(dc, pk.Id_F24DelegaErario, extraWhere);
		}

		/// <summary>
		/// pks goes through the PK constructor, so only pks[0] is read, converted with
		/// Convert.ToInt32.
		/// </summary>
		public static F24DelegaErario FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			var pk = new PK(pks, dc);
			return FindByPK(dc, pk, extraWhere);
		}

		/// <summary>
		/// The projection and extraWhere are Dynamic LINQ text that gets spliced into the query.
		/// The filter is applied before the projection, so it can refer to any member of the
		/// entity. With projection "Anno, Rata_N", a filter such as "Anno &gt; 2000" works, and so
		/// does one on Rata_T.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_F24DelegaErario, string extraWhere = null)
		{
			// The query is typed as non-generic IQueryable because Select with a projection string
			// changes the element type to a generated Dynamic LINQ class.
			IQueryable query = findByPK(dc, Id_F24DelegaErario);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// With projection null the entity itself is returned; since the filter is on the
			// primary key, at most one row comes back, and FirstOrDefault gives null when none
			// does.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_F24DelegaErario, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			var pk = new PK(pks, dc);
			return FindByPK(dc, projection, pk, extraWhere);
		}

		/// <summary>
		/// This builds the same query as the projection overload of FindByPK, but instead of
		/// materialising objects it asks the DC for the SqlCommand and executes it as a reader.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaErario, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_F24DelegaErario);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			var cmd = dc.GetSqlCommand(query);
			// Nothing here closes the reader or its connection, so the caller is responsible for
			// disposing it.
			return cmd.ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_F24DelegaErario, extraWhere);
		}

		/// <summary>
		/// This takes the key as an object array, converted by PK, and then delegates to FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			var pk = new PK(pks, dc);
			return FindByPK1(dc, projection, pk, extraWhere);
		}

		/// <summary>
		/// The DeferredLoadingEnabled test runs before base.AttachToContext, so a context with
		/// deferred loading is rejected with an exception before anything is attached.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);

			if (attachChildren)
			{
				var change = this.ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// The clone is built through the default constructor, so it starts with a fresh
		/// ChangeTracker and empty references, and neither is copied from this instance.
		/// </summary>
		public F24DelegaErario Clone(Dictionary<string, object> changes = null)
		{
			var clone = new F24DelegaErario();
			if (changes == null)
			{
				// Without changes, each backing field is copied directly: no setter runs, no
				// AdjustValue is applied, and these copies raise no change events on the clone.
				clone._Id_F24DelegaErario = this._Id_F24DelegaErario;
				clone._Anno = this._Anno;
				clone._Atto = this._Atto;
				clone._Cd_CGConto = this._Cd_CGConto;
				clone._Cd_F24EnteErarioIci = this._Cd_F24EnteErarioIci;
				clone._Cd_F24Regione = this._Cd_F24Regione;
				clone._Cd_F24Ufficio = this._Cd_F24Ufficio;
				clone._Cd_Tributo = this._Cd_Tributo;
				clone._Id_F24CreditiDebiti = this._Id_F24CreditiDebiti;
				clone._Id_F24Delega = this._Id_F24Delega;
				clone._ImportoCredito = this._ImportoCredito;
				clone._ImportoDebito = this._ImportoDebito;
				clone._Note_F24DelegaErario = this._Note_F24DelegaErario;
				clone._Rata_N = this._Rata_N;
				clone._Rata_T = this._Rata_T;
				clone._Ts = this._Ts;
			}
			else
			{
				// With changes, each member takes the entry keyed by its property name when one is
				// present, otherwise this instance's field. For example, changes holding only
				// "Anno" set to 2024 yield a clone with Anno 2024 and every other member taken
				// from this instance.
				clone._Id_F24DelegaErario = changes.GetValueOrDefault(nameof(Id_F24DelegaErario), this._Id_F24DelegaErario);
				clone._Anno = changes.GetValueOrDefault(nameof(Anno), this._Anno);
				// String members pass through AdjustValue with the same flag and length as their
				// setters, so the clone holds what a setter would have stored.
				clone._Atto = this.AdjustValue(changes.GetValueOrDefault(nameof(Atto), this._Atto), true, 11);
				clone._Cd_CGConto = this.AdjustValue(changes.GetValueOrDefault(nameof(Cd_CGConto), this._Cd_CGConto), true, 12);
				clone._Cd_F24EnteErarioIci = this.AdjustValue(changes.GetValueOrDefault(nameof(Cd_F24EnteErarioIci), this._Cd_F24EnteErarioIci), true, 2);
				clone._Cd_F24Regione = this.AdjustValue(changes.GetValueOrDefault(nameof(Cd_F24Regione), this._Cd_F24Regione), true, 2);
				clone._Cd_F24Ufficio = this.AdjustValue(changes.GetValueOrDefault(nameof(Cd_F24Ufficio), this._Cd_F24Ufficio), true, 4);
				// Cd_Tributo uses false, like its setter.
				clone._Cd_Tributo = this.AdjustValue(changes.GetValueOrDefault(nameof(Cd_Tributo), this._Cd_Tributo), false, 4);
				clone._Id_F24CreditiDebiti = changes.GetValueOrDefault(nameof(Id_F24CreditiDebiti), this._Id_F24CreditiDebiti);
				clone._Id_F24Delega = changes.GetValueOrDefault(nameof(Id_F24Delega), this._Id_F24Delega);
				clone._ImportoCredito = changes.GetValueOrDefault(nameof(ImportoCredito), this._ImportoCredito);
				clone._ImportoDebito = changes.GetValueOrDefault(nameof(ImportoDebito), this._ImportoDebito);
				clone._Note_F24DelegaErario = this.AdjustValue(changes.GetValueOrDefault(nameof(Note_F24DelegaErario), this._Note_F24DelegaErario), true);
				clone._Rata_N = changes.GetValueOrDefault(nameof(Rata_N), this._Rata_N);
				clone._Rata_T = changes.GetValueOrDefault(nameof(Rata_T), this._Rata_T);
				clone._Ts = changes.GetValueOrDefault(nameof(Ts), this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// This is the base-typed hook; it routes to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		/// <summary>
		/// This is a typed wrapper over the generic GetOriginalEntity, so callers need not name the
		/// type.
		/// </summary>
		public F24DelegaErario GetOriginalEntity()
		{
			return this.GetOriginalEntity<F24DelegaErario>();
		}

		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.Anno, and the generic helper returns
		/// that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<F24DelegaErario, T>> lamdba)
		{
			return this.GetMemberOriginalValue<F24DelegaErario, T>(lamdba);
		}

		/// <summary>
		/// Uses the same member-selecting lambda as GetMemberOriginalValue, but returns whether
		/// that member is modified.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<F24DelegaErario, T>> lamdba)
		{
			return this.IsMemberModified<F24DelegaErario, T>(lamdba);
		}

		/// <summary>
		/// Example: Id 5 gives "F24DelegaErario(Id_F24DelegaErario: 5)".
		/// </summary>
		public override string ToString()
		{
			return $"F24DelegaErario(Id_F24DelegaErario: {Id_F24DelegaErario})";
		}

		/// <summary>
		/// This navigates to the CGConto whose Cd_CGConto equals this row's; JsonIgnore keeps the
		/// parent out of serialised output.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public CGConto Ref_CGConto
		{
			get
			{
				return _Ref_CGConto.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGConto.Entity;
				// The second test lets the first assignment run even when it equals the current
				// value (including null), which marks the reference as assigned and locks the
				// Cd_CGConto setter from then on.
				if (((previousValue != value) || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto");
					if ((previousValue != null))
					{
						// The old parent is detached, and its collection loses this row, before
						// the new one is set, so both parents' Set_F24DelegaErario collections
						// stay consistent.
						this._Ref_CGConto.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						// The key goes straight into the backing field, because Cd_CGConto's
						// setter would throw now that the reference has an assigned value; no
						// property event is raised for the key itself.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						// Clearing the reference sets the key to null.
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_CGConto, keyed on Id_F24CreditiDebiti.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_F24CreditiDebiti", Storage = "_Ref_F24CreditiDebiti", ThisKey = "Id_F24CreditiDebiti", OtherKey = "Id_F24CreditiDebiti", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public F24CreditiDebiti Ref_F24CreditiDebiti
		{
			get
			{
				return _Ref_F24CreditiDebiti.Entity;
			}
			set
			{
				var previousValue = this._Ref_F24CreditiDebiti.Entity;
				if (((previousValue != value) || (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F24CreditiDebiti");
					if ((previousValue != null))
					{
						this._Ref_F24CreditiDebiti.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_F24CreditiDebiti.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
					}
					else
					{
						// With no parent, the key becomes null (default of int?).
						this._Id_F24CreditiDebiti = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on SubmitChanges when the reference is
		/// set to null; DeleteRule records the cascade from the parent, and AssociationEx marks the
		/// link as required.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_F24Delega", Storage = "_Ref_F24Delega", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[AssociationEx(IsNullable = false)]
		[JsonIgnore]
		public F24Delega Ref_F24Delega
		{
			get
			{
				return _Ref_F24Delega.Entity;
			}
			set
			{
				var previousValue = this._Ref_F24Delega.Entity;
				if (((previousValue != value) || (this._Ref_F24Delega.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F24Delega");
					if ((previousValue != null))
					{
						this._Ref_F24Delega.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_F24Delega.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						this._Id_F24Delega = value.Id_F24Delega;
					}
					else
					{
						// With no parent, the key falls to 0 (default of int).
						this._Id_F24Delega = default(int);
					}
					this.SendPropertyChanged("Ref_F24Delega");
				}
			}
		}

		/// <summary>
		/// Same pattern, keyed on Cd_F24EnteErarioIci; clearing the reference sets the key to null.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_F24EnteErarioIci", Storage = "_Ref_F24EnteErarioIci", ThisKey = "Cd_F24EnteErarioIci", OtherKey = "Cd_F24EnteErarioIci", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public F24EnteErarioIci Ref_F24EnteErarioIci
		{
			get
			{
				return _Ref_F24EnteErarioIci.Entity;
			}
			set
			{
				var previousValue = this._Ref_F24EnteErarioIci.Entity;
				if (((previousValue != value) || (this._Ref_F24EnteErarioIci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F24EnteErarioIci");
					if ((previousValue != null))
					{
						this._Ref_F24EnteErarioIci.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_F24EnteErarioIci.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						this._Cd_F24EnteErarioIci = value.Cd_F24EnteErarioIci;
					}
					else
					{
						this._Cd_F24EnteErarioIci = default(string);
					}
					this.SendPropertyChanged("Ref_F24EnteErarioIci");
				}
			}
		}

		/// <summary>
		/// Same pattern, keyed on Cd_F24Regione; clearing the reference sets the key to null.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_F24Regione", Storage = "_Ref_F24Regione", ThisKey = "Cd_F24Regione", OtherKey = "Cd_F24Regione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public F24Regione Ref_F24Regione
		{
			get
			{
				return _Ref_F24Regione.Entity;
			}
			set
			{
				var previousValue = this._Ref_F24Regione.Entity;
				if (((previousValue != value) || (this._Ref_F24Regione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F24Regione");
					if ((previousValue != null))
					{
						this._Ref_F24Regione.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_F24Regione.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						this._Cd_F24Regione = value.Cd_F24Regione;
					}
					else
					{
						this._Cd_F24Regione = default(string);
					}
					this.SendPropertyChanged("Ref_F24Regione");
				}
			}
		}

		/// <summary>
		/// Same pattern, keyed on Cd_F24Ufficio; clearing the reference sets the key to null.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_F24Ufficio", Storage = "_Ref_F24Ufficio", ThisKey = "Cd_F24Ufficio", OtherKey = "Cd_F24Ufficio", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public F24Ufficio Ref_F24Ufficio
		{
			get
			{
				return _Ref_F24Ufficio.Entity;
			}
			set
			{
				var previousValue = this._Ref_F24Ufficio.Entity;
				if (((previousValue != value) || (this._Ref_F24Ufficio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F24Ufficio");
					if ((previousValue != null))
					{
						this._Ref_F24Ufficio.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_F24Ufficio.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						this._Cd_F24Ufficio = value.Cd_F24Ufficio;
					}
					else
					{
						this._Cd_F24Ufficio = default(string);
					}
					this.SendPropertyChanged("Ref_F24Ufficio");
				}
			}
		}

		/// <summary>
		/// Required link (IsNullable false) keyed on Cd_Tributo.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_Tributo", Storage = "_Ref_Tributo", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		[JsonIgnore]
		public Tributo Ref_Tributo
		{
			get
			{
				return _Ref_Tributo.Entity;
			}
			set
			{
				var previousValue = this._Ref_Tributo.Entity;
				if (((previousValue != value) || (this._Ref_Tributo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Tributo");
					if ((previousValue != null))
					{
						this._Ref_Tributo.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
					}
					this._Ref_Tributo.Entity = value;
					if ((value != null))
					{
						value.Set_F24DelegaErario.Add(this);
						this._Cd_Tributo = value.Cd_Tributo;
					}
					else
					{
						// Clearing writes null into _Cd_Tributo, bypassing the four-space default;
						// the getter then returns AdjustValue(null, false, 4).
						this._Cd_Tributo = default(string);
					}
					this.SendPropertyChanged("Ref_Tributo");
				}
			}
		}

		/// <summary>
		/// A null messages is replaced by a local list, so the caller then gets only the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			if (messages == null) messages = new List<string>();
			bool ret = true;
			// There is no short-circuit, so every check runs and messages collects each failing
			// name. For example, Anno 1850 and ImportoDebito -1 give false, with the Anno name
			// added before the ImportoDebito one.
			if (!ValidateCheck_CK_F24DelegaErario_Anno(messages)) ret = false;
			if (!ValidateCheck_CK_F24DelegaErario_ImportoCredito(messages)) ret = false;
			if (!ValidateCheck_CK_F24DelegaErario_ImportoDebito(messages)) ret = false;
			if (!ValidateCheck_CK_F24DelegaErario_Rata_N(messages)) ret = false;
			if (!ValidateCheck_CK_F24DelegaErario_Rata_T(messages)) ret = false;
			return ret;
		}

		/// <summary>
		/// The attribute carries the same rule in C#, TS and SQL form.
		/// </summary>
		[CheckMethod(Name = "CK_F24DelegaErario_Anno", Columns = "Anno", SourceCS = "Anno == 0 || Anno >= 1900 && Anno <= 2099", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Anno, 0), sf.AND(sf.GE({0}.Anno, 1900), sf.LE({0}.Anno, 2099))))", SourceSQL = "([Anno]=(0) OR [Anno]>=(1900) AND [Anno]<=(2099))")]
		public bool ValidateCheck_CK_F24DelegaErario_Anno(List<string> messages)
		{
			// && binds tighter than ||, as AND does over OR in the SQL form. For example, 0, 1900
			// and 2099 pass, while 1899 and 2100 fail.
			if (Anno == 0 || Anno >= 1900 && Anno <= 2099) return true;
			messages.Add("CK_F24DelegaErario_Anno");
			return false;
		}

		[CheckMethod(Name = "CK_F24DelegaErario_ImportoCredito", Columns = "ImportoCredito", SourceCS = "ImportoCredito >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoCredito, 0))", SourceSQL = "([ImportoCredito]>=(0))")]
		public bool ValidateCheck_CK_F24DelegaErario_ImportoCredito(List<string> messages)
		{
			// Zero passes; for example, -0.01 fails and adds the constraint name.
			if (ImportoCredito >= 0) return true;
			messages.Add("CK_F24DelegaErario_ImportoCredito");
			return false;
		}

		[CheckMethod(Name = "CK_F24DelegaErario_ImportoDebito", Columns = "ImportoDebito", SourceCS = "ImportoDebito >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoDebito, 0))", SourceSQL = "([ImportoDebito]>=(0))")]
		public bool ValidateCheck_CK_F24DelegaErario_ImportoDebito(List<string> messages)
		{
			// Zero passes; any negative amount fails and adds the constraint name.
			if (ImportoDebito >= 0) return true;
			messages.Add("CK_F24DelegaErario_ImportoDebito");
			return false;
		}

		[CheckMethod(Name = "CK_F24DelegaErario_Rata_N", Columns = "Rata_N", SourceCS = "Rata_N >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Rata_N, 0))", SourceSQL = "([Rata_N]>=(0))")]
		public bool ValidateCheck_CK_F24DelegaErario_Rata_N(List<string> messages)
		{
			// Zero passes; a negative count fails and adds the constraint name.
			if (Rata_N >= 0) return true;
			messages.Add("CK_F24DelegaErario_Rata_N");
			return false;
		}

		[CheckMethod(Name = "CK_F24DelegaErario_Rata_T", Columns = "Rata_T", SourceCS = "Rata_T >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Rata_T, 0))", SourceSQL = "([Rata_T]>=(0))")]
		public bool ValidateCheck_CK_F24DelegaErario_Rata_T(List<string> messages)
		{
			// Zero passes; a negative count fails and adds the constraint name.
			if (Rata_T >= 0) return true;
			messages.Add("CK_F24DelegaErario_Rata_T");
			return false;
		}

		/// <summary>
		/// This exposes the identity column through ISqlIdentity; writes go through the Id setter,
		/// so change events fire.
		/// </summary>
		public int SqlIdentityProperty { get => this.Id_F24DelegaErario; set => this.Id_F24DelegaErario = value; }

		/// <summary>
		/// Key holder for this entity; its single field is public and can be changed after
		/// construction.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_F24DelegaErario;

			/// <summary>
			/// This always reports Domain.ERP.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			void initialize(int Id_F24DelegaErario)
			{
				this.Id_F24DelegaErario = Id_F24DelegaErario;
			}

			public PK(int Id_F24DelegaErario)
			{
				initialize(Id_F24DelegaErario);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32: 42L or "42" give 42, a null element
			/// gives 0, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The chained call passes two arguments, so it lands on the object[] constructor with
			/// the decoded key.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this(resourceId.DecodeKey(typeof(int)), dc)
			{ }

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key test comes first; ToDLinq renders the Id as a Dynamic LINQ literal.
				string ret = "Id_F24DelegaErario = " + Id_F24DelegaErario.ToDLinq();
				// A null, empty or whitespace filter returns the bare key test. Otherwise, both
				// parts are wrapped in parentheses and joined with &&, so an OR inside the filter
				// cannot widen the match beyond the key.
				if (extraFilter.IsNullOrWhiteSpace())
					return ret;
				else
					return "({0}) && ({1})".Merge(ret, extraFilter);
			}

			public Expression<Func<F24DelegaErario, bool>> ToWhere()
			{
				// The lambda reads this PK's field when the expression is evaluated or translated,
				// not when ToWhere is called, so later writes to Id_F24DelegaErario change what it
				// matches.
				return e => e.Id_F24DelegaErario == Id_F24DelegaErario;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Only the Id is encoded.
				return ResourceId.Encode(Id_F24DelegaErario);
			}

			public override string ToString()
			{
				// This returns plain digits, for example 5 gives "5".
				return Id_F24DelegaErario.ToString();
			}
		} //classe PK
	}
}
