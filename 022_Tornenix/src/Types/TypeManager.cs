/*
 * Maps CLR types to JavaScript, TypeScript and SQL Server types, and renders values and types as
 * TypeScript source text. TypeMapping holds two static tables: CLR types to JavaScript kinds, and
 * SQL type names with their user type ids to CLR types, empty-value source text and default
 * objects. TypeManager builds a name-to-type dictionary from the SQL table and pairs each CLR full
 * name with a C# empty value and a TypeScript empty literal; ToCsEmpty, ToTsEmpty and ToTsDefs
 * read these. ToTsExpr picks a formatter by type to render a value as a literal. ToTsType walks
 * types and collects generated class declarations in a dictionary the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using System.Linq.Expressions;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Globalization;

namespace Tornenix.Types
{
    public static class TypeMapping
    {
        /// <summary>
        /// Reads the Description attribute of the member of type named value, usually an enum
        /// field. GetMember returns an empty array for an unknown name, and the attribute array is
        /// empty when the member has no Description, so either case throws IndexOutOfRangeException
        /// rather than returning null.
        /// </summary>
        public static string GetDescription(Type type, string value)
        {
            var description = (DescriptionAttribute)type.GetMember(value)[0].GetCustomAttributes(typeof(DescriptionAttribute), false)[0];
            return description.Description;
        }

        #region ClrToJavascriptMapping
        /// <summary>
        /// One row of the CLR-to-JavaScript table; IsIntegerType separates whole-number types from
        /// the other Numeric rows.
        /// </summary>
        public class ClrToJavascriptMappingItem
        {
            public Type Type;
            public JavascriptType JavascriptType;
            public bool IsIntegerType;

            public ClrToJavascriptMappingItem(Type type, JavascriptType javascriptType, bool isIntegerType)
            {
                this.Type = type;
                this.JavascriptType = javascriptType;
                IsIntegerType = isIntegerType;
            }
        }

        /// <summary>
        /// The integer flag is true only for byte, short, int and long; decimal, float and double
        /// are Numeric without it. Binary, Guid and XElement are all carried as String.
        /// </summary>
        public static List<ClrToJavascriptMappingItem> ClrToJavascriptMapping =
        new List<ClrToJavascriptMappingItem>()
        {
            new ClrToJavascriptMappingItem(typeof(byte)   , JavascriptType.Numeric  , true),
            new ClrToJavascriptMappingItem(typeof(short)  , JavascriptType.Numeric  , true),
            new ClrToJavascriptMappingItem(typeof(int)    , JavascriptType.Numeric  , true),
            new ClrToJavascriptMappingItem(typeof(long)   , JavascriptType.Numeric  , true),
            new ClrToJavascriptMappingItem(typeof(decimal), JavascriptType.Numeric  , false),
            new ClrToJavascriptMappingItem(typeof(float)  , JavascriptType.Numeric  , false),
            new ClrToJavascriptMappingItem(typeof(double) , JavascriptType.Numeric  , false),
            new ClrToJavascriptMappingItem(typeof(Binary) , JavascriptType.String   , false),
            new ClrToJavascriptMappingItem(typeof(bool)   , JavascriptType.Boolean  , false),
            new ClrToJavascriptMappingItem(typeof(DateTime), JavascriptType.Datetime, false),
            new ClrToJavascriptMappingItem(typeof(Guid)   , JavascriptType.String   , false),
            new ClrToJavascriptMappingItem(typeof(string) , JavascriptType.String   , false),
            new ClrToJavascriptMappingItem(typeof(XElement), JavascriptType.String, false)
        };

        #endregion

        #region SqlToClrMapping

        /// <summary>
        /// One SQL Server column type: its name, its user type id, the CLR type it maps to, the
        /// empty value as C# source text (ClrEmptyVal) and a ready-made default object
        /// (ClrDefaultValue).
        /// </summary>
        public class OrmTypeMappingItem
        {
            public string SqlName;
            public Int16 SqlUserTypeId;
            public Type ClrType;
            public string ClrEmptyVal;
            public object ClrDefaultValue;

            /// <summary>
            /// These read-only properties are computed on every read from ClrType and
            /// SqlUserTypeId, so they follow any change to those fields.
            /// </summary>
            public bool ClrIsConvertible => ClrType.Implements(typeof(IConvertible));
            public string ClrTypeName => ClrType.Name;
            public bool ClrNullable => ClrType.IsNullable();
            /// <summary>
            /// Against the rows below, the trim ids 99, 231, 35 and 167 are ntext, nvarchar, text
            /// and varchar, and the pad ids 175 and 239 are char and nchar.
            /// </summary>
            public bool ClrRightTrim => ((int)SqlUserTypeId).IsIn(new[] { 99, 231, 231, 35, 167 });
            public bool ClrRightPad => ((int)SqlUserTypeId).IsIn(new[] { 175, 239 });

            public OrmTypeMappingItem(string sqlName, Int16 sqlUserTypeId, Type clrType, string clrEmptyVal, object clrDefaultValue)
            {
                this.SqlName = sqlName;
                this.SqlUserTypeId = sqlUserTypeId;
                this.ClrType = clrType;
                this.ClrEmptyVal = clrEmptyVal;
                this.ClrDefaultValue = clrDefaultValue;
            }
        }

        /// <summary>
        /// DbToCsTypes keys this list by SqlName, so each SqlName must stay unique; a duplicate
        /// makes ToDictionary throw while TypeManager is first initialised. Every binary type maps
        /// to System.Data.Linq.Binary. The timestamp default wraps an 8-byte array, while the other
        /// binary defaults wrap an empty one.
        /// </summary>
        public static List<OrmTypeMappingItem> SqlToClrMapping =
        new List<OrmTypeMappingItem>()
        {
            //http://msdn.microsoft.com/en-us/library/ms379313(v=vs.80).aspx
            new OrmTypeMappingItem("tinyint"          , 48 , typeof(Byte)      , "(Byte)0"                 , (Byte)0                             ), //Boolean ■ Byte ■ SByte
            new OrmTypeMappingItem("smallint"         , 52 , typeof(Int16)     , "(Int16)0"                , (Int16)0                            ), //Boolean ■ Byte ■ SByte ■ Int16 ■ UInt16
            new OrmTypeMappingItem("int"              , 56 , typeof(Int32)     , "(Int32)0"                , 0                                   ), //Boolean ■ Byte ■ SByte ■ Int16 ■ UInt16 ■ Int32 ■ UInt32
            new OrmTypeMappingItem("bigint"           , 127, typeof(Int64)     , "(Int64)0"                , (Int64)0                            ), //Boolean ■ Byte ■ SByte ■ Int16 ■ UInt16 ■ Int32 ■ UInt32 ■ Int64 ■ UInt64
            new OrmTypeMappingItem("char"             , 175, typeof(String)    , "String.Empty"            , null                                ), //Char ■ String
            new OrmTypeMappingItem("nchar"            , 239, typeof(String)    , "String.Empty"            , null                                ), //Char ■ String
            new OrmTypeMappingItem("varchar"          , 167, typeof(String)    , "String.Empty"            , null                                ), //Char ■ String 
            new OrmTypeMappingItem("nvarchar"         , 231, typeof(String)    , "String.Empty"            , null                                ), //Char ■ String 
            new OrmTypeMappingItem("sysname"          , 256, typeof(String)    , "String.Empty"            , null                                ),
            new OrmTypeMappingItem("text"             , 35 , typeof(String)    , "String.Empty"            , null                                ), //Char ■ String 
            new OrmTypeMappingItem("ntext"            , 99 , typeof(String)    , "String.Empty"            , null                                ), //Char ■ String 
            new OrmTypeMappingItem("bit"              , 104, typeof(Boolean)   , "false"                   , false                               ), //Boolean
            new OrmTypeMappingItem("decimal"          , 106, typeof(Decimal)   , "Decimal.Zero"            , Decimal.Zero                        ), //Decimal 
            new OrmTypeMappingItem("smallmoney"       , 122, typeof(Decimal)   , "Decimal.Zero"            , Decimal.Zero                        ), //Decimal 
            new OrmTypeMappingItem("money"            , 60 , typeof(Decimal)   , "Decimal.Zero"            , Decimal.Zero                        ), //Decimal 
            new OrmTypeMappingItem("numeric"          , 108, typeof(Decimal)   , "Decimal.Zero"            , Decimal.Zero                        ), //Decimal
            new OrmTypeMappingItem("real"             , 59 , typeof(Single)    , "0.0f"                    , 0.0f                                ), //Single 
            new OrmTypeMappingItem("float"            , 62 , typeof(Double)    , "0.0d"                    , 0.0d                                ), //Double 
            new OrmTypeMappingItem("uniqueidentifier" , 36 , typeof(Guid)      , "Guid.Empty"              , new Guid()                          ), //Guid 
            new OrmTypeMappingItem("sql_variant"      , 98 , typeof(Object)    , "new Object()"            , new Object()                        ),
            new OrmTypeMappingItem("smalldatetime"    , 58 , typeof(DateTime)  , "new DateTime()"          , new DateTime()                      ), //DateTime 
            new OrmTypeMappingItem("date"             , 40 , typeof(DateTime)  , "new DateTime()"          , new DateTime()                      ), //DateTime 
            new OrmTypeMappingItem("datetime"         , 61 , typeof(DateTime)  , "new DateTime()"          , new DateTime()                      ), //DateTime 
            new OrmTypeMappingItem("datetime2"        , 42 , typeof(DateTime)  , "new DateTime()"          , new DateTime()                      ), //DateTime 
            new OrmTypeMappingItem("time"             , 41 , typeof(TimeSpan)  , "new TimeSpan()"          , new TimeSpan()                      ), //TimeSpan 
            new OrmTypeMappingItem("datetimeoffset"   , 43 , typeof(DateTimeOffset), "new DateTimeOffset()", new DateTimeOffset()                  ), //DateTimeOffset 
            new OrmTypeMappingItem("binary"           , 173, typeof(Binary)    , "new Byte[0]"             , new Binary(new Byte[0])             ), //Byte[] 
            new OrmTypeMappingItem("timestamp"        , 189, typeof(Binary)    , "new Byte[8]"             , new Binary(new Byte[8])             ), //Byte[] 
            new OrmTypeMappingItem("image"            , 34 , typeof(Binary)    , "new Byte[0]"             , new Binary(new Byte[0])             ), //Byte[] 
            new OrmTypeMappingItem("varbinary"        , 165, typeof(Binary)    , "new Byte[0]"             , new Binary(new Byte[0])             ), //Byte[]
            new OrmTypeMappingItem("xml"              ,  241, typeof(XElement) , null                      , null)
        };

        #endregion
    }

    public static partial class TypeManager
    {
        /// <summary>
        /// Maps SQL type names to CLR types. It is built once when TypeManager initialises, and its
        /// lower-case names are the keys that the SqlDbType overload of ToCsEmpty looks up.
        /// </summary>
        private static readonly Dictionary<string, Type> DbToCsTypes =
        TypeMapping.SqlToClrMapping.ToDictionary(e => e.SqlName, e => e.ClrType);

        #region CsTypes
        /// <summary>
        /// The empty value of one CLR type in two forms: a C# object, and TypeScript literal text.
        /// </summary>
        public class CsTypeItem
        {
            public object CSEmptyValue;
            public string TSEmptyValue;
        }

        #endregion

        /// <summary>
        /// Keyed by Type.FullName. Every CLR type in SqlToClrMapping has an entry, so any SQL name
        /// in DbToCsTypes resolves here. Nullable&lt;T&gt; has no key of its own, so callers must
        /// unwrap it first. System.Object and XAttribute are null in both forms, while TimeSpan has
        /// a null C# value but an empty-string TypeScript literal.
        /// </summary>
        private static readonly Dictionary<string, CsTypeItem> CsTypes =
        new Dictionary<string, CsTypeItem>
        {
            { "System.Boolean"         , new CsTypeItem(){CSEmptyValue = false                           , TSEmptyValue = "false"}                    },
            { "System.Byte"            , new CsTypeItem(){CSEmptyValue = (Byte)0                         , TSEmptyValue = "0"}                        },
            { "System.Byte[]"          , new CsTypeItem(){CSEmptyValue = ""                              , TSEmptyValue = "\"\""}                     },
            { "System.Data.Linq.Binary", new CsTypeItem(){CSEmptyValue = ""                              , TSEmptyValue = "\"\""}                     },
            { "System.DateTime"        , new CsTypeItem(){CSEmptyValue = new DateTime()                  , TSEmptyValue = "new Date('0001-01-01T00:00:00')"} },
            { "System.DateTimeOffset"  , new CsTypeItem(){CSEmptyValue = new DateTimeOffset()            , TSEmptyValue = "0"}                        },
            { "System.Decimal"         , new CsTypeItem(){CSEmptyValue = Decimal.Zero                    , TSEmptyValue = "0"}                        },
            { "System.Double"          , new CsTypeItem(){CSEmptyValue = 0.0d                            , TSEmptyValue = "0"}                        },
            { "System.Guid"            , new CsTypeItem(){CSEmptyValue = new Guid()                      , TSEmptyValue = "\"00000000-0000-0000-0000-000000000000\""} },
            { "System.Int16"           , new CsTypeItem(){CSEmptyValue = (Int16)0                        , TSEmptyValue = "0"}                        },
            { "System.Int32"           , new CsTypeItem(){CSEmptyValue = 0                               , TSEmptyValue = "0"}                        },
            { "System.Int64"           , new CsTypeItem(){CSEmptyValue = 0L                              , TSEmptyValue = "0"}                        },
            { "System.Object"          , new CsTypeItem(){CSEmptyValue = null                            , TSEmptyValue = null}                       },
            { "System.Char"            , new CsTypeItem(){CSEmptyValue = ""                              , TSEmptyValue = "''"}                       },
            { "System.Single"          , new CsTypeItem(){CSEmptyValue = 0.0f                            , TSEmptyValue = "0"}                        },
            { "System.String"          , new CsTypeItem(){CSEmptyValue = ""                              , TSEmptyValue = "\"\""}                     },
            { "System.TimeSpan"        , new CsTypeItem(){CSEmptyValue = null                            , TSEmptyValue = "\"\""}                     },
            { "System.Xml.Linq.XElement"        , new CsTypeItem(){CSEmptyValue = new XElement("null")   , TSEmptyValue = "{}"} },
            { "System.Xml.Linq.XAttribute"        , new CsTypeItem(){CSEmptyValue = null   , TSEmptyValue = null} },
        };

        /// <summary>
        /// Uses two lookups: the lower-case enum name picks the CLR type in DbToCsTypes, and that
        /// type's FullName picks the CsTypes entry. For example, NVarChar gives "nvarchar", then
        /// System.String, then "". Variant gives "variant", but the table's row is "sql_variant",
        /// so the lookup throws KeyNotFoundException.
        /// </summary>
        public static object ToCsEmpty(this System.Data.SqlDbType sqlDbType)
        {
            var sqlDbTypeIcs = sqlDbType.ToLowerString();
            return CsTypes[DbToCsTypes[sqlDbTypeIcs].FullName].CSEmptyValue;
        }

        /// <summary>
        /// Only an exact FullName match counts: int? has a different FullName from Int32, so it
        /// falls through and throws. An enum not listed in the table yields null.
        /// </summary>
        public static object ToCsEmpty(this Type type)
        {
            if (CsTypes.ContainsKey(type.FullName))
                return CsTypes[type.FullName].CSEmptyValue;
            else if (type.IsEnum)
                return null;
            else
                throw new Exception("Unknown type in ToCSEmptyValue(): " + type.FullName);
        }

        /// <summary>
        /// Same lookup as ToCsEmpty, but returns the TypeScript literal text; enums give "0", which
        /// fits their numeric TypeScript type.
        /// </summary>
        public static string ToTsEmpty(this Type type)
        {
            if (CsTypes.ContainsKey(type.FullName))
                return CsTypes[type.FullName].TSEmptyValue;
            else if (type.IsEnum)
                return "0";
            else
                throw new Exception("Unknown type in ToTSEmptyValue(): " + type.FullName);
        }

        public static string ToTsEmpty(this PropertyInfo pi)
        {
            // Unwraps Nullable<T> first, so an int? property gives "0" instead of throwing.
            return ToTsEmpty(Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
        }

        /// <summary>
        /// Reads the named property from ctrl through ctrlType, then formats the value as propType,
        /// which replaces the declared type when the formatter is chosen. An unknown property name
        /// makes GetProperty return null, so the value read throws NullReferenceException.
        /// </summary>
        public static string ToTsExpr(this object ctrl, string propName, Type propType, Type ctrlType)
        {
            PropertyInfo pi = ctrlType.GetProperty(propName);
            object propData = ctrlType.GetProperty(propName).GetValue(ctrl, null);
            return ToTsExpr(pi, propData, propType);
        }

        public static string ToTsExpr(this PropertyInfo pi, object propData, Type realType = null)
        {
            // Null data returns null before any formatter runs, so the formatters' own null
            // branches are not reached from this path.
            if (propData == null)
                return null;

            var ctrlPropTypeRM = realType != null ? realType : Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;

            // When realType is itself Nullable<T>, it is unwrapped here as well.
            if (ctrlPropTypeRM.IsNullableOf())
                ctrlPropTypeRM = Nullable.GetUnderlyingType(ctrlPropTypeRM);

            // Dispatch is by exact type equality, in this order. Enums other than AnchorStyles and
            // HorizontalAlignment reach AsValueTypeLiteral, and unlisted types get the warning
            // literal. Long values go through AsDecimalLiteral, so 5000000000L renders as
            // "5000000000" and is never passed to Convert.ToInt32.
            Func<object, string> format;

            if (ctrlPropTypeRM == typeof(object))
                format = AsObjectLiteral;
            else if (ctrlPropTypeRM == typeof(bool))
                format = AsBooleanLiteral;
            else if (ctrlPropTypeRM == typeof(string))
                format = AsStringLiteral;
            else if (ctrlPropTypeRM == typeof(byte))
                format = AsIntegerLiteral;
            else if (ctrlPropTypeRM == typeof(short))
                format = AsIntegerLiteral;
            else if (ctrlPropTypeRM == typeof(int))
                format = AsIntegerLiteral;
            else if (ctrlPropTypeRM == typeof(long))
                format = AsDecimalLiteral;
            else if (ctrlPropTypeRM == typeof(double))
                format = AsDoubleLiteral;
            else if (ctrlPropTypeRM == typeof(float))
                format = AsSingleLiteral;
            else if (ctrlPropTypeRM == typeof(decimal))
                format = AsDecimalLiteral;
            else if (ctrlPropTypeRM == typeof(Guid))
                format = AsGuidLiteral;
            else if (ctrlPropTypeRM == typeof(Guid?))
                format = AsGuidLiteral;
            else if (ctrlPropTypeRM == typeof(AnchorStyles))
                format = AsAnchorStylesLiteral;
            else if (ctrlPropTypeRM == typeof(HorizontalAlignment))
                format = AsHorizontalAlignmentLiteral;
            else if (ctrlPropTypeRM == typeof(DateTime))
                format = AsDateTimeLiteral;
            else if (ctrlPropTypeRM.IsEnum) // Enumerations
                format = AsValueTypeLiteral;
            else
                format = AsUndefinedLiteral;

            // The formatter's string replaces propData, which is why it is cast back to string.
            propData = format(propData);
            return (string)propData;
        }

        /// <summary>
        /// Gives the default-value literal for a property's TypeScript field. A non-null DefaultTS
        /// on its ColumnExAttribute wins; otherwise the CsTypes literal for the unwrapped type is
        /// used. Enums give "null" here, where ToTsEmpty gives "0". Unknown types throw with a
        /// message that names ToCSEmptyValue.
        /// </summary>
        public static string ToTsDefs(this PropertyInfo pi)
        {
            var ctrlPropTypeRM = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;

            var newerAttr = pi.GetCustomAttribute<ColumnExAttribute>();
            if (newerAttr?.DefaultTS != null)
                return newerAttr.DefaultTS;

            if (CsTypes.ContainsKey(ctrlPropTypeRM.FullName))
                return CsTypes[ctrlPropTypeRM.FullName].TSEmptyValue;
            else if (ctrlPropTypeRM.IsEnum)
                return "null";
            else
                throw new Exception("Unknown type in ToCSEmptyValue(): " + ctrlPropTypeRM.FullName);
        }

        public static string ToTsParm(this Type type, Dictionary<string, string> relTypeDefinitions = null, string typeName = null)
        {
            bool isNullable = type == null || type.IsNullableOf() || !type.IsValueType;
            isNullable = false;
            // With an empty first placeholder, the result is a bare annotation, e.g. int gives ":
            // number".
            return "{0}: {1}".Merge(isNullable ? "?" : "", ToTsType(type, relTypeDefinitions, typeName));
        }

        /// <summary>
        /// Maps a CLR type to TypeScript type text. Null and object give any. Nullable&lt;T&gt; is
        /// replaced by T, which then goes through the checks below. List&lt;T&gt; and
        /// IQueryable&lt;T&gt; become Array&lt;T&gt;, and Dictionary&lt;K,V&gt; becomes an index
        /// signature. Any other generic type falls through to the later checks.
        /// </summary>
        public static string ToTsType(this Type type, Dictionary<string, string> relTypeDefinitions = null, string typeName = null, bool recursive = true)
        {
            if (type == null || type == typeof(object))
                return "any";

            // Anonymous types, whose names start with <>f__AnonymousType, skip this branch and
            // reach the class branch further down.
            if (type.IsGenericType && !type.Name.StartsWith("<>f__AnonymousType"))
            {
                Type genericTypeDef = type.GetGenericTypeDefinition();

                if (genericTypeDef == typeof(Nullable<>))
                {
                    type = Nullable.GetUnderlyingType(type);
                }
                else if (genericTypeDef == typeof(List<>) || genericTypeDef == typeof(IQueryable<>))
                {
                    Type collectionType = type.GetGenericArguments()[0];
                    // The element is mapped with the default recursive=true, so element classes
                    // are expanded even inside a call made with recursive false. typeName is
                    // passed on, so a supplied name labels the element's class declaration.
                    // Example: List<int?> gives Array<number>.
                    return "Array<" + type.GetGenericArguments()[0].ToTsType(relTypeDefinitions, typeName) + ">";
                }
                else if (genericTypeDef == typeof(Dictionary<,>))
                {
                    Type keyType = type.GetGenericArguments()[0];
                    Type valueType = type.GetGenericArguments()[1];
                    // Braces are doubled to escape them in the format string, e.g.
                    // Dictionary<string,int> gives "{ [key: string]: number }".
                    return "{{ [key: {0}]: {1} }}".Merge(keyType.ToTsType(relTypeDefinitions, typeName), valueType.ToTsType(relTypeDefinitions, typeName));
                }
            }

            if (type == null || type == typeof(object))
                return "any";

            if (type == typeof(char) || type == typeof(char?))
                return "string";

            if (type == typeof(string))
                return "string";

            if (type == typeof(string[]))
                return "Array<string>";

            // Char has already returned string above, so this check matches only float, double and
            // decimal.
            if (Type.GetTypeCode(type).IsIn(new[] { TypeCode.Char, TypeCode.Single, TypeCode.Double, TypeCode.Decimal }))
                return "number";

            if (Type.GetTypeCode(type).IsIn(new[] { TypeCode.SByte, TypeCode.Int16, TypeCode.Int32, TypeCode.Int64 }))
                return "number";

            if (Type.GetTypeCode(type).IsIn(new[] { TypeCode.Byte, TypeCode.UInt16, TypeCode.UInt32, TypeCode.UInt64 }))
                return "number";

            if (type == typeof(DateTime) || type == typeof(DateTime?))
                return "Date";

            if (type == typeof(bool) || type == typeof(bool?))
                return "boolean";

            if (type == typeof(Guid) || type == typeof(Guid?))
                return "string";

            if (type.IsEnum)
                return GetEnum(type, relTypeDefinitions, typeName);

            // Matches JToken only; derived types such as JObject are not equal to it and go to the
            // class branch.
            if (type == typeof(JToken))
                return "any";

            // Non-primitive structs and classes go to GetType with recursive false, so their
            // members are mapped one level deep. For example, with a dictionary, TimeSpan is
            // emitted as an export class listing its public properties. Anything still unmatched,
            // or any type reached with recursive false, gives any.
            if (recursive)
            {
                if (type.IsValueType && !type.IsPrimitive)
                    return GetType(type, relTypeDefinitions, typeName, false);

                if (type.IsClass)
                    return GetType(type, relTypeDefinitions, typeName, false);
            }

            return "any";
        }

        /// <summary>
        /// With a dictionary, it stores an export class declaration under typeName (type.Name by
        /// default) the first time and returns that name. Keys are simple names, so two types with
        /// the same Name share the first declaration. Without a dictionary, it returns typeName, or
        /// any when typeName is null.
        /// </summary>
        private static string GetType(Type type, Dictionary<string, string> relTypeDefinitions, string typeName, bool recursive)
        {
            StringBuilder sb;
            if (relTypeDefinitions != null)
            {
                if (typeName == null)
                {
                    typeName = type.Name;
                }

                if (!relTypeDefinitions.ContainsKey(typeName))
                {
                    sb = new StringBuilder();

                    // Includes public instance fields and properties, leaving out those marked
                    // JsonIgnore. A class Order with int Id and string Name gives "export class
                    // Order { ", "\tId: number;", "\tName: string;", "}".
                    var fieldInfos = type
                       .GetFields(BindingFlags.Instance | BindingFlags.Public)
                       .Where(p => !p.IsDefined(typeof(JsonIgnoreAttribute)));

                    var propertyInfos = type
                        .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                        .Where(p => !p.IsDefined(typeof(JsonIgnoreAttribute)));

                    sb.WriteLine("export class {0} {{ ", typeName);
                    // Members are mapped with typeName null, so each uses its own name, and with
                    // recursive false, so a member of class or struct type becomes any. List and
                    // dictionary element types are still expanded, because that branch calls with
                    // recursion on.
                    fieldInfos.ForEach(fi => sb.WriteLine("\t{0}: {1};", fi.Name, fi.FieldType.ToTsType(relTypeDefinitions, typeName: null, recursive: recursive)));
                    propertyInfos.ForEach(pi => sb.WriteLine("\t{0}: {1};", pi.Name, pi.PropertyType.ToTsType(relTypeDefinitions, typeName: null, recursive: recursive)));
                    sb.WriteLine("}");

                    // The declaration is stored only after all of its members have been written.
                    relTypeDefinitions.Add(typeName, sb.ToString());
                }
            }
            else
            {
                if (typeName == null)
                    typeName = "any";
            }

            return typeName;
        }

        /// <summary>
        /// Enums travel as their numbers (their type code already maps them to "number" above).
        /// </summary>
        private static string GetEnum(Type type, Dictionary<string, string> relTypeDefinitions, string typeName) => "number";

        /// <summary>
        /// Output for types with no formatter; the value is ignored, and the TypeScript comment
        /// marks the spot in the generated text.
        /// </summary>
        private static string AsUndefinedLiteral(object pVal)
        {
            return $"null /* WARNING */";
        }

        /// <summary>
        /// Expression strings pass through as expressions. Any other value is emitted raw and
        /// unquoted as its Convert.ToString text, and an empty result becomes a C# null rather than
        /// the text "null".
        /// </summary>
        private static string AsObjectLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            var strValue = Convert.ToString(pVal);
            return strValue != "" ? strValue : null;
        }

        /// <summary>
        /// Values outside the Int32 range throw OverflowException, and fractional numeric input is
        /// rounded by Convert.ToInt32.
        /// </summary>
        private static string AsIntegerLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            return Convert.ToInt32(pVal).ToStringIc();
        }

        private static string AsSingleLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            return Convert.ToSingle(pVal).ToStringIc();
        }

        /// <summary>
        /// Also serves long, so 64-bit values keep all their digits.
        /// </summary>
        private static string AsDecimalLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            return Convert.ToDecimal(pVal).ToStringIc();
        }

        private static string AsDoubleLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            // The "R" format keeps enough digits to parse back to the same double, and the
            // invariant culture keeps a dot as the decimal separator, e.g. 0.1 gives "0.1".
            return Convert.ToDouble(pVal).ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Has no expression check. The unboxing cast needs a boxed Guid, so other data throws
        /// InvalidCastException. Example: 12345678-9abc-def0-1234-56789abcdef0 gives
        /// '_12345678_9abc_def0_1234_56789abcdef0'.
        /// </summary>
        private static string AsGuidLiteral(object pVal)
        {
            if (pVal == null)
                return "null";
            return "'_" + ((Guid)pVal).ToString().Replace("-", "_") + "'";
        }

        /// <summary>
        /// Round-trips through text: bool.Parse accepts only True or False in any case, so a value
        /// such as 1 throws FormatException. The result is lower-cased to true or false.
        /// </summary>
        private static string AsBooleanLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            return bool.Parse(pVal.ToString()).ToString().ToLower();
        }

        /// <summary>
        /// Non-expression strings are JavaScript-escaped and wrapped in single quotes, e.g. it's
        /// gives 'it\'s'.
        /// </summary>
        private static string AsStringLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (AsExpressionLiteral(pVal, out exp))
                return exp;

            var escValue = pVal.ToString();
            return "'" + HttpUtility.JavaScriptStringEncode(escValue) + "'";
        }

        /// <summary>
        /// The unboxing to int works because the enum's underlying type is int, so the flags
        /// combine into one number, e.g. Top|Left gives "5".
        /// </summary>
        private static string AsAnchorStylesLiteral(object pVal)
        {
            if (pVal == null)
                return "null";
            return ((int)pVal).ToStringIc();
        }

        private static string AsHorizontalAlignmentLiteral(object pVal)
        {
            if (pVal == null)
                return "null";
            return ((int)pVal).ToStringIc();
        }

        /// <summary>
        /// Only expression strings produce output; a real DateTime value is not a string, so it
        /// gets the warning literal.
        /// </summary>
        private static string AsDateTimeLiteral(object pVal)
        {
            if (pVal == null)
                return "null";

            string exp;
            if (!AsExpressionLiteral(pVal, out exp))
                return "null /* WARNING */";
            return exp;
        }

        private static string AsValueTypeLiteral(object pVal)
        {
            if (pVal == null)
                return "Undefined";
            // Enums are written as their numeric value, e.g. a member whose value is 3 gives "3".
            return Convert.ToInt64(pVal).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A string that starts with "ie:" or "de:", in any case, counts as an expression. The
        /// whole string, prefix included, is escaped and written as &lt;any&gt;'...' so TypeScript
        /// treats it as any, e.g. "de:x" gives &lt;any&gt;'de:x'. Any other value returns false and
        /// leaves pExp null.
        /// </summary>
        private static bool AsExpressionLiteral(object pVal, out string pExp)
        {
            pExp = null;
            string expression = pVal as string;
            if (expression != null && expression.Length >= 3
                && expression.Left(3).ToLower().IsIn("ie:", "de:"))
            {
                pExp = "<any>'" + HttpUtility.JavaScriptStringEncode(expression) + "'";
                return true;
            }
            return false;
        }
    }
}
