/*
 * One dated repayment, with its total amount and its capital and interest parts, used by account
 * schedules and by simulations.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    public  class Installment
    {
        public DateTime InstallmentDate { get; set; }
        public double   TotalAmount { get; set; }
        public double CapitalAmount { get; set; }
        public double InterestAmount { get; set; }
    }
}
