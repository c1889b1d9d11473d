/*
 * Summarizes the cashback on a Contract: the current amount, the cumulative amount of emitted
 * vouchers, whether any vouchers exist, and links.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class Cashback
    {
        public List<Link> Links { get; set; }
        public double Amount { get; set; }
        public double EmittedVouchersCumulativeAmount { get; set; }
        public bool HasVouchers { get; set; }
    }
}
