using Storm.TextEditor.Parser.Objects.Collections;

namespace Storm.TextEditor.Parser.Objects.Collections {
    /// <summary>
    /// Collection event handler, used for NotifyCollectionChanged to notify any object
    /// that is assigned to the collection about the new changes.
    /// </summary>
    public delegate void CollectionEventHandler(object sender, CollectionEventArgs e);
}
