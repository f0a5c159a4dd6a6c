using Microsoft.VisualStudio.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace HtmlScript.VSIX
{
    /// <summary>
    /// Defines an interface used to facilitate running a background content analysis implementation
    /// as a continual process.
    /// </summary>
    /// <typeparam name="TInput">datatype representing source info to run the analysis on</typeparam>
    /// <typeparam name="TResults">datatype representing the analysis results that are produced</typeparam>
    internal interface IBackgroundAnalyzerImpl<TInput, TResults>
    {
        /// <summary>
        /// Retrieves the latest item to run the analysis on.
        /// </summary>
        TInput GetInputSnapshot();

        /// <summary>
        /// Performs analysis logic to produce results on the provided input source item.
        /// </summary>
        TResults RunAnalysis(ITextSnapshot snapshot, TInput input, CancellationToken cancelToken);

        /// <summary>
        /// Invoked when the analysus successfully completes, providing the results obtained.
        /// </summary>
        void OnRunSucceeded(TResults results);
    }
}
