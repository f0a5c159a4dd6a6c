namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Row paint handler, receives the current row that is about to be painted.
    /// This is to be used to coloured multi-line comments or to
    /// decorate the row with user-defined colourings for a display of strings for example.
    /// </summary>
    public delegate void RowPaintHandler(object sender, RowPaintEventArgs e);
}
