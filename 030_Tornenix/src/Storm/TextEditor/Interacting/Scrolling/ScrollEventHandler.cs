/*
 * Handler signature for scroll events, taking the sender and a ScrollEventArgs.
 */
namespace Storm.TextEditor.Interacting.Scrolling {
    public delegate void ScrollEventHandler(object sender, ScrollEventArgs e);
}
