namespace Storm.TextEditor.Parser.Objects {
    /// <summary>
    /// Indicates which type of bracket has been found during scanning
    /// of a pattern or segment.
    /// </summary>
    public enum BracketType {
        /// <summary>
        /// None is 0, so a zeroed scan result reports no bracket.
        /// </summary>
        None,
        StartBracket,
        EndBracket
    }
}
