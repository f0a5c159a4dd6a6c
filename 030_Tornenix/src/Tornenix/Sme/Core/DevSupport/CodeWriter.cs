using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Tornenix.Sme.Core.DevSupport
{
	/// <summary>
	/// Writes generated source text line by line with a stack of indents (PushIndent/PopIndent); the text is
	/// formatted as String.Format does. A writer over another (given to the constructor) adds its lines there.
	/// </summary>
	public class CodeWriter
	{
		private readonly StringBuilder text;
		private readonly Stack<String> indents = new Stack<String>();
		private String indent = String.Empty;
		private Boolean atLineStart = true;

		public CodeWriter(CodeWriter parent)
		{
			text = parent?.text ?? new StringBuilder();
		}

		public void PushIndent(String value)
		{
			indents.Push(indent);
			indent += value;
		}

		public void PopIndent()
		{
			indent = indents.Pop();
		}

		public void Write(String format, params Object[] args)
		{
			var value = args.Length == 0 ? format : String.Format(format, args);
			var lines = value.Split('\n');
			for (var i = 0; i < lines.Length; i++)
			{
				if (i > 0) { text.Append('\n'); atLineStart = true; }
				if (lines[i].Length == 0) continue;
				if (atLineStart) text.Append(indent);
				text.Append(lines[i]);
				atLineStart = false;
			}
		}

		public void WriteLine()
		{
			text.Append('\n');
			atLineStart = true;
		}

		public void WriteLine(String format, params Object[] args)
		{
			Write(format, args);
			WriteLine();
		}

		public void WriteLineIf(Boolean condition, String format, params Object[] args)
		{
			if (condition) WriteLine(format, args);
		}

		public override String ToString() => text.ToString();
	}

	/// <summary>
	/// A CodeWriter whose text goes to a file.
	/// </summary>
	public class FileCodeWriter : CodeWriter
	{
		private readonly String fileName;

		public FileCodeWriter(String fileName) : base(null)
		{
			this.fileName = fileName;
		}

		public void WriteToFile()
		{
			File.WriteAllText(fileName, ToString(), Encoding.UTF8);
		}
	}
}
