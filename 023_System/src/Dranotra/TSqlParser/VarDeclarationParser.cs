/*
 * Parses a T-SQL fragment that must hold only DECLARE statements and returns their variable
 * declarations as one flat list. The fragment must form exactly one batch, and any other statement
 * kind causes an exception.
 */
using static Tornenix.Ensure;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Dranotra.TSqlParser
{
    public class VarDeclarationParser
    {
        public List<DeclareVariableElement> Parse(string sqlFragment)
        {
            using (var reader = new System.IO.StringReader(sqlFragment))
            {
                var parser = new TSql150Parser(false);
                IList<ParseError> errors;
                TSqlFragment fragment = parser.Parse(reader, out errors);
                if (errors != null && errors.Count > 0)
                    throw new Exception($"Parameters definition parsing error: {errors.Select(e => e.Message).Aggregate((a, b) => a + ", " + b)}");
                TSqlScript script = (TSqlScript)fragment;

                if (script.Batches.Count != 1)
                    throw new Exception($"Parameters definition error: Batches.Count != 1");
                IList<TSqlStatement> tsqlStatements = script.Batches[0].Statements;
                List<DeclareVariableStatement> tsqlDeclareVariableStatements = script.Batches[0].Statements.OfType<DeclareVariableStatement>().ToList();
                // OfType drops non-DECLARE statements, so unequal counts reveal any other
                // statement in the fragment.
                if (tsqlStatements.Count != tsqlDeclareVariableStatements.Count)
                    throw new Exception($"Only DeclareVariableStatement(s) allowed in Parameters section");
                // Declarations from all statements are flattened in order, e.g. "DECLARE @a int,
                // @b int; DECLARE @c date" yields three elements.
                return tsqlDeclareVariableStatements.SelectMany(v => v.Declarations).ToList();
            }
        }
    }
}
