/*
 * Four classes each hold one DC instance in a public readonly field, set once by an internal
 * constructor, so only this assembly can create them.
 */
namespace Tornenix.ERP.DBM
{
    public class Services
    {

        /// <summary>
        /// Readonly, so it always points to the DC given at construction.
        /// </summary>
        public readonly DC dc;

        internal Services(DC dc)
        {
            // Stored as passed, with no null check.
            this.dc = dc;
        }
    }

    public class SVF
    {

        public readonly DC dc;

        internal SVF(DC dc)
        {
            this.dc = dc;
        }
    }

    public class TVF
    {

        public readonly DC dc;

        internal TVF(DC dc)
        {
            this.dc = dc;
        }
    }

    public class SP
    {

        public readonly DC dc;

        internal SP(DC dc)
        {
            this.dc = dc;
        }
    }

}
