/*
 * Concrete Model and Lingua types that the shared base code creates; they add no behavior.
 */
namespace Tornenix.ERP.CDM.Lingua
{
  public class Model : ModelBase
  {
    public Model() { }
  }

  public class Lingua : LinguaBase
  {
    public Lingua() { }

    public Lingua(Tornenix.ERP.DBM.Lingua dbmEntity)
      : base(dbmEntity)
    {
    }
  }
}
