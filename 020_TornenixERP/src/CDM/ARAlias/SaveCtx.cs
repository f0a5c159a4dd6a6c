/*
 * Save options reuse every load option, so they fit wherever a LoadCtx is accepted.
 */
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Tornenix.Serialization;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.ARAlias
{
    public class SaveCtx: LoadCtx
    { }

}
