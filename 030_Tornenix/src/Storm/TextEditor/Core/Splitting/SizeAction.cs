namespace Storm.TextEditor.Core.Splitting {
    /// <summary>
    /// Defines which splitting direction is currently processed.
    /// </summary>
    public enum SizeAction {
        /// <summary>
        /// None is 0, the value of an unset field.
        /// </summary>
        None,
        SizeH,
        SizeV,
        SizeA
    }
}
