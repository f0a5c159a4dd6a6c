/*
 * Maps SQL data types to the nearest .NET runtime type and wraps the ScriptDom parser so that
 * strings can be parsed directly. It also recovers the source text of parsed fragments and
 * regenerates T-SQL from a fragment. The type mapping flows from DataTypeReference down to
 * SqlDataTypeOption, with an optional Nullable<> wrap. The string parse overloads open a
 * StringReader and pass it to the parser's TextReader methods. Their throwing variants wrap any
 * reported errors in TSqlParserException.
 */
namespace Microsoft.SqlServer.TransactSql.ScriptDom
{
    #region «usings»
    using System.Xml;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using System.Collections.Generic;
    using Tornenix.Extensions;
    using static Tornenix.Ensure;
    using System;
    using System.IO;
    #endregion

    public static class DataTypeReference_Extensions
    {
        /// <summary>
        /// Built-in SQL types go through the option mapping and honour nullable. The xml type
        /// becomes XElement and the four named user types become Object, in both cases whatever
        /// nullable says. User type names are compared case-sensitively, so any other name or
        /// spelling throws.
        /// </summary>
        public static Type ToClosestRuntimeType(this DataTypeReference dataType, bool nullable)
        {
            switch (dataType)
            {
                case SqlDataTypeReference sqlDataTypeReference:
                    return sqlDataTypeReference.SqlDataTypeOption.ToClosestRuntimeType(nullable: nullable);
                case XmlDataTypeReference xmlDataTypeReference:
                    return typeof(System.Xml.Linq.XElement);
                case UserDataTypeReference udtr:
                    if (udtr.Name.BaseIdentifier.Value == "Variant")
                        return typeof(Object);
                    else if (udtr.Name.BaseIdentifier.Value == "Geometry")
                        return typeof(Object);
                    else if (udtr.Name.BaseIdentifier.Value == "Geography")
                        return typeof(Object);
                    else if (udtr.Name.BaseIdentifier.Value == "Hierarchyid")
                        return typeof(Object);
                    else
                        throw new Exception("Unexpected DataTypeReference type " + dataType.GetType().FullName);
                default:
                    throw new Exception("Unexpected DataTypeReference type " + dataType.GetType().FullName);
            }
        }
    }

    public static class SqlDataTypeOption_Extensions
    {
        /// <summary>
        /// Gives the nearest CLR type for each storage option. Any option not listed, including
        /// Sql_Variant, falls back to Object, and timestamp and rowversion map to byte arrays like
        /// the binary types.
        /// </summary>
        public static Type ToClosestRuntimeType(this SqlDataTypeOption val)
        {
            switch (val)
            {
                //exactnum
                case SqlDataTypeOption.Bit:
                    return typeof(Boolean);
                case SqlDataTypeOption.TinyInt:
                    return typeof(Byte);
                case SqlDataTypeOption.SmallInt:
                    return typeof(Int16);
                case SqlDataTypeOption.Int:
                    return typeof(Int32);
                case SqlDataTypeOption.BigInt:
                    return typeof(Int64);
                //binary type
                case SqlDataTypeOption.Binary:
                case SqlDataTypeOption.VarBinary:
                case SqlDataTypeOption.Image:
                    return typeof(Byte[]);
                //rowversion
                case SqlDataTypeOption.Timestamp:
                case SqlDataTypeOption.Rowversion:
                    return typeof(Byte[]);
                //char
                case SqlDataTypeOption.NChar:
                case SqlDataTypeOption.NVarChar:
                case SqlDataTypeOption.VarChar:
                case SqlDataTypeOption.Char:
                case SqlDataTypeOption.Text:
                case SqlDataTypeOption.NText:
                    return typeof(String);
                //datetime
                case SqlDataTypeOption.Date:
                case SqlDataTypeOption.DateTime:
                case SqlDataTypeOption.DateTime2:
                case SqlDataTypeOption.SmallDateTime:
                    return typeof(DateTime);
                case SqlDataTypeOption.Time:
                    return typeof(TimeSpan);
                case SqlDataTypeOption.DateTimeOffset:
                    return typeof(DateTimeOffset);
                //Decimal
                case SqlDataTypeOption.Decimal:
                case SqlDataTypeOption.Numeric:
                case SqlDataTypeOption.Money:
                case SqlDataTypeOption.SmallMoney:
                    return typeof(Decimal);
                case SqlDataTypeOption.Real:
                    return typeof(Single);
                case SqlDataTypeOption.Float:
                    return typeof(Double);
                case SqlDataTypeOption.UniqueIdentifier:
                    return typeof(Guid);
                case SqlDataTypeOption.Sql_Variant:
                    return typeof(Object);
                default:
                    return typeof(Object);
            }
        }

        /// <summary>
        /// Only value types are wrapped. Int with nullable gives Nullable&lt;Int32&gt;, while
        /// NVarChar stays String and VarBinary stays Byte[], because those types already accept
        /// null.
        /// </summary>
        public static Type ToClosestRuntimeType(this SqlDataTypeOption dto, bool nullable)
        {
            var systemType = dto.ToClosestRuntimeType();
            if (nullable && systemType.IsValueType)
                return typeof(Nullable<>).MakeGenericType(systemType);
            else
                return systemType;
        }
    }

    /// <summary>
    /// Subclass of Exception that prints error messages
    /// </summary>
    public class TSqlParserException : Exception
    {
        /// <summary>
        /// The parser's original error list is kept so that callers can inspect line, column and
        /// number instead of parsing the message.
        /// </summary>
        public readonly IList<ParseError> Errors;

        public TSqlParserException(IList<ParseError> errors) : base(errorsToString(errors))
        {
            Errors = errors;
        }

        private static string errorsToString(IList<ParseError> errors)
        {
            // Each error becomes one entry, showing line, column, offset, number and message,
            // under a fixed heading.
            return "Errors in sql code:\n"+errors.Select(e => $"\t(Line/Col:{e.Line},{e.Column}) - Offset:{e.Offset})  {e.Number} { e.Message }").Aggregate("\t\n");
        }

    }

    /// <summary>
    /// Overloads to make working with the parser simpler
    /// </summary>
    public static class TSql150Parser_Extensions
    {
        /// <summary>
        /// Throws on any parse error instead of returning a partial fragment. Use the out overload
        /// to inspect the errors and still get the fragment.
        /// </summary>
        public static TSqlFragment Parse(this TSql150Parser parser, string input)
        {
            var f = parser.Parse(input, out var errors);
            if (errors.Count > 0)
                throw new TSqlParserException(errors);
            else
                return f;
        }

        public static TSqlFragment Parse(this TSql150Parser parser, string input, out IList<ParseError> errors)
        {
            return parser.Parse(input, out errors, 0, 1, 1);
        }

        public static TSqlFragment Parse(this TSql150Parser parser, string input, out IList<ParseError> errors, int startOffset, int startLine, int startColumn)
        {
            // The reader is disposed once the parser returns, because the parse call consumes the
            // input before it returns.
            using (TextReader tr = new StringReader(input))
            {
                return parser.Parse(tr, out errors, startOffset, startLine, startColumn);
            }
        }

        public static BooleanExpression ParseBooleanExpression(this TSql150Parser parser, string input)
        {
            // As with Parse, any error throws a TSqlParserException that carries the full list.
            var f = parser.ParseBooleanExpression(input, out var errors);
            if (errors.Count > 0)
                throw new TSqlParserException(errors);
            else
                return f;
        }

        public static BooleanExpression ParseBooleanExpression(this TSql150Parser parser, string input, out IList<ParseError> errors)
        {
            using (TextReader tr = new StringReader(input))
            {
                return parser.ParseBooleanExpression(tr, out errors);
            }
        }

        public static ScalarExpression ParseExpression(this TSql150Parser parser, string input)
        {
            var f = parser.ParseExpression(input, out var errors);
            if (errors.Count > 0)
                throw new TSqlParserException(errors);
            else
                return f;
        }

        public static ScalarExpression ParseExpression(this TSql150Parser parser, string input, out IList<ParseError> errors)
        {
            using (TextReader tr = new StringReader(input))
            {
                return parser.ParseExpression(tr, out errors);
            }
        }

        public static IList<TSqlParserToken> GetTokenStream(this TSql150Parser parser, string input)
        {
            var f = parser.GetTokenStream(input, out var errors);
            if (errors.Count > 0)
                throw new TSqlParserException(errors);
            else
                return f;
        }
        public static IList<TSqlParserToken> GetTokenStream(this TSql150Parser parser, string input, out IList<ParseError> errors)
        {
            // This uses the same default start position as Parse, so token offsets line up with
            // input.
            return parser.GetTokenStream(input, out errors, 0, 1, 1);
        }

        public static IList<TSqlParserToken> GetTokenStream(this TSql150Parser parser, string input, out IList<ParseError> errors, int startOffset, int startLine, int startColumn)
        {
            using (TextReader tr = new StringReader(input))
            {
                return parser.GetTokenStream(tr, out errors, startOffset, startLine, startColumn);
            }
        }
    }

    public static class TSqlFragment_Extensions_internal
    {
        public static string GetText(this TSqlFragment f)
        {
            // Rebuilds the fragment's text from its tokens, from FirstTokenIndex through
            // LastTokenIndex inclusive, keeping the whitespace and comment tokens in between. For
            // example, indices 3 and 5 take tokens 3, 4 and 5.
            return f.ScriptTokenStream.Skip(f.FirstTokenIndex).Take(f.LastTokenIndex - f.FirstTokenIndex + 1).Select(e => e.Text).Aggregate(String.Empty);
        }

        public static string GetText(this TSqlFragment firstToken, TSqlFragment lastToken)
        {
            // Only firstToken's token stream is read, so both fragments must come from the same
            // parse. This check rejects a range that would produce a negative count.
            if (lastToken.LastTokenIndex < firstToken.FirstTokenIndex)
                throw new ArgumentException("lastToken can't preceed firstToken in TokenStream.");

            return firstToken.ScriptTokenStream.Skip(firstToken.FirstTokenIndex).Take(lastToken.LastTokenIndex - firstToken.FirstTokenIndex + 1).Select(e => e.Text).Aggregate(String.Empty);
        }


        public static string GetText(this TSqlFragment f, string orginalSourceCode)
        {
            // Slices the given source using the first token's offset and the fragment length. The
            // source must therefore be the exact text that was parsed, starting at offset 0.
            return orginalSourceCode.Substring(f.ScriptTokenStream[f.FirstTokenIndex].Offset, f.FragmentLength);
        }

        public static string GetText(this IList<TSqlParserToken> scriptTokenStream, int firstTokenIndex, int lastTokenIndex)
        {
            // Applies the same inclusive range rule as the fragment overloads, for callers that
            // hold raw token indices.
            return scriptTokenStream.Skip(firstTokenIndex).Take(lastTokenIndex - firstTokenIndex + 1).Select(e => e.Text).Aggregate(String.Empty);
        }

        public static string GenerateTSql(this TSqlFragment f)
        {
            // A null fragment yields null instead of reaching the generator.
            if (f == null)
                return null;
            // The text is regenerated from the tree with PascalCase keywords rather than copied
            // from the source, so its formatting may differ from the original input.
            new Sql150ScriptGenerator(new SqlScriptGeneratorOptions() { KeywordCasing = KeywordCasing.PascalCase }).GenerateScript(f, out var text);
            return text;
        }
    }
}
