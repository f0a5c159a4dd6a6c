/*
 * Base for per-model data access: a subclass supplies CreateModelInstance to turn each DataRow
 * into a TObject, and the protected helpers run SelectQuery objects against Database and map the
 * rows through it. Database is set only by the second constructor, so the query helpers need it
 * assigned before they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
using Vallarex.Calbenix.Dranotra;
using System.Data;
using System.Data.Linq;

namespace PelsaVex.Mvc.Crud
{
    public abstract class BaseCrud<TObject>
    {
        /// <summary>
        /// Called once for each row by every query helper below.
        /// </summary>
        protected abstract TObject CreateModelInstance(DataRow dr);
        
        protected BaseCrud(string name)
        {
            Name = name;
        }

        protected BaseCrud(string name, DranotraAdbDB database)
            : this(name)
        {
            Database = database;
        }

        public string Name { get; protected set; }

        public DranotraDB Database { get; protected set; }

        public virtual void Init()
        {
        }

        /// <summary>
        /// Mapping is lazy, so rows become models only when the caller enumerates the result.
        /// </summary>
        protected IEnumerable<TObject> GetRows(SelectQuery query)
        {
            return Database.ExecuteDataRowCollection(query)
                .Select(CreateModelInstance);
        }

        protected virtual Resultset<TObject> CreateResultset(SelectQuery query, Page page)
        {
            IEnumerable<TObject> result;
            int count;
            if (page.Equals(Page.AllPages))
            {
                result = Database.ExecuteDataRowCollection(query).Select(CreateModelInstance);
                // Count() enumerates the lazy sequence, so every row is mapped here and mapped
                // again whenever result is enumerated later.
                count = result.Count();
            }
            else
            {
                // Any other page takes two database calls: Paged fetches only that page's rows,
                // and Count gets the total for the whole query.
                var paged = new Paged(query, page);
                var querycount = new Count(query);
                result = Database.ExecuteDataRowCollection(paged).Select(CreateModelInstance);
                count = Database.ExecuteScalar<int>(querycount);
            }
            return new Resultset<TObject>(page, result, count);
        }       

        protected virtual TObject CreateResult(SelectQuery query)
        {
            return Database.ExecuteDataRowCollection(query)
                .Select(CreateModelInstance)
                .FirstOrDefault();            
        }
        
        
        protected int[] ParseIds(string ids)
        {
            // Empty input and any unparsable item both yield a one-element array holding 0; e.g.
            // "3,7" gives [3,7] and "3,x" gives [0].
            if (String.IsNullOrEmpty(ids)) return new int[1];

            try
            {
                return ids.Split(',').Select(item => int.Parse(item)).ToArray();
            }
            catch (Exception)
            {
                return new int[1];
            }
        }
    }
}
