namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Indentation styles possible:
    /// - none at all
    /// - reusing the indentation of the previous line
    /// - scope-wise indenting
    /// </summary>
    public enum IndentStyle {
        /// <summary>
        /// None is 0, so indentation stays off unless another style is set.
        /// </summary>
        None,
        LastRow,
        Scope
    }
}
