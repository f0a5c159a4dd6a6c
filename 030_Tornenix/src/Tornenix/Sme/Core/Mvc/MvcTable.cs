using System;
using System.IO;
using System.Web.Mvc;

namespace Tornenix.Sme.Core.Mvc
{
    /// <summary>
    /// This class represents a MvcTable that is rendered.
    /// </summary>
    public class MvcTable : IDisposable
    {
        private bool _disposed;
        private readonly ViewContext _viewContext;
        private readonly TextWriter _writer;
        private bool _alternate = true;

        ///<summary>
        /// Creates an instance of MvcTable
        ///</summary>
        ///<param name="viewContext">View context of the fully rendered view</param>
        ///<exception cref="ArgumentNullException">viewContext parameter is null</exception>
        public MvcTable(ViewContext viewContext)
        {
            if (viewContext == null)
                throw new ArgumentNullException("viewContext");
            _viewContext = viewContext;
            _writer = viewContext.Writer;
        }

        public MvcTableRow BeginRow()
        {
            // The row toggles the shared state before it renders, so the first row, starting from
            // true, gets no class and the second gets "alt".
            return BeginRow(_alternate = !_alternate, "alt");
        }

        public MvcTableRow BeginRow(string alternateClass)
        {
            return BeginRow(_alternate = !_alternate, alternateClass);
        }

        public MvcTableRow BeginRow(bool alternate)
        {
            return BeginRow(alternate, "alt");
        }

        public MvcTableRow BeginRow(bool alternate, string alternateClass)
        {
            return BeginRow(alternate, alternateClass, null);
        }

        /// <summary>
        /// Renders the tr element
        /// </summary>
        /// <param name="alternate">Defines whether the tr element should have defined class or not.</param>
        /// <param name="alternateClass">If value of 'alternate' parameter is 'true' this is a name of class for tr element</param>
        /// <param name="htmlAttributes">An anonymous object defining html attributes for tr element</param>
        public MvcTableRow BeginRow(bool alternate, string alternateClass, object htmlAttributes)
        {
            TagBuilder builder = new TagBuilder("tr");
            if (alternate)
                builder.AddCssClass(alternateClass);
            builder.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
            _writer.Write(builder.ToString(TagRenderMode.StartTag));
            // This only writes the start tag. The caller must dispose the returned row to emit
            // "</tr>".
            return new MvcTableRow(_viewContext, alternate, alternateClass);
        }

        /// <summary>
        /// Ends a table
        /// </summary>
        public void Dispose()
        {
            // The guard makes repeated Dispose calls write the closing tag only once.
            if (!_disposed)
            {
                _disposed = true;
                _writer.Write("</table>");
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Represents a tr from a table
    /// </summary>
    public class MvcTableRow : IDisposable
    {
        private bool _disposed;
        private readonly ViewContext _viewContext;
        private readonly TextWriter _writer;

        /// <summary>
        /// Creates an instance of MvcTableRow
        /// </summary>
        public MvcTableRow(ViewContext viewContext, bool alternate, string alternateClass)
        {
            if (viewContext == null)
                throw new ArgumentNullException("viewContext");
            _viewContext = viewContext;
            _writer = viewContext.Writer;
        }

        /// <summary>
        /// Ends th row
        /// </summary>
        public void Dispose()
        {
            // The closing tag is written only once, even if the row is disposed repeatedly, for
            // example by a using block plus an explicit call.
            if (!_disposed)
            {
                _disposed = true;
                _writer.Write("</tr>");
            }
            GC.SuppressFinalize(this);
        }

    }
}
