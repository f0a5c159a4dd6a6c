/*
 * Writes HTML tables through using blocks. BeginTable writes the opening table tag to the view
 * writer and returns an MvcTable whose Dispose writes the closing tag. BeginRow likewise writes a
 * tr start tag and returns an MvcTableRow that closes it on Dispose, so rows must be disposed
 * before their table for the tags to nest. The flag-free row overloads flip a per-table flag so
 * that rows alternate carrying the alternate class.
 */
using System;
using System.IO;
using System.Web.Mvc;

namespace PelsaVex.Mvc.Helpers
{
  public static class HtmlHelperTableExtensions
  {
    public static MvcTable BeginTable(this HtmlHelper html)
    {
      return BeginTable(html, null);
    }

    public static MvcTable BeginTable(this HtmlHelper html, object htmlAttributes)
    {
      var builder = new TagBuilder("table");
      builder.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
      html.ViewContext.Writer.Write(builder.ToString(TagRenderMode.StartTag));
      return new MvcTable(html.ViewContext);
    }
  }

  public class MvcTable : IDisposable
  {
    private bool _alternate = true;

    private bool _disposed;

    private readonly ViewContext _viewContext;

    private readonly TextWriter _writer;

    public MvcTable(ViewContext viewContext)
    {
      if (viewContext == null)
      {
        throw new ArgumentNullException("viewContext");
      }
      _viewContext = viewContext;
      _writer = viewContext.Writer;
    }

    public MvcTableRow BeginRow()
    {
      // Flips and passes the flag in one expression. Because the flag starts true, rows 1, 2 and 3
      // get no class, "alt", and no class.
      return BeginRow(_alternate = !_alternate, "alt");
    }

    public MvcTableRow BeginRow(string alternateClass)
    {
      return BeginRow(_alternate = !_alternate, alternateClass);
    }

    /// <summary>
    /// Overloads taking an explicit flag leave the alternation state untouched.
    /// </summary>
    public MvcTableRow BeginRow(bool alternate)
    {
      return BeginRow(alternate, "alt");
    }

    public MvcTableRow BeginRow(bool alternate, string alternateClass)
    {
      return BeginRow(alternate, alternateClass, null);
    }

    public MvcTableRow BeginRow(bool alternate, string alternateClass, object htmlAttributes)
    {
      var builder = new TagBuilder("tr");
      // The alternate class is added before htmlAttributes are merged. MergeAttributes keeps
      // existing keys by default, so a class supplied in htmlAttributes is ignored on alternate
      // rows.
      if (alternate)
      {
        builder.AddCssClass(alternateClass);
      }
      builder.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
      _writer.Write(builder.ToString(TagRenderMode.StartTag));
      return new MvcTableRow(_viewContext, alternate, alternateClass);
    }

    public void Dispose()
    {
      // The flag makes repeated Dispose calls write the closing tag only once.
      if (!_disposed)
      {
        _disposed = true;
        _writer.Write("</table>");
      }
      GC.SuppressFinalize(this);
    }
  }

  public class MvcTableRow : IDisposable
  {
    private bool _disposed;

    private readonly ViewContext _viewContext;

    private readonly TextWriter _writer;


    public MvcTableRow(ViewContext viewContext, bool alternate, string alternateClass)
    {
      if (viewContext == null)
      {
        throw new ArgumentNullException("viewContext");
      }
      _viewContext = viewContext;
      _writer = viewContext.Writer;
    }

    public void Dispose()
    {
      // Same once-only guard, for the row's closing tag.
      if (!_disposed)
      {
        _disposed = true;
        _writer.Write("</tr>");
      }
      GC.SuppressFinalize(this);
    }
  }
}
