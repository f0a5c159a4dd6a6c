namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Row event handler, receives a row object that was
    /// clicked on or rendered.
    /// </summary>
    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
