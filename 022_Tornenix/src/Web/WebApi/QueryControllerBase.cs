/*
 * A generic read-only Web API controller exposes rows of entity T, drawn from data context TDC,
 * through query, count, seek, suggest, metadata and XLSX export actions. Every action opens a
 * context through CreateDc and takes its base query from getData. getData chains the subclass's
 * GetData, the ModifyQuery hook and an optional ExtraWhere predicate, so all endpoints see the
 * same restricted rows. Several things are static per closed generic type and built once: the EDM
 * model, the validation settings, a sample entity and the metadata. The metadata is read from
 * attributes on T when first needed and cached under a lock.
 */
using Tornenix.Exporters;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.QDM;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Query.Validators;
using System.Web.Http.OData.Routing;
using System.Linq.Expressions;
using Tornenix.Web.WebApi.Controllers;

namespace Tornenix.Web.WebApi
{
    /// <summary>
    /// T needs a parameterless constructor because a static instance and the metadata builder both
    /// create one to read its column lists.
    /// </summary>
    public abstract class QueryControllerBase<T, TDC> : ApiControllerBase, IWarmup
        where T : Tornenix.QDM.Entity, new()
        where TDC : Tornenix.DBM.DataContextBase
    {

        /// <summary>
        /// This is built on first use with thread-safe initialization and holds a single entity set
        /// named after T's type name. WarmUp can force it early.
        /// </summary>
        static readonly Lazy<IEdmModel> model =
            new Lazy<IEdmModel>(delegate
            {

                ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
                builder.EntitySet<T>(typeof(T).Name);
                return builder.GetEdmModel();

            }, true);


        /// <summary>
        /// These are the settings for full queries: filter, select, top, skip and orderby, with all
        /// functions and the listed logical and arithmetic operators.
        /// </summary>
        static readonly ODataValidationSettings validationSettings = new ODataValidationSettings
        {
            AllowedFunctions = AllowedFunctions.AllFunctions,

            AllowedLogicalOperators =
                  AllowedLogicalOperators.Equal |
                  AllowedLogicalOperators.NotEqual |
                  AllowedLogicalOperators.GreaterThan |
                  AllowedLogicalOperators.GreaterThanOrEqual |
                  AllowedLogicalOperators.LessThan |
                  AllowedLogicalOperators.LessThanOrEqual |
                  AllowedLogicalOperators.And |
                  AllowedLogicalOperators.Or |
                  AllowedLogicalOperators.Not,
            AllowedArithmeticOperators =
                AllowedArithmeticOperators.Add |
                AllowedArithmeticOperators.Subtract |
                AllowedArithmeticOperators.Divide |
                AllowedArithmeticOperators.Multiply |
                AllowedArithmeticOperators.Modulo,

            AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.Select | AllowedQueryOptions.Top | AllowedQueryOptions.Skip | AllowedQueryOptions.OrderBy,
        };


        /// <summary>
        /// These have the same operator set as the query settings, but the allowed query options
        /// are only filter and top.
        /// </summary>
        static readonly ODataValidationSettings validationSettings4Suggest = new ODataValidationSettings
        {
            AllowedFunctions = AllowedFunctions.AllFunctions,

            AllowedLogicalOperators =
                  AllowedLogicalOperators.Equal |
                  AllowedLogicalOperators.NotEqual |
                  AllowedLogicalOperators.GreaterThan |
                  AllowedLogicalOperators.GreaterThanOrEqual |
                  AllowedLogicalOperators.LessThan |
                  AllowedLogicalOperators.LessThanOrEqual |
                  AllowedLogicalOperators.And |
                  AllowedLogicalOperators.Or |
                  AllowedLogicalOperators.Not,
            AllowedArithmeticOperators =
                AllowedArithmeticOperators.Add |
                AllowedArithmeticOperators.Subtract |
                AllowedArithmeticOperators.Divide |
                AllowedArithmeticOperators.Multiply |
                AllowedArithmeticOperators.Modulo,

            AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.Top
        };

        /// <summary>
        /// This shared instance is used only to read per-entity column lists and its type name. It
        /// is created once per closed generic type.
        /// </summary>
        static readonly T entity = new T();


        /// <summary>
        /// Subclasses supply the base rows here. The class itself reaches it only through getData,
        /// which layers the hooks on top.
        /// </summary>
        protected abstract IQueryable<T> GetData(TDC dc);

        protected ODataQueryOptions Options4Query(System.Net.Http.HttpRequestMessage request)
        {
            return model.Value.BuildOptions<T>(request, validationSettings);
        }

        protected ODataQueryOptions Options4Suggest(System.Net.Http.HttpRequestMessage request)
        {
            return model.Value.BuildOptions<T>(request, validationSettings4Suggest);
        }

        /// <summary>
        /// This hides ApiController.Json, so every Json call in this class returns Ok(content) and
        /// the response format is negotiated from the request.
        /// </summary>
        protected internal IHttpActionResult Json<T1>(T1 content)
        {
            return Ok(content);
        }

        [HttpGet, Route("")]
        public virtual IHttpActionResult ActionGet(
            [FromUri(Name = "$select")] string select = null,
            [FromUri(Name = "$filter")] string filter = null,
            [FromUri(Name = "$orderby")] string orderby = null,
            [FromUri(Name = "$skip")] int? skip = null,
            [FromUri(Name = "$top")] int? top = null,
            [FromUri(Name = "$count")] bool? count = false,
            [FromUri(Name = "useRwDb")] bool? useRwDb = false)
        {

            // A bare "$count" with no "=" is stored by the request under a null key. It is checked
            // there when binding gave null, so "?$count&$top=5" yields a count.
            if (count == null)
                count = HttpContext.Current.Request.QueryString.GetValues(null).Contains("$count");


            // useRwDb is false by default, so reads use the read-only context unless the caller
            // asks for the read-write one.
            using (TDC dc = CreateDc(useRoDC: !useRwDb.Value))
            {
                // select is passed by ref because BuildQry may append primary key columns. For
                // example, "Name" with key "Id" comes back as a list holding Name and Id.
                var qry = BuildQry(dc, ref select, filter, orderby, skip, top);

                // When count is set, this returns the number of rows left after filter, skip and
                // top. Otherwise the rows are materialized as a list of dynamic objects.
                return (count ?? false) ? Json(qry.Count()) : Json(qry.Cast<dynamic>().ToList());
            }

        }


        [HttpGet, Route("Seek"), ResponseType(typeof(int))]
        public virtual IHttpActionResult ActionSeek(
            [FromUri(Name = "seekFor")] string seekFor,
            [FromUri(Name = "seekColumn")] string seekColumn,
            [FromUri(Name = "$filter")] string filter = null,
            [FromUri(Name = "useRwDb")] bool? useRwDb = false)
        {
            if (string.IsNullOrWhiteSpace(seekFor))
                return BadRequest("parameter seekFor cannot be null or empty.");

            if (string.IsNullOrWhiteSpace(seekColumn))
                return BadRequest("parameter seekColumn cannot be null or empty.");

            // The column name is spliced into bracketed SQL text below, where a "]" would end the
            // bracket early and a ";" would end the statement.
            seekColumn = seekColumn.Replace(";", "").Replace("]", "");

            using (TDC dc = CreateDc(useRoDC: !useRwDb.Value))
            {
                // The ordering is removed because the command text becomes the body of a CTE,
                // where SQL Server rejects ORDER BY without TOP. GetCommand supplies the SQL text
                // and its parameters, which are kept.
                using (DbCommand cd = getData(dc).RemoveOrderBy().ApplyODataSyntax(filter: filter).GetCommand())
                {
                    SqlCommand cd2 = cd as SqlCommand ?? throw new Exception("cmd is not a sql command");
                    cd2.Parameters.Add(seekFor.ToSqlParameter("@seekFor"));
                    // The result is 0 when no row's seek column starts with seekFor. Otherwise it
                    // is 1 plus the number of rows whose value sorts before seekFor. With values
                    // A, B, Ba, C and seekFor "B", a match exists and only A is smaller, so the
                    // result is 2. The ordering follows the column's database collation.
                    cd2.CommandText =
                        "With T As (" + cd.CommandText + ") " + Environment.NewLine
                        + $" Select RecNo = Case When Exists(Select * From T Where [{seekColumn}] Like @seekFor + '%') Then (Select Count(*) From T Where [{seekColumn}] < @seekFor)+1 Else 0 End";
                    // The single scalar from the wrapped query is returned as the JSON body.
                    return Json(cd2.ExecScalar<int>());
                };
            }
        }

        [HttpGet, Route("Suggest")]
        public virtual IHttpActionResult ActionSuggest(
            [FromUri(Name = "search")] string search,
            [FromUri(Name = "$top")] int top = 6,
            [FromUri(Name = "$filter")] string filter = null,
            [FromUri(Name = "additionalColumns")] string additionalColumns = null,
            [FromUri(Name = "withMetadata")] bool withMetadata = false,
            [FromUri(Name = "useRwDb")] bool? useRwDb = false)
        {
            var x = Options4Suggest(Request);

            (string[] columns, string[] searchableColumns) getColumns()
            {
                // additionalColumns is split on commas without trimming, so "A, B" gives "A" and "
                // B".
                string[] h = (additionalColumns == null) ? new string[0] : additionalColumns.Split(',');
                // The union keeps the suggest columns first, then the primary keys, then the
                // extras, each only once. For example, suggest [Code, Name], key [Id] and extras
                // "Name,City" give [Code, Name, Id, City]. The searchable columns come from the
                // entity unchanged.
                return (entity.SuggestColumns.Union(entity.PrimaryKeyColumns).Union(h).Distinct().ToArray(), entity.SuggestSearchableColumns);
            }


            var (selectColumns, suggestSearchableColumns) = getColumns();

            using (TDC dc = CreateDc(useRoDC: !useRwDb.Value))
            {
                var r = GetSuggestData(dc, selectColumns, suggestSearchableColumns, search, top, filter);
                // With metadata, the rows are wrapped together with the suggest and primary key
                // column lists so the client can pick display and key fields. Otherwise only the
                // rows are returned.
                var w = new { SuggestColumns = entity.SuggestColumns, PrimaryKeyColumns = entity.PrimaryKeyColumns, Data = r };
                if (withMetadata)
                    return Ok(w);
                else
                    return Json(r);
            }
        }


        /// <summary>
        /// Subclasses can override this to change how suggestions are fetched. The base pipeline
        /// applies the filter, projects to selectCols, narrows with Suggestify using search, top
        /// and the searchable columns, and then materializes the result.
        /// </summary>
        protected virtual List<object> GetSuggestData(TDC dc, string[] selectCols, string[] searchableCols, string search, int? top, string filter)
        {
            return getData(dc).ApplyODataSyntax(filter: filter).Select(selectCols).Suggestify(search, top, searchableCols).ToList<object>();
        }

        [HttpGet, Route("metadata"), ResponseType(typeof(QueryMetadataResult))]
        public IHttpActionResult GetMetadata()
        {
            return Json(getMetadata());
        }

        [HttpGet, Route("exportXlsx/{fileFriendlyName}")]
        public HttpResponseMessage ActionExportToXlsx(
            string fileFriendlyName,
            [FromUri(Name = "$select")] string select = null,
            [FromUri(Name = "$filter")] string filter = null,
            [FromUri(Name = "$orderby")] string orderby = null,
            [FromUri(Name = "$skip")] int? skip = null,
            [FromUri(Name = "$top")] int? top = null)
        {
            // No argument is passed, so exports always read from the read-write context.
            using (TDC dc = CreateDc())
            {
                // addPk is false so the exported columns are exactly the $select list. This keeps
                // them aligned with the captions computed from the same select string.
                IQueryable qry = BuildQry(dc, ref select, filter, orderby, skip, top, false);
                var captions = ColumnCaptionsFromProjection(select);
                return ExportToXlsx(qry, fileFriendlyName, captions);
            }
        }


        protected HttpResponseMessage ExportToXlsx(IQueryable query, string fileFriendlyName, string[] captions = null)
        {
            // Excel.GetWorkbook produces the workbook bytes, which are sent as an XLSX attachment.
            var x = Excel.GetWorkbook(query, captions: captions);
            return responseWithFileContent(x, ExportFormat.Xlsx, fileFriendlyName);
        }



        protected string[] ColumnCaptionsFromProjection(string select)
        {

            // Without $select, the captions follow GsgFactoryColumns. With it, the names are split
            // on commas and trimmed.
            var factoryColumns = (select == null) ? entity.GsgFactoryColumns.ToArray() : select.SplitAndTrim(',');

            var metaData = getMetadata();

            // A column uses its metadata caption when it has a ColumnMetadata attribute and the
            // caption is non-null. Otherwise the raw column name stands as the caption.
            return factoryColumns.Select(c => metaData.ColumnsDef.TryGetValue(c, out var def) ? def.Caption ?? c : c).ToArray();
        }


        protected HttpResponseMessage responseWithFileContent(byte[] content, ExportFormat format, string fileFriendlyName = null)
        {
            // When no name is given, the file is named after the entity type.
            if (fileFriendlyName == null)
                fileFriendlyName = entity.GetType().Name;

            // The extension is the lowercased enum name, for example Xlsx gives "xlsx", which
            // makes a file such as "Order.xlsx". The same value goes into the custom export
            // header.
            var ext = format.ToString().ToLowerInvariant();

            var r = Request.CreateResponse(HttpStatusCode.OK);
            r.Content = new ByteArrayContent(content);
            r.Headers.Add("TORNENIX_EXPORT_TYPE", ext);
            // The file name is wrapped in quotes here so names with spaces stay intact in the
            // Content-Disposition header.
            r.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("Attachment") { FileName = "\"" + fileFriendlyName + "." + ext + "\"" };
            r.Content.Headers.ContentType = format.ToMediaTypeHeaderValue();
            return r;
        }



        protected IQueryable BuildQry(TDC dc, ref string select, string filter, string orderby, int? skip, int? top, bool addPk = true)
        {
            // This runs only when a request is present, so the method can also be used without an
            // HTTP request.
            if (Request != null)
                Options4Query(Request);

            // When a select list is given and addPk is set, the primary key columns are appended
            // and duplicates are dropped. This keeps each returned row identifiable.
            if (select != null & addPk)
                select = select.Split(',').Union(entity.PrimaryKeyColumns).Distinct().Aggregate(',');

            // All five options are applied to the hooked base query and return an untyped
            // IQueryable because select may change the row shape.
            return getData(dc).ApplyODataSyntax(select, filter, orderby, skip, top);
        }



        /// <summary>
        /// Unlike BuildQry, this applies no projection, so the result stays typed as T for
        /// subclasses that need whole entities.
        /// </summary>
        protected IQueryable<T> BuildBaseQueryable(TDC dc, string filter, string orderby, int? skip, int? top)
        {
            return getData(dc).ApplyODataFilterOrderBySkipTake(filter, orderby, skip, top);
        }


        /// <summary>
        /// The order is GetData, then ModifyQuery, then ExtraWhere. ExtraWhere receives the already
        /// modified query, and a null predicate leaves the rows unfiltered.
        /// </summary>
        IQueryable<T> getData(TDC dc)
        {
            var qry = GetData(dc);
            qry = ModifyQuery(dc, qry);

            var extraWhere = ExtraWhere(dc, qry);

            if (extraWhere != null)
                qry = qry.Where(extraWhere);
            return qry;
        }

        /// <summary>
        /// This is a hook for subclasses to reshape the base query. By default it returns the query
        /// unchanged.
        /// </summary>
        protected virtual IQueryable<T> ModifyQuery(TDC dc, IQueryable<T> qry)
        {
            return qry;
        }

        /// <summary>
        /// This is a hook for a row restriction applied to every action. Returning null adds no
        /// Where clause.
        /// </summary>
        protected virtual Expression<Func<T, bool>> ExtraWhere(TDC dc, IQueryable<T> qry)
        {
            return null;
        }

        /// <summary>
        /// The default is read-write. Actions pass useRoDC as the negation of their useRwDb flag.
        /// </summary>
        protected TDC CreateDc(bool useRoDC = false)
        {
            if (!useRoDC)
                return ExecContext.CreateRwDC<TDC>();
            else
                return ExecContext.CreateRoDC<TDC>();
        }


        /// <summary>
        /// Static fields in a generic class exist once per closed type, so every controller with
        /// the same T and TDC shares this cache, including an overridden BuildMetadata result.
        /// </summary>
        static QueryMetadataResult queryMetadata = null;
        static readonly object queryMetadataSyncLock = new object();

        /// <summary>
        /// Double-checked locking runs BuildMetadata once per closed type. If it throws, the cache
        /// stays null and the next call tries again.
        /// </summary>
        QueryMetadataResult getMetadata()
        {
            if (queryMetadata == null)
            {
                lock (queryMetadataSyncLock)
                {
                    if (queryMetadata == null)
                        queryMetadata = BuildMetadata();
                }
            }
            return queryMetadata;
        }
        protected virtual QueryMetadataResult BuildMetadata()
        {
            // Only properties with a ColumnMetadata attribute are kept. Nullable types are
            // unwrapped so that a nullable enum property still reports IsEnum. A FilterMode of
            // Auto is resolved through DefaultFilterMode.
            var colsDefs = typeof(T).GetProperties()
                .Select(p => (p, attr: p.GetCustomAttribute<ColumnMetadataAttribute>()))
                .Select(a => (a, t: Nullable.GetUnderlyingType(a.p.PropertyType) ?? a.p.PropertyType))
                .Where(a => a.a.attr != null)
                .Select(a => (
                    Name: a.a.p.Name,
                    Caption: a.a.attr.Caption ?? a.a.p.Name,
                    FilterMode: a.a.attr.FilterMode == FilterMode.Auto ? DefaultFilterMode(a.a.p.PropertyType) : a.a.attr.FilterMode,
                    Width: a.a.attr.Width,
                    TextAlign: a.a.attr.TextAlign,
                    Selected: a.a.attr.Selected,
                    FormatMask: a.a.attr.FormatMask,
                    Monospace: a.a.attr.Monospace,
                    FontSize: a.a.attr.FontSize,
                    DbType: a.a.attr.DbType,
                    a.t.IsEnum
                ));


            var dic = colsDefs.ToDictionary(p => p.Name, p => new QueryMetadataResult.ColumnMetadata
            {
                Caption = p.Caption,
                FilterMode = p.FilterMode,
                Width = p.Width,
                TextAlign = p.TextAlign,
                Selected = p.Selected,
                FormatMask = p.FormatMask,
                Monospace = p.Monospace,
                FontSize = p.FontSize,
                DbType = p.DbType,
                IsEnum = p.IsEnum
            });

            var entity = new T();
            // The class-level caption, ordering and suggest settings come from a QueryMetadata
            // attribute on T. The caption falls back to the type name when it is null.
            var queryMetadata = typeof(T).GetCustomAttributeOrDefault<QueryMetadataAttribute>();
            return new QueryMetadataResult
            {
                Caption = queryMetadata.Caption ?? typeof(T).Name,
                BlockedCols = queryMetadata.BlockedCols,
                EntityCrudAdapter = queryMetadata.EntityCrudAdapter,
                SelectionTemplate = queryMetadata.SelectionTemplate,
                ShowSelectAll = queryMetadata.ShowSelectAll,
                ContextField = queryMetadata.ContextField,

                PrimaryKeys = entity.PrimaryKeyColumns,
                ColumnsDef = dic,
                OrderBy = queryMetadata.OrderBy,
                SuggestDelay = queryMetadata.SuggestDelay,
                SuggestStartAt = queryMetadata.SuggestStartsAt
            };

        }




        /// <summary>
        /// Strings default to Contains filtering. Every other type, including nullable ones,
        /// defaults to Equals.
        /// </summary>
        internal static FilterMode DefaultFilterMode(Type t)
        {

            if (t == typeof(string))
            {
                return FilterMode.Contains;
            }
            else
                return FilterMode.Equals;
        }

        /// <summary>
        /// Forcing the lazy model here moves the cost of the OData model builder off the first
        /// request.
        /// </summary>
        void IWarmup.WarmUp()
        {
            _ = model.Value;
        }
    }
}
