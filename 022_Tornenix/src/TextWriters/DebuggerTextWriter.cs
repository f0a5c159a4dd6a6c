using System.Diagnostics;
using System.IO;
using System.Text;

namespace Tornenix.TextWriters
{
	/// <summary>
	/// Writes to the debugger output. With single set, text is held until the end of a line and
	/// sent as one message; otherwise each write is sent as it comes.
	/// </summary>
	public class DebuggerTextWriter : TextWriter
	{
		private readonly bool single;
		private readonly StringBuilder line = new StringBuilder();

		public DebuggerTextWriter(bool single)
		{
			this.single = single;
		}

		public override Encoding Encoding => Encoding.Unicode;

		public override void Write(char value)
		{
			if (!single) { Debug.Write(value.ToString()); return; }
			if (value == '\n') { Flush(); return; }
			if (value != '\r') line.Append(value);
		}

		public override void Write(string value)
		{
			if (!single) Debug.Write(value);
			else foreach (var c in value ?? string.Empty) Write(c);
		}

		public override void Flush()
		{
			if (line.Length == 0) return;
			Debug.WriteLine(line.ToString());
			line.Clear();
		}
	}
}
