/*
 * Concrete ARMisura model that takes all its behaviour from ModelBase.
 */
namespace Tornenix.ERP.CDM.ARMisura
{
  public class Model : ModelBase
  {
  }
}
