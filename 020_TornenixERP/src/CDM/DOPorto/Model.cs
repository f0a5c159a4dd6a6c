/*
 * Concrete DOPorto model; all loading and saving logic lives in ModelBase.
 */
using System.Data.Linq;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.DOPorto
{
    public class Model : ModelBase
    {
    }
}
