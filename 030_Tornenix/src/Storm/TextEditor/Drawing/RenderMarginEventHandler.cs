namespace Storm.TextEditor.Drawing {
    /// <summary>
    /// Handler for the rendering of the margin.
    /// </summary>
    public delegate void RenderMarginEventHandler(object sender, RenderMarginEventArgs e);
}
