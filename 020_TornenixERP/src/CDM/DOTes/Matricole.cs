/*
 * Empty subclass of MatricoleBase. DORig reads and writes its Cd_Matricola through row XML.
 */
using Tornenix.ERP.DBM;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.DOTes
{
    public class Matricole : MatricoleBase
    {
    }
}
