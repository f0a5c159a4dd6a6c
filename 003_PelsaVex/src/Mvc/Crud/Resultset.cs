/*
 * A Pages object that also holds the rows of its page and yields them when enumerated. The
 * extension methods build one from a query by skipping and taking the page's rows and counting the
 * whole unpaged query.
 */
using System.Collections.Generic;
using System.Linq;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.Mvc.Crud
{
    public class Resultset<T> : Pages, IEnumerable<T>
    {
        public Resultset(Page page, IEnumerable<T> resultSet, int recordCount) : base(page, recordCount)
        {
            ResultSet = resultSet;
        }

        public IEnumerable<T> ResultSet { get; protected set; }

        public static Resultset<T> CreateEmpty()
        {
            // No rows, a count of 0, and AllPages, so the paging properties report a single page.
            return new Resultset<T>(Page.AllPages, new List<T>(), 0);
        }

        #region IEnumerable Implementation

        public IEnumerator<T> GetEnumerator()
        {
            return ResultSet.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ResultSet.GetEnumerator();
        }

        #endregion
    }

    public static class ResultsetExtensions
    {
        public static Resultset<T> ToResultset<T>(this IQueryable<T> queryable, Page page)
        {
            // Two database round trips: ToList loads only the page's rows, and Count runs over the
            // full query. The page's contents depend on the queryable's ordering.
            return new Resultset<T>(page, queryable.Skip(page.ToSkip).Take(page.RecordsPerPage).ToList(), queryable.Count());
        }

        public static Resultset<T> ToResultset<T>(this IQueryable<T> queryable, int? pageNum)
        {
            return ToResultset(queryable, new Page(pageNum));
        }

        public static Resultset<T> ToResultset<T>(this IQueryable<T> queryable, int? pageNum, int recordsPerPage)
        {
            return ToResultset(queryable, new Page(pageNum, recordsPerPage));
        }

        public static Resultset<T> ToResultset<T>(this IQueryable queryable, int? pageNum, int recordsPerPage)
        {
            // Cast<T> throws InvalidCastException during enumeration if an element is not a T.
            return queryable.Cast<T>().ToResultset(new Page(pageNum, recordsPerPage));
        }

    }
}
