namespace Storm.TextEditor.Editor {
    /// <summary>
	/// This method gets all lines from start to end index that should be copied to the clipboard.
	/// </summary>
	public delegate void CopyHandler(object sender, CopyEventArgs e);
}
