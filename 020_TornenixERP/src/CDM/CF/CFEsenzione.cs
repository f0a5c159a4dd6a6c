/*
 * Constructs a CFEsenzioneBase model, either empty or from its DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class CFEsenzione : CFEsenzioneBase
    {
        public CFEsenzione()
        {
        }

        public CFEsenzione(Tornenix.ERP.DBM.CFEsenzione dbmEntity) : base(dbmEntity)
        {
        }
    }
}
