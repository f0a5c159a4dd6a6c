#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using Tornenix;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;

	/// <summary>
	/// The Table attribute maps the class for LINQ to SQL and DbTable names IdFatturaRX as the key.
	/// DebuggerDisplay shows the id and the tracker's ChangeAction in the debugger.
	/// </summary>
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("FTE_InBox [{IdFatturaRX}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.FTE_InBox")]
	[Tornenix.DBM.Attributes.DbTable(Name = "dbo.FTE_InBox", PrimaryKeys = "IdFatturaRX")]
	public class FTE_InBox : DbmEntity
	{
		/// <summary>
		/// These backing fields are what Clone copies. The columns that set Storage to one of them
		/// are filled straight into the field on load, skipping the setter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Int32 _IdFatturaRX;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Nullable<DateTime> _DataFattura;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private String _Denominazione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Nullable<Int64> _IdentificativoSdI;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private String _NomeCognome;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private String _NomeFile;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private String _NumeroFattura;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Int32 _NumeroFatture;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private String _PartitaIva;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Nullable<DateTime> _RicevutaIl;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Boolean _SMconIVA;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private String _TipoDocumento;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Nullable<Decimal> _TotaleFattura;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Boolean _TracciatoAssosoftware;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private Boolean _Visualizzata;
		/// <summary>
		/// The row version bytes, generated by the database (see the Ts property).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// ChangeTracker is created before the defaults are assigned through the setters, which
		/// raise change notifications. Each setter notifies only when the value differs, so
		/// NumeroFatture (field 0, set to 1) notifies, while the three booleans, already false, do
		/// not.
		/// </summary>
		public FTE_InBox()
		{
			ChangeTracker = new ChangeTracker();
			// This default of 1 and the false defaults below match the DefaultTS values in the
			// ColumnEx attributes of those columns.
			this.NumeroFatture = 1;
			this.SMconIVA = false;
			this.TracciatoAssosoftware = false;
			this.Visualizzata = false;
		}
		/// <summary>
		/// Chains to the parameterless constructor so the tracker and defaults exist before the key
		/// is set through its notifying setter.
		/// </summary>
		public FTE_InBox(Int32 idFatturaRX) : this()
		{
			this.IdFatturaRX = idFatturaRX;
		}
		/// <summary>
		/// Each key view below is built anew from the current IdFatturaRX, so it reflects a later
		/// key change. JsonIgnore keeps these views out of serialized output.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK => new PK(IdFatturaRX);
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 => new PK(IdFatturaRX);
		[Newtonsoft.Json.JsonIgnore]
		public override Object[] PKAsObjectArray => new Object[] { IdFatturaRX };
		[Newtonsoft.Json.JsonIgnore]
		public override String[] PKAsSqlLiteralArray => new String[] { IdFatturaRX.ToSqlLiteral() };
		/// <summary>
		/// Decodes the resource id into a PK and returns a dynamic-LINQ string filter, combined
		/// with extraFilter when one is given (see PK.ToDLinqWhere).
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) =>
			new PK(resourceId).ToDLinqWhere(extraFilter);

		/// <summary>
		/// Only pks[0] is read, converted with Convert.ToInt32, so any further elements have no
		/// effect.
		/// </summary>
		public static Expression<Func<FTE_InBox, bool>> PkToWhere(object[] pks) =>
			new PK(pks).ToWhere();

		/// <summary>
		/// Builds a deferred query only; nothing runs against the database until a caller
		/// enumerates it. Because IdFatturaRX is the key, the query matches at most one row.
		/// </summary>
		private static IQueryable<FTE_InBox> findByPK(DC dc, Int32 IdFatturaRX)
		{
			return dc.FTE_InBox.Where(e =>
				e.IdFatturaRX == IdFatturaRX);
		}
		/// <summary>
		/// extraWhere is a dynamic-LINQ string added after the key filter. FirstOrDefault returns
		/// null when no row has the key or when extraWhere excludes the row.
		/// </summary>
		public static FTE_InBox FindByPK(DC dc, Int32 IdFatturaRX, string extraWhere = null) =>
			(extraWhere == null ? findByPK(dc, IdFatturaRX) : findByPK(dc, IdFatturaRX).Where(extraWhere)).FirstOrDefault();
		public static FTE_InBox FindByPK(DC dc, PK pk, string extraWhere = null) =>
			FindByPK(dc, pk.IdFatturaRX, extraWhere);
		/// <summary>
		/// Converts pks[0] into a PK and then into the int overload.
		/// </summary>
		public static FTE_InBox FindByPK(DC dc, Object[] pks, string extraWhere = null) =>
			FindByPK(dc, new PK(pks, dc), extraWhere);
		/// <summary>
		/// Same lookup as FindByPK, but with a projection string such as "NomeFile, TotaleFattura"
		/// the result is a dynamic object holding only those members. With projection null it is
		/// the entity itself, typed as Object.
		/// </summary>
		public static Object FindByPK(DC dc, string projection, Int32 IdFatturaRX, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, IdFatturaRX);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			// extraWhere runs before the projection, so it is evaluated against the entity and may
			// name any of its members. For example, projection "NomeFile, Visualizzata" works with
			// extraWhere "Visualizzata == false" and with extraWhere "TotaleFattura > 0" alike.
			if (projection != null) { query = query.Select($"new({projection})"); }
			// The query executes here, and null comes back when the key has no row.
			return query.ToList<object>().FirstOrDefault();
		}
		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) =>
			FindByPK(dc, projection, pk.IdFatturaRX, extraWhere);
		public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) =>
			FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		/// <summary>
		/// Builds the same filtered and projected query as the Object overload, but runs it through
		/// the SqlCommand that dc produces for it. The result is a live SqlDataReader, which the
		/// caller owns and should dispose once it has read the row.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 IdFatturaRX, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, IdFatturaRX);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select($"new({projection})"); }
			return dc.GetSqlCommand(query).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, FTE_InBox.PK pk, string extraWhere = null) =>
			FindByPK1(dc, projection, pk.IdFatturaRX, extraWhere);
		/// <summary>
		/// Takes an object array, converts its first element through PK, and hands off to the int
		/// overload.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) =>
			FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		/// <summary>
		/// Attaches this instance to dc through the base DataContext attach. With attachChildren
		/// the method only reads ChangeTracker.ChangeAction, and this class declares no child
		/// associations.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Runs before any attach: a context with deferred loading turned on is rejected with a
			// plain Exception.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext((System.Data.Linq.DataContext)dc);
			if (attachChildren) { var ca = this.ChangeTracker.ChangeAction; }
		}
		/// <summary>
		/// Returns a new instance with its own ChangeTracker from the constructor. Field values are
		/// written straight to the backing fields, so the clone raises no change notifications for
		/// them.
		/// </summary>
		public FTE_InBox Clone(Dictionary<String, Object> changes = null)
		{
			var clone = new FTE_InBox();
			// With no changes, every field is copied as is, Ts included, so the clone carries the
			// same row version and key as the source.
			if (changes == null) {
				clone._IdFatturaRX = this._IdFatturaRX;
				clone._DataFattura = this._DataFattura;
				clone._Denominazione = this._Denominazione;
				clone._IdentificativoSdI = this._IdentificativoSdI;
				clone._NomeCognome = this._NomeCognome;
				clone._NomeFile = this._NomeFile;
				clone._NumeroFattura = this._NumeroFattura;
				clone._NumeroFatture = this._NumeroFatture;
				clone._PartitaIva = this._PartitaIva;
				clone._RicevutaIl = this._RicevutaIl;
				clone._SMconIVA = this._SMconIVA;
				clone._TipoDocumento = this._TipoDocumento;
				clone._TotaleFattura = this._TotaleFattura;
				clone._TracciatoAssosoftware = this._TracciatoAssosoftware;
				clone._Visualizzata = this._Visualizzata;
				clone._Ts = this._Ts;
			} else {
				// Each field takes the dictionary entry named after its property, or else the
				// current value. Keys that match no property name are never read. For example,
				// changes {"Visualizzata": true} yields a copy differing only in Visualizzata.
				clone._IdFatturaRX = changes.GetValueOrDefault("IdFatturaRX", this._IdFatturaRX);
				// The date, string and decimal values pass through the same AdjustValue calls as
				// their property setters, with true for strings. The int, long, bool and Binary
				// values are stored unadjusted.
				clone._DataFattura = AdjustValue(changes.GetValueOrDefault("DataFattura", this._DataFattura));
				clone._Denominazione = AdjustValue(changes.GetValueOrDefault("Denominazione", this._Denominazione), true);
				clone._IdentificativoSdI = changes.GetValueOrDefault("IdentificativoSdI", this._IdentificativoSdI);
				clone._NomeCognome = AdjustValue(changes.GetValueOrDefault("NomeCognome", this._NomeCognome), true);
				clone._NomeFile = AdjustValue(changes.GetValueOrDefault("NomeFile", this._NomeFile), true);
				clone._NumeroFattura = AdjustValue(changes.GetValueOrDefault("NumeroFattura", this._NumeroFattura), true);
				clone._NumeroFatture = changes.GetValueOrDefault("NumeroFatture", this._NumeroFatture);
				clone._PartitaIva = AdjustValue(changes.GetValueOrDefault("PartitaIva", this._PartitaIva), true);
				clone._RicevutaIl = AdjustValue(changes.GetValueOrDefault("RicevutaIl", this._RicevutaIl));
				clone._SMconIVA = changes.GetValueOrDefault("SMconIVA", this._SMconIVA);
				clone._TipoDocumento = AdjustValue(changes.GetValueOrDefault("TipoDocumento", this._TipoDocumento), true);
				clone._TotaleFattura = AdjustValue(changes.GetValueOrDefault("TotaleFattura", this._TotaleFattura));
				clone._TracciatoAssosoftware = changes.GetValueOrDefault("TracciatoAssosoftware", this._TracciatoAssosoftware);
				clone._Visualizzata = changes.GetValueOrDefault("Visualizzata", this._Visualizzata);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}
		/// <summary>
		/// Lets code holding only the base type clone through this typed Clone. A null changes
		/// argument gives a full copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);
		/// <summary>
		/// These three wrappers fix the entity type to FTE_InBox for the base class's generic
		/// original-value and modification helpers.
		/// </summary>
		public FTE_InBox GetOriginalEntity() => GetOriginalEntity<FTE_InBox>();
		public T GetMemberOriginalValue<T>(Expression<Func<FTE_InBox, T>> lamdba) => GetMemberOriginalValue<FTE_InBox, T>(lamdba);
		public bool IsMemberModified<T>(Expression<Func<FTE_InBox, T>> lamdba) => IsMemberModified<FTE_InBox, T>(lamdba);
		public override String ToString() => $"FTE_InBox(IdFatturaRX: {IdFatturaRX})";
		/// <summary>
		/// The key column sets Storage, so LINQ to SQL loads it straight into _IdFatturaRX.
		/// UpdateCheck.WhenChanged makes it part of the concurrency check only when it was changed.
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision = (Byte)10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_IdFatturaRX), DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32 IdFatturaRX
		{
			get => _IdFatturaRX;
			set
			{
				// Every setter in this class follows this pattern. With an unchanged value nothing
				// happens; otherwise SendPropertyChanging gets the old and new values before the
				// field is written, and SendPropertyChanged follows.
				if(_IdFatturaRX != value)
				{
					SendPropertyChanging(nameof(IdFatturaRX), _IdFatturaRX, value);
					_IdFatturaRX = value;
					SendPropertyChanged(nameof(IdFatturaRX));
				}
			}
		}
		/// <summary>
		/// This mapping sets no Storage, so LINQ to SQL loads and reads the value through the
		/// property, and AdjustValue runs on both paths.
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision = (Byte)16, SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<DateTime> DataFattura
		{
			get => AdjustValue(_DataFattura);
			set
			{
				// The incoming value is adjusted before the comparison, so a value that adjusts to
				// the stored one raises no notification.
				value = AdjustValue(value);
				if(_DataFattura != value)
				{
					SendPropertyChanging(nameof(DataFattura), _DataFattura, value);
					_DataFattura = value;
					SendPropertyChanged(nameof(DataFattura));
				}
			}
		}
		/// <summary>
		/// String columns call AdjustValue with true both in the getter and before the comparison
		/// in the setter. varchar(80) is the declared column width.
		/// </summary>
		[ColumnEx(Length = (Int16)80, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Denominazione
		{
			get => AdjustValue(_Denominazione, true);
			set
			{
				value = AdjustValue(value, true);
				if(_Denominazione != value)
				{
					SendPropertyChanging(nameof(Denominazione), _Denominazione, value);
					_Denominazione = value;
					SendPropertyChanged(nameof(Denominazione));
				}
			}
		}
		/// <summary>
		/// A nullable bigint with Storage set. Neither accessor calls AdjustValue, and null-to-null
		/// assignments do not notify.
		/// </summary>
		[ColumnEx(Length = (Int16)8, Precision = (Byte)19, SqlUserTypeId = 127)]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_IdentificativoSdI), DbType = "bigint Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<Int64> IdentificativoSdI
		{
			get => _IdentificativoSdI;
			set
			{
				if(_IdentificativoSdI != value)
				{
					SendPropertyChanging(nameof(IdentificativoSdI), _IdentificativoSdI, value);
					_IdentificativoSdI = value;
					SendPropertyChanged(nameof(IdentificativoSdI));
				}
			}
		}
		[ColumnEx(Length = (Int16)60, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String NomeCognome
		{
			get => AdjustValue(_NomeCognome, true);
			set
			{
				value = AdjustValue(value, true);
				if(_NomeCognome != value)
				{
					SendPropertyChanging(nameof(NomeCognome), _NomeCognome, value);
					_NomeCognome = value;
					SendPropertyChanged(nameof(NomeCognome));
				}
			}
		}
		/// <summary>
		/// NomeFile and PartitaIva are both declared varchar(256). The setter passes the string
		/// through AdjustValue only and does not check its length.
		/// </summary>
		[ColumnEx(Length = (Int16)256, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(256) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String NomeFile
		{
			get => AdjustValue(_NomeFile, true);
			set
			{
				value = AdjustValue(value, true);
				if(_NomeFile != value)
				{
					SendPropertyChanging(nameof(NomeFile), _NomeFile, value);
					_NomeFile = value;
					SendPropertyChanged(nameof(NomeFile));
				}
			}
		}
		[ColumnEx(Length = (Int16)60, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String NumeroFattura
		{
			get => AdjustValue(_NumeroFattura, true);
			set
			{
				value = AdjustValue(value, true);
				if(_NumeroFattura != value)
				{
					SendPropertyChanging(nameof(NumeroFattura), _NumeroFattura, value);
					_NumeroFattura = value;
					SendPropertyChanged(nameof(NumeroFattura));
				}
			}
		}
		/// <summary>
		/// NOT NULL int whose DefaultTS "1" matches the value assigned in the constructor.
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision = (Byte)10, SqlUserTypeId = 56, DefaultTS = "1")]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_NumeroFatture), DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32 NumeroFatture
		{
			get => _NumeroFatture;
			set
			{
				if(_NumeroFatture != value)
				{
					SendPropertyChanging(nameof(NumeroFatture), _NumeroFatture, value);
					_NumeroFatture = value;
					SendPropertyChanged(nameof(NumeroFatture));
				}
			}
		}
		[ColumnEx(Length = (Int16)256, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(256) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String PartitaIva
		{
			get => AdjustValue(_PartitaIva, true);
			set
			{
				value = AdjustValue(value, true);
				if(_PartitaIva != value)
				{
					SendPropertyChanging(nameof(PartitaIva), _PartitaIva, value);
					_PartitaIva = value;
					SendPropertyChanged(nameof(PartitaIva));
				}
			}
		}
		/// <summary>
		/// Same adjusted nullable-date pattern as DataFattura, mapped to smalldatetime.
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision = (Byte)16, SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<DateTime> RicevutaIl
		{
			get => AdjustValue(_RicevutaIl);
			set
			{
				value = AdjustValue(value);
				if(_RicevutaIl != value)
				{
					SendPropertyChanging(nameof(RicevutaIl), _RicevutaIl, value);
					_RicevutaIl = value;
					SendPropertyChanged(nameof(RicevutaIl));
				}
			}
		}
		/// <summary>
		/// SMconIVA, TracciatoAssosoftware and Visualizzata are NOT NULL bit columns, stored with
		/// Storage and defaulting to false.
		/// </summary>
		[ColumnEx(Length = (Int16)1, Precision = (Byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_SMconIVA), DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Boolean SMconIVA
		{
			get => _SMconIVA;
			set
			{
				if(_SMconIVA != value)
				{
					SendPropertyChanging(nameof(SMconIVA), _SMconIVA, value);
					_SMconIVA = value;
					SendPropertyChanged(nameof(SMconIVA));
				}
			}
		}
		[ColumnEx(Length = (Int16)4, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.Column(DbType = "varchar(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String TipoDocumento
		{
			get => AdjustValue(_TipoDocumento, true);
			set
			{
				value = AdjustValue(value, true);
				if(_TipoDocumento != value)
				{
					SendPropertyChanging(nameof(TipoDocumento), _TipoDocumento, value);
					_TipoDocumento = value;
					SendPropertyChanged(nameof(TipoDocumento));
				}
			}
		}
		/// <summary>
		/// Mapped to numeric(18,2), and AdjustValue runs on it in both the getter and the setter.
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision = (Byte)18, Scale = (Byte)2, SqlUserTypeId = 108)]
		[global::System.Data.Linq.Mapping.Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<Decimal> TotaleFattura
		{
			get => AdjustValue(_TotaleFattura);
			set
			{
				value = AdjustValue(value);
				if(_TotaleFattura != value)
				{
					SendPropertyChanging(nameof(TotaleFattura), _TotaleFattura, value);
					_TotaleFattura = value;
					SendPropertyChanged(nameof(TotaleFattura));
				}
			}
		}
		[ColumnEx(Length = (Int16)1, Precision = (Byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_TracciatoAssosoftware), DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Boolean TracciatoAssosoftware
		{
			get => _TracciatoAssosoftware;
			set
			{
				if(_TracciatoAssosoftware != value)
				{
					SendPropertyChanging(nameof(TracciatoAssosoftware), _TracciatoAssosoftware, value);
					_TracciatoAssosoftware = value;
					SendPropertyChanged(nameof(TracciatoAssosoftware));
				}
			}
		}
		[ColumnEx(Length = (Int16)1, Precision = (Byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_Visualizzata), DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Boolean Visualizzata
		{
			get => _Visualizzata;
			set
			{
				if(_Visualizzata != value)
				{
					SendPropertyChanging(nameof(Visualizzata), _Visualizzata, value);
					_Visualizzata = value;
					SendPropertyChanged(nameof(Visualizzata));
				}
			}
		}
		/// <summary>
		/// LINQ to SQL treats this timestamp as the row version for optimistic concurrency.
		/// IsDbGenerated with AutoSync.Always makes it read back the server value after each insert
		/// and update.
		/// </summary>
		[ColumnEx(Length = (Int16)8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.Column(Storage = nameof(_Ts), DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get => _Ts;
			set
			{
				if(_Ts != value)
				{
					SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					SendPropertyChanged(nameof(Ts));
				}
			}
		}
		/// <summary>
		/// Reports every instance as valid and adds nothing to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}


		// PK: 'IdFatturaRX'

		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// A public mutable field, so the key can be changed after the PK is constructed.
			/// </summary>
			public Int32 IdFatturaRX;
			public Domain Domain => Domain.ERP;
			/// <summary>
			/// The one place where the constructors store the key.
			/// </summary>
			void initialize(Int32 IdFatturaRX)
			{
				this.IdFatturaRX = IdFatturaRX;
			}
			public PK(Int32 IdFatturaRX)
			{
				initialize(IdFatturaRX);
			}
			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32. A string "42" becomes 42 and a null
			/// element becomes 0, while an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}
			/// <summary>
			/// Decodes the resource id with a single Int32 type and passes the resulting array to
			/// the object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(Int32) }), dc) { }
			public string ToDLinqWhere(string extraFilter = null)
			{
				// With extraFilter "Visualizzata == false" the result is "(<key filter>) &&
				// (Visualizzata == false)". A null, empty or whitespace-only extraFilter returns
				// the key filter alone.
				var filter = $"IdFatturaRX = {IdFatturaRX.ToDLinq()}";
				if(extraFilter.IsNullOrWhiteSpace()) { return filter; } else { return $"({filter}) && ({extraFilter})";}
			}
			/// <summary>
			/// The lambda captures this PK instance, so it compares against whatever IdFatturaRX
			/// holds when the expression is evaluated, not when it was built.
			/// </summary>
			public Expression<Func<FTE_InBox, bool>> ToWhere() => e =>
				e.IdFatturaRX == IdFatturaRX;
			/// <summary>
			/// Encodes only the key value, and skipTenant does not change the result.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(new object[] { IdFatturaRX });
			public override string ToString() => IdFatturaRX.ToString();
		}
	}

}

#pragma warning restore 1591
