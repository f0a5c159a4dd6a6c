namespace Storm.TextEditor.Parser.Objects {
    /// <summary>
    /// Word types which are currently supported.
    /// </summary>
    public enum WordType {
        /// <summary>
        /// Word is 0, the value of an unset word type.
        /// </summary>
        Word,
        Space,
        Tab
    }
}
