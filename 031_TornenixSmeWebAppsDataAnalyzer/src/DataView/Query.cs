/*
 * Holds SQL text containing named placeholders, a parameter list and a byte that picks the target
 * database. Each Execute method picks a database through ResolveDB and builds the final text
 * through ResolvedCommandText. It then passes that text to the matching call on the chosen
 * database object. Every parameter must have a type other than Undef before any execution.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ADODB;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Core.TornenixDB.DBConnection;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
{
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public class Query
    {
        [NonSerialized] public static BaseForm Pg;
        public List<OwcObj> DependantsOWC = new List<OwcObj>();
        public string Name;
        public List<Parameter> Parameters = new List<Parameter>();
        /// <summary>
        /// The value 0 selects GS.ADB, 1 selects GS.ADW and 2 selects GS.PDB; any other value falls
        /// back to GS.ADB.
        /// </summary>
        public byte WhichDB;
        public string CommandText;


        public SqlDataReader ExecuteReader()
        {
            return ResolveDB().ExecuteReader(ResolvedCommandText());
        }

        public Recordset ExecuteRecordSet()
        {
            return ResolveDB().ExecuteRecordSet(ResolvedCommandText());
        }

        public T ExecuteScalar<T>()
        {
            return ResolveDB().ExecuteScalar<T>(ResolvedCommandText());
        }

        public string ExecuteRecordSetXS()
        {
            return ResolveDB().ExecuteRecordSetXS(ResolvedCommandText());
        }

        public byte[] ExecuteRecordSetBS()
        {
            return ResolveDB().ExecuteRecordSetBS(ResolvedCommandText());
        }

        public TornenixDB ResolveDB()
        {
            if (WhichDB == 0) return GS.ADB;
            if (WhichDB == 1) return GS.ADW;
            if (WhichDB == 2) return GS.PDB;
            return GS.ADB;
        }


        public string ResolvedCommandText()
        {
            var result = CommandText;
            foreach (var p in Parameters)
            {
                // This throws for an unassigned parameter even when its placeholder never appears
                // in the text.
                if (p.Type == ParameterType.Undef)
                    throw new Exception("tentativo di utilizzo del parametro {0} nella query {1} prima che gli sia stato assegnato un valore"
                        .Merge(p.Name, Name));

                // Plain text substitution: parameter Id with value 5 turns "x=$(Id)" into "x=5";
                // placeholders without a matching parameter stay unchanged.
                result = result.Replace("$(" + p.Name + ")", p.Value);
            }

            return result;
        }
    }
}
