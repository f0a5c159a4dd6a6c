using Tornenix.DBM;

namespace Tornenix.ERP.DBM
{
    // #SqlIdentity
    //    Delega la proprietà di Identity SQL.

    public partial class RBCausale: ISqlIdentity
    {
        // #SqlIdentityProperty
        /// <summary>
        /// Legge o setta la proprietà che si comporta da identity in SQL.
        /// </summary>
        public int SqlIdentityProperty
        {
            // Maps the generic identity slot onto Id_RBCausale, going through its setter so change
            // notices still fire.
            get => this.Id_RBCausale;
            set => this.Id_RBCausale = value;
        }
    }
}
