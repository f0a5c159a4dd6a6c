using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tornenix.Configuration;
using Tornenix.Extensions;
using Tornenix.ExpressionEval;


namespace Tornenix.ERP;

/// <summary>
/// Metodi e funzioni di supporto per la valutazione della licenza memorizzata nel DB. 
/// </summary>
public static class License
{
	public class FunctionClassBase
	{
		protected Dictionary<string, object> License;
		/// <summary>
		/// Gives expression functions access to the licence entries through the protected field.
		/// </summary>
		public void Initialize(Dictionary<string, object> license)
		{
			License = license;
		}
	}


	private static readonly object syncLock = new();

	private static readonly Regex rx1 = new(@"\s{2,}");

	private static readonly Regex rx2 = new(@"\.[a-zA-Z_][a-zA-Z_0-9]*");

	private static readonly Regex rx3 = new(@"^license!LicF_[a-zA-Z_][a-zA-Z_0-9]*$");

	private static readonly Dictionary<string, bool> exprsCache = new(StringComparer.OrdinalIgnoreCase); 

	private static readonly ExpressionEvaluator dynaEval = new(ExpressionLanguage.VisualBasic);

	private static readonly FunctionClassBase funcClass = new();

	/// <summary>
	/// Contiene le voci di licenza lette da aad.License.
	/// </summary>
	private static Dictionary<string, object> licenseDict = null;

	/// <summary>
	/// Whether the licence entries have been read (Inizialize, or the first check).
	/// </summary>
	public static bool Initialized => licenseDict is not null;

	public static void Inizialize(System.Data.SqlClient.SqlConnection adbConnection)
	{
		licenseDict = adbConnection.ExecDictionary<string, object>
		(
			"Select Convert(varchar(max), Name) As Name, Value From aad.License",
			StringComparer.OrdinalIgnoreCase
		);

		funcClass.Initialize(licenseDict);
	}

	private static void autoInizialize()
	{
		// Double-checked loading: the database is read once, and later calls skip the lock.
		if (licenseDict is not null) return;
		lock (syncLock)
		{
			if (licenseDict is not null) return;
			using (var connection = new System.Data.SqlClient.SqlConnection(ConfigErp.Current.GetConnectionString()))
			{
				connection.Open();
				Inizialize(connection);
			}

		}
	}

	/// <summary>
	/// Tentenativo di miglioramento di performance.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <param name="module"></param>
	/// <returns></returns>
	public static T Module<T>(string module)
	{
		autoInizialize();
		return licenseDict.TryGetValue(module, out object v)
			? v is T 
				? (T)v 
				: throw new ApplicationException($"Il modulo \"{module}\" non è un {typeof(T)} bensì un {v.GetType()}.")
			: default;
	}

	/// <summary>
	/// Tenta di selezionare una porzione di licenza 
	/// Tentenativo di miglioramento di performance.
	/// 
	/// </summary>
	/// <param name="licExpr"></param>
	/// <returns></returns>
	public static bool Evaluate(string licExpr)
	{
		autoInizialize();
		if (licExpr.IsNullOrEmpty(true)) return true;
		licExpr = rx1.Replace(licExpr.Trim(), " ");
		// Turns every ".Name" into "license!LicF_Name", so expressions reach licence entries by
		// name.
		licExpr = rx2.Replace(licExpr, mtc => "license!LicF_" + mtc.Value[1..]);
		// Results are cached by the normalised expression text for the life of the process, so
		// later licence changes in the database are not seen.
		if (exprsCache.TryGetValue(licExpr, out var retval)) return retval;
		lock (syncLock)
		{
			if (exprsCache.TryGetValue(licExpr, out retval)) return retval;
			// A lone reference is read straight as a bool entry: [8..] drops "license!" and leaves
			// the "LicF_..." key. A missing key yields false, and a key holding a value that is
			// not a bool throws.
			retval = rx3.IsMatch(licExpr)
				? Module<bool>(licExpr[8..])
				: dynaEval.Evaluate<bool, FunctionClassBase>(licExpr, funcClass);
			exprsCache.Add(licExpr, retval);
			return retval;
		}
	}
}
