using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tornenix.Extensions;


namespace Tornenix.SoFa
{
	/// <summary>
	/// Analizza la stringa di definizione di un tipo della base dati SQL Server.
	/// (Non supporta la definizione di array).
	/// Di ogni tipo in Length, Precision e Scale si ha:
	///		- null se non applicabile;
	///		- default se non c'è né in SqlTypeDef, né in dbType;
	///		- valore di SqlTypeDef.
	/// </summary>
	public class SqlTypeParser
	{
		/// <summary>
		/// Requires the whole string to be a type name, an optional "(n)", "(max)" or "(p,s)", and
		/// an optional [not] null; trailing text such as "identity(1,1)" or "primary key" makes the
		/// match fail and leaves every property unset.
		/// </summary>
		private static readonly Regex parseSqlTypeRex = new Regex(@"^\s*(?<type>\w+2?)\s*
																	(
																	(  \(\s*(?<length>(\d+)|(max))                       \s*\) ) 
																	| 
																	(( \(\s*(?<precision>\d+)\s*,\s*(?<scale>\d+) \s*\) ))
																	)?
																	\s*((?<not>not)?\s*(?<null>null))?\s*$", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
		/// <summary>
		/// Keys are matched case-insensitively; the constructor indexes this table with the parsed
		/// name, so a type absent here (e.g. a user type) throws KeyNotFoundException.
		/// </summary>
		public static readonly Dictionary<string, int> SqlTypeNames = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
																		{
																			{ "image", 34},
																			{ "text", 35},
																			{ "uniqueidentifier", 36},
																			{ "date", 40},
																			{ "time", 41},
																			{ "datetime2", 42},
																			{ "datetimeoffset", 43},
																			{ "tinyint", 48},
																			{ "smallint", 52},
																			{ "int", 56},
																			{ "smalldatetime", 58},
																			{ "real", 59},
																			{ "money", 60},
																			{ "datetime", 61},
																			{ "float", 62},
																			{ "sql_variant", 98},
																			{ "ntext", 99},
																			{ "bit", 104},
																			{ "decimal", 106},
																			{ "numeric", 108},
																			{ "smallmoney", 122},
																			{ "bigint", 127},
																			{ "hierarchyid", 128},
																			{ "geometry", 129},
																			{ "geography", 130},
																			{ "varbinary", 165},
																			{ "varchar", 167},
																			{ "binary", 173},
																			{ "char", 175},
																			{ "timestamp", 189},
																			{ "nvarchar", 231},
																			{ "nchar", 239},
																			{ "xml", 241},
																			{ "sysname", 256},
																		};
		public string TypeName { get; private set; }
		public int SqlUserTypeId { get; private set; }
		/// <summary>
		/// The initial 0 survives only when the definition is null or does not match; a successful
		/// parse always assigns null or a value.
		/// </summary>
		public short? Length { get; private set;  } = 0;
		public byte? Precision { get; private set; } = 0;
		public byte? Scale { get; private set; } = 0;
		public bool Nullable { get; private set;  }
		public readonly string SqlTypeDef;

		private void swap(ref short? a, ref byte? b)
		{
			var t = a; a = (short?)b;
			b = (byte?)t;
		}

		/// <param name="sqlTypeDef">
		/// Definizione di un tipo dati SQL in un create table statement. P.es.:
		///		"decimal(18,0) Identity(1,1) Not Null Primary key" o "nvarchar(max) not null default ''".
		///	Nota: :
		///	*. La definizione di array non è supportata.
		///	*. La definizione della precisone di float non supportata 
		///		https://learn.microsoft.com/en-us/dotnet/framework/data/adonet/sql-server-data-type-mappings
		///	</param>
		public SqlTypeParser(string sqlTypeDef)
		{
			SqlTypeDef = sqlTypeDef;
			if (sqlTypeDef is not null)
			{
				Match m = parseSqlTypeRex.Match(sqlTypeDef);
				if (m.Success)
				{
					var type = m.Groups["type"].Value.NullIfEmpty();
					var length = m.Groups["length"].Value.NullIfEmpty();
					var precision = m.Groups["precision"].Value.NullIfEmpty();
					var scale = m.Groups["scale"].Value.NullIfEmpty();
					var not = m.Groups["not"].Value.NullIfEmpty();
					var nul = m.Groups["null"].Value.NullIfEmpty();

					// "max" is stored as -1; the comparison ignores case, so "MAX" is accepted too.
					short? Length_ = length is null ? default(short?) : short.Parse(string.Equals(length, "max", StringComparison.OrdinalIgnoreCase) ? "-1" : length);
					byte? Precision_ = precision is null ? default(byte?) : byte.Parse(precision);
					byte? Scale_ = scale is null ? default(byte?) : byte.Parse(scale);
					// Stays null when no null/not null clause is given, so the type-based default
					// below applies.
					bool? Nullable_ = nul is null ? default(bool?) : not is null;

					TypeName = type.ToLower();
					if (TypeName.IsIn(new[] { "char", "nchar", "varchar", "nvarchar", "binary", "varbinary" }))
					{
						// A missing length defaults to 1 for char/binary types and to 2 for
						// n-types, which halves back to 1 below.
						Length_ ??= (short)((TypeName[0]=='n') ? 2 : 1);
						if (TypeName[0] == 'n')
						{
							var v = (Length_.HasValue) ? (int?)Length_.Value : default;
							if (v == -1)
							{
								Length = Length_;
							}
							else
							{
								// For n-types the stored length is halved, e.g. nvarchar(100)
								// gives 50, while -1 for max is kept as is.
								Length = (short?)((Length_.HasValue) ? (Length_ / 2) : default(short?));
							}
						}
						else
						{
							Length = Length_;
						}
					}
					else if (TypeName.IsIn(new[] { "decimal", "numeric" }))
					{
						// "decimal(10)" matches the length group, so the single number is moved
						// into Precision; Length itself stays null for these types.
						if (Length_.HasValue)
							swap(ref Length_, ref Precision_);
						// Without precision the defaults are 18 and 0, so "decimal" yields (18,0).
						Precision = Precision_ ?? 18;
						Scale = Scale_ ?? 0;
					}
					else if (TypeName == "float")
					{
						if (Length_.HasValue)
						{
							int? length_ = (Length_.HasValue) ? (int?)Length_.Value : default;
							// float(n) with n up to 24 is renamed to real; Length remains null for
							// both.
							if (length_ <= 24) TypeName = "real";
						}
					}
					else if (TypeName == "rowversion")
					{
						TypeName = "timestamp";
					}
					// With no explicit clause, sysname and timestamp (including rowversion)
					// default to not nullable, every other type to nullable.
					Nullable = Nullable_ ?? !(TypeName.IsIn(new[] { "sysname", "timestamp" }));
					SqlUserTypeId = SqlTypeNames[TypeName];
				}
			}
		}
		/// <summary>
		/// The fifth out value carries Scale despite its name.
		/// </summary>
		public void Deconstruct(out string typeName, out int sqlUserTypeId, out short? length, out byte? precision, out byte? size, out bool nullable)
		{
			typeName = TypeName;
			sqlUserTypeId = SqlUserTypeId;
			length = Length;
			precision = Precision;
			size = Scale;
			nullable = Nullable;
		}
	}
}
