using System.Collections.Generic;
using System.IO;
using System.Text;

namespace System.Data.Linq
{
	/// <summary>
	/// A TextWriter that passes everything written to it on to each writer added to it, so a
	/// DataContext log can go to several places at once.
	/// </summary>
	public class MulticastTextWriter : TextWriter
	{
		private readonly List<TextWriter> writers = new List<TextWriter>();

		public override Encoding Encoding => Encoding.Unicode;

		public void Add(TextWriter writer)
		{
			lock (writers) if (!writers.Contains(writer)) writers.Add(writer);
		}

		public bool Remove(TextWriter writer)
		{
			lock (writers) return writers.Remove(writer);
		}

		public bool Contains(TextWriter writer)
		{
			lock (writers) return writers.Contains(writer);
		}

		private void each(Action<TextWriter> action)
		{
			TextWriter[] targets;
			lock (writers) targets = writers.ToArray();
			foreach (var w in targets) action(w);
		}

		public override void Write(char value) => each(w => w.Write(value));
		public override void Write(string value) => each(w => w.Write(value));
		public override void WriteLine(string value) => each(w => w.WriteLine(value));
		public override void Flush() => each(w => w.Flush());
	}
}
