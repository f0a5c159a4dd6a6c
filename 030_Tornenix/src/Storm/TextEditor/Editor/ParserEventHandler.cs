namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Parsing event handler:
    /// This will be fired everytime a row is parsed, for example if an
    /// amount of text was inserted, deleted or replaced.
    /// </summary>
    public delegate void ParserEventHandler(object sender, RowEventArgs e);
}
