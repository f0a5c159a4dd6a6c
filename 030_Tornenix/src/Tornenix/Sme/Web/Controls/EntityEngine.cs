/*
 * Exposes a Jrpc-marked entity validation call. It opens a DC on GS.ADB and returns the reader
 * that ValidateEntity produces for the given entity, columns, keys and extra where clause.
 */
using Tornenix.Sme.QDM.ADB;
using System.Data.SqlClient;
using System.Web;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Web.Remoting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Tornenix.Sme.Web.Controls
{
	public static class EntityEngine 
	{
		[Jrpc]
		static public SqlDataReader NewRef(string entityName, string veColumns, object[] pks, string extraWhere)
		{
			using (var dc = new DC(GS.ADB))
			{
				return dc.ValidateEntity(entityName, veColumns, pks, extraWhere);
			}
		}
	}
}
