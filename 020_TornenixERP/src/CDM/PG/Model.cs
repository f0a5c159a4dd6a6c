/*
 * Declares Model as a ModelBase subclass that adds no members.
 */
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.PG
{
  public class Model : ModelBase
  {
  }
}
