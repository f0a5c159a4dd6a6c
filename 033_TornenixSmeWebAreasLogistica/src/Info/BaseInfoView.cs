/*
 * Shared paging helper for Info views. ExtractData reads the page number, dynamic LINQ filter and
 * sort order from ViewBag, counts the matching rows, and stores the paging details in fields and
 * ViewBag. It then returns one ordered page. If the ViewBag values are absent, it uses page 0, the
 * filter "true" (every row) and the caller's default order.
 */
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web.Http;
using System.Linq;
using System.Web.Mvc;
using Tornenix.Linq.Dynamic;
using static Tornenix.Extensions.IQueryableOf_Extensions;


namespace Tornenix.Sme.Web.Areas.Logistica.Info
{
    /// <summary>
    /// Base per view del modulo Info
    /// </summary>
    public abstract class BaseInfoView : BaseView
    {
        protected PagesInfo PagesInfo;
        protected int TotItems;
        /// <summary>
        /// Ten rows per page for Info views, where the pickers use 14.
        /// </summary>
        protected int RowsPerPage = 10;
        protected string Test(int i)
        {
            return i.ToString();
        }

        protected IQueryable<T> ExtractData<T>(IQueryable<T> table, string defOrderBy) where T : class
        {
            int currPage = (int)(ViewBag.Page ?? 0);
            string where = (string)ViewBag.Where ?? "true";
            string orderBy = (string)ViewBag.OrderBy ?? defOrderBy;

            // The count runs as a separate filtered query before paging, so TotItems is the full
            // match total; when it is zero, NoData is set.
            TotItems = table.Where(where).Count();
            PagesInfo = new PagesInfo(currPage, RowsPerPage, TotItems, 10);

            ViewBag.NoData = TotItems == 0;
            ViewBag.PagesInfo = PagesInfo;

            return table
                .Where(where)
                .OrderBy(orderBy)
                .TakePage(currPage, RowsPerPage);
        }
    }
}
