// The TDS side of the SQL Server stand-in (see Program.cs): packets, the tokens the server sends, and the values of
// SQL Server's data types as SqlClient writes and reads them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
	/// <summary>A client message: the packets of one request put together.</summary>
	public sealed class TdsMessage
	{
		public byte Type;
		public byte Status;
		public byte[] Data;

		public const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
		public const byte ResetConnection = 0x08, ResetConnectionSkipTran = 0x10;

		/// <summary>Reads packets up to the one marked end of message; null when the client has closed.</summary>
		public static TdsMessage Read(Stream s)
		{
			var header = new byte[8];
			var data = new MemoryStream();
			TdsMessage msg = null;
			while (true)
			{
				if (!readFull(s, header, 8)) return null;
				int length = (header[2] << 8) | header[3];
				var body = new byte[length - 8];
				if (!readFull(s, body, body.Length)) return null;
				if (msg == null) msg = new TdsMessage { Type = header[0], Status = header[1] };
				data.Write(body, 0, body.Length);
				if ((header[1] & 0x01) != 0) break;
			}
			msg.Data = data.ToArray();
			return msg;
		}

		private static bool readFull(Stream s, byte[] buf, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = s.Read(buf, read, count - read);
				if (n <= 0) return false;
				read += n;
			}
			return true;
		}
	}

	/// <summary>Reads the little-endian fields of a client message.</summary>
	public sealed class TdsReader
	{
		private readonly byte[] b;
		public int Pos;

		public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }

		public bool More => Pos < b.Length;
		public byte U8() => b[Pos++];
		public ushort U16() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
		public int I32() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
		public uint U32() { var v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
		public long I64() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
		public ulong U64() { var v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
		public byte[] Bytes(int n) { var v = new byte[n]; Array.Copy(b, Pos, v, 0, n); Pos += n; return v; }
		public string Unicode(int chars) { var v = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return v; }
		public string BVarChar() => Unicode(U8());
		public string UnicodeAt(int offset, int chars) => Encoding.Unicode.GetString(b, offset, chars * 2);
		public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);

		/// <summary>Skips the ALL_HEADERS block (transaction descriptor and request count) that leads batches, RPC and
		/// transaction requests.</summary>
		public void SkipAllHeaders()
		{
			int total = BitConverter.ToInt32(b, Pos);
			Pos += total;
		}

		/// <summary>A value of a partially length-prefixed (max) type: chunks up to a zero-length one; null when the total
		/// length says so.</summary>
		public byte[] Plp()
		{
			ulong total = U64();
			if (total == ulong.MaxValue) return null;
			var ms = new MemoryStream();
			while (true)
			{
				uint chunk = U32();
				if (chunk == 0) break;
				ms.Write(b, Pos, (int)chunk);
				Pos += (int)chunk;
			}
			return ms.ToArray();
		}
	}

	/// <summary>Builds a server response: the tokens, then the packets of at most the negotiated size.</summary>
	public sealed class TdsWriter
	{
		private MemoryStream ms = new MemoryStream();

		public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
		public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
		/// <summary>
		/// Every character column in COLMETADATA and RETURNVALUE is sent with this one collation,
		/// whereas SQL Server sends the collation of each column.
		/// </summary>
		public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

		public bool Empty => ms.Length == 0;
		public void U8(int v) => ms.WriteByte((byte)v);
		public void U16(int v) { U8(v); U8(v >> 8); }
		public void I32(int v) { U16(v); U16(v >> 16); }
		public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
		public void Bytes(byte[] v) => ms.Write(v, 0, v.Length);
		public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s));
		public void BVarChar(string s) { U8(s.Length); Unicode(s); }
		public void USVarChar(string s) { U16(s.Length); Unicode(s); }

		/// <summary>Writes a token whose body is prefixed by its length in two bytes.</summary>
		private void sized(byte token, Action<TdsWriter> body)
		{
			var inner = new TdsWriter();
			body(inner);
			U8(token);
			U16((int)inner.ms.Length);
			inner.ms.WriteTo(ms);
		}

		public void Done(ushort status, ushort curCmd, long count, byte token = 0xFD)
		{
			U8(token); U16(status); U16(curCmd); I64(count);
		}

		public void EnvChange(byte type, string newValue, string oldValue)
			=> sized(0xE3, w => { w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

		public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
			=> sized(0xE3, w => { w.U8(type); w.U8(newValue.Length); w.Bytes(newValue); w.U8(oldValue.Length); w.Bytes(oldValue); });

		/// <summary>An ERROR (class over 10) or INFO token, as SqlClient turns into SqlException or InfoMessage.</summary>
		public void Message(int number, byte state, byte @class, string text, string server, string proc = "", int line = 1)
			=> sized(@class > 10 ? (byte)0xAA : (byte)0xAB, w =>
			{
				w.I32(number); w.U8(state); w.U8(@class); w.USVarChar(text); w.BVarChar(server); w.BVarChar(proc); w.I32(line);
			});

		public void LoginAck(string progName, byte major, byte minor, ushort build)
			=> sized(0xAD, w =>
			{
				w.U8(1);                                      // SQL interface
				// The version is always 7.4, whatever the client asked for in LOGIN7; SQL Server
				// answers with the TDS version it settles on with that client.
				w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
				w.BVarChar(progName);
				w.U8(major); w.U8(minor); w.U8(build >> 8); w.U8(build & 0xFF);
			});

		public void ColMetadata(IList<Column> cols)
		{
			U8(0x81);
			U16(cols.Count);
			foreach (var c in cols)
			{
				I32(0);                 // user type
				// SQL Server clears the nullable bit for NOT NULL columns; here every column is
				// marked nullable.
				U16(c.Identity ? 0x0019 : 0x0009);   // nullable, updateability unknown (and identity)
				c.Type.WriteTypeInfo(this);
				BVarChar(c.Name ?? "");
			}
		}

		/// <summary>Browse mode (SET NO_BROWSETABLE ON, which SqlClient sends for CommandBehavior.KeyInfo): TABNAME, the base
		/// tables of the columns, then COLINFO, each column's table, key and expression flags and base name.</summary>
		public void BrowseInfo(IList<Column> cols)
		{
			var tables = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			sized(0xA4, w =>
			{
				foreach (var t in tables) { w.U8(2); w.USVarChar(t.Substring(0, t.IndexOf('.'))); w.USVarChar(t.Substring(t.IndexOf('.') + 1)); }
			});
			sized(0xA5, w =>
			{
				for (int i = 0; i < cols.Count; i++)
				{
					var c = cols[i];
					bool renamed = c.BaseColumn != null && c.BaseColumn != c.Name;
					w.U8(i + 1);
					w.U8(c.BaseTable == null ? 0 : tables.FindIndex(t => t.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1);
					w.U8((c.BaseTable == null ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (renamed ? 0x20 : 0));
					if (renamed) w.BVarChar(c.BaseColumn);
				}
			});
		}

		public void Row(IList<Column> cols, object[] values)
		{
			// Every row goes out as a plain ROW token; SQL Server may instead send a row with many
			// nulls as NBCROW (0xD2), which SqlClient also reads.
			U8(0xD1);
			for (int i = 0; i < cols.Count; i++)
				cols[i].Type.WriteValue(this, values[i]);
		}

		public void ReturnStatus(int value) { U8(0x79); I32(value); }

		public void ReturnValue(int ordinal, string name, SqlType type, object value)
		{
			U8(0xAC); U16(ordinal); BVarChar(name); U8(0x01); I32(0); U16(0x0009);
			type.WriteTypeInfo(this);
			type.WriteValue(this, value);
		}

		/// <summary>Sends what was written as packets of type 4 (tabular result) and starts anew.</summary>
		public void Send(Stream s, int packetSize, int spid)
		{
			var data = ms.ToArray();
			ms = new MemoryStream();
			int chunk = packetSize - 8, offset = 0;
			byte packetId = 1;
			do
			{
				int n = Math.Min(chunk, data.Length - offset);
				bool last = offset + n >= data.Length;
				var header = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, packetId++, 0 };
				s.Write(header, 0, 8);
				s.Write(data, offset, n);
				offset += n;
			} while (offset < data.Length);
			s.Flush();
		}
	}

	public sealed class Column
	{
		public string Name;
		public SqlType Type;
		/// <summary>Browse mode only (SET NO_BROWSETABLE ON): the table ("schema.name") and column it reads, null for an
		/// expression; whether it is a column of that table's primary key, and its identity.</summary>
		public string BaseTable, BaseColumn;
		public bool Key, Identity;
		public Column(string name, SqlType type) { Name = name; Type = type; }
	}

	/// <summary>
	/// A SQL Server data type: its name (lower case), its length (characters for strings, bytes for binaries; -1 for max),
	/// precision and scale. Values are held the way SQLite stores them (long, double, string, byte[] or null): dates and
	/// times as ISO text, uniqueidentifiers as text, bit as 0/1.
	/// </summary>
	public sealed class SqlType
	{
		public readonly string Name;
		public readonly int Length;
		public readonly byte Precision, Scale;

		public SqlType(string name, int length = 0, byte precision = 0, byte scale = 0)
		{
			Name = name; Length = length; Precision = precision; Scale = scale;
		}

		public static readonly SqlType Int = new SqlType("int"), BigInt = new SqlType("bigint"), Bit = new SqlType("bit"),
			Float = new SqlType("float"), DateTime = new SqlType("datetime"), NVarCharMax = new SqlType("nvarchar", -1),
			VarBinaryMax = new SqlType("varbinary", -1), Guid = new SqlType("uniqueidentifier"), SysName = new SqlType("nvarchar", 128);

		public bool IsString => Name is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "xml";
		public bool IsBinary => Name is "binary" or "varbinary" or "image" or "timestamp";
		public bool IsInteger => Name is "int" or "bigint" or "smallint" or "tinyint";

		/// <summary>The type of a declaration as the suite writes it ("nvarchar(50)", "decimal(18, 2)", "int"), or null for
		/// one that says nothing (SQLite's own NUMERIC, or none).</summary>
		public static SqlType Parse(string decl)
		{
			if (string.IsNullOrWhiteSpace(decl)) return null;
			decl = decl.Trim();
			string name = decl, args = null;
			int p = decl.IndexOf('(');
			if (p >= 0)
			{
				name = decl.Substring(0, p).Trim();
				int q = decl.IndexOf(')', p);
				args = decl.Substring(p + 1, (q < 0 ? decl.Length : q) - p - 1);
			}
			name = name.ToLowerInvariant().Trim('[', ']', '"');
			int n1 = 0, n2 = 0;
			bool max = false;
			if (args != null)
			{
				var parts = args.Split(',');
				max = parts[0].Trim().Equals("max", StringComparison.OrdinalIgnoreCase);
				if (!max) int.TryParse(parts[0].Trim(), out n1);
				if (parts.Length > 1) int.TryParse(parts[1].Trim(), out n2);
			}
			switch (name)
			{
				case "int": case "integer": case "int4": return Int;
				case "bigint": case "smallint": case "tinyint": case "bit": case "money": case "smallmoney":
				case "datetime": case "smalldatetime": case "date": case "uniqueidentifier": case "timestamp":
					return new SqlType(name);
				case "rowversion": return new SqlType("timestamp");
				case "float": case "double": case "real":
					return name == "real" || (name == "float" && args != null && n1 > 0 && n1 <= 24) ? new SqlType("real") : Float;
				case "decimal": case "numeric": case "dec":
					return new SqlType("decimal", 0, (byte)(args == null ? 18 : Math.Clamp(n1, 1, 38)), (byte)Math.Clamp(n2, 0, 38));
				case "time": case "datetime2": case "datetimeoffset":
					return new SqlType(name, 0, 0, (byte)(args == null ? 7 : Math.Clamp(n1, 0, 7)));
				case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
					// A varchar, nvarchar or varbinary with no length gets 30 here, where SQL
					// Server gives 1 in a column or variable declaration and 30 only in CAST and
					// CONVERT. A length over 8000 becomes max here, and nchar or nvarchar up to
					// 8000 is kept; SQL Server rejects both kinds of length.
					return new SqlType(name, max || n1 > 8000 ? -1 : args == null ? (name.StartsWith("var") || name.StartsWith("nvar") ? 30 : 1) : n1);
				// clob and blob are not SQL Server types and SQL Server rejects them; here they
				// are read as text and image.
				case "text": case "ntext": case "xml": case "clob": return new SqlType(name == "clob" ? "text" : name, -1);
				case "image": case "blob": return new SqlType(name == "blob" ? "image" : name, -1);
				case "sysname": return SysName;
				// sql_variant is handled as nvarchar(max), so its values lose their base type; SQL
				// Server sends sql_variant with a type code of its own that carries the value's
				// base type.
				case "sql_variant": return NVarCharMax;
				default: return null;
			}
		}

		public override string ToString()
		{
			switch (Name)
			{
				case "decimal": return $"decimal({Precision},{Scale})";
				case "time": case "datetime2": case "datetimeoffset": return $"{Name}({Scale})";
				case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
					return Length < 0 ? Name + "(max)" : $"{Name}({Length})";
				default: return Name;
			}
		}

		/// <summary>The declaration in a SQLite table, which keeps it as the column's declared type: (max) is written as the
		/// largest length, as SQLite takes only numbers there.</summary>
		public string Declaration => ToString().Replace("(max)", "(2147483647)");

		private bool plp => (IsString || IsBinary) && Name != "timestamp" && (Length < 0 || Length > (Name is "nchar" or "nvarchar" ? 4000 : 8000) || Name is "text" or "ntext" or "xml" or "image");

		public void WriteTypeInfo(TdsWriter w)
		{
			switch (Name)
			{
				case "tinyint": w.U8(0x26); w.U8(1); break;
				case "smallint": w.U8(0x26); w.U8(2); break;
				case "int": w.U8(0x26); w.U8(4); break;
				case "bigint": w.U8(0x26); w.U8(8); break;
				case "bit": w.U8(0x68); w.U8(1); break;
				case "real": w.U8(0x6D); w.U8(4); break;
				case "float": w.U8(0x6D); w.U8(8); break;
				case "money": w.U8(0x6E); w.U8(8); break;
				case "smallmoney": w.U8(0x6E); w.U8(4); break;
				case "decimal": w.U8(0x6A); w.U8(17); w.U8(Precision); w.U8(Scale); break;
				case "datetime": w.U8(0x6F); w.U8(8); break;
				case "smalldatetime": w.U8(0x6F); w.U8(4); break;
				case "date": w.U8(0x28); break;
				case "time": w.U8(0x29); w.U8(Scale); break;
				case "datetime2": w.U8(0x2A); w.U8(Scale); break;
				case "datetimeoffset": w.U8(0x2B); w.U8(Scale); break;
				case "uniqueidentifier": w.U8(0x24); w.U8(16); break;
				case "timestamp": w.U8(0xAD); w.U16(8); break;
				case "xml": w.U8(0xF1); w.U8(0); break;   // no schema collection; its value goes as text in UTF-16, PLP
				default:
					// Every string type but xml goes out as NVARCHAR (0xE7) in UTF-16, and every
					// binary type but timestamp goes out as VARBINARY. This covers char, varchar,
					// nchar, text, ntext and image. SQL Server instead sends char and varchar in
					// the collation's code page, keeps the fixed-length types as such, and uses
					// the TEXT, NTEXT and IMAGE types for those three.
					if (IsBinary) { w.U8(0xA5); w.U16(plp ? 0xFFFF : Length); }
					else { w.U8(0xE7); w.U16(plp ? 0xFFFF : Length * 2); w.Bytes(TdsWriter.Collation); }
					break;
			}
		}

		public void WriteValue(TdsWriter w, object v)
		{
			if (plp)
			{
				if (v == null) { w.I64(-1); return; }
				var bytes = IsBinary ? Values.ToBytes(v) : Encoding.Unicode.GetBytes(Values.ToText(v));
				w.I64(bytes.Length);
				if (bytes.Length > 0) { w.I32(bytes.Length); w.Bytes(bytes); }
				w.I32(0);
				return;
			}
			if (IsString || IsBinary)
			{
				if (v == null) { w.U16(0xFFFF); return; }
				// The stored text is sent as it is, so a char(n) or nchar(n) value is not padded
				// with spaces to n characters as SQL Server pads it.
				var bytes = IsBinary ? Values.ToBytes(v) : Encoding.Unicode.GetBytes(Values.ToText(v));
				w.U16(bytes.Length); w.Bytes(bytes);
				return;
			}
			if (v == null) { w.U8(0); return; }
			switch (Name)
			{
				case "tinyint": w.U8(1); w.U8((int)Values.ToLong(v, this)); break;
				case "smallint": w.U8(2); w.U16((int)Values.ToLong(v, this)); break;
				case "int": w.U8(4); w.I32(checked((int)Values.ToLong(v, this))); break;
				case "bigint": w.U8(8); w.I64(Values.ToLong(v, this)); break;
				case "bit": w.U8(1); w.U8(Values.ToLong(v, this) != 0 ? 1 : 0); break;
				case "real": w.U8(4); w.Bytes(BitConverter.GetBytes((float)Values.ToDouble(v, this))); break;
				case "float": w.U8(8); w.Bytes(BitConverter.GetBytes(Values.ToDouble(v, this))); break;
				case "money":
				{
					long m = (long)Math.Round(Values.ToDecimal(v, this) * 10000m);
					w.U8(8); w.I32((int)(m >> 32)); w.I32((int)m);
					break;
				}
				case "smallmoney": w.U8(4); w.I32((int)Math.Round(Values.ToDecimal(v, this) * 10000m)); break;
				case "decimal":
				{
					var d = Math.Round(Values.ToDecimal(v, this), Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
					var mag = BigInteger.Abs(new BigInteger(d * Pow10(Scale)));
					var bytes = mag.ToByteArray();
					var data = new byte[16];
					Array.Copy(bytes, data, Math.Min(bytes.Length, 16));
					w.U8(17); w.U8(d < 0 ? 0 : 1); w.Bytes(data);
					break;
				}
				case "datetime":
				{
					var dt = Values.ToDateTime(v, this);
					int days = (int)(dt.Date - new System.DateTime(1900, 1, 1)).TotalDays;
					long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
					if (ticks >= 300L * 86400) { days++; ticks = 0; }
					w.U8(8); w.I32(days); w.I32((int)ticks);
					break;
				}
				case "smalldatetime":
				{
					var dt = Values.ToDateTime(v, this);
					w.U8(4); w.U16((int)(dt.Date - new System.DateTime(1900, 1, 1)).TotalDays); w.U16((int)Math.Round(dt.TimeOfDay.TotalMinutes));
					break;
				}
				case "date":
					w.U8(3); writeDate(w, Values.ToDateTime(v, this));
					break;
				case "time":
					w.U8(timeLength); writeTime(w, Values.ToDateTime(v, this).TimeOfDay);
					break;
				case "datetime2":
				{
					var dt = Values.ToDateTime(v, this);
					w.U8(timeLength + 3); writeTime(w, dt.TimeOfDay); writeDate(w, dt);
					break;
				}
				case "datetimeoffset":
				{
					var dto = Values.ToDateTimeOffset(v, this);
					var utc = dto.UtcDateTime;
					w.U8(timeLength + 5); writeTime(w, utc.TimeOfDay); writeDate(w, utc); w.U16((int)dto.Offset.TotalMinutes);
					break;
				}
				case "uniqueidentifier":
					w.U8(16); w.Bytes(Values.ToGuid(v, this).ToByteArray());
					break;
				default:
					throw new InvalidOperationException("no TDS form for " + Name);
			}
		}

		private int timeLength => Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;

		private void writeTime(TdsWriter w, TimeSpan t)
		{
			long units = t.Ticks / (long)Math.Pow(10, 7 - Scale);
			for (int i = 0; i < timeLength; i++) w.U8((int)(units >> (8 * i)));
		}

		private static void writeDate(TdsWriter w, System.DateTime d)
		{
			int days = (int)(d.Date - System.DateTime.MinValue).TotalDays;
			w.U8(days); w.U8(days >> 8); w.U8(days >> 16);
		}

		public static decimal Pow10(int n)
		{
			decimal r = 1;
			for (int i = 0; i < n; i++) r *= 10;
			return r;
		}

		/// <summary>Reads one RPC parameter's TYPE_INFO and value, as SqlClient writes them, giving the type and the value
		/// in the form SQLite stores it.</summary>
		public static (SqlType type, object value) ReadParameter(TdsReader r)
		{
			byte t = r.U8();
			switch (t)
			{
				case 0x1F: return (Int, null);
				case 0x30: return (new SqlType("tinyint"), (long)r.U8());
				case 0x32: return (Bit, (long)r.U8());
				case 0x34: return (new SqlType("smallint"), (long)(short)r.U16());
				case 0x38: return (Int, (long)r.I32());
				case 0x7F: return (BigInt, r.I64());
				case 0x3B: return (new SqlType("real"), (double)BitConverter.ToSingle(r.Bytes(4), 0));
				case 0x3E: return (Float, BitConverter.ToDouble(r.Bytes(8), 0));
				case 0x3D: return (DateTime, Values.DateTimeText(readDateTime(r, 8)));
				case 0x3A: return (new SqlType("smalldatetime"), Values.DateTimeText(readDateTime(r, 4)));
				case 0x3C: return (new SqlType("money"), Values.Number(readMoney(r, 8)));
				case 0x7A: return (new SqlType("smallmoney"), Values.Number(readMoney(r, 4)));
				case 0x26:
				{
					byte max = r.U8(), len = r.U8();
					var type = max switch { 1 => new SqlType("tinyint"), 2 => new SqlType("smallint"), 8 => BigInt, _ => Int };
					if (len == 0) return (type, null);
					return (type, len switch { 1 => (long)r.U8(), 2 => (long)(short)r.U16(), 4 => (long)r.I32(), _ => r.I64() });
				}
				case 0x68: { r.U8(); byte len = r.U8(); return (Bit, len == 0 ? null : (object)(long)(r.U8() != 0 ? 1 : 0)); }
				case 0x6D:
				{
					byte max = r.U8(), len = r.U8();
					var type = max == 4 ? new SqlType("real") : Float;
					if (len == 0) return (type, null);
					return (type, len == 4 ? BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0));
				}
				case 0x6E:
				{
					byte max = r.U8(), len = r.U8();
					var type = new SqlType(max == 4 ? "smallmoney" : "money");
					return (type, len == 0 ? null : Values.Number(readMoney(r, len)));
				}
				case 0x6F:
				{
					byte max = r.U8(), len = r.U8();
					var type = max == 4 ? new SqlType("smalldatetime") : DateTime;
					return (type, len == 0 ? null : Values.DateTimeText(readDateTime(r, len)));
				}
				case 0x24:
				{
					r.U8(); byte len = r.U8();
					return (Guid, len == 0 ? null : new Guid(r.Bytes(16)).ToString("D").ToUpperInvariant());
				}
				case 0x6A: case 0x6C:
				{
					r.U8(); byte precision = r.U8(), scale = r.U8(), len = r.U8();
					var type = new SqlType("decimal", 0, precision, scale);
					if (len == 0) return (type, null);
					bool positive = r.U8() == 1;
					var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
					var d = (decimal)mag / Pow10(scale);
					return (type, Values.Number(positive ? d : -d));
				}
				case 0x28:
				{
					byte len = r.U8();
					if (len == 0) return (new SqlType("date"), null);
					return (new SqlType("date"), readDate(r).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
				}
				case 0x29: case 0x2A: case 0x2B:
				{
					byte scale = r.U8(), len = r.U8();
					var type = new SqlType(t == 0x29 ? "time" : t == 0x2A ? "datetime2" : "datetimeoffset", 0, 0, scale);
					if (len == 0) return (type, null);
					int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
					long units = 0;
					var tb = r.Bytes(tl);
					for (int i = tl - 1; i >= 0; i--) units = (units << 8) | tb[i];
					var time = new TimeSpan(units * (long)Math.Pow(10, 7 - scale));
					if (t == 0x29) return (type, new System.DateTime(1900, 1, 1).Add(time).ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture));
					var date = readDate(r).Add(time);
					if (t == 0x2A) return (type, date.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture));
					var offset = TimeSpan.FromMinutes((short)r.U16());
					var dto = new DateTimeOffset(date.Add(offset), offset);
					return (type, dto.ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", CultureInfo.InvariantCulture));
				}
				case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
				{
					int max = r.U16();
					bool unicode = t == 0xE7 || t == 0xEF, binary = t == 0xA5 || t == 0xAD;
					byte[] collation = binary ? null : r.Bytes(5);
					string name = t switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", 0xEF => "nchar", 0xA5 => "varbinary", _ => "binary" };
					var type = new SqlType(name, max == 0xFFFF ? -1 : unicode ? max / 2 : max);
					byte[] bytes;
					if (max == 0xFFFF) bytes = r.Plp();
					else
					{
						int len = r.U16();
						bytes = len == 0xFFFF ? null : r.Bytes(len);
					}
					if (bytes == null) return (type, null);
					if (binary) return (type, bytes);
					return (type, unicode ? Encoding.Unicode.GetString(bytes) : CodePage(collation).GetString(bytes));
				}
				case 0x23: case 0x63: case 0x22:
				{
					r.I32();
					byte[] collation = t == 0x22 ? null : r.Bytes(5);
					var type = new SqlType(t == 0x23 ? "text" : t == 0x63 ? "ntext" : "image", -1);
					int len = r.I32();
					if (len == -1) return (type, null);
					var bytes = r.Bytes(len);
					if (t == 0x22) return (type, bytes);
					return (type, t == 0x63 ? Encoding.Unicode.GetString(bytes) : CodePage(collation).GetString(bytes));
				}
				case 0xF1:
				{
					if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.Unicode(r.U16()); }
					var bytes = r.Plp();
					return (new SqlType("xml", -1), bytes == null ? null : Encoding.Unicode.GetString(bytes));
				}
				default:
					throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x{t:X2} is not supported by the SQL Server stand-in.");
			}
		}

		private static System.DateTime readDateTime(TdsReader r, int len)
		{
			if (len == 4)
			{
				int days = r.U16(), minutes = r.U16();
				return new System.DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
			}
			int d = r.I32();
			uint ticks = r.U32();
			return new System.DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(ticks * (double)TimeSpan.TicksPerSecond / 300));
		}

		private static decimal readMoney(TdsReader r, int len)
		{
			if (len == 4) return r.I32() / 10000m;
			long hi = r.I32();
			uint lo = r.U32();
			return ((hi << 32) | lo) / 10000m;
		}

		private static System.DateTime readDate(TdsReader r)
		{
			int days = r.U8() | (r.U8() << 8) | (r.U8() << 16);
			return System.DateTime.MinValue.AddDays(days);
		}

		/// <summary>The code page of a collation: the one of the SQL sort order, else the one of its locale.</summary>
		public static Encoding CodePage(byte[] collation)
		{
			int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
			int cp = 1252;
			if (collation[4] == 0)
				try { cp = CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage; } catch (CultureNotFoundException) { }
			try { return Encoding.GetEncoding(cp); } catch (ArgumentException) { return Encoding.Latin1; }
		}
	}
}
