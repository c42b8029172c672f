/*
 * Tracks whether a transaction closed successfully with a single flag that StartNewTransaction
 * clears and TransactionClosedSuccessfully sets, so each transaction must begin with
 * StartNewTransaction or a previous success stays visible.
 */
using Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project.Validators
{
    internal class TransactionVerification : ITransactionVerification
    {
        /// <summary>
        /// Starts false, and only the two methods below can change it.
        /// </summary>
        public bool IsOperationClosedSuccessfully { get; private set; }

        public void StartNewTransaction()
        {
            IsOperationClosedSuccessfully = false;
        }

        public void TransactionClosedSuccessfully()
        {
            IsOperationClosedSuccessfully = true;
        }
    }
}
