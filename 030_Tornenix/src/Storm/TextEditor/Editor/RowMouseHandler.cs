namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Row mouse handler, returning the line index where the mouse was currently clicked or hovering.
    /// </summary>
    public delegate void RowMouseHandler(object sender, RowMouseEventArgs e);
}
