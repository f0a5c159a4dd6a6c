namespace Storm.TextEditor.Editor.CodeCompletion {
    /// <summary>
    /// Defines a single entry of the code completion list.
    /// </summary>
    public interface ICompletionData {
        /// <summary>
        /// Indexes into the ImageList of the ICompletionDataProvider that supplies this entry.
        /// </summary>
        int ImageIndex {
            get;
            set;
        }

        string Text {
            get;
            set;
        }

        string Description {
            get;
            set;
        }
    }
}
