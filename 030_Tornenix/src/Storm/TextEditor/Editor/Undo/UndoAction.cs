namespace Storm.TextEditor.Editor.Undo {
    /// <summary>
    /// Lists the kinds of actions that can be undone.
    /// </summary>
    public enum UndoAction {
        /// <summary>
        /// Numbering starts at 1, so a zeroed value is no undo action at all.
        /// </summary>
        InsertRange = 1,
        DeleteRange = 2,
        ReplaceRange = 3
    }
}
