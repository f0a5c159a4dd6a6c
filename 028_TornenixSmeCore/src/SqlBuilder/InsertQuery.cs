/*
 * Builds a single-row INSERT statement from a list of field values, each naming a column, writing
 * its value and reporting the SqlParameters it needs. BuildQuery and AppendSql produce the text,
 * while Parameters collects the parameters from every value, so the two are used together when
 * executing. A value is either a named SqlParameter or a nested query written inside round
 * brackets.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using Tornenix.Sme.Core.SqlBuilder.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace Tornenix.Sme.Core.SqlBuilder
{

    public class InsertQuery : ISqlItemAndExecutableQuery
    {
        List<FieldValue> _values = new List<FieldValue>();

        public InsertQuery(string tableName)
        {
            Table = new TableItem(tableName);
        }


        public TableItem Table { get; protected set; }

        /// <summary>
        /// Returns an empty string when no values were added, because AppendSql writes nothing in
        /// that case.
        /// </summary>
        public string BuildQuery()
        {
            var builder = new StringBuilder();
            AppendSql(builder);
            return builder.ToString();
        }

        public void AppendSql(StringBuilder builder)
        {
            if (Values.Count <= 0)
                return;
            
            builder.Append("INSERT INTO ");
            Table.AppendSql(builder);
            builder.Append("(");
            // Column names are appended as given, without quoting. Values Qty as parameter p1 and
            // Price as parameter p2 on table T give INSERT INTO, T's rendering, (Qty, Price)
            // VALUES (@p1, @p2);.
            for (int i = 0; i < Values.Count; i++)
            {
                builder.Append(Values[i].Name);
                if (i + 1 < Values.Count)
                    builder.Append(", ");
            }
            builder.Append(")");

            builder.Append(" VALUES (");
            for (int i = 0; i < Values.Count; i++)
            {
                Values[i].AppendSql(builder);
                if (i + 1 < Values.Count)
                    builder.Append(", ");
            }
            builder.Append(");");
        }

        /// <summary>
        /// Has no setter; callers add to this list directly, and its order sets both the column
        /// order and the value order.
        /// </summary>
        public virtual List<FieldValue> Values
        {
            get { return _values; }
        }

        #region SqlQuery Members

        public virtual IEnumerable<SqlParameter> Parameters
        {
            get
            {
                // Deferred: SelectMany runs again each time the sequence is enumerated, so values
                // added later are included. A QueryFieldValue contributes nothing, since it keeps
                // the empty base GetParameters.
                return Values.SelectMany<FieldValue, SqlParameter>( value => value.GetParameters());
            }
        }

        #endregion

    }


    /// <summary>
    /// Base for one column and value pair; Name is the text written into the column list.
    /// </summary>
    public abstract class FieldValue : ISqlItem
    {

        public abstract void AppendSql(StringBuilder builder); 

        public string Name { get; set; }

        /// <summary>
        /// Returns an empty array, for values that need no parameters.
        /// </summary>
        public virtual IEnumerable<SqlParameter> GetParameters()
        {
            return new SqlParameter[0];
        }
    }

    public abstract class FieldValue<T> : FieldValue
    {

        protected FieldValue(string name, T value)
        {
            this.Name = name;
            this.Value = value;
        }


        public T Value { get; set; }

    }


    public class ParameterFieldValue : FieldValue<SqlParameter>
    {
        public ParameterFieldValue(string name, SqlParameter value)
            : base(name, value)
        {

        }

        public override IEnumerable<SqlParameter> GetParameters()
        {
            yield return this.Value;
        }

        public override void AppendSql(StringBuilder builder)
        {
            // A parameter named Qty is written as @Qty, using the name exactly as stored on the
            // SqlParameter.
            builder.Append("@");
            builder.Append(Value.ParameterName);
        }


    }

    public class QueryFieldValue : FieldValue<ISqlItemAndExecutableQuery>
    {
        public QueryFieldValue(string name, ISqlItemAndExecutableQuery value)
            : base(name, value)
        {

        }

        public override void AppendSql(StringBuilder builder)
        {
            // Wraps the nested query in a ContainerItem with SqlBrackets.Round, so it sits in the
            // VALUES list as a bracketed subquery.
            new ContainerItem(Value, SqlBrackets.Round).AppendSql(builder);
        }
    }

}
