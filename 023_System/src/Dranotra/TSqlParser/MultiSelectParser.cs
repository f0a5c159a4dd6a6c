/*
 * Splits one T-SQL batch of plain SELECT statements into a map from each query's source name to
 * its text. The ScriptDom parser builds the syntax tree, and a series of checks rejects anything
 * other than SELECTs without INTO or WITH. Each query's first FROM source is then turned into a
 * schema-qualified name. That name is a case-insensitive key for the query's text.
 */
using static Tornenix.Ensure;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Dranotra.TSqlParser
{
    public class MultiSelectParser
    {
        public Dictionary<string, string> DivideInBatch(string sqlBatch)
        {
            using (var reader = new System.IO.StringReader(sqlBatch))
            {
                var parser = new TSql150Parser(false);
                IList<ParseError> errors;
                TSqlFragment fragment = parser.Parse(reader, out errors);
                if (errors != null && errors.Count > 0)
                    throw new Exception($"sqlBatch parsing error: {errors.Select(e => e.Message).Aggregate((a, b) => a + ", " + b)}");
                TSqlScript script = (TSqlScript)fragment;

                if (script.Batches.Count == 0)
                    throw new Exception($"Empty batch");
                if (script.Batches.Count > 1)
                    throw new Exception($"Only one batch allowed.");
                IList<TSqlStatement> tsqlStatement = script.Batches[0].Statements;
                if (tsqlStatement.Count == 0)
                    throw new Exception($"Empty batch");
                List<SelectStatement> qexprs0 = tsqlStatement.OfType<SelectStatement>().ToList();
                // OfType silently drops other statement kinds, so a count mismatch means at least
                // one statement was not a SELECT.
                if (qexprs0.Count != tsqlStatement.Count)
                    throw new Exception($"Only SelectStatement allowed.");

                if (qexprs0.Any(ss => ss.Into != null))
                    throw new Exception($"SelectStatement with Into clause not allowed.");
                if (qexprs0.Any(ss => ss.WithCtesAndXmlNamespaces != null))
                    throw new Exception($"SelectStatement with WithCtesAndXmlNamespaces clause not allowed.");
                List<QueryExpression> qexprs1 = qexprs0.Select(ss => ss.QueryExpression).ToList();
                Dictionary<string, string> res = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // The foreach casts each query expression to QuerySpecification, so a UNION or
                // other set operation throws InvalidCastException here.
                foreach (QuerySpecification qs in qexprs1)
                {
                    var qsText = qs.GetText();

                    // Only the first table reference names the entry; further comma-separated
                    // sources in FROM do not affect the key.
                    TableReference tr = qs.FromClause.TableReferences[0];
                    string viewName = null;
                    if (tr is NamedTableReference namedTableReference)
                    {
                        // Brackets and trailing spaces are stripped from each part, e.g. "[dbo]"
                        // and "[My View ]" become "dbo" and "My View", before the parts are
                        // combined with '.'.
                        viewName = ((MultiPartIdentifier)namedTableReference.SchemaObject).Identifiers.Select(i => i.GetText().TrimStart(new[]{'['}).TrimEnd(new[] {']' }).TrimEnd(new[] { ' ' })).Aggregate('.');
                    }
                    else if (tr is QualifiedJoin qualifiedJoin)
                    {
                        TableReference firstRef = qualifiedJoin.FirstTableReference;
                        // Joins nest to the left, so "A JOIN B JOIN C" is ((A JOIN B) JOIN C), and
                        // this walk reaches A.
                        while (firstRef is QualifiedJoin innerJoin)
                            firstRef = innerJoin.FirstTableReference;
                        if (firstRef is NamedTableReference ntr2)
                        {
                            viewName = ((MultiPartIdentifier)ntr2.SchemaObject).Identifiers.Select(i => i.GetText().TrimStart(new[] { '[' }).TrimEnd(new[] { ']' }).TrimEnd(new[] { ' ' })).Aggregate('.');
                        }
                        else
                            throw new Exception("Unsupported FromClause");
                    }
                    // A one-part name such as "Orders" becomes "dbo.Orders", so unqualified and
                    // dbo-qualified references share a key.
                    if (!viewName.Contains('.'))
                        viewName = "dbo." + viewName;

                    // Dictionary.Add throws on a duplicate key, and keys ignore case, so two
                    // SELECTs from "orders" and "dbo.Orders" make the call fail.
                    res.Add(viewName, qsText);
                }
                return res;
            }
        }
    }
}
