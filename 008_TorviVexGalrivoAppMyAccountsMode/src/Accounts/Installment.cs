/*
 * One dated payment of a schedule, with its total and separate capital and interest amounts.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    public class Installment
    {
        public DateTime InstallmentDate { get; set; }
        public double TotalAmount { get; set; }
        public double CapitalAmount { get; set; }
        public double InterestAmount { get; set; }
    }
}
