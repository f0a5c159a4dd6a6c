namespace Tornenix.ERP.CDM.CFGruppo1
{
    public class Model : ModelBase
    {
    }
}
