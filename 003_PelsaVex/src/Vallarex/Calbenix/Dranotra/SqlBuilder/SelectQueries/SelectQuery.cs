using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Blocks;
using Tornenix.Sme.Core.SqlBuilder.Items;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries
{
    /// <summary>
    /// A SELECT built from its blocks (columns, table, conditions, order) with the parameters its text names.
    /// </summary>
    public class SelectQuery : ISqlItemAndExecutableQuery
    {
        public SelectQuery() { }

        /// <summary>
        /// Every column of a table.
        /// </summary>
        public SelectQuery(string tableName)
        {
            From.Table = new TableItem(tableName);
        }

        /// <summary>
        /// A column (or expression) of a table's rows that meet the condition.
        /// </summary>
        public SelectQuery(string tableName, string column, ISqlItem where) : this(tableName)
        {
            Select.Add(column);
            Where.Add(where);
        }

        /// <summary>
        /// Shares the blocks and parameters of the given query (the wrappers below build on it).
        /// </summary>
        protected SelectQuery(SelectQuery query)
        {
            Select = query.Select;
            From = query.From;
            Where = query.Where;
            GroupBy = query.GroupBy;
            OrderBy = query.OrderBy;
            Parameters = query.Parameters;
        }

        public SelectBlock Select { get; } = new SelectBlock();
        public FromBlock From { get; } = new FromBlock();
        public WhereBlock Where { get; } = new WhereBlock();
        public GroupByBlock GroupBy { get; } = new GroupByBlock();
        public OrderByBlock OrderBy { get; } = new OrderByBlock();
        public List<SqlParameter> Parameters { get; } = new List<SqlParameter>();

        IEnumerable<SqlParameter> IExecutableQuery.Parameters => Parameters;

        public string BuildQuery()
        {
            var builder = new StringBuilder();
            AppendSql(builder);
            return builder.ToString();
        }

        public virtual void AppendSql(StringBuilder builder)
        {
            AppendUnordered(builder);
            OrderBy.AppendSql(builder);
        }

        /// <summary>
        /// SELECT, FROM, WHERE and GROUP BY, without the order.
        /// </summary>
        protected void AppendUnordered(StringBuilder builder)
        {
            Select.AppendSql(builder);
            From.AppendSql(builder);
            Where.AppendSql(builder);
            GroupBy.AppendSql(builder);
        }

        /// <summary>
        /// The query in round brackets, to stand as a value or a table in another; withOrderBy false leaves its order out.
        /// </summary>
        public ISqlItem ToSubquery(bool withOrderBy = true)
        {
            return new ContainerItem(withOrderBy ? this : (ISqlItem)new Unordered(this), SqlBrackets.Round);
        }

        class Unordered : ISqlItem
        {
            readonly SelectQuery query;
            public Unordered(SelectQuery query) { this.query = query; }
            public void AppendSql(StringBuilder builder) => query.AppendUnordered(builder);
        }
    }

    /// <summary>
    /// One page of a query's rows, in the query's order; a query that is already paged takes the new page instead.
    /// </summary>
    public class Paged : SelectQuery
    {
        public Paged(SelectQuery query, Page page) : base(query)
        {
            Page = page;
        }

        public Page Page { get; }

        public override void AppendSql(StringBuilder builder)
        {
            base.AppendSql(builder);
            if (!Page.Equals(Page.AllPages))
                builder.Append("\nOFFSET ").Append(Page.ToSkip).Append(" ROWS FETCH NEXT ").Append(Page.RecordsPerPage).Append(" ROWS ONLY");
        }
    }

    /// <summary>
    /// The number of rows of a query, whatever page it is cut to.
    /// </summary>
    public class Count : SelectQuery
    {
        public Count(SelectQuery query) : base(query) { }

        public override void AppendSql(StringBuilder builder)
        {
            builder.Append("SELECT COUNT(*) FROM (\n");
            AppendUnordered(builder);
            builder.Append("\n) AS CountQuery");
        }
    }

    /// <summary>
    /// A page of rows: its number (from 1) and its size.
    /// </summary>
    public class Page
    {
        public const int DefaultRecordsPerPage = 10;

        /// <summary>
        /// Every row, as one page.
        /// </summary>
        public static readonly Page AllPages = new Page(1, int.MaxValue);

        public Page(int? pageNumber) : this(pageNumber, DefaultRecordsPerPage) { }

        public Page(int? pageNumber, int recordsPerPage)
        {
            PageNumber = pageNumber ?? 1;
            RecordsPerPage = recordsPerPage;
        }

        public int PageNumber { get; }
        public int RecordsPerPage { get; }

        /// <summary>
        /// The rows before this page.
        /// </summary>
        public int ToSkip => (PageNumber - 1) * RecordsPerPage;
    }
}
