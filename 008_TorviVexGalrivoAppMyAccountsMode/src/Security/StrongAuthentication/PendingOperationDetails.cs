/*
 * Reports a pending operation with a status, an IsSuccess flag, an error code, and a transaction
 * id and message.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication
{
    public class PendingOperationDetails
    {
        public string ErrorCode { get; set; }
        public string Status { get; set; }
        public bool IsSuccess { get; set; }
        public string TransactionId { get; set; }
        public string TransactionMessage { get; set; }
    }
}
