using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace Vallarex.Calbenix
{
    /// <summary>
    /// The URL of another page beside a page, with its query string (for 007's report list): Navigate
    /// sends the browser there.
    /// </summary>
    public class UrlBuilder
    {
        private readonly Page page;

        public UrlBuilder(Page page)
        {
            this.page = page;
            PageName = VirtualPathUtility.GetFileName(page.Request.Path);
        }

        public string PageName { get; set; }

        public NameValueCollection QueryString { get; } = new NameValueCollection();

        /// <summary>
        /// The page's name and its query string, relative to the page's folder.
        /// </summary>
        public override string ToString()
        {
            return PageName + (QueryString.Count == 0 ? "" : "?" + string.Join("&",
                QueryString.AllKeys.Select(k => HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(QueryString[k]))));
        }

        public void Navigate()
        {
            page.Response.Redirect(ToString());
        }
    }
}
