// Stand-in for the Storm text editor's document and parser types (Storm.TextEditor, outside code not served here):
// the types that 030's Storm declarations (IParser, IPainter, the scan results and the event handlers) name. No
// member of them is called, so they hold none.
namespace Storm.TextEditor.Parser
{
	/// <summary>
	/// The text of an editor, a row each.
	/// </summary>
	public class SyntaxDocument
	{
	}
}

namespace Storm.TextEditor.Parser.XML
{
	/// <summary>
	/// A syntax definition (keywords, blocks, patterns) read from a language file.
	/// </summary>
	public class Language
	{
	}
}

namespace Storm.TextEditor.Parser.Objects
{
	public class Row
	{
	}

	public class Segment
	{
	}

	public class Pattern
	{
	}

	public class Block
	{
	}

	public class Scope
	{
	}
}

namespace Storm.TextEditor.Parser.Objects.Collections
{
	public class PatternList
	{
	}

	public class CollectionEventArgs : System.EventArgs
	{
	}
}

namespace Storm.TextEditor.Editor.Text
{
	/// <summary>
	/// A place in the document: column and row.
	/// </summary>
	public class TextPoint
	{
	}
}

namespace Storm.TextEditor.Editor
{
	public class RowEventArgs : System.EventArgs
	{
	}

	public class RowMouseEventArgs : System.EventArgs
	{
	}

	public class RowPaintEventArgs : System.EventArgs
	{
	}

	public class WordMouseEventArgs : System.EventArgs
	{
	}

	public class CopyEventArgs : System.EventArgs
	{
	}
}

namespace Storm.TextEditor.Drawing
{
	public class RenderMarginEventArgs : System.EventArgs
	{
	}
}

namespace Storm.TextEditor.Interacting.Scrolling
{
	public class ScrollEventArgs : System.EventArgs
	{
	}
}
