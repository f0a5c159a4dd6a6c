/*
 * Maps rows of the dbo.ARExtraInfo table to a change-tracked LINQ to SQL entity. Each row holds a
 * code, a type name limited to five SQL types, optional length, precision and scale, numeric
 * bounds, and either an XML list of values or a SQL command. The static FindByPK overloads turn a
 * string key, a PK, an object array or a ResourceId into a query on DC.ARExtraInfo, narrowed by an
 * optional Dynamic LINQ filter and projection. Every column setter normalizes the value, then
 * raises SendPropertyChanging before storing it and SendPropertyChanged after, which lets the base
 * class track edits. TypeNameEx is computed by the database, and the same formula is repeated in
 * C# so RefreshComputedProperties can update it in memory. ValidateChecks_All runs C# versions of
 * the table's check constraints and collects the names of those that fail.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Tornenix;
using Tornenix.DBM.Attributes;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Xml.Linq;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;


namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Rappresenta la tabella 'ARExtraInfo'.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARExtraInfo")]
	[Serializable, 
	 DebuggerStepThrough,
	 DebuggerDisplay("ARExtraInfo [{Cd_ARExtraInfo}] (ChangeAction: {ChangeTracker.ChangeAction}) "),
	 DbTableAttribute(Name = "dbo.ARExtraInfo", PrimaryKeys = "Cd_ARExtraInfo")]
	public class ARExtraInfo : DbmEntity
	{
		/// <summary>
		/// Class constructor.
		/// </summary>
		public ARExtraInfo()
		{
			// The tracker is created before the property assignments below, because those
			// assignments go through the change-notifying setters.
			ChangeTracker = new ChangeTracker();

			// The Not Null string columns start as empty strings and IsRequired starts as false;
			// the nullable columns keep their null defaults.
			Cd_ARExtraInfo = string.Empty;
			Descrizione = string.Empty;
			IsRequired = false;
			TypeName = string.Empty;
			// Uses the same formula as TypeNameEx_Computed. At this point ColLength, ColPrec and
			// ColScale are still null and TypeName has just been set to empty, so the value comes
			// only from those defaults.
			TypeNameEx = (TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + 
			(TypeName.TrimEnd() == "varchar".TrimEnd() ? sf.EQ(ColLength, -1).IsTrue() ? "(max)" : "(" + ColLength.ToString() + ")" 
			: TypeName.TrimEnd() == "numeric".TrimEnd() ? (ColPrec != null ? "(" + ColPrec.ToString() : String.Empty) + (ColScale != null ? ", " + ColScale.ToString() : String.Empty) + (ColPrec != null ? ")" : default(String)) 
			: String.Empty);
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the tracker and defaults exist before
		/// the key is assigned through its setter.
		/// </summary>
		public ARExtraInfo(string cd_ARExtraInfo) : this()
		{
			Cd_ARExtraInfo = cd_ARExtraInfo;
		}

		#region Properties

		/// <summary>
		/// IPK, PK1 and the two key arrays build a new object on every read. JsonIgnore keeps them
		/// out of serialized JSON.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return (IPK)PK1; } }

		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_ARExtraInfo); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_ARExtraInfo }; } }

		/// <summary>
		/// Returns a one-element array with the key already converted by ToSqlLiteral, in the same
		/// order as PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_ARExtraInfo.ToSqlLiteral() }; } }
		#endregion

		#region Static methods

		/// <summary>
		/// Restituisce la DynamicLinq where corrispondente alla chiave fornita.
		/// </summary>
		/// <param name="resourceId">La chiave</param>
		/// <param name="extraFilter">Parametro aggiuntivo opzionale per la enclosing where clause.</param>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// The ResourceId is decoded through the PK(ResourceId) constructor, which takes the
			// first decoded element as the string key. The condition is then built as in
			// PK.ToDLinqWhere.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Restituisce la Lambda expression corrispondente alla chiave fornita.
		/// </summary>
		/// <param name="pks">Il set di valori destinati a fungere da chiave.</param>
		public static Expression<Func<ARExtraInfo, bool>> PkToWhere(object[] pks)
		{
			// The returned lambda reads the new PK's field each time it is evaluated. It compares
			// only Cd_ARExtraInfo, the single primary-key column.
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// This is the shared starting query for every FindByPK and FindByPK1 overload. The
		/// parameter shadows the property name, so inside the lambda e.Cd_ARExtraInfo is the column
		/// and the bare name is the argument.
		/// </summary>
		private static IQueryable<ARExtraInfo> findByPK(DC dc, string Cd_ARExtraInfo)
		{
			return dc.ARExtraInfo.Where(e => e.Cd_ARExtraInfo == Cd_ARExtraInfo);
		}

		public static ARExtraInfo FindByPK(DC dc, string Cd_ARExtraInfo, string extraWhere = null)
		{
			// The query is widened to non-generic IQueryable so that the string-based Where from
			// Tornenix.Linq.Dynamic can be chained onto it.
			IQueryable query = findByPK(dc, Cd_ARExtraInfo);
			// The extra filter is ANDed with the key match. A null filter leaves the key match as
			// the only condition.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or when extraWhere excludes the one that does.
			return query.Cast<ARExtraInfo>().FirstOrDefault();
		}

		public static ARExtraInfo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Forwards only the PK's Cd_ARExtraInfo field to the string overload.
			return FindByPK(dc, pk.Cd_ARExtraInfo, extraWhere);
		}

		public static ARExtraInfo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array is first turned into a PK, which converts its first element with
			// Convert.ToString. For example, a null first element becomes an empty-string key.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so the filter can refer to any member of
		/// the entity, projected or not. A null projection returns the whole entity as an object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_ARExtraInfo, string extraWhere = null)
		{
			// Builds the same key query as the entity overload before applying the filter and
			// projection.
			IQueryable query = findByPK(dc, Cd_ARExtraInfo);
			if (extraWhere != null) query = query.Where(extraWhere);

			// The projection is a Dynamic LINQ member list wrapped in new(...). For example,
			// "Descrizione, TypeName" becomes "new(Descrizione, TypeName)", and the result holds
			// only those two members.
			if (projection != null) query = query.Select("new(" + projection + ")");

			// The query is materialized as objects and the first is taken, so the result is null
			// when nothing matches.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Forwards only the PK's key field to the string overload, keeping the projection and
		/// filter.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_ARExtraInfo, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Builds a PK from the array, then forwards through the PK overload.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARExtraInfo, string extraWhere = null)
		{
			// Builds the same query as the projected FindByPK, but runs it as SQL instead of
			// materializing objects.
			IQueryable query = findByPK(dc, Cd_ARExtraInfo);
			if (extraWhere != null) query = query.Where(extraWhere);

			if (projection != null) query = query.Select("new(" + projection + ")");

			// Runs the SQL that DC generates for the query and hands back the open reader. The
			// caller reads the projected columns from it and disposes it.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Forwards only the PK's key field to the string overload.
			return FindByPK1(dc, projection, pk.Cd_ARExtraInfo, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the array to a PK, then forwards to the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region Instance methods

		/// <summary>
		/// Allega l`<see cref="DbmEntity"/> all`<see cref="DataContext"/> fornito. È possibile specificare
		/// se includere o meno le correlazioni padre/figlia.
		/// </summary>
		/// <param name="dc">Il System.Data.Linq.DataContext a cui allegare.</param>
		/// <param name="attachChildren">true per allegare i figli, altrimenti false.</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching is refused when the context loads relations lazily. The message states
			// that saving the model needs DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The cast selects the DataContext overload of AttachToContext, which does the actual
			// attaching.
			AttachToContext((DataContext)dc);

			if (attachChildren)
			{
			}
		}

		public ARExtraInfo Clone(Dictionary<string, object> changes = null)
		{
			// The clone comes from the parameterless constructor, so it has its own new
			// ChangeTracker. Only its field values come from this instance.
			var clone = new ARExtraInfo();

			// With no changes, every backing field is copied directly. This skips the setters, so
			// no change notifications are raised and values are stored without AdjustValue. Valori
			// and Ts are reference assignments, so the clone shares the same XElement and Binary
			// instances.
			if (changes == null)
			{
				clone._Cd_ARExtraInfo = _Cd_ARExtraInfo;
				clone._ColLength = _ColLength;
				clone._ColPrec = _ColPrec;
				clone._ColScale = _ColScale;
				clone._Descrizione = _Descrizione;
				clone._DescrizioneLunga = _DescrizioneLunga;
				clone._IsRequired = _IsRequired;
				clone._MaxValue = _MaxValue;
				clone._MinValue = _MinValue;
				clone._SqlCommand = _SqlCommand;
				clone._TypeName = _TypeName;
				clone._TypeNameEx = _TypeNameEx;
				clone._Valori = _Valori;
				clone._Ts = _Ts;
			}
			else
			{
				// With changes, each field takes the dictionary entry with the matching property
				// name if there is one, and keeps the current value otherwise. Keys that match no
				// property here are ignored.
				clone._Cd_ARExtraInfo = AdjustValue(changes.GetValueOrDefault("Cd_ARExtraInfo", _Cd_ARExtraInfo), false);
				// The nullable int and bool fields are taken as they are. The string and decimal
				// fields pass through AdjustValue, as their property setters do.
				clone._ColLength = changes.GetValueOrDefault("ColLength", _ColLength);
				clone._ColPrec = changes.GetValueOrDefault("ColPrec", _ColPrec);
				clone._ColScale = changes.GetValueOrDefault("ColScale", _ColScale);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				// The second AdjustValue argument follows the column's declared nullability: true
				// for the Null columns DescrizioneLunga, SqlCommand and TypeNameEx, and false for
				// the Not Null key, Descrizione and TypeName.
				clone._DescrizioneLunga = AdjustValue(changes.GetValueOrDefault("DescrizioneLunga", _DescrizioneLunga), true);
				clone._IsRequired = changes.GetValueOrDefault("IsRequired", _IsRequired);
				clone._MaxValue = AdjustValue(changes.GetValueOrDefault("MaxValue", _MaxValue));
				clone._MinValue = AdjustValue(changes.GetValueOrDefault("MinValue", _MinValue));
				clone._SqlCommand = AdjustValue(changes.GetValueOrDefault("SqlCommand", _SqlCommand), true);
				clone._TypeName = AdjustValue(changes.GetValueOrDefault("TypeName", _TypeName), false);
				clone._TypeNameEx = AdjustValue(changes.GetValueOrDefault("TypeNameEx", _TypeNameEx), true);
				// Valori and Ts are assigned without adjustment, so the clone can receive a
				// different row version taken from the dictionary.
				clone._Valori = changes.GetValueOrDefault("Valori", _Valori);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}

			return clone;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Lets code that holds only the base type make a typed clone. A null dictionary gives
			// the plain field copy.
			return Clone(changes);
		}

		public ARExtraInfo GetOriginalEntity()
		{
			// Typed wrapper around the base method, returning the entity as it was before the
			// tracked changes.
			return GetOriginalEntity<ARExtraInfo>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ARExtraInfo, T>> lamdba)
		{
			// The lambda picks a member, such as e => e.TypeName, and the base class returns that
			// member's original value.
			return base.GetMemberOriginalValue<ARExtraInfo, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARExtraInfo, T>> lamdba)
		{
			// Same member selection as GetMemberOriginalValue, but returns whether the base class
			// records that member as changed.
			return base.IsMemberModified<ARExtraInfo, T>(lamdba);
		}

		public override string ToString()
		{
			// For example, a key of xColor gives "ARExtraInfo(Cd_ARExtraInfo: xColor)".
			return string.Format("ARExtraInfo(Cd_ARExtraInfo: {0})", Cd_ARExtraInfo);
		}

		#endregion Instance methods
	
		#region Columns

		/// <summary>
		/// The backing fields are hidden from the debugger, so the properties, which apply
		/// AdjustValue, are what appear.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARExtraInfo;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'Cd_ARExtraInfo'.
		/// </summary>
		public const string Member_Cd_ARExtraInfo = "Cd_ARExtraInfo";

		/// <summary>
		/// ChkExpr repeats the SQL check that ValidateCheck_CK_ARExtraInfo_Cd_ARExtraInfo enforces
		/// in C#. The column has no Storage, so LINQ to SQL loads it through the setter.
		/// </summary>
		[ColumnEx(Length = (short)22, SqlUserTypeId = 167, ChkName = "CK_ARExtraInfo_Cd_ARExtraInfo", ChkExpr = "([dbo].[afn_RexIsMatch]([Cd_ARExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))"),
		 Column(DbType = "varchar(22) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_ARExtraInfo
		{
			// The getter normalizes too, so a value written straight into the field, as Clone
			// does, reads back adjusted.
			get { return AdjustValue(_Cd_ARExtraInfo); }
			set
			{
				// The value is normalized before the comparison, so assigning a value that
				// normalizes to the current one raises no change events.
				value = AdjustValue(value);
				if (_Cd_ARExtraInfo != value)
				{
					// The old and new values are sent before the field changes, so the tracker can
					// record the original. Changing this order would lose the original value.
					SendPropertyChanging(Member_Cd_ARExtraInfo, _Cd_ARExtraInfo, value); 
					_Cd_ARExtraInfo = value; 
					SendPropertyChanged(Member_Cd_ARExtraInfo);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _ColLength;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'ColLength'.
		/// </summary>
		public const string Member_ColLength = "ColLength";

		/// <summary>
		/// Storage points LINQ to SQL at the field, so values loaded from the database bypass this
		/// setter and raise no notifications.
		/// </summary>
		[ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56),
		 Column(Storage = "_ColLength", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public int? ColLength
		{
			get { return _ColLength; }
			set
			{
				// Nullable comparison treats null as equal to null, so setting null twice raises
				// only one set of events.
				if (_ColLength != value)
				{
					SendPropertyChanging(Member_ColLength, _ColLength, value); 
					_ColLength = value; 
					SendPropertyChanged(Member_ColLength);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _ColPrec;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'ColPrec'.
		/// </summary>
		public const string Member_ColPrec = "ColPrec";

		[ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56),
		 Column(Storage = "_ColPrec", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public int? ColPrec
		{
			get { return _ColPrec; }
			set
			{
				if (_ColPrec != value)
				{
					SendPropertyChanging(Member_ColPrec, _ColPrec, value); 
					_ColPrec = value; 
					SendPropertyChanged(Member_ColPrec);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _ColScale;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'ColScale'.
		/// </summary>
		public const string Member_ColScale = "ColScale";

		[ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56),
		 Column(Storage = "_ColScale", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public int? ColScale
		{
			get { return _ColScale; }
			set
			{
				if (_ColScale != value)
				{
					SendPropertyChanging(Member_ColScale, _ColScale, value); 
					_ColScale = value; 
					SendPropertyChanged(Member_ColScale);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'Descrizione'.
		/// </summary>
		public const string Member_Descrizione = "Descrizione";

		/// <summary>
		/// DefaultTS repeats, for the TypeScript side, the empty-string default that the
		/// constructor sets.
		/// </summary>
		[ColumnEx(Length = (short)22, SqlUserTypeId = 167, DefaultTS = "\"\""),
		 Column(DbType = "varchar(22) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return AdjustValue(_Descrizione); }
			set
			{
				value = AdjustValue(value);
				if (_Descrizione != value)
				{
					SendPropertyChanging(Member_Descrizione, _Descrizione, value); 
					_Descrizione = value; 
					SendPropertyChanged(Member_Descrizione);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DescrizioneLunga;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'DescrizioneLunga'.
		/// </summary>
		public const string Member_DescrizioneLunga = "DescrizioneLunga";

		[ColumnEx(Length = (short)80, SqlUserTypeId = 167),
		 Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string DescrizioneLunga
		{
			// Passes true to AdjustValue in both directions, unlike the Not Null Descrizione,
			// matching this column's Null DbType.
			get { return AdjustValue(_DescrizioneLunga, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_DescrizioneLunga != value)
				{
					SendPropertyChanging(Member_DescrizioneLunga, _DescrizioneLunga, value); 
					_DescrizioneLunga = value; 
					SendPropertyChanged(Member_DescrizioneLunga);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _IsRequired;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'IsRequired'.
		/// </summary>
		public const string Member_IsRequired = "IsRequired";

		/// <summary>
		/// DefaultTS false matches the constructor default for this Not Null bit column.
		/// </summary>
		[ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false"),
		 Column(Storage = "_IsRequired", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool IsRequired
		{
			get { return _IsRequired; }
			set
			{
				if (_IsRequired != value)
				{
					SendPropertyChanging(Member_IsRequired, _IsRequired, value); 
					_IsRequired = value; 
					SendPropertyChanged(Member_IsRequired);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? _MaxValue;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'MaxValue'.
		/// </summary>
		public const string Member_MaxValue = "MaxValue";

		/// <summary>
		/// MaxValue and MinValue are mapped to numeric(18,6) and both pass through AdjustValue. No
		/// check method compares them with each other.
		/// </summary>
		[ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108),
		 Column(DbType = "numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal? MaxValue
		{
			get { return AdjustValue(_MaxValue); }
			set
			{
				value = AdjustValue(value);
				if (_MaxValue != value)
				{
					SendPropertyChanging(Member_MaxValue, _MaxValue, value); 
					_MaxValue = value; 
					SendPropertyChanged(Member_MaxValue);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? _MinValue;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'MinValue'.
		/// </summary>
		public const string Member_MinValue = "MinValue";

		[ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108),
		 Column(DbType = "numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal? MinValue
		{
			get { return AdjustValue(_MinValue); }
			set
			{
				value = AdjustValue(value);
				if (_MinValue != value)
				{
					SendPropertyChanging(Member_MinValue, _MinValue, value); 
					_MinValue = value; 
					SendPropertyChanged(Member_MinValue);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SqlCommand;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'SqlCommand'.
		/// </summary>
		public const string Member_SqlCommand = "SqlCommand";

		/// <summary>
		/// Length -1 goes with the varchar(max) DbType, which matches the -1 that TypeNameEx turns
		/// into "(max)".
		/// </summary>
		[ColumnEx(Length = (short)-1, SqlUserTypeId = 167),
		 Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string SqlCommand
		{
			get { return AdjustValue(_SqlCommand, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_SqlCommand != value)
				{
					SendPropertyChanging(Member_SqlCommand, _SqlCommand, value); 
					_SqlCommand = value; 
					SendPropertyChanged(Member_SqlCommand);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TypeName;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'TypeName'.
		/// </summary>
		public const string Member_TypeName = "TypeName";

		/// <summary>
		/// ChkExpr lists the five type names that ValidateCheck_CK_ARExtraInfo_TypeName accepts.
		/// TypeNameEx has special output only for date, varchar and numeric.
		/// </summary>
		[ColumnEx(Length = (short)100, SqlUserTypeId = 167, ChkName = "CK_ARExtraInfo_TypeName", ChkExpr = "([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')"),
		 Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string TypeName
		{
			get { return AdjustValue(_TypeName); }
			set
			{
				value = AdjustValue(value);
				if (_TypeName != value)
				{
					SendPropertyChanging(Member_TypeName, _TypeName, value); 
					_TypeName = value; 
					SendPropertyChanged(Member_TypeName);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TypeNameEx;
  
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'TypeNameEx'.
		/// </summary>
		public const string Member_TypeNameEx = "TypeNameEx";

		/// <summary>
		/// ExpressionCS, ExpressionTS and the SQL Expression must give the same text, and
		/// DepOnColums lists their inputs. IsDbGenerated with AutoSync.Always makes LINQ to SQL
		/// read the database value back after insert and update. UpdateCheck.Never keeps the column
		/// out of concurrency checks.
		/// </summary>
		[ColumnEx(Length = (short)112, SqlUserTypeId = 167, ExpressionCS = "((TypeName.TrimEnd() == \"date\".TrimEnd()) ? \"smalldatetime\" : TypeName) + ((TypeName.TrimEnd() == \"varchar\".TrimEnd()) ? ((sf.EQ(ColLength, -1)).IsTrue() ? \"(max)\" : (\"(\" + (ColLength).ToString()) + \")\") : ((TypeName.TrimEnd() == \"numeric\".TrimEnd()) ? (((ColPrec != null) ? \"(\" + (ColPrec).ToString() : String.Empty) + ((ColScale != null) ? \", \" + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? \")\" : default(String)) : String.Empty))", ExpressionTS = "((sf.EQ(sf.trimEnd({0}.TypeName), \"date\")) ? \"smalldatetime\" : sf.trimEnd({0}.TypeName)) + ((sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")) ? ((sf.EQ({0}.ColLength, -1)) ? \"(max)\" : (\"(\" + (({0}.ColLength) + '')) + \")\") : ((sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")) ? (((sf.IsNotNull({0}.ColPrec)) ? \"(\" + (({0}.ColPrec) + '') : \"\") + ((sf.IsNotNull({0}.ColScale)) ? \", \" + (({0}.ColScale) + '') : \"\")) + ((sf.IsNotNull({0}.ColPrec)) ? \")\" : \"\") : \"\"))", DepOnColums = "ColLength,ColPrec,ColScale,TypeName"),
		 Column(DbType = "varchar(112) Null", IsDbGenerated = true, Expression = "(case when [TypeName]='date' then 'smalldatetime' else [TypeName] end+case when [TypeName]='varchar' then case when [ColLength]=(-1) then '(max)' else ('('+CONVERT([varchar](4),[ColLength],(0)))+')' end when [TypeName]='numeric' then (case when [ColPrec] IS NOT NULL then '('+CONVERT([varchar](4),[ColPrec],(0)) else '' end+case when [ColScale] IS NOT NULL then ', '+CONVERT([varchar](4),[ColScale],(0)) else '' end)+case when [ColPrec] IS NOT NULL then ')'  end else '' end)", UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.Always)]
		public string TypeNameEx
		{
			// The setter exists so that RefreshComputedProperties and LINQ to SQL's sync can store
			// values. The stored value is replaced from the database on each insert or update.
			get { return AdjustValue(_TypeNameEx, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_TypeNameEx != value)
				{
					SendPropertyChanging(Member_TypeNameEx, _TypeNameEx, value); 
					_TypeNameEx = value; 
					SendPropertyChanged(Member_TypeNameEx);
				}
			}
		}

		/// <summary>
		/// Worked cases: int gives "int"; date gives "smalldatetime"; varchar with ColLength 50
		/// gives "varchar(50)"; varchar with -1 gives "varchar(max)"; numeric with ColPrec 18 and
		/// ColScale 6 gives "numeric(18, 6)". Keep this in step with the constructor and the
		/// attribute expressions.
		/// </summary>
		[JsonIgnore]
		public string TypeNameEx_Computed
		{
			get
			{
				return (TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + 
						(TypeName.TrimEnd() == "varchar".TrimEnd() ? sf.EQ(ColLength, -1).IsTrue() ? "(max)" : "(" + ColLength.ToString() + ")" 
						: TypeName.TrimEnd() == "numeric".TrimEnd() ? (ColPrec != null ? "(" + ColPrec.ToString() : String.Empty) + (ColScale != null ? ", " + ColScale.ToString() : String.Empty) + (ColPrec != null ? ")" : default(String)) 
						: String.Empty);

			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _Valori;

		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'Valori'.
		/// </summary>
		public const string Member_Valori = "Valori";

		/// <summary>
		/// Valori is excluded from JSON, and UpdateCheck.Never leaves it out of the optimistic
		/// concurrency comparison. The setter compares by reference, so editing the same XElement
		/// in place raises no events.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length = (short)-1, SqlUserTypeId = 241),
		 Column(Storage = "_Valori", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
		public XElement Valori
		{
			get { return _Valori; }
			set
			{
				if (_Valori != value)
				{
					SendPropertyChanging(Member_Valori, _Valori, value); 
					_Valori = value; 
					SendPropertyChanged(Member_Valori);
				}
			}
		}
 
		#endregion

		#region Columns

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
 
		/// <summary>
		/// Il nome della proprietà di entità di mappatura della colonna di database 'Ts'.
		/// </summary>
		public const string Member_Ts = "Ts";

		/// <summary>
		/// IsVersion makes this database-generated timestamp the row version that LINQ to SQL
		/// checks on update and delete. AutoSync refreshes it after each write.
		/// </summary>
		[ColumnEx(Length = (short)8, SqlUserTypeId = 189),
		 Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get { return _Ts; }
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging(Member_Ts, _Ts, value); 
					_Ts = value; 
					SendPropertyChanged(Member_Ts);
				}
			}
		}

		/// <summary>
		/// Assigns through the setter, so an actual difference raises the usual change events. This
		/// brings TypeNameEx into line with the current TypeName, ColLength, ColPrec and ColScale
		/// before the database recomputes it.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			TypeNameEx = TypeNameEx_Computed;
		}
		#endregion

		#region ValidateChecks

		/// <summary>
		/// Key type for this entity, holding its single key column and converting it to a Dynamic
		/// LINQ string, a lambda, a resource id or plain text.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public string Cd_ARExtraInfo;

			void initialize(string Cd_ARExtraInfo)
			{
				this.Cd_ARExtraInfo = Cd_ARExtraInfo;
			}

			public PK(string Cd_ARExtraInfo)
			{
				initialize(Cd_ARExtraInfo);
			}

			/// <summary>
			/// Inizializza come nuova chiave primaria a partire dai dati forniti.
			/// </summary>
			/// <param name="pk">Le informazioni della primary key.</param>
			/// <param name="dc">L`<see cref="DC"/> associato; può essere tralasciato.</param>
			public PK(object[] pk, DC dc = null)
			{
				// Only the first array element is used. Convert.ToString turns a null element into
				// an empty string.
				initialize(
					Convert.ToString(pk[0])
				);
			}

			/// <summary>
			/// Inizializza come nuova chiave primaria a partire da quella fornita.
			/// </summary>
			/// <param name="resourceId">La chiave della risorsa.</param>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{ }

			public Domain Domain => Domain.ERP;

			public string ToDLinqWhere(string extraFilter = null)
			{

				// For example, with extraFilter "IsRequired" the result has the form
				// "(Cd_ARExtraInfo = ...) && (IsRequired)". A null or whitespace filter returns
				// the key condition alone.
				var dlinq = $@"Cd_ARExtraInfo = {Cd_ARExtraInfo.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? dlinq : String_Extensions.Merge("({0}) && ({1})", dlinq, extraFilter);
			}

			public Expression<Func<ARExtraInfo, bool>> ToWhere()
			{
				// The lambda reads this PK's field when it runs, so the key it compares against is
				// whatever the field holds at that time.
				return (e) => e.Cd_ARExtraInfo == Cd_ARExtraInfo;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the key value into the resource id.
				return ResourceId.Encode(Cd_ARExtraInfo);
			}

			public override string ToString()
			{
				return Cd_ARExtraInfo.ToString();
			}
		}

		/// <summary>
		/// Verifica le regole definite in tutti i chechk di validazione.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so the checks still run and the result is
			// still correct, but the caller cannot see the messages.
			if (messages == null) messages = new List<string>();

			bool isValid = true;

			// Each check runs even after one has failed, so messages ends up with the name of
			// every failing constraint, not just the first.
			if (!ValidateCheck_CK_ARExtraInfo_Cd_ARExtraInfo(messages)) isValid = false;
			if (!ValidateCheck_CK_ARExtraInfo_ColLength(messages)) isValid = false;
			if (!ValidateCheck_CK_ARExtraInfo_ColPrec(messages)) isValid = false;
			if (!ValidateCheck_CK_ARExtraInfo_ColScale(messages)) isValid = false;
			if (!ValidateCheck_CK_ARExtraInfo_TypeName(messages)) isValid = false;
			if (!ValidateCheck_CK_ARExtraInfo_Valori_SqlCommand(messages)) isValid = false;

			return isValid;
		}

		/// <summary>
		/// Verifica la regola CK_ARExtraInfo_Cd_ARExtraInfo come da attributo CheckMethodAttribute associato.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		[CheckMethod(Name = "CK_ARExtraInfo_Cd_ARExtraInfo", 
					 SourceCS = "(sf.EQ(sf.RexIsMatch(Cd_ARExtraInfo,\"^[xX][a-zA-Z0-9_]*$\",0), true)).IsNotFalse()", 
					 SourceTS = "sf.IsNotFalse(sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.Cd_ARExtraInfo),\"^[xX][a-zA-Z0-9_]*$\",0), true))", 
					 Columns = "Cd_ARExtraInfo", 
					 SourceSQL = "([dbo].[afn_RexIsMatch]([Cd_ARExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))")]
		public bool ValidateCheck_CK_ARExtraInfo_Cd_ARExtraInfo(List<string> messages)
		{
			// Passes for a code starting with x or X followed only by letters, digits or
			// underscores. For example, "xColor_1" passes and "Color" fails. The 22-character
			// column length is not checked here.
			if ((sf.EQ(sf.RexIsMatch(Cd_ARExtraInfo, "^[xX][a-zA-Z0-9_]*$", 0), true)).IsNotFalse()) return true;

			messages.Add("CK_ARExtraInfo_Cd_ARExtraInfo");
			return false;
		}

		/// <summary>
		/// Verifica la regola CK_ARExtraInfo_ColLength come da attributo CheckMethodAttribute associato.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		[CheckMethod(Name = "CK_ARExtraInfo_ColLength", 
					 SourceCS = "(sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == \"varchar\".TrimEnd()), ColLength == null)).IsNotFalse()", 
					 SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColLength, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")), sf.IsNull({0}.ColLength)))", 
					 Columns = "ColLength,TypeName", 
					 SourceSQL = "([ColLength]>(0) AND [TypeName]='varchar' OR [ColLength] IS NULL)")]
		public bool ValidateCheck_CK_ARExtraInfo_ColLength(List<string> messages)
		{
			// Following SourceSQL, ColLength is valid either when null, or when greater than zero
			// on a varchar. For example, ColLength 10 with TypeName "int" fails, and ColLength -1
			// with varchar fails, even though TypeNameEx maps -1 to "(max)".
			if ((sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == "varchar".TrimEnd()), ColLength == null)).IsNotFalse()) return true;

			messages.Add("CK_ARExtraInfo_ColLength");
			return false;
		}

		/// <summary>
		/// Verifica la regola CK_ARExtraInfo_ColPrec come da attributo CheckMethodAttribute associato.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		[CheckMethod(Name = "CK_ARExtraInfo_ColPrec", 
					 SourceCS = "(sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColPrec == null)).IsNotFalse()", 
					 SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColPrec, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColPrec)))", 
					 Columns = "ColPrec,TypeName", 
					 SourceSQL = "([ColPrec]>(0) AND [TypeName]='numeric' OR [ColPrec] IS NULL)")]
		public bool ValidateCheck_CK_ARExtraInfo_ColPrec(List<string> messages)
		{
			// ColPrec must be null, or greater than zero on a numeric type. For example, 0 fails,
			// and 18 on "int" fails.
			if ((sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColPrec == null)).IsNotFalse()) return true;

			messages.Add("CK_ARExtraInfo_ColPrec");
			return false;
		}

		/// <summary>
		/// Verifica la regola CK_ARExtraInfo_ColScale come da attributo CheckMethodAttribute associato.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		[CheckMethod(Name = "CK_ARExtraInfo_ColScale", 
					 SourceCS = "(sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColScale == null)).IsNotFalse()", 
					 SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GE({0}.ColScale, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColScale)))", 
					 Columns = "ColScale,TypeName", 
					 SourceSQL = "([ColScale]>=(0) AND [TypeName]='numeric' OR [ColScale] IS NULL)")]
		public bool ValidateCheck_CK_ARExtraInfo_ColScale(List<string> messages)
		{
			// Unlike ColPrec, the comparison is greater-or-equal, so a ColScale of 0 on numeric
			// passes. Any value on a non-numeric type fails.
			if ((sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColScale == null)).IsNotFalse()) return true;

			messages.Add("CK_ARExtraInfo_ColScale");
			return false;
		}

		/// <summary>
		/// Verifica la regola CK_ARExtraInfo_TypeName come da attributo CheckMethodAttribute associato.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		[CheckMethod(Name = "CK_ARExtraInfo_TypeName", 
					 SourceCS = "sf.NnIn(TypeName, \"int\", \"numeric\", \"varchar\", \"date\", \"bit\")", 
					 SourceTS = "sf.IsNotFalse((sf.trimEnd({0}.TypeName) === \"int\" || sf.trimEnd({0}.TypeName) === \"numeric\" || sf.trimEnd({0}.TypeName) === \"varchar\" || sf.trimEnd({0}.TypeName) === \"date\" || sf.trimEnd({0}.TypeName) === \"bit\"))", 
					 Columns = "TypeName", 
					 SourceSQL = "([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')")]
		public bool ValidateCheck_CK_ARExtraInfo_TypeName(List<string> messages)
		{
			// Passes only when TypeName is one of the five names listed, mirroring the SQL check.
			if (sf.NnIn(TypeName, "int", "numeric", "varchar", "date", "bit")) return true;

			messages.Add("CK_ARExtraInfo_TypeName");
			return false;
		}

		/// <summary>
		/// Verifica la regola CK_ARExtraInfo_Valori_SqlCommand come da attributo CheckMethodAttribute associato.
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore verranno accodati alla lista specificata.</param>
		[CheckMethod(Name = "CK_ARExtraInfo_Valori_SqlCommand", 
					 SourceCS = "Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null", 
					 SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand))), sf.AND(sf.IsNotNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand)))), sf.AND(sf.IsNull({0}.Valori), sf.IsNotNull(sf.trimEnd({0}.SqlCommand)))))", 
					 Columns = "SqlCommand,Valori", 
					 SourceSQL = "([Valori] IS NULL AND [SqlCommand] IS NULL OR [Valori] IS NOT NULL AND [SqlCommand] IS NULL OR [Valori] IS NULL AND [SqlCommand] IS NOT NULL)")]
		public bool ValidateCheck_CK_ARExtraInfo_Valori_SqlCommand(List<string> messages)
		{
			// Fails only when Valori and SqlCommand are both set; any other combination passes,
			// including both being null.
			if (Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null) return true;

			messages.Add("CK_ARExtraInfo_Valori_SqlCommand");
			return false;
		}
		#endregion
	}
}
