/*
 * Constructs a RAEnasarcoBase model, either empty or from its DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class RAEnasarco : RAEnasarcoBase
    {
        public RAEnasarco()
        {
        }

        public RAEnasarco(Tornenix.ERP.DBM.RAEnasarco dbmEntity) : base(dbmEntity)
        {
        }
    }
}
