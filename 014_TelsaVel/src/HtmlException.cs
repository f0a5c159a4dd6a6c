using System;

namespace TelsaVel
{
    /// <summary>
    /// A failure that carries its own HTML page (a compiler's output, for instance), which the failure response shows
    /// in place of ASP.NET's error page.
    /// </summary>
    public class HtmlException : Exception
    {
        public string Html { get; }

        public HtmlException(string message, string html) : base(message)
        {
            Html = html;
        }
    }
}
