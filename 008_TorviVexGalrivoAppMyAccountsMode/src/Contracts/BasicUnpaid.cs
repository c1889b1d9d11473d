/*
 * Records one unpaid operation with its operation, unpaid, paid and fee amounts and its running
 * balance, plus deadline and rejection dates and a reason. Both dates are non-nullable and read as
 * DateTime.MinValue when unset.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class BasicUnpaid
    {
        public string OperationLabel { get; set; }
        public double OperationAmount { get; set; }
        public double UnpaidAmount { get; set; }
        public double PaidAmount { get; set; }
        public double FeeAmount { get; set; }
        public double CumulativeBalanceAmount { get; set; }
        public DateTime DeadlineDate { get; set; }
        public DateTime RejectionDate { get; set; }
        public string RejectionReason { get; set; }
        public bool FeeIndicator { get; set; }
    }
}
