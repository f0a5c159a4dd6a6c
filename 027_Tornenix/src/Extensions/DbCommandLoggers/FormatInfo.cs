/*
 * Describes named formats for turning a SQL command into log text, each made of an optional prefix
 * and suffix, a set of characters to trim, and a mode for how parameters are shown. The static
 * presets are built in a chain: each one clones an earlier preset and overrides only some
 * settings, so a preset must be declared after the one it clones. The properties are init-only, so
 * a format can't be changed after it is built; Clone is the way to derive a new one.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using static Tornenix.Extensions.DbCommandLoggers.FormatInfo;

namespace Tornenix.Extensions.DbCommandLoggers
{
    [DebuggerDisplay("{Name}")]
    public class FormatInfo
    {
        // Substitution items:
        internal const string tagServer = "$(Server)";
        internal const string tagDatabase = "$(Database)";
        internal const string tagApplicationIntent = "$(ApplicationIntent)";
        internal const string tagParameters = "$(Parameters)";
        internal const string tagRequestUri = "$(RequestUri)";

        /// <summary>
        /// The base preset sets only Name, so its prefix, suffix and trim characters are null and
        /// ParamsMode is None.
        /// </summary>
        public static FormatInfo PlainSqlCommand { get; } = new FormatInfo("PlainSqlCommand");


        public static FormatInfo TrimmedSqlCommand { get; } = PlainSqlCommand.Clone(
            newName: "TrimmedSqlCommand",
            charsToTrim: new[] { '\r', '\n', ' ', '\t' }
        );


        /// <summary>
        /// Passing suffix: null keeps the suffix of PlainSqlCommand, which is also null, so this
        /// preset has no suffix.
        /// </summary>
        public static FormatInfo ForDebugOut { get; } = PlainSqlCommand.Clone(
            newName: "ForDebugOut",
            prefix: $"--{tagApplicationIntent}" + System.Environment.NewLine +
                    tagParameters,
            suffix: null,
            charsToTrim: new[] { '\r', '\n', ' ', '\t' },
            parametersMode: ParametersMode.AsTSql
        );

        public static FormatInfo WithAiPlusGoAtEnd { get; } = TrimmedSqlCommand.Clone(
            newName: "WithAiPlusGoAtEnd",
            prefix: $"/*{tagApplicationIntent}*/ ",
            suffix: System.Environment.NewLine + "GO" + System.Environment.NewLine
        );

        /// <summary>
        /// Inherits the GO suffix and the trim characters from WithAiPlusGoAtEnd and replaces only
        /// the prefix and the parameters mode.
        /// </summary>
        public static FormatInfo WithTSqlParameters { get; } = WithAiPlusGoAtEnd.Clone(
            newName: "WithTSqlParameters",
            prefix: $"{tagParameters}/*{tagApplicationIntent}*/ ",           // Adds Parameters
            parametersMode: ParametersMode.AsTSql
        );

        public static FormatInfo WithCommentParameters { get; } = WithAiPlusGoAtEnd.Clone(
            newName: "WithCommentParameters",
            prefix: $"{tagParameters}/*{tagApplicationIntent}*/ ",           // Adds Parameters
            parametersMode: ParametersMode.AsComment
        );

        public static FormatInfo FullForLog4Net { get; } = WithAiPlusGoAtEnd.Clone(
            newName:   "FullForLog4Net",
            prefix:  $"-- {tagServer} - {tagDatabase} {tagRequestUri}" + System.Environment.NewLine +

                     $"{tagParameters}/*{tagApplicationIntent}*/ ",           // Adds Parameters

            parametersMode: ParametersMode.AsTSql
        );


        public enum ParametersMode
        {
            None = 0,
            AsTSql = 1,
            AsComment = 2,
        }

        public FormatInfo(string name)
        {
            this.Name = name;
        }

        public string Name { get; init; }
        public string Prefix { get; init; }
        public string Suffix { get; init; }

        public char[] CharsToTrim { get; init; }

        public ParametersMode ParamsMode { get; init; }

        /// <summary>
        /// A null argument keeps this instance's value. An empty charsToTrim array clears the trim
        /// characters to null, and a non-null prefix or suffix goes through NullIfEmpty.
        /// </summary>
        public FormatInfo Clone(
            string newName,
            string prefix = null, string suffix = null, char[] charsToTrim = null,
            ParametersMode? parametersMode = null
            )
        {
            return new FormatInfo(newName)
            {
                Prefix = prefix != null ? prefix.NullIfEmpty() : this.Prefix,
                Suffix = suffix != null ? suffix.NullIfEmpty() : this.Suffix,
                CharsToTrim =
                    charsToTrim != null ?
                        (charsToTrim.Length == 0 ? null : charsToTrim) :
                        this.CharsToTrim,
                ParamsMode = parametersMode ?? this.ParamsMode
            };
        }
    }
}
