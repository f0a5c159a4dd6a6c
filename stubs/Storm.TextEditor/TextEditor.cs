// Stand-in for the Storm text editor control (Storm.TextEditor, outside code not served here): the editor that 030's
// ExpressionUserControl and FormCode build, with the members they set. The text is edited in a multiline TextBox;
// the colours and markers of the real control's painter are kept as settings and not drawn (no syntax colouring).
// Compiled into Suite with 030 (its types and 030's Storm files name each other).
namespace Storm.TextEditor
{
	using System.Drawing;
	using System.Windows.Forms;
	using Storm.TextEditor.Editor;
	using Storm.TextEditor.Editor.CodeCompletion;
	using Storm.TextEditor.Languages;

	public class TextEditor : UserControl
	{
		private readonly System.Windows.Forms.TextBox textBox;
		private string fontName;
		private int tabSpaces = 4;

		public TextEditor()
		{
			textBox = new System.Windows.Forms.TextBox
			{
				Multiline = true,
				AcceptsReturn = true,
				AcceptsTab = true,
				WordWrap = false,
				ScrollBars = ScrollBars.Both,
				Dock = DockStyle.Fill,
			};
			Controls.Add(textBox);
		}

		public override string Text
		{
			get => textBox.Text;
			set => textBox.Text = value;
		}

		/// <summary>
		/// The font family of the text, at the control's font size.
		/// </summary>
		public string FontName
		{
			get => fontName;
			set
			{
				fontName = value;
				if (!string.IsNullOrEmpty(value))
					textBox.Font = new Font(value, Font.Size);
			}
		}

		/// <summary>
		/// Spaces a tab stands for; unless KeepTabs, the Tab key writes that many spaces.
		/// </summary>
		public int TabSpaces
		{
			get => tabSpaces;
			set => tabSpaces = value;
		}

		public bool KeepTabs
		{
			get => textBox.AcceptsTab;
			set => textBox.AcceptsTab = value;
		}

		public CodeCompletionWindow CodeCompletionWindow { get; } = new CodeCompletionWindow();

		public XmlLanguage CurrentLanguage { get; set; } = XmlLanguage.Text;
		public bool AutomaticLanguageDetection { get; set; }
		public ActiveView ActiveView { get; set; }
		public string FileName { get; set; }
		public bool Saved { get; set; }
		public bool ParseOnPaste { get; set; }
		public bool LockCursorUpdate { get; set; }
		public bool CopyAsRTF { get; set; }
		public bool SmoothScroll { get; set; }
		public bool SplitView { get; set; }
		public int SplitViewHorizontalEdgeDistance { get; set; }
		public int SplitViewVerticalEdgeDistance { get; set; }
		public int RowPadding { get; set; }
		public int GutterMarginWidth { get; set; }
		public bool ShowGutterMargin { get; set; }
		public bool ShowLineNumbers { get; set; }
		public bool ShowScopeIndicator { get; set; }
		public bool ShowWhitespace { get; set; }
		public bool ShowEOLMarker { get; set; }
		public bool HighlightActiveLine { get; set; }
		public bool UseDottedMarginBorder { get; set; }
		public bool BracketBold { get; set; }
		public bool BracketItalic { get; set; }
		public bool BracketStrikethrough { get; set; }
		public bool BracketUnderline { get; set; }
		public Color BracketBackColor { get; set; }
		public Color BracketBorderColor { get; set; }
		public Color BreakpointBackColor { get; set; }
		public Color BreakpointForeColor { get; set; }
		public Color CollapsedBackgroundColor { get; set; }
		public Color EOLMarkerColor { get; set; }
		public Color ExpansionBackgroundColor { get; set; }
		public Color ExpansionSymbolColor { get; set; }
		public Color GutterMarginColor { get; set; }
		public Color HighlightedLineColor { get; set; }
		public Color InactiveSelectionBackColor { get; set; }
		public Color InactiveSelectionBorderColor { get; set; }
		public Color LineNumberBackColor { get; set; }
		public Color LineNumberBorderColor { get; set; }
		public Color LineNumberForeColor { get; set; }
		public Color RowHoverBackColor { get; set; }
		public Color ScopeBackColor { get; set; }
		public Color ScopeIndicatorColor { get; set; }
		public Color SelectionBackColor { get; set; }
		public Color SelectionBorderColor { get; set; }
		public Color TabGuideColor { get; set; }
		public Color WhitespaceColor { get; set; }

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Tab && !KeepTabs && textBox.Focused)
			{
				textBox.SelectedText = new string(' ', tabSpaces);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>
	/// The editor's completion list, filled by its provider.
	/// </summary>
	public class CodeCompletionWindow
	{
		public ICompletionDataProvider CompletionDataProvider { get; set; }
	}

	/// <summary>
	/// Completion entries for JavaScript: its keywords.
	/// </summary>
	public class JavaScriptCodeCompletion : KeywordCompletion
	{
		public JavaScriptCodeCompletion() : base("break case catch continue default delete do else false finally for function if in instanceof new null return switch this throw true try typeof var void while with")
		{
		}
	}

	/// <summary>
	/// Completion entries for C#: its keywords.
	/// </summary>
	public class CSharpCodeCompletion : KeywordCompletion
	{
		public CSharpCodeCompletion() : base("bool break byte case catch char class const continue decimal default do double else enum false finally float for foreach if in int is long new null object return short string switch this throw true try typeof using var void while")
		{
		}
	}

	public abstract class KeywordCompletion : ICompletionDataProvider
	{
		private readonly string[] keywords;
		private CompletionDataCollection completionData;

		protected KeywordCompletion(string keywords)
		{
			this.keywords = keywords.Split(' ');
		}

		public ImageList ImageList { get; set; }

		public CompletionDataCollection CompletionData => completionData ?? (completionData = CreateCompletionData());

		public CompletionDataCollection CreateCompletionData()
		{
			var data = new CompletionDataCollection();
			foreach (var keyword in keywords)
				data.Add(new CompletionData { Text = keyword, Description = keyword });
			return data;
		}
	}
}

namespace Storm.TextEditor.Editor.CodeCompletion
{
	using System.Collections.ObjectModel;

	public class CompletionDataCollection : Collection<ICompletionData>
	{
	}

	public class CompletionData : ICompletionData
	{
		public int ImageIndex { get; set; }
		public string Text { get; set; }
		public string Description { get; set; }
	}
}
