/*
 * Maps one row of the dbo.DoTesExtraInfo table to an entity for LINQ to SQL and the Tornenix DBM
 * layer. Each row describes one extra field: a code, descriptions, a SQL type name with optional
 * length, precision and scale, a value range, and a value source given either as an XML list or as
 * a SQL command. Static FindByPK overloads build a key query through the nested PK class, then
 * narrow it with Dynamic LINQ strings. Property setters report every real change to the tracking
 * base. The ValidateCheck methods mirror the table's CHECK constraints in C#, and
 * TypeNameEx_Computed rebuilds the server-computed TypeNameEx column in memory.
 */
using System;
using System.Collections.Generic;
using sf = System.Data.Linq.SqlClient.SqlMethods;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    using global::System.Data.Linq.Mapping;
    using global::System.Diagnostics;
    using global::System.Linq;

    /// <summary>
    /// The LINQ to SQL Table attribute and the DbTable attribute give the same table name, so both
    /// mapping layers address one table. DbTable also names Cd_DoTesExtraInfo as the single
    /// primary-key column, which matches the one-value PK class below.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DoTesExtraInfo")]
    [DbTable(Name = "dbo.DoTesExtraInfo", PrimaryKeys = "Cd_DoTesExtraInfo")]
    [Serializable]
    [DebuggerDisplay("DoTesExtraInfo [{Cd_DoTesExtraInfo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThrough]
    public class DoTesExtraInfo : DbmEntity
    {
        #region Costruttori (2):

        public DoTesExtraInfo()
        {
            // The tracker is created first, so the entity already has one when the property
            // setters below run and call SendPropertyChanging.
            ChangeTracker = new ChangeTracker();
            Cd_DoTesExtraInfo = string.Empty;
            Descrizione = string.Empty;
            IsRequired = false;
            TypeName = string.Empty;
            // TypeName has just been set to empty and the three numeric columns are still null, so
            // this trace gives an empty result: TypeName is not date, so the first part is
            // TypeName itself; it is neither varchar nor numeric, so String.Empty is appended.
            // This initial value is only a placeholder until RefreshComputedProperties runs or the
            // database supplies the column.
            TypeNameEx = ((TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + (
          TypeName.TrimEnd() == "varchar".TrimEnd() ? (sf.EQ(ColLength, -1)).IsTrue() ? "(max)" : ("(" + (ColLength).ToString()) + ")" : TypeName.TrimEnd() == "numeric".TrimEnd() ? (ColPrec.HasValue ? "(" + (ColPrec).ToString() : String.Empty) + (ColScale.HasValue ? ", " + (ColScale).ToString() : String.Empty) + (ColPrec.HasValue ? ")" : default(String)) : String.Empty));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the tracker and defaults exist before the key
        /// is assigned through its setter.
        /// </summary>
        public DoTesExtraInfo(string cd_DoTesExtraInfo) : this()
        {
            Cd_DoTesExtraInfo = cd_DoTesExtraInfo;
        }

        #endregion Costruttori

        #region Proprietà:

        /// <summary>
        /// The key is exposed in several shapes: as IPK for generic base-class code, as the
        /// concrete PK, as an object array in column order, and as SQL literals. All of them are
        /// read fresh from Cd_DoTesExtraInfo on every access.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK => new PK(Cd_DoTesExtraInfo);

        [Newtonsoft.Json.JsonIgnore]
        public PK PK1 => new PK(Cd_DoTesExtraInfo);

        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { Cd_DoTesExtraInfo };

        /// <summary>
        /// ToSqlLiteral turns the key into text for building raw SQL, unlike PKAsObjectArray, which
        /// keeps the raw value.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { Cd_DoTesExtraInfo.ToSqlLiteral() };

        #endregion Proprietà

        #region Metodi:

        /// <summary>
        /// Decodes the resource id into a PK and returns that key's Dynamic LINQ filter text, with
        /// extraFilter joined when it is not blank.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Restituisce una lambda-expression che permette di ottenere un where per Linq.
        /// </summary>
        public static Expression<Func<DoTesExtraInfo, bool>> PkToWhere(object[] pks)
        {
            // Takes pks[0] as the key after string conversion, so an empty array throws before any
            // expression is built.
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Returns a deferred query with no SQL run yet, so callers can still add Where or Select
        /// before it executes. Because the column is the primary key, the query matches at most one
        /// row.
        /// </summary>
        private static IQueryable<DoTesExtraInfo> findByPK(DC dc, string Cd_DoTesExtraInfo)
        {
            return dc.DoTesExtraInfo.Where(e => (e.Cd_DoTesExtraInfo == Cd_DoTesExtraInfo));
        }

        /// <summary>
        /// Restituisce un'istanza di DoTesExtraInfo corrispondente alla PK specificata,
        /// leggendola dal database.
        /// Se l'istanza non esiste viene ritornato il valore null.
        /// </summary>
        /// <param name="Cd_DoTesExtraInfo">PK: Codice dell'info extra</param>
        public static DoTesExtraInfo FindByPK(DC dc, string Cd_DoTesExtraInfo, string extraWhere = null)
        {
            // Filtering by key first and applying extraWhere afterwards lets a row exist but still
            // yield null when the extra condition excludes it.
            var query = findByPK(dc, Cd_DoTesExtraInfo);
            if (extraWhere != null) query = query.Where(extraWhere);
            // FirstOrDefault runs the query against the database and returns null when no row
            // matches.
            return query.FirstOrDefault();
        }

        public static DoTesExtraInfo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Forwards only the key value, so any PK instance works, whatever way it was built.
            return FindByPK(dc, pk.Cd_DoTesExtraInfo, extraWhere);
        }

        public static DoTesExtraInfo FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Converts the array through the PK constructor, which reads only the first element.
            // The dc argument is passed to that constructor.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Restituisce la proiezione specificata di un'istanza di DoTesExtraInfo corrispondente alla PK specificata,
        /// leggendola dal database.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_DoTesExtraInfo, string extraWhere = null)
        {
            // The projection and extraWhere are Dynamic LINQ strings, parsed at run time. A bad
            // member name fails when the query is built or run, not at compile time. extraWhere is
            // applied before the projection, so it can refer to any member of the entity.
            IQueryable q = findByPK(dc, Cd_DoTesExtraInfo);
            // The Where here is the string overload from Tornenix.Linq.Dynamic, not the
            // compile-time lambda overload.
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // Wrapping the list in new(...) makes Dynamic LINQ build an anonymous-style result
            // type. For example, a projection of "Descrizione, IsRequired" selects just those two
            // columns. When projection is null, the whole entity is returned.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // ToList materialises the filtered rows. At most one row can match the key, and
            // FirstOrDefault returns null when there is none.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_DoTesExtraInfo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Restituisce la proiezione specificata di un'istanza di DoTesExtraInfo corrispondente alla PK specificata,
        /// leggendola dal database.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DoTesExtraInfo, string extraWhere = null)
        {
            // Builds the same query as the projection overload of FindByPK, but it is not
            // materialised.
            IQueryable q = findByPK(dc, Cd_DoTesExtraInfo);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The query is translated into a SqlCommand and run as a reader, so rows come back as
            // raw columns with no entity or anonymous objects. The caller receives the open reader
            // and should dispose it when done.
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_DoTesExtraInfo, extraWhere);
        }

        /// <summary>
        /// Builds a PK from the array, reading only its first element, and forwards to the PK
        /// overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #region PK _____________________________________________________________

        /// <summary>
        /// Holds the one key column value. It converts the key between a plain string, an object
        /// array, an encoded resource id, a Dynamic LINQ filter string and a LINQ expression, and
        /// every finder above depends on it.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// The field is public and mutable. Expressions built by ToWhere read it each time they
            /// are evaluated, not when they are built.
            /// </summary>
            public string Cd_DoTesExtraInfo;

            /// <summary>
            /// Every key of this entity reports the ERP domain.
            /// </summary>
            public Domain Domain => Domain.ERP;

            private void initialize(string Cd_DoTesExtraInfo)
            {
                this.Cd_DoTesExtraInfo = Cd_DoTesExtraInfo;
            }

            public PK(string Cd_DoTesExtraInfo)
            {
                initialize(Cd_DoTesExtraInfo);
            }

            /// <summary>
            /// Only pk[0] is read, through Convert.ToString, so a non-string value is turned into
            /// its string form. Extra elements are ignored, and an empty array throws an index
            /// exception.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// DecodeKey is asked for one string-typed part, and its result is cast to object[] so
            /// the array constructor can take the first element.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key is written through ToDLinq so that it becomes a literal in Dynamic LINQ
                // syntax, not raw text joined into the filter.
                string q = "Cd_DoTesExtraInfo = " + Cd_DoTesExtraInfo.ToDLinq();
                // Both parts are wrapped in parentheses so that an extra filter containing ||
                // cannot change the key condition. With extraFilter "IsRequired", the result has
                // the form (Cd_DoTesExtraInfo = literal) && (IsRequired). When the filter is null,
                // empty or whitespace, only the key condition is returned.
                return extraFilter.IsNullOrWhiteSpace() ? q : "({0}) && ({1})".Merge(q, extraFilter);
            }

            public Expression<Func<DoTesExtraInfo, bool>> ToWhere()
            {
                // The lambda captures this PK instance, so LINQ to SQL sends the current field
                // value as a parameter when the query runs.
                return e => (e.Cd_DoTesExtraInfo == Cd_DoTesExtraInfo);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value. This is the reverse of the ResourceId constructor
                // above.
                return ResourceId.Encode(Cd_DoTesExtraInfo);
            }

            public override string ToString()
            {
                return Cd_DoTesExtraInfo.ToString();
            }
        } // PK ....................................................................

        #endregion PK

        #region AttachToContext, Clone, GetOriginalEntity, GetMemberOriginalValue, IsMemberModified


        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Attaching is refused while deferred loading is on. The exception text says a
            // DataContext with DeferredLoadingEnabled set to false must be used to save the model.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            // The base class does the actual attach. The check above must come first, so that no
            // entity is attached to a context that would be rejected.
            base.AttachToContext(dc);
            if (attachChildren)
            {
                System.Data.Linq.ChangeAction changeAction = this.ChangeTracker.ChangeAction;
            }
        }

        /// <summary>
        /// Builds a new detached entity with its own fresh tracker from the constructor. The
        /// constructor defaults are then overwritten field by field.
        /// </summary>
        public DoTesExtraInfo Clone(Dictionary<string, object> changes = null)
        {
            DoTesExtraInfo doTesExtraInfo = new DoTesExtraInfo();
            // With no changes, backing fields are copied directly, so no setter runs and no change
            // notification fires on the clone. Valori is an XElement reference, so the clone and
            // the original share one XML tree, and editing it through either object affects both.
            if (changes == null)
            {
                doTesExtraInfo._Cd_DoTesExtraInfo = _Cd_DoTesExtraInfo;
                doTesExtraInfo._ColLength = _ColLength;
                doTesExtraInfo._ColPrec = _ColPrec;
                doTesExtraInfo._ColScale = _ColScale;
                doTesExtraInfo._Descrizione = _Descrizione;
                doTesExtraInfo._DescrizioneLunga = _DescrizioneLunga;
                doTesExtraInfo._IsRequired = _IsRequired;
                doTesExtraInfo._MaxValue = _MaxValue;
                doTesExtraInfo._MinValue = _MinValue;
                doTesExtraInfo._SqlCommand = _SqlCommand;
                doTesExtraInfo._TypeName = _TypeName;
                doTesExtraInfo._TypeNameEx = _TypeNameEx;
                doTesExtraInfo._Valori = _Valori;
                doTesExtraInfo._Ts = _Ts;
            }
            else
            {
                // A key missing from changes keeps the source's current value. Key names must
                // match the property names exactly: a misspelt key is silently ignored and the old
                // value is kept. String and decimal values pass through AdjustValue, as the
                // property accessors do. The nullable varchar columns pass true, as their getters
                // and setters do.
                doTesExtraInfo._Cd_DoTesExtraInfo = base.AdjustValue(changes.GetValueOrDefault("Cd_DoTesExtraInfo", _Cd_DoTesExtraInfo));
                doTesExtraInfo._ColLength = changes.GetValueOrDefault("ColLength", _ColLength);
                doTesExtraInfo._ColPrec = changes.GetValueOrDefault("ColPrec", _ColPrec);
                doTesExtraInfo._ColScale = changes.GetValueOrDefault("ColScale", _ColScale);
                doTesExtraInfo._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
                doTesExtraInfo._DescrizioneLunga = base.AdjustValue(changes.GetValueOrDefault("DescrizioneLunga", _DescrizioneLunga), true);
                doTesExtraInfo._IsRequired = changes.GetValueOrDefault("IsRequired", _IsRequired);
                doTesExtraInfo._MaxValue = base.AdjustValue(changes.GetValueOrDefault("MaxValue", _MaxValue));
                doTesExtraInfo._MinValue = base.AdjustValue(changes.GetValueOrDefault("MinValue", _MinValue));
                doTesExtraInfo._SqlCommand = base.AdjustValue(changes.GetValueOrDefault("SqlCommand", _SqlCommand), true);
                doTesExtraInfo._TypeName = base.AdjustValue(changes.GetValueOrDefault("TypeName", _TypeName));
                doTesExtraInfo._TypeNameEx = base.AdjustValue(changes.GetValueOrDefault("TypeNameEx", _TypeNameEx), true);
                doTesExtraInfo._Valori = changes.GetValueOrDefault("Valori", _Valori);
                doTesExtraInfo._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return doTesExtraInfo;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Exposes the typed Clone through the untyped base hook, so generic DBM code can clone
            // without knowing the concrete type.
            return this.Clone(changes);
        }

        public DoTesExtraInfo GetOriginalEntity()
        {
            // These wrappers fix the entity type parameter, so callers write a lambda like e =>
            // e.ColLength without naming the type twice.
            return GetOriginalEntity<DoTesExtraInfo>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<DoTesExtraInfo, T>> lamdba)
        {
            return this.GetMemberOriginalValue<DoTesExtraInfo, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<DoTesExtraInfo, T>> lamdba)
        {
            return this.IsMemberModified<DoTesExtraInfo, T>(lamdba);
        }

        public override string ToString()
        {
            // For example, with the key xColore this gives DoTesExtraInfo(Cd_DoTesExtraInfo:
            // xColore).
            return string.Format("DoTesExtraInfo(Cd_DoTesExtraInfo: {0})", Cd_DoTesExtraInfo);
        }

        #endregion

        #endregion Metodi

        #region Campi:

        /// <summary>
        /// Each backing field is hidden from the debugger, so the debugger shows the public
        /// properties and their adjusted values instead of duplicate raw fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_DoTesExtraInfo;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _ColLength;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _ColPrec;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _ColScale;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Descrizione;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _DescrizioneLunga;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool _IsRequired;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _MaxValue;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _MinValue;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _SqlCommand;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _TypeName;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _TypeNameEx;

        /// <summary>
        /// Holds the XML value list, one of the two mutually exclusive value sources checked by
        /// CK_DoTesExtraInfo_Valori_SqlCommand.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XElement _Valori;

        /// <summary>
        /// Holds the row version that the database sets on each write. It is read back after saves.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        global::System.Data.Linq.Binary _Ts;

        #endregion Campi

        #region Le colonne del database:

        /// <summary>
        ///  CK_DoTesExtraInfo_Cd_DoTesExtraInfo
        /// </summary>
        [CheckMethod(Columns = "Cd_DoTesExtraInfo", Name = "CK_DoTesExtraInfo_Cd_DoTesExtraInfo", SourceCS = "(sf.EQ(sf.RexIsMatch(Cd_DoTesExtraInfo,\"^[xX][a-zA-Z0-9_]*$\",0), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.Cd_DoTesExtraInfo),\"^[xX][a-zA-Z0-9_]*$\",0), true))", SourceSQL = "([dbo].[afn_RexIsMatch]([Cd_DoTesExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))")]
        public bool ValidateCheck_CK_DoTesExtraInfo_Cd_DoTesExtraInfo(List<string> messages)
        {
            // The pattern requires a leading x or X, then only letters, digits or underscores.
            // xColore_1 passes; Colore and x-1 fail. Together with varchar(22), this limits the
            // code to 22 such characters.
            if (
            (sf.EQ(sf.RexIsMatch(Cd_DoTesExtraInfo, "^[xX][a-zA-Z0-9_]*$", 0), true)).IsNotFalse())
                return true;
            // On failure, the constraint name is added, not a readable text. Callers can match the
            // name to the database constraint, which has the same name.
            messages.Add("CK_DoTesExtraInfo_Cd_DoTesExtraInfo");
            return false;
        } // CK_DoTesExtraInfo_Cd_DoTesExtraInfo.

        /// <summary>
        ///  CK_DoTesExtraInfo_ColLength
        /// </summary>
        [CheckMethod(Columns = "ColLength,TypeName", Name = "CK_DoTesExtraInfo_ColLength", SourceCS = "(sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == \"varchar\".TrimEnd()), ColLength == null)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColLength, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")), sf.IsNull({0}.ColLength)))", SourceSQL = "([ColLength]>(0) AND [TypeName]='varchar' OR [ColLength] IS NULL)")]
        public bool ValidateCheck_CK_DoTesExtraInfo_ColLength(List<string> messages)
        {
            // ColLength passes when it is null, or when it is positive and TypeName is varchar.
            // For example, 50 with varchar passes, 50 with int fails, and 0 with varchar fails.
            // TrimEnd ignores trailing spaces, as the SQL comparison in SourceSQL does.
            if (
            (sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == "varchar".TrimEnd()), ColLength == null)).IsNotFalse())
                return true;
            messages.Add("CK_DoTesExtraInfo_ColLength");
            return false;
        } // CK_DoTesExtraInfo_ColLength.

        /// <summary>
        ///  CK_DoTesExtraInfo_ColPrec
        /// </summary>
        [CheckMethod(Columns = "ColPrec,TypeName", Name = "CK_DoTesExtraInfo_ColPrec", SourceCS = "(sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColPrec == null)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColPrec, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColPrec)))", SourceSQL = "([ColPrec]>(0) AND [TypeName]='numeric' OR [ColPrec] IS NULL)")]
        public bool ValidateCheck_CK_DoTesExtraInfo_ColPrec(List<string> messages)
        {
            // Same shape as the ColLength rule, but tied to numeric: precision 18 with numeric
            // passes, while 0 with numeric or 18 with int fails.
            if (
            (sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColPrec == null)).IsNotFalse())
                return true;
            messages.Add("CK_DoTesExtraInfo_ColPrec");
            return false;
        } // CK_DoTesExtraInfo_ColPrec.

        /// <summary>
        ///  CK_DoTesExtraInfo_ColScale
        /// </summary>
        [CheckMethod(Columns = "ColScale,TypeName", Name = "CK_DoTesExtraInfo_ColScale", SourceCS = "(sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColScale == null)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GE({0}.ColScale, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColScale)))", SourceSQL = "([ColScale]>=(0) AND [TypeName]='numeric' OR [ColScale] IS NULL)")]
        public bool ValidateCheck_CK_DoTesExtraInfo_ColScale(List<string> messages)
        {
            // Unlike precision, scale uses GE, so 0 is allowed. numeric with scale 0 passes, while
            // a scale of -1, or any scale on a non-numeric type, fails.
            if (
            (sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColScale == null)).IsNotFalse())
                return true;
            messages.Add("CK_DoTesExtraInfo_ColScale");
            return false;
        } // CK_DoTesExtraInfo_ColScale.

        /// <summary>
        ///  CK_DoTesExtraInfo_TypeName
        /// </summary>
        [CheckMethod(Columns = "TypeName", Name = "CK_DoTesExtraInfo_TypeName", SourceCS = "sf.NnIn(TypeName, \"int\", \"numeric\", \"varchar\", \"date\", \"bit\")", SourceTS = "sf.IsNotFalse((sf.trimEnd({0}.TypeName) === \"int\" || sf.trimEnd({0}.TypeName) === \"numeric\" || sf.trimEnd({0}.TypeName) === \"varchar\" || sf.trimEnd({0}.TypeName) === \"date\" || sf.trimEnd({0}.TypeName) === \"bit\"))", SourceSQL = "([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')")]
        public bool ValidateCheck_CK_DoTesExtraInfo_TypeName(List<string> messages)
        {
            // The SQL form of this check accepts exactly int, numeric, varchar, date and bit.
            // These are also the only types TypeNameEx_Computed formats.
            if (
            sf.NnIn(TypeName, "int", "numeric", "varchar", "date", "bit"))
                return true;
            messages.Add("CK_DoTesExtraInfo_TypeName");
            return false;
        } // CK_DoTesExtraInfo_TypeName.

        /// <summary>
        ///  CK_DoTesExtraInfo_Valori_SqlCommand
        /// </summary>
        [CheckMethod(Columns = "SqlCommand,Valori", Name = "CK_DoTesExtraInfo_Valori_SqlCommand", SourceCS = "Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand))), sf.AND(sf.IsNotNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand)))), sf.AND(sf.IsNull({0}.Valori), sf.IsNotNull(sf.trimEnd({0}.SqlCommand)))))", SourceSQL = "([Valori] IS NULL AND [SqlCommand] IS NULL OR [Valori] IS NOT NULL AND [SqlCommand] IS NULL OR [Valori] IS NULL AND [SqlCommand] IS NOT NULL)")]
        public bool ValidateCheck_CK_DoTesExtraInfo_Valori_SqlCommand(List<string> messages)
        {
            // At most one value source may be set: both null, only Valori, or only SqlCommand
            // pass, and both set fails. SqlCommand is read through its getter here, so the value
            // is the adjusted one, not the raw field.
            if (
                Valori == null && SqlCommand == null ||
                Valori != null && SqlCommand == null ||
                Valori == null && SqlCommand != null)
                return true;
            messages.Add("CK_DoTesExtraInfo_Valori_SqlCommand");
            return false;
        } // CK_DoTesExtraInfo_Valori_SqlCommand.

        // --Check ------------------------------------------------------------------------------

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced, so each check can add to it without a null test. A list the
            // caller passes in collects every failure name.
            messages = messages ?? new List<string>();
            bool ret = true;

            // Each check runs even after an earlier one fails, so one call reports every broken
            // constraint, not only the first.
            if (!this.ValidateCheck_CK_DoTesExtraInfo_Cd_DoTesExtraInfo(messages))
                ret = false;
            if (!this.ValidateCheck_CK_DoTesExtraInfo_ColLength(messages))
                ret = false;
            if (!this.ValidateCheck_CK_DoTesExtraInfo_ColPrec(messages))
                ret = false;
            if (!this.ValidateCheck_CK_DoTesExtraInfo_ColScale(messages))
                ret = false;
            if (!this.ValidateCheck_CK_DoTesExtraInfo_TypeName(messages))
                ret = false;
            if (!this.ValidateCheck_CK_DoTesExtraInfo_Valori_SqlCommand(messages))
                ret = false;
            // True only when all six checks passed.
            return ret;
        }

        #region Cd_DoTesExtraInfo string (primary key) (db type: Varchar(22) Not Null)
        /// <summary>
        /// (COLUMN:Cd_DoTesExtraInfo; PK)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, IsPrimaryKey = true, DbType = "varchar(22) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = 22, ChkName = "CK_DoTesExtraInfo_Cd_DoTesExtraInfo", ChkExpr = "([dbo].[afn_RexIsMatch]([Cd_DoTesExtraInfo],'^[xX][a-zA-Z0-9_]*$',(0))=(1))")]
        public string Cd_DoTesExtraInfo
        {
            // The key property has no Storage setting, so LINQ to SQL loads and saves it through
            // this property, and both directions pass through AdjustValue.
            get { return base.AdjustValue(_Cd_DoTesExtraInfo); }
            set
            {
                value = base.AdjustValue(value);
                // Comparing after AdjustValue means that assigning a value that adjusts to the
                // current one raises no notification and marks nothing as changed.
                if (_Cd_DoTesExtraInfo != value)
                {
                    // The changing call gets both old and new values before the field is
                    // overwritten. Moving the assignment above it would lose the original value.
                    this.SendPropertyChanging("Cd_DoTesExtraInfo", _Cd_DoTesExtraInfo, value);
                    this._Cd_DoTesExtraInfo = value;
                    this.SendPropertyChanged("Cd_DoTesExtraInfo");
                }
            }
        }
        #endregion Cd_DoTesExtraInfo string (primary key) (db type: Varchar(22) Not Null)

        #region ColLength int? (db type: Int Null)
        /// <summary>
        /// (COLUMN:ColLength)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColLength", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
        public int? ColLength
        {
            // ColLength has Storage set, so LINQ to SQL writes _ColLength directly when it loads
            // rows, and this setter runs only for code assignments.
            get { return this._ColLength; }
            set
            {
                // Nullable comparison treats null and null as equal and null and a number as
                // different, so clearing or setting a null fires a notification.
                if (this._ColLength != value)
                {
                    this.SendPropertyChanging("ColLength", this._ColLength, value);
                    this._ColLength = value;
                    this.SendPropertyChanged("ColLength");
                }
            }
        }
        #endregion ColLength int? (db type: Int Null)

        #region ColPrec int? (db type: Int Null)
        /// <summary>
        /// (COLUMN:ColPrec)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColPrec", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
        public int? ColPrec
        {
            get { return this._ColPrec; }
            set
            {
                // Same change-only notification pattern as ColLength. ColPrec feeds the
                // CK_DoTesExtraInfo_ColPrec rule and the numeric branch of TypeNameEx.
                if (this._ColPrec != value)
                {
                    this.SendPropertyChanging("ColPrec", this._ColPrec, value);
                    this._ColPrec = value;
                    this.SendPropertyChanged("ColPrec");
                }
            }
        }
        #endregion ColPrec int? (db type: Int Null)

        #region ColScale int? (db type: Int Null)
        /// <summary>
        /// (COLUMN:ColScale)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColScale", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
        public int? ColScale
        {
            get { return this._ColScale; }
            set
            {
                // Scale is read by TypeNameEx only when TypeName is numeric, and is appended after
                // a comma and a space.
                if (this._ColScale != value)
                {
                    this.SendPropertyChanging("ColScale", this._ColScale, value);
                    this._ColScale = value;
                    this.SendPropertyChanged("ColScale");
                }
            }
        }
        #endregion ColScale int? (db type: Int Null)

        #region Descrizione string (non null) (db type: Varchar(22) Not Null)
        /// <summary>
        /// (COLUMN:Descrizione)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, IsPrimaryKey = false, DbType = "varchar(22) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = 22, DefaultTS = "\"\"")]
        public string Descrizione
        {
            get { return base.AdjustValue(_Descrizione); }
            set
            {
                // Descrizione is varchar(22) not null, so the constructor starts it as an empty
                // string, not null.
                value = base.AdjustValue(value);
                if (_Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        #endregion Descrizione string (non null) (db type: Varchar(22) Not Null)

        #region DescrizioneLunga string (db type: Varchar(80) Null)
        /// <summary>
        /// (COLUMN:DescrizioneLunga)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, IsPrimaryKey = false, DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = 80)]
        public string DescrizioneLunga
        {
            get { return base.AdjustValue(_DescrizioneLunga, true); }
            set
            {
                // The extra true argument is used consistently for this nullable column in its
                // getter, setter and Clone, so all three adjust the value the same way.
                value = base.AdjustValue(value, true);
                if (_DescrizioneLunga != value)
                {
                    this.SendPropertyChanging("DescrizioneLunga", _DescrizioneLunga, value);
                    this._DescrizioneLunga = value;
                    this.SendPropertyChanged("DescrizioneLunga");
                }
            }
        }
        #endregion DescrizioneLunga string (db type: Varchar(80) Null)

        #region IsRequired bool (non null) (db type: Bit Not Null)
        /// <summary>
        /// (COLUMN:IsRequired)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsRequired", CanBeNull = false, IsPrimaryKey = false, DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 104, Length = 1, Precision = 1, DefaultTS = "false")]
        public bool IsRequired
        {
            get { return this._IsRequired; }
            set
            {
                // The bool column is not null and defaults to false in the constructor, so every
                // new row has a definite value.
                if (this._IsRequired != value)
                {
                    this.SendPropertyChanging("IsRequired", this._IsRequired, value);
                    this._IsRequired = value;
                    this.SendPropertyChanged("IsRequired");
                }
            }
        }
        #endregion IsRequired bool (non null) (db type: Bit Not Null)

        #region MaxValue decimal? (db type: Numeric(18,6) Null)
        /// <summary>
        /// (COLUMN:MaxValue)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, IsPrimaryKey = false, DbType = "numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 108, Length = 9, Precision = 18, Scale = 6)]
        public decimal? MaxValue
        {
            get { return base.AdjustValue(_MaxValue); }
            set
            {
                // MaxValue and MinValue are numeric(18,6). No check here compares them with each
                // other.
                value = base.AdjustValue(value);
                if (_MaxValue != value)
                {
                    this.SendPropertyChanging("MaxValue", _MaxValue, value);
                    this._MaxValue = value;
                    this.SendPropertyChanged("MaxValue");
                }
            }
        }
        #endregion MaxValue decimal? (db type: Numeric(18,6) Null)

        #region MinValue decimal? (db type: Numeric(18,6) Null)
        /// <summary>
        /// (COLUMN:MinValue)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, IsPrimaryKey = false, DbType = "numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 108, Length = 9, Precision = 18, Scale = 6)]
        public decimal? MinValue
        {
            get { return base.AdjustValue(_MinValue); }
            set
            {
                value = base.AdjustValue(value);
                if (_MinValue != value)
                {
                    this.SendPropertyChanging("MinValue", _MinValue, value);
                    this._MinValue = value;
                    this.SendPropertyChanged("MinValue");
                }
            }
        }
        #endregion MinValue decimal? (db type: Numeric(18,6) Null)

        #region SqlCommand string (db type: Varchar(max) Null)
        /// <summary>
        /// (COLUMN:SqlCommand)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, IsPrimaryKey = false, DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = -1)]
        public string SqlCommand
        {
            get { return base.AdjustValue(_SqlCommand, true); }
            set
            {
                // Adjusted with true, like the other nullable strings. Its value decides, together
                // with Valori, whether CK_DoTesExtraInfo_Valori_SqlCommand passes.
                value = base.AdjustValue(value, true);
                if (_SqlCommand != value)
                {
                    this.SendPropertyChanging("SqlCommand", _SqlCommand, value);
                    this._SqlCommand = value;
                    this.SendPropertyChanged("SqlCommand");
                }
            }
        }
        #endregion SqlCommand string (db type: Varchar(max) Null)

        #region TypeName string (non null) (db type: Varchar(100) Not Null)
        /// <summary>
        /// (COLUMN:TypeName)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, IsPrimaryKey = false, DbType = "varchar(100) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = 100, ChkName = "CK_DoTesExtraInfo_TypeName", ChkExpr = "([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]=" +
  "'date' OR [TypeName]='bit')")]
        public string TypeName
        {
            get { return base.AdjustValue(_TypeName); }
            set
            {
                // Changing TypeName does not update TypeNameEx at once. RefreshComputedProperties,
                // or a database round trip through AutoSync, brings TypeNameEx up to date.
                value = base.AdjustValue(value);
                if (_TypeName != value)
                {
                    this.SendPropertyChanging("TypeName", _TypeName, value);
                    this._TypeName = value;
                    this.SendPropertyChanged("TypeName");
                }
            }
        }
        #endregion TypeName string (non null) (db type: Varchar(100) Not Null)

        #region TypeNameEx string (db type: Varchar(112) Null)
        /// <summary>
        /// (COLUMN:TypeNameEx)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated = true, DbType = "varchar(112) Null", Expression = "(case when [TypeName]='date' then 'smalldatetime' else [TypeName] end+case when [" +
  "TypeName]='varchar' then case when [ColLength]=(-1) then '(max)' else ('('+CONVER" +
  "T([varchar](4),[ColLength],(0)))+')' end when [TypeName]='numeric' then (case whe" +
  "n [ColPrec] IS NOT NULL then '('+CONVERT([varchar](4),[ColPrec],(0)) else '' end+" +
  "case when [ColScale] IS NOT NULL then ', '+CONVERT([varchar](4),[ColScale],(0)) e" +
  "lse '' end)+case when [ColPrec] IS NOT NULL then ')'  end else '' end)", UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.Always)]
        [Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 167, Length = 112, ExpressionCS = "((TypeName.TrimEnd() == \"date\".TrimEnd()) ? \"smalldatetime\" : TypeName) + ((Ty" +
  "peName.TrimEnd() == \"varchar\".TrimEnd()) ? ((sf.EQ(ColLength, -1)).IsTrue() ? \"(" +
  "max)\" : (\"(\" + (ColLength).ToString()) + \")\") : ((TypeName.TrimEnd() == \"numeric" +
  "\".TrimEnd()) ? (((ColPrec != null) ? \"(\" + (ColPrec).ToString() : String.Empty) " +
  "+ ((ColScale != null) ? \", \" + (ColScale).ToString() : String.Empty)) + ((ColPrec" +
  " != null) ? \")\" : default(String)) : String.Empty))", ExpressionTS = "((sf.EQ(sf.trimEnd({0}.TypeName), \"date\")) ? \"smalldatetime\" : sf.trimEnd({0}." +
  "TypeName)) + ((sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")) ? ((sf.EQ({0}.ColLengt" +
  "h, -1)) ? \"(max)\" : (\"(\" + (({0}.ColLength) + '')) + \")\") : ((sf.EQ(sf.trimEnd({" +
  "0}.TypeName), \"numeric\")) ? (((sf.IsNotNull({0}.ColPrec)) ? \"(\" + (({0}.ColPrec)" +
  " + '') : \"\") + ((sf.IsNotNull({0}.ColScale)) ? \", \" + (({0}.ColScale) + '') : \"" +
  "\")) + ((sf.IsNotNull({0}.ColPrec)) ? \")\" : \"\") : \"\"))", DepOnColums = "ColLength,ColPrec,ColScale,TypeName")]
        public string TypeNameEx
        {
            // The column is computed by the database: IsDbGenerated with UpdateCheck.Never keeps
            // it out of concurrency checks, and AutoSync.Always reloads it after every insert and
            // update.
            get { return base.AdjustValue(_TypeNameEx, true); }
            set
            {
                value = base.AdjustValue(value, true);
                if (_TypeNameEx != value)
                {
                    this.SendPropertyChanging("TypeNameEx", _TypeNameEx, value);
                    this._TypeNameEx = value;
                    this.SendPropertyChanged("TypeNameEx");
                }
            }
        }
        /// <summary>
        /// C# copy of the SQL computed-column expression, for an up-to-date value before saving.
        /// Examples: varchar with ColLength 50 gives varchar(50); varchar with -1 gives
        /// varchar(max); numeric with precision 18 and scale 6 gives numeric(18, 6); numeric with
        /// precision 10 and no scale gives numeric(10); date gives smalldatetime; int and bit are
        /// returned unchanged. It is excluded from JSON because it only derives from other columns.
        /// </summary>
        [JsonIgnore]
        public string TypeNameEx_Computed => (((TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + (
TypeName.TrimEnd() == "varchar".TrimEnd() ?
    (sf.EQ(ColLength, -1)).IsTrue() ? "(max)" : ("(" + (ColLength).ToString()) + ")" :
    TypeName.TrimEnd() == "numeric".TrimEnd() ? ((ColPrec.HasValue ? "(" + (ColPrec).ToString() : String.Empty) + (ColScale.HasValue ? ", " + (ColScale).ToString() : String.Empty))
                                              + (ColPrec.HasValue ? ")" : default(String)) : String.Empty)));
        #endregion TypeNameEx string (db type: Varchar(112) Null)

        #region Valori XElement (db type: Xml Null)
        /// <summary>
        /// (COLUMN:Valori)
        /// </summary>
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Valori", CanBeNull = true, IsPrimaryKey = false, DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(SqlUserTypeId = 241, Length = -1)]
        public XElement Valori
        {
            // UpdateCheck.Never is needed because SQL Server cannot compare xml values in the
            // WHERE clause of an optimistic update.
            get { return this._Valori; }
            set
            {
                // XElement has no == overload, so this compares references. Editing the same
                // element in place and assigning it back raises no change notification.
                if (this._Valori != value)
                {
                    this.SendPropertyChanging("Valori", this._Valori, value);
                    this._Valori = value;
                    this.SendPropertyChanged("Valori");
                }
            }
        }
        #endregion Valori XElement (db type: Xml Null)

        #region Ts Binary (db type: Timestamp Null)
        /// <summary>
        /// (COLUMN:Ts)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", CanBeNull = true, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, DbType = "timestamp Null")]
        [Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 189, Length = 8)]
        public global::System.Data.Linq.Binary Ts
        {
            // IsVersion makes LINQ to SQL use this rowversion for optimistic concurrency on
            // updates and deletes. AutoSync.Always reloads it after each write, so a later save
            // sends the current version.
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
        }
        #endregion Ts Binary (db type: Timestamp Null)

        #endregion Le colonne del database:

        public override void RefreshComputedProperties()
        {
            // Assigning through the setter raises change notifications only when the computed text
            // differs from the stored one, so an in-memory change to TypeName, ColLength, ColPrec
            // or ColScale can be reflected before the server recomputes the column.
            TypeNameEx = TypeNameEx_Computed;
        }
    } // DoTesExtraInfo.
} // Tornenix.ERP.DBM.
