namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Lists all possible actions that can be done in the textbox.
    /// </summary>
    public enum TextAction {
        /// <summary>
        /// None is 0, the state when no drag or selection is in progress.
        /// </summary>
        None,
        DragText,
        Select
    }
}
