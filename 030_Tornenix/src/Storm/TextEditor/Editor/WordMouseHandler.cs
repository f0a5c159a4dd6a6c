using Storm.TextEditor.Parser.Objects;

namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Word mouse handler, returning the word and the row that the user moved the mouse on
    /// over a specific word.
    /// </summary>
    public delegate void WordMouseHandler(object sender, ref WordMouseEventArgs e);
}
