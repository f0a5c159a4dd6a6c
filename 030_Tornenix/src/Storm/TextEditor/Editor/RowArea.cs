namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Lists all row areas which are available for reporting
    /// to the calling object.
    /// </summary>
    public enum RowArea {
        /// <summary>
        /// GutterArea is 0, so an unset value reads as the gutter, not Other.
        /// </summary>
        GutterArea,
        LineNumberArea,
        FoldingArea,
        TextArea,
        Other
    }
}
