using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using Tornenix.Sme.Core.Extensions;
using TornenixDB = Tornenix.Sme.Core.TornenixDB.TornenixDB;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Tornenix.Sme.Web.Client.Model;
using Tornenix.Sme.Web.Remoting;

namespace Tornenix.Sme.Web.Controls
{
	public class RootEntityWhere
	{
		public string RootEntityName;
		public Object[] PKs;
		public string Filter;
	}
	public static class ModelEngine 
	{
		/// <summary>
		/// Load the data of a model from the db
        /// </summary>
        /// <param name="rootEntityWhereList">Condiziona l'estrazione della prima entità radice.
		/// Se null, alla prima entità radice verrà associata automaticamente la prima definizione di PK trovata nella definizione delle viste </param>
		[Jrpc]
		public static JToken Load(string modelName, List<RootEntityWhere> rootEntityWhereList)
		{
			// The model definition is read from GS.ModelsPhysicalPath on every call.
			var cm = new ClientModel(GS.ModelsPhysicalPath, modelName, GS.ADB);
			var data = cm.LoadFromDB(rootEntityWhereList);
			var writer = new JTokenWriter ();
			writer.WriteStartObject ();
			writer.WritePropertyName ("data");
			// The data is already JSON text. It is written raw so it is not re-escaped as a
			// string, which means it must be valid JSON.
			writer.WriteRawValue(data);
			writer.WriteEndObject ();
			return writer.Token;
		}
		[Jrpc]
		public static Boolean Save(string modelName, JToken jToken)
		{
			// The token must carry a "data" property. If it is absent, the indexer yields null and
			// ToString throws.
			string data = jToken["data"].ToString();
			var cm = new ClientModel(GS.ModelsPhysicalPath, modelName, GS.ADB);
			var error = cm.SaveToDB(data);
			// This returns true only when SaveToDB reports no error. The error text is not passed
			// back.
			return error == null;
		}

		[Jrpc]
		public static SqlDataReader Exec(String stmt)
		{
			return GS.ADB.ExecuteReader(stmt);
		}
	}
}
