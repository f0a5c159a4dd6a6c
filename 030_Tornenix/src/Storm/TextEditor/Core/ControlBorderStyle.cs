namespace Storm.TextEditor.Core {
    /// <summary>
    /// Lists all border styles which are possible for the custom textbox.
    /// </summary>
    public enum ControlBorderStyle {
        /// <summary>
        /// None is 0, so an unset border style means no border.
        /// </summary>
        None,
        Sunken,
        SunkenThin,
        Raised,
        RaisedThin,
        Etched,
        Bump,
        FixedSingle,
        FixedDouble,
        Dotted,
        Dashed,
        Column,
        Row
    }
}
