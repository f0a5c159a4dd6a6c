using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_DataContext {
		/// <summary>
		/// Runs a batch of four selects on the context's connection and materializes each result
		/// set, in order, as a list of the matching type.
		/// </summary>
		public static Tuple<List<T1>, List<T2>, List<T3>, List<T4>> Translate<T1, T2, T3, T4>(this DataContext dc, string queryText, params IDbDataParameter[] dbParms) {
			using (var reader = (DbDataReader)dc.Connection.ExecuteReader(queryText, dbParms))
			using (var results = dc.Translate(reader))
				return Tuple.Create(results.GetResult<T1>().ToList(), results.GetResult<T2>().ToList(), results.GetResult<T3>().ToList(), results.GetResult<T4>().ToList());
		}
	}
}
