/*
 * Gives picker views the same paging flow as the Info views. The page, filter and order come from
 * ViewBag, the total count goes to TotItems and NoData, and ExtractData returns one page of
 * filtered, ordered rows.
 */
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web.Http;
using System.Linq;
using System.Web.Mvc;
using Tornenix.Linq.Dynamic;
using static Tornenix.Extensions.IQueryableOf_Extensions;


namespace Tornenix.Sme.Web.Areas.Logistica.Pickers
{
    /// <summary>
    /// Base per view del modulo Pickers
    /// </summary>
    public abstract class PickerBaseView : BaseView
    {
        protected PagesInfo PagesInfo;
        protected int TotItems;
        /// <summary>
        /// Pickers show 14 rows per page, while the Info views show 10.
        /// </summary>
        protected int RowsPerPage = 14;

        protected IQueryable<T> ExtractData<T>(IQueryable<T> table, string defOrderBy) where T : class
        {
            int currPage = (int)(ViewBag.Page ?? 0);
            // The filter "true" keeps every row when no filter was set.
            string where = (string)ViewBag.Where ?? "true";
            string orderBy = (string)ViewBag.OrderBy ?? defOrderBy;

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
