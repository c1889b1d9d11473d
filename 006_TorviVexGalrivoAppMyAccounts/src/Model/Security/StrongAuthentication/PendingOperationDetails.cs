/*
 * Result of a pending operation: success flag, status, error code, transaction id and message, and
 * an auto-enroll id.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication
{
    public class PendingOperationDetails
    {
        /// <summary>
        /// System.String here is the same type as the string keyword.
        /// </summary>
        public String ErrorCode { get; set; }
        public string Status { get; set; }
        public bool IsSuccess { get; set; }
        public string TransactionId { get; set; }
        public string TransactionMessage { get; set; }
        public string AutoEnrollId { get; set; }
    }
}
