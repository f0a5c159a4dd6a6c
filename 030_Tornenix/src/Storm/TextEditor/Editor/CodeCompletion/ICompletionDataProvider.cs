using System.Windows.Forms;

namespace Storm.TextEditor.Editor.CodeCompletion {
    /// <summary>
    /// Defines the source of the code completion entries.
    /// </summary>
    public interface ICompletionDataProvider {
        ImageList ImageList {
            get;
            set;
        }

        /// <summary>
        /// CompletionData has only a getter; CreateCompletionData is the member that builds a
        /// collection.
        /// </summary>
        CompletionDataCollection CompletionData {
            get;
        }

        CompletionDataCollection CreateCompletionData();
    }
}
