/*
 * Concrete LSArticolo model that adds nothing to the loading and saving in ModelBase.
 */
using Tornenix;
using Tornenix.ERP;
using System.Data.Linq.SqlClient;
using Newtonsoft.Json;

using Tornenix.ERP.DBM;
using Tornenix.CDM;

using DC = Tornenix.ERP.DBM.DC;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public class Model : ModelBase
	{
	}
}
