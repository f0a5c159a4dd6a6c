/*
 * Abstract base type that declares no members.
 */
using Tornenix.DBM;
using System.Data.Linq.Mapping;
using Newtonsoft.Json.Linq;

namespace Tornenix.CDM
{
    public abstract class CdmLoadSaveCtx
    { }
}
