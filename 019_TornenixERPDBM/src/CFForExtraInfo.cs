/*
 * Maps one row of dbo.CFForExtraInfo to a change-tracked entity. Each row describes a typed extra
 * field: a key starting with x, an SQL type name with optional length, precision and scale,
 * optional min and max values, a required flag, and either an XML list of values or an SQL
 * command. The static FindByPK and FindByPK1 overloads all build on the private findByPK key
 * query. They can add a dynamic LINQ filter and a projection, and return an entity, a projected
 * object or an open reader. Property setters normalize values with AdjustValue and send changing
 * and changed notifications. The ValidateCheck methods repeat the table's CHECK constraints in C#,
 * and RefreshComputedProperties recomputes the database-computed TypeNameEx in memory.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;

using Tornenix;
using Tornenix.Drawing;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
	#region CFForExtraInfo
	/// <summary>
	/// The class is mapped to dbo.CFForExtraInfo both by the LINQ to SQL Table attribute and by
	/// DbTable, which names Cd_CFForExtraInfo as the single primary key column. DebuggerStepThrough
	/// makes the debugger step over its members.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CFForExtraInfo [{Cd_CFForExtraInfo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFForExtraInfo")]
	[DbTable(Name="dbo.CFForExtraInfo", PrimaryKeys="Cd_CFForExtraInfo")]
	public class CFForExtraInfo : DbmEntity {

		#region Fields
		/// <summary>
		/// These backing fields hold the raw column values, and DebuggerBrowsable(Never) hides them
		/// in the debugger so only the properties show. Clone writes these fields directly in both
		/// of its branches, so it bypasses the setters and their notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_CFForExtraInfo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32? _ColLength;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32? _ColPrec;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32? _ColScale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _DescrizioneLunga;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Boolean _IsRequired;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal? _MaxValue;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal? _MinValue;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _SqlCommand;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _TypeName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _TypeNameEx;
		/// <summary>
		/// _Valori holds the xml column. Clone assigns this reference, so a clone and its source
		/// point to the same XElement object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _Valori;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		#endregion Fields

		//--------------------------------------------------------------------

		#region CTors
		public CFForExtraInfo() { 
			// The ChangeTracker is created first, so it is in place before the setters below run
			// and send their change notifications.
			ChangeTracker = new ChangeTracker();

			//set defaults and computed columns
			Cd_CFForExtraInfo = System.String.Empty;
			// Not Null columns get non-null defaults here. Descrizione and IsRequired match the
			// DefaultTS values in their ColumnEx attributes, an empty string and false.
			Descrizione = System.String.Empty;
			IsRequired = false;
			TypeName = System.String.Empty;
			// This seeds TypeNameEx with the same formula as TypeNameEx_Computed, so TypeName must
			// be set above this line. ColLength, ColPrec and ColScale are still null at this
			// point, so only the TypeName part of the formula applies.
			TypeNameEx = (TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + (TypeName.TrimEnd() == "varchar".TrimEnd() ? ((sf.EQ(ColLength, -1)).IsTrue() ? "(max)" : ("(" + (ColLength).ToString()) + ")") : (TypeName.TrimEnd() == "numeric".TrimEnd() ? (((ColPrec != null) ? "(" + (ColPrec).ToString() : String.Empty) + ((ColScale != null) ? ", " + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? ")" : null) : String.Empty));
		}

		/// <summary>
		/// The key is set after the default constructor has run, so it passes through the
		/// Cd_CFForExtraInfo setter like any later change.
		/// </summary>
		public CFForExtraInfo(System.String cd_CFForExtraInfo) : this() { 
			Cd_CFForExtraInfo = cd_CFForExtraInfo;
		}

		#endregion CTors

		//--------------------------------------------------------------------

		#region PK/IPK
		/// <summary>
		/// Ottiene il valore del IPK dell'entità.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK {
			// Each read builds a new PK from the current key, so a PK obtained earlier keeps the
			// old key if Cd_CFForExtraInfo changes later.
			get { return new PK(Cd_CFForExtraInfo); }
		}

		/// <summary>
		/// Ottiene il valore del PK1 dell'entità.
		/// </summary>
		[JsonIgnore]
		public PK PK1 {
			// This is the same key as IPK, typed as the nested PK so its public Cd_CFForExtraInfo
			// field is reachable without a cast.
			get { return new PK(Cd_CFForExtraInfo); }
		}

		/// <summary>
		/// Ottiene il valore del PK come array di objects.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray {
			// The array has one element because the key has one column; the PK(object[])
			// constructor reads only index 0.
			get { return new object[] { Cd_CFForExtraInfo }; }
		}

		/// <summary>
		/// Ottiene il valore del PK come array di stringhe contenente le literal SQL.
		/// Es.: new object[] { 10, DateTime.Now, true, "ciao" }.PKAsSqlLiteralArray = { "10", "'01/01/2013'", "1", "'ciao'" }
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			// This also has one element: the key rendered as an SQL literal by ToSqlLiteral.
			get { return new string[] { ToSqlLiteral_Extensions.ToSqlLiteral(Cd_CFForExtraInfo) }; }
		}
		#endregion PK/IPK

		//--------------------------------------------------------------------

		#region "Static" methods
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// Decodes the resource id into a PK and returns its dynamic LINQ filter text, with
			// extraFilter combined as in PK.ToDLinqWhere.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static System.Linq.Expressions.Expression<Func<CFForExtraInfo, bool>> PkToWhere(object[] pks) {
			// Builds the PK from pks[0] with no DC and returns its expression tree, ready for an
			// IQueryable Where.
			return new PK(pks).ToWhere();
		}

		private static IQueryable<CFForExtraInfo> findByPK(DC dc, string Cd_CFForExtraInfo) {
			#region function body
			// This is the base query shared by every FindByPK and FindByPK1 overload. It is an
			// unexecuted IQueryable filtered by key equality, so callers can still add Where and
			// Select before it runs. Because the column is the primary key, it matches at most one
			// row.
			return
				from e in dc.CFForExtraInfo
				where
					(e.Cd_CFForExtraInfo == Cd_CFForExtraInfo)
				select
					e;
			#endregion function body
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CFForExtraInfo FindByPK(DC dc, string Cd_CFForExtraInfo, string extraWhere = null) {
			var query = findByPK(dc, Cd_CFForExtraInfo);
			// extraWhere is a dynamic LINQ string applied as a second Where, so it can only narrow
			// the key filter.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Runs the query and returns null when no row has this key or when extraWhere excludes
			// it.
			return query.FirstOrDefault();
		}

		public static CFForExtraInfo FindByPK(DC dc, PK pk, string extraWhere = null) {
			// Unwraps the key field, so pk must not be null.
			return FindByPK(dc, pk.Cd_CFForExtraInfo, extraWhere);
		}

		public static CFForExtraInfo FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// The array is converted to a PK, which reads only pks[0] through Convert.ToString,
			// and the call then follows the PK overload.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		//--------------------------------------------------------------------

		public static object FindByPK(DC dc, string projection, string Cd_CFForExtraInfo, string extraWhere = null) {
			// The query is held as a non-generic IQueryable because the projection below changes
			// the element type to a dynamically built class.
			IQueryable query = findByPK(dc, Cd_CFForExtraInfo);

			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}

			if (projection != null) {
				// extraWhere is applied before the projection, so the extraWhere expression can
				// refer to any entity column, projected or not.
				query = query.Select("new(" + projection + ")");
			}

			// ToList<object> materializes the matching row (at most one) as an object, and
			// FirstOrDefault returns null when nothing matched. With a null projection the result
			// is the CFForExtraInfo entity itself.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			// Unwraps the PK and delegates to the string-key projection overload; pk must not be
			// null.
			return FindByPK(dc, projection, pk.Cd_CFForExtraInfo, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Converts the array to a PK from its first element, then uses the PK projection
			// overload.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		//--------------------------------------------------------------------

		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CFForExtraInfo, string extraWhere = null) {
			// Composes the query like the projection overload of FindByPK, but instead of
			// materializing it, dc.GetSqlCommand turns it into a command that is executed as a
			// reader.
			IQueryable query = findByPK(dc, Cd_CFForExtraInfo);

			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}

			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}

			// The returned SqlDataReader is open, and the caller owns it and must dispose it.
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			// Unwraps the PK key field for the string-key FindByPK1 overload.
			return FindByPK1(dc, projection, pk.Cd_CFForExtraInfo, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// This array variant converts pks to a PK from pks[0] and delegates to the PK overload
			// of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion "Static" methods

		//--------------------------------------------------------------------

		#region Instance methods

		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving needs a context with deferred loading turned off; otherwise this throws
			// before anything is attached.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			// The attach itself is done by the base implementation, and only after the guard above
			// has passed.
			base.AttachToContext(dc);

			if (attachChildren) {
				switch(ChangeTracker.ChangeAction) {
				case ChangeAction.None:
					//nop
					break;
				case ChangeAction.Insert:
					break;
				case ChangeAction.Update:
					break;
				case ChangeAction.Delete:
					break;
				default:
					break;
				}
			}
		}

		public CFForExtraInfo Clone(Dictionary<string, object> changes = null) {

			// The new entity runs its own constructor defaults and creates its own ChangeTracker.
			// Its fields are then overwritten directly, so no change notifications are sent for
			// the copied values.
			var newEntity = new CFForExtraInfo();

			// With no dictionary every backing field is copied as is. With a dictionary, each
			// column takes the entry of the same name, and the current value is passed as the
			// fallback default.
			if (changes == null) {
				newEntity._Cd_CFForExtraInfo = this._Cd_CFForExtraInfo;
				newEntity._ColLength = this._ColLength;
				newEntity._ColPrec = this._ColPrec;
				newEntity._ColScale = this._ColScale;
				newEntity._Descrizione = this._Descrizione;
				newEntity._DescrizioneLunga = this._DescrizioneLunga;
				newEntity._IsRequired = this._IsRequired;
				newEntity._MaxValue = this._MaxValue;
				newEntity._MinValue = this._MinValue;
				newEntity._SqlCommand = this._SqlCommand;
				newEntity._TypeName = this._TypeName;
				newEntity._TypeNameEx = this._TypeNameEx;
				newEntity._Valori = this._Valori;
				newEntity._Ts = this._Ts;
            } else {
				// Strings from the dictionary pass through AdjustValue. The flag is false for the
				// Not Null columns (Cd_CFForExtraInfo, Descrizione, TypeName) and true for the
				// nullable ones (DescrizioneLunga, SqlCommand, TypeNameEx), matching the getters,
				// which pass true only for the nullable ones.
				newEntity._Cd_CFForExtraInfo = AdjustValue(changes.GetValueOrDefault<string>("Cd_CFForExtraInfo", this._Cd_CFForExtraInfo), false);
				newEntity._ColLength = changes.GetValueOrDefault<int?>("ColLength", this._ColLength);
				newEntity._ColPrec = changes.GetValueOrDefault<int?>("ColPrec", this._ColPrec);
				newEntity._ColScale = changes.GetValueOrDefault<int?>("ColScale", this._ColScale);
				newEntity._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
				newEntity._DescrizioneLunga = AdjustValue(changes.GetValueOrDefault<string>("DescrizioneLunga", this._DescrizioneLunga), true);
				newEntity._IsRequired = changes.GetValueOrDefault<bool>("IsRequired", this._IsRequired);
				// Decimal values also go through AdjustValue, as in the MaxValue and MinValue
				// setters.
				newEntity._MaxValue = AdjustValue(changes.GetValueOrDefault<decimal?>("MaxValue", this._MaxValue));
				newEntity._MinValue = AdjustValue(changes.GetValueOrDefault<decimal?>("MinValue", this._MinValue));
				newEntity._SqlCommand = AdjustValue(changes.GetValueOrDefault<string>("SqlCommand", this._SqlCommand), true);
				newEntity._TypeName = AdjustValue(changes.GetValueOrDefault<string>("TypeName", this._TypeName), false);
				newEntity._TypeNameEx = AdjustValue(changes.GetValueOrDefault<string>("TypeNameEx", this._TypeNameEx), true);
				// Valori and Ts are taken without adjustment, as in their properties, so the clone
				// keeps the source's row version unless the dictionary supplies another.
				newEntity._Valori = changes.GetValueOrDefault<XElement>("Valori", this._Valori);
				newEntity._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}

			return newEntity;
		}

		/// <summary>
		/// Consente l'esecuzione di Clone() anche da codice non tipizzato.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			// Delegates to the typed Clone; a null changes argument gives a plain copy.
			return Clone(changes);
		}

		/// <summary>
		/// Crea una nuova istanza dell'entità corrente con tutte le proprietà valorizzate con i valori
		/// (originali) letti dal database.
		/// </summary>
		public CFForExtraInfo GetOriginalEntity() {
			// Delegates to the generic base method with this entity type.
			return GetOriginalEntity<CFForExtraInfo>();
		}

		/// <summary>
		/// Restituisce il valore ORIGINALE della proprietà specificata in input.
		/// Ritorna default(T) se non trova alcun valore ORIGINALE.
		/// Questo metodo è equivalente a <see cref="DbmEntity.GetMemberOriginalValues(Func&lt;DbmEntityBase, object&gt;[])"/> ma consente un utilizzo Type-Safe e semplificato dell'espressione lambda, con IntelliSense.
		/// </summary>
		/// <example>T memberOriginalValue = GetMemberOriginalValue(e => e.Prop1);</example>
		public T GetMemberOriginalValue<T>(Expression<Func<CFForExtraInfo, T>> lamdba) {
			// The typed lambda lets IntelliSense check the member, and the base method does the
			// lookup.
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Indica se la proprietà dell'oggetto sulla quale è stata specificata l'espressione lambda nel parametro &lt;lambda&gt; è stata modificata.
		/// </summary>
		/// <example>isMemberModified = IsMemberModified(e => e.Prop1);</example>
		public bool IsMemberModified<T>(Expression<Func<CFForExtraInfo, T>> lamdba) {
			// Delegates to the base with the typed lambda, so only members of CFForExtraInfo can
			// be named.
			return base.IsMemberModified(lamdba);
		}
		#endregion Instance methods

		//--------------------------------------------------------------------

		#region ToString
		/// <summary>
		/// Restituisce una stringa particolarmente adatta alla corrente istanza, usata da FormattableString e Log, ma non tradotta e non adatta all'utente.
		/// Non utilizzare questo metodo per le visualizzazioni UI.
		/// </summary>
		public override string ToString() {
			// Only the key is shown, so entities with the same key print alike whatever their
			// other columns hold.
			return $"CFForExtraInfo(Cd_CFForExtraInfo: {Cd_CFForExtraInfo})";
		}
		#endregion ToString

		//--------------------------------------------------------------------
		#region Nested columns properties

		//--------------------------------------------------------------------
		[ColumnEx(Length=22, SqlUserTypeId=167, ChkName="CK_CFForExtraInfo_Cd_CFForExtraInfo", ChkExpr="([dbo].[afn_RexIsMatch]([Cd_CFForExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))")]
		[Column(DbType="varchar(22) Not Null", CanBeNull=false, IsPrimaryKey = true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Cd_CFForExtraInfo {
			// Both read and write pass through AdjustValue. The setter adjusts first so the
			// equality test compares normalized values. Only a real change sends
			// SendPropertyChanging, with the old and new value before the field changes, and
			// SendPropertyChanged after it. Every column property below follows this pattern.
			get { return AdjustValue(_Cd_CFForExtraInfo); }
			set {
				value = AdjustValue(value);
				if (_Cd_CFForExtraInfo != value) {
					SendPropertyChanging("Cd_CFForExtraInfo", _Cd_CFForExtraInfo, value);
					this._Cd_CFForExtraInfo = value;
					SendPropertyChanged("Cd_CFForExtraInfo");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_ColLength", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Int32? ColLength {
			// Nullable int columns have no AdjustValue step. Lifted equality treats null == null
			// as unchanged, so assigning null twice notifies only once.
			get { return _ColLength; }
			set {
				if (_ColLength != value) {
					SendPropertyChanging("ColLength", this._ColLength, value);
					this._ColLength = value;
					SendPropertyChanged("ColLength");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_ColPrec", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Int32? ColPrec {
			get { return _ColPrec; }
			set {
				if (_ColPrec != value) {
					SendPropertyChanging("ColPrec", this._ColPrec, value);
					this._ColPrec = value;
					SendPropertyChanged("ColPrec");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_ColScale", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Int32? ColScale {
			get { return _ColScale; }
			set {
				if (_ColScale != value) {
					SendPropertyChanging("ColScale", this._ColScale, value);
					this._ColScale = value;
					SendPropertyChanged("ColScale");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=22, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(22) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Descrizione {
			get { return AdjustValue(_Descrizione); }
			set {
				value = AdjustValue(value);
				if (_Descrizione != value) {
					SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=80, SqlUserTypeId=167)]
		[Column(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String DescrizioneLunga {
			// This is a nullable varchar(80), so both directions use AdjustValue with true, the
			// same flag Clone passes for it.
			get { return AdjustValue(_DescrizioneLunga, true); }
			set {
				value = AdjustValue(value, true);
				if (_DescrizioneLunga != value) {
					SendPropertyChanging("DescrizioneLunga", _DescrizioneLunga, value);
					this._DescrizioneLunga = value;
					SendPropertyChanged("DescrizioneLunga");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_IsRequired", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Boolean IsRequired {
			get { return _IsRequired; }
			set {
				if (_IsRequired != value) {
					SendPropertyChanging("IsRequired", this._IsRequired, value);
					this._IsRequired = value;
					SendPropertyChanged("IsRequired");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108)]
		[Column(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Decimal? MaxValue {
			// MaxValue and MinValue are numeric(18,6), and AdjustValue is applied on both read and
			// write.
			get { return AdjustValue(_MaxValue); }
			set {
				value = AdjustValue(value);
				if (_MaxValue != value) {
					SendPropertyChanging("MaxValue", this._MaxValue, value);
					this._MaxValue = value;
					SendPropertyChanged("MaxValue");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108)]
		[Column(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Decimal? MinValue {
			get { return AdjustValue(_MinValue); }
			set {
				value = AdjustValue(value);
				if (_MinValue != value) {
					SendPropertyChanging("MinValue", this._MinValue, value);
					this._MinValue = value;
					SendPropertyChanged("MinValue");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String SqlCommand {
			// SqlCommand is varchar(max), and CK_CFForExtraInfo_Valori_SqlCommand forbids setting
			// it together with Valori.
			get { return AdjustValue(_SqlCommand, true); }
			set {
				value = AdjustValue(value, true);
				if (_SqlCommand != value) {
					SendPropertyChanging("SqlCommand", _SqlCommand, value);
					this._SqlCommand = value;
					SendPropertyChanged("SqlCommand");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=100, SqlUserTypeId=167, ChkName="CK_CFForExtraInfo_TypeName", ChkExpr="([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')")]
		[Column(DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String TypeName {
			// TypeName feeds TypeNameEx and the ColLength, ColPrec and ColScale checks. Its own
			// check accepts int, numeric, varchar, date or bit.
			get { return AdjustValue(_TypeName); }
			set {
				value = AdjustValue(value);
				if (_TypeName != value) {
					SendPropertyChanging("TypeName", _TypeName, value);
					this._TypeName = value;
					SendPropertyChanged("TypeName");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=112, SqlUserTypeId=167, DepOnColums="ColLength,ColPrec,ColScale,TypeName", ExpressionCS="((TypeName.TrimEnd() == \"date\".TrimEnd()) ? \"smalldatetime\" : TypeName) + ((TypeName.TrimEnd() == \"varchar\".TrimEnd()) ? ((sf.EQ(ColLength, -1)).IsTrue() ? \"(max)\" : (\"(\" + (ColLength).ToString()) + \")\") : ((TypeName.TrimEnd() == \"numeric\".TrimEnd()) ? (((ColPrec != null) ? \"(\" + (ColPrec).ToString() : String.Empty) + ((ColScale != null) ? \", \" + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? \")\" : default(String)) : String.Empty))", ExpressionTS="((sf.EQ(sf.trimEnd({0}.TypeName), \"date\")) ? \"smalldatetime\" : sf.trimEnd({0}.TypeName)) + ((sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")) ? ((sf.EQ({0}.ColLength, -1)) ? \"(max)\" : (\"(\" + (({0}.ColLength) + '')) + \")\") : ((sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")) ? (((sf.IsNotNull({0}.ColPrec)) ? \"(\" + (({0}.ColPrec) + '') : \"\") + ((sf.IsNotNull({0}.ColScale)) ? \", \" + (({0}.ColScale) + '') : \"\")) + ((sf.IsNotNull({0}.ColPrec)) ? \")\" : \"\") : \"\"))")]
		[Column(DbType="varchar(112) Null", IsDbGenerated = true, Expression="(case when [TypeName]='date' then 'smalldatetime' else [TypeName] end+case when [TypeName]='varchar' then case when [ColLength]=(-1) then '(max)' else ('('+CONVERT([varchar](4),[ColLength],(0)))+')' end when [TypeName]='numeric' then (case when [ColPrec] IS NOT NULL then '('+CONVERT([varchar](4),[ColPrec],(0)) else '' end+case when [ColScale] IS NOT NULL then ', '+CONVERT([varchar](4),[ColScale],(0)) else '' end)+case when [ColPrec] IS NOT NULL then ')'  end else '' end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public System.String TypeNameEx {
			// SQL Server computes TypeNameEx (IsDbGenerated, AutoSync.Always), so LINQ to SQL
			// reads it back after each insert or update and never uses it in the concurrency
			// check. Between saves, RefreshComputedProperties keeps it current in memory.
			get { return AdjustValue(_TypeNameEx, true); }
			set {
				value = AdjustValue(value, true);
				if (_TypeNameEx != value) {
					SendPropertyChanging("TypeNameEx", _TypeNameEx, value);
					this._TypeNameEx = value;
					SendPropertyChanged("TypeNameEx");
				}
			}
		}

		//--------------------------------------------------------------------
		[JsonIgnore]
		public System.String TypeNameEx_Computed {
			// This formula must stay identical to the SQL Expression and ExpressionCS of
			// TypeNameEx. Examples: date gives smalldatetime; varchar with ColLength 50 gives
			// varchar(50); varchar with -1 gives varchar(max); numeric with ColPrec 18 and
			// ColScale 6 gives numeric(18, 6); numeric with ColPrec 10 and no scale gives
			// numeric(10); int or bit gives the bare name.
			get { return (TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + (TypeName.TrimEnd() == "varchar".TrimEnd() ? ((sf.EQ(ColLength, -1)).IsTrue() ? "(max)" : ("(" + (ColLength).ToString()) + ")") : (TypeName.TrimEnd() == "numeric".TrimEnd() ? (((ColPrec != null) ? "(" + (ColPrec).ToString() : String.Empty) + ((ColScale != null) ? ", " + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? ")" : null) : String.Empty)); }
		}

		//--------------------------------------------------------------------
		[JsonIgnore]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[Column(Storage="_Valori", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement Valori {
			// Valori is the xml column, and UpdateCheck.Never leaves it out of the optimistic
			// concurrency comparison. XElement compares by reference here, so editing the same
			// element in place sends no notification.
			get { return _Valori; }
			set {
				if (_Valori != value) {
					SendPropertyChanging("Valori", _Valori, value);
					this._Valori = value;
					SendPropertyChanged("Valori");
				}
			}
		}

		//--------------------------------------------------------------------
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			// Ts is the timestamp row version (IsVersion, IsDbGenerated). LINQ to SQL uses it for
			// the concurrency check on update and refreshes it after each save.
			get { return _Ts; }
			set {
				if (_Ts != value) {
					SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion Nested columns properties

		//--------------------------------------------------------------------
		#region Refresh "computed" properties
		//--------------------------------------------------------------------
		/// <summary>
		/// Refresh di tutte le proprietà "computed" già caricate e gestite da codice C#.
		/// </summary>
		public override void RefreshComputedProperties() {
			// Recomputes TypeNameEx from the current TypeName, ColLength, ColPrec and ColScale
			// through its setter, so a notification is sent only when the text differs.
			TypeNameEx = TypeNameEx_Computed;
		}
		#endregion Refresh "computed" properties

		//--------------------------------------------------------------------
		#region Validate check methods

		//--------------------------------------------------------------------
		/// <summary>
		/// Utilizzare questo metodo per validare tutti i check calcolabili in C# della corrente entità.
		/// </summary>
		/// <returns>true se la validazione va a buon fine.</returns>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// A null messages argument gets a local list, so failures still make the result false
			// but their names are not returned to the caller.
			messages = messages ?? new List<string>();

			bool isValid = true;
			// Every check runs, with no stop at the first failure, so messages collects the name
			// of each failed constraint and the result is false if any check failed.
			if (!ValidateCheck_CK_CFForExtraInfo_Cd_CFForExtraInfo(messages)) {
				isValid = false;
			}
			if (!ValidateCheck_CK_CFForExtraInfo_ColLength(messages)) {
				isValid = false;
			}
			if (!ValidateCheck_CK_CFForExtraInfo_ColPrec(messages)) {
				isValid = false;
			}
			if (!ValidateCheck_CK_CFForExtraInfo_ColScale(messages)) {
				isValid = false;
			}
			if (!ValidateCheck_CK_CFForExtraInfo_TypeName(messages)) {
				isValid = false;
			}
			if (!ValidateCheck_CK_CFForExtraInfo_Valori_SqlCommand(messages)) {
				isValid = false;
			}
			return isValid;
		}

		//--------------------------------------------------------------------
		[CheckMethod(Name="CK_CFForExtraInfo_Cd_CFForExtraInfo", SourceCS="(sf.EQ(sf.RexIsMatch(Cd_CFForExtraInfo,\"^[xX][a-zA-Z0-9_]*$\",0), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.Cd_CFForExtraInfo),\"^[xX][a-zA-Z0-9_]*$\",0), true))", Columns="Cd_CFForExtraInfo", SourceSQL="([dbo].[afn_RexIsMatch]([Cd_CFForExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))")]
		public bool ValidateCheck_CK_CFForExtraInfo_Cd_CFForExtraInfo(List<string> messages) {
			// The key must start with x or X, followed only by letters, digits or underscores:
			// xColore passes, while Colore or x-1 fails. This mirrors the SQL check done through
			// afn_RexIsMatch.
			if ((sf.EQ(sf.RexIsMatch(Cd_CFForExtraInfo, "^[xX][a-zA-Z0-9_]*$", 0), true)).IsNotFalse()) {
				return true;
			} else {
				messages.Add($"CK_CFForExtraInfo_Cd_CFForExtraInfo");
				return false;
			}
		}

		//--------------------------------------------------------------------
		[CheckMethod(Name="CK_CFForExtraInfo_ColLength", SourceCS="(sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == \"varchar\".TrimEnd()), ColLength == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColLength, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")), sf.IsNull({0}.ColLength)))", Columns="ColLength,TypeName", SourceSQL="([ColLength]>(0) AND [TypeName]='varchar' OR [ColLength] IS NULL)")]
		public bool ValidateCheck_CK_CFForExtraInfo_ColLength(List<string> messages) {
			// Passes when ColLength is null, or when it is above 0 and TypeName with trailing
			// spaces trimmed is varchar. For example, varchar with 50 passes, varchar with 0
			// fails, and int with 10 fails.
			if ((sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == "varchar".TrimEnd()), ColLength == null)).IsNotFalse()) {
				return true;
			} else {
				messages.Add($"CK_CFForExtraInfo_ColLength");
				return false;
			}
		}

		//--------------------------------------------------------------------
		[CheckMethod(Name="CK_CFForExtraInfo_ColPrec", SourceCS="(sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColPrec == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColPrec, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColPrec)))", Columns="ColPrec,TypeName", SourceSQL="([ColPrec]>(0) AND [TypeName]='numeric' OR [ColPrec] IS NULL)")]
		public bool ValidateCheck_CK_CFForExtraInfo_ColPrec(List<string> messages) {
			// Works like the length check but for numeric: ColPrec must be null, or above 0 with
			// TypeName numeric. Numeric with 18 passes; numeric with 0, or varchar with 18, fails.
			if ((sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColPrec == null)).IsNotFalse()) {
				return true;
			} else {
				messages.Add($"CK_CFForExtraInfo_ColPrec");
				return false;
			}
		}

		//--------------------------------------------------------------------
		[CheckMethod(Name="CK_CFForExtraInfo_ColScale", SourceCS="(sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColScale == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GE({0}.ColScale, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColScale)))", Columns="ColScale,TypeName", SourceSQL="([ColScale]>=(0) AND [TypeName]='numeric' OR [ColScale] IS NULL)")]
		public bool ValidateCheck_CK_CFForExtraInfo_ColScale(List<string> messages) {
			// Scale uses GE where precision uses GT, so scale 0 is allowed. Numeric with scale 0
			// passes, scale -1 fails, and any scale on a non-numeric type fails.
			if ((sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColScale == null)).IsNotFalse()) {
				return true;
			} else {
				messages.Add($"CK_CFForExtraInfo_ColScale");
				return false;
			}
		}

		//--------------------------------------------------------------------
		[CheckMethod(Name="CK_CFForExtraInfo_TypeName", SourceCS="sf.NnIn(TypeName, \"int\", \"numeric\", \"varchar\", \"date\", \"bit\")", SourceTS="sf.IsNotFalse((sf.trimEnd({0}.TypeName) === \"int\" || sf.trimEnd({0}.TypeName) === \"numeric\" || sf.trimEnd({0}.TypeName) === \"varchar\" || sf.trimEnd({0}.TypeName) === \"date\" || sf.trimEnd({0}.TypeName) === \"bit\"))", Columns="TypeName", SourceSQL="([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')")]
		public bool ValidateCheck_CK_CFForExtraInfo_TypeName(List<string> messages) {
			// The accepted names are the same five listed in the attribute's SourceSQL constraint.
			if ((sf.NnIn(TypeName, "int", "numeric", "varchar", "date", "bit"))) {
				return true;
			} else {
				messages.Add($"CK_CFForExtraInfo_TypeName");
				return false;
			}
		}

		//--------------------------------------------------------------------
		[CheckMethod(Name="CK_CFForExtraInfo_Valori_SqlCommand", SourceCS="Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand))), sf.AND(sf.IsNotNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand)))), sf.AND(sf.IsNull({0}.Valori), sf.IsNotNull(sf.trimEnd({0}.SqlCommand)))))", Columns="SqlCommand,Valori", SourceSQL="([Valori] IS NULL AND [SqlCommand] IS NULL OR [Valori] IS NOT NULL AND [SqlCommand] IS NULL OR [Valori] IS NULL AND [SqlCommand] IS NOT NULL)")]
		public bool ValidateCheck_CK_CFForExtraInfo_Valori_SqlCommand(List<string> messages) {
			// Valori and SqlCommand are alternatives: either one or neither may be set, but both
			// set fails. SqlCommand is read through its getter, so AdjustValue applies before the
			// null test.
			if (Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null) {
				return true;
			} else {
				messages.Add($"CK_CFForExtraInfo_Valori_SqlCommand");
				return false;
			}
		}
		#endregion Validate check methods

		//--------------------------------------------------------------------
		#region Nested classes

		/// <summary>
		/// IPK per la classe entity.
		/// </summary>
		public class PK : IPK, IResourceId {

			//i campi del PK devono essere public, per consentire il find su db da code
			public Domain Domain  { get { return Domain.ERP; } }
			/// <summary>
			/// This field is public so code can read the key directly, as the PK overloads of
			/// FindByPK and FindByPK1 do. Domain is ERP for every instance.
			/// </summary>
			public string Cd_CFForExtraInfo;
			
			/// <summary>
			/// This is the single assignment point shared by the constructors.
			/// </summary>
			private void initialize(System.String Cd_CFForExtraInfo) {
				//imposto i campi
				this.Cd_CFForExtraInfo = Cd_CFForExtraInfo;
					
			}

			/// <summary>
			/// Costruttore.
			/// </summary>
			/// <param name="Cd_CFForExtraInfo"></param>
			public PK(System.String Cd_CFForExtraInfo) {
				initialize(Cd_CFForExtraInfo);
			}

			/// <summary>
			/// Costruttore da array di valori.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				// Only pk[0] is read. An empty array throws IndexOutOfRangeException, and a null
				// element becomes String.Empty through Convert.ToString(object).
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Costruttore da ResourceId.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(System.String)), dc) { }

			/// <summary>
			/// Restituisce la stringa "Cd_CFForExtraInfo = {0}".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				// Builds the key filter in dynamic LINQ syntax, with the value rendered by
				// ToDLinq.
				var pkFilter = $"Cd_CFForExtraInfo = " + Cd_CFForExtraInfo.ToDLinq();

				// A null, empty or whitespace extraFilter returns the key filter alone. Otherwise
				// the template wraps each part in parentheses before the &&, so an || inside
				// extraFilter does not loosen the key condition.
				if (extraFilter.IsNullOrWhiteSpace()) {
					return pkFilter;
				} else {
					return "({0}) && ({1})".Merge(pkFilter, extraFilter);
				}
			}

			/// <summary>
			/// Restituisce l'espressione lambda da utilizzare in un Linq Where.
			/// </summary>
			public System.Linq.Expressions.Expression<Func<CFForExtraInfo, bool>> ToWhere() {
				// The lambda reads the PK field, so the expression captures this PK instance and
				// uses the field's value when the query runs, not when ToWhere was called.
				return e =>
					   (e.Cd_CFForExtraInfo == Cd_CFForExtraInfo);
			}

			#region IResourceId Membri di

			/// <summary>
			/// Restituisce la stringa in formato ResouceId.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				// Encodes the single key value with ResourceId.Encode.
				return ResourceId.Encode(Cd_CFForExtraInfo);
			}
			#endregion IResourceId Membri di

			/// <summary>
			/// Restituisce una stringa particolarmente adatta alla corrente istanza, usata da FormattableString e Log, ma non tradotta e non adatta all'utente.
			/// Non utilizzare questo metodo per le visualizzazioni UI.
			/// </summary>
			public override string ToString() {
				return Cd_CFForExtraInfo.ToString();
			}
		}
		#endregion Nested classes
	}
	#endregion CFForExtraInfo
}
