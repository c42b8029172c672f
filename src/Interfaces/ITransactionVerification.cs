/*
 * Tracks whether the current transaction closed successfully; starting a new transaction clears
 * that.
 */
namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces
{
    internal interface ITransactionVerification
    {
        bool IsOperationClosedSuccessfully { get; }
        void StartNewTransaction();
        void TransactionClosedSuccessfully();
    }
}
