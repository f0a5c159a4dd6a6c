namespace Storm.TextEditor.Editor {
    /// <summary>
    /// Lists the possible rendering directions which are
    /// used for rendering the splitted views independently
    /// into their assigned rectangle.
    /// </summary>
    public enum ActiveView {
        /// <summary>
        /// TopLeft is 0, so it is the value of an unset field.
        /// </summary>
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
