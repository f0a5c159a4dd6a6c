/*
 * Creates TransactionScope objects that join the ambient transaction or start a new one, with
 * ReadUncommitted as the default isolation level. Async flow is enabled so the ambient transaction
 * follows the code across await.
 */
using System.Transactions;

namespace Tornenix.Extensions
{
    public static class TransactionScopeFactory
    {
        /// <summary>
        /// TransactionOptions is a struct, so each call receives its own copy of this shared
        /// default.
        /// </summary>
        private static TransactionOptions defaultTransactionOptions = new TransactionOptions
        {
            IsolationLevel = IsolationLevel.ReadUncommitted
        };

        public static TransactionScope GetTransactionScope()
        {
            return GetTransactionScope(defaultTransactionOptions);
        }

        /// <summary>
        /// Because the option is Required, an existing ambient transaction is joined. Its isolation
        /// level must then match the one passed here, or the TransactionScope constructor throws.
        /// </summary>
        public static TransactionScope GetTransactionScope(TransactionOptions transactionOptions)
        {
            return new TransactionScope
                (
                    TransactionScopeOption.Required, 
                    transactionOptions, 
                    TransactionScopeAsyncFlowOption.Enabled
                );
        }
    }
}
