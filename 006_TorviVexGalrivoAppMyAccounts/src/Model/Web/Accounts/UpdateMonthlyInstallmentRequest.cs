/*
 * Sets the monthly installment of the account at Href and Guid to Value, a double amount.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class UpdateMonthlyInstallmentRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Value { get; set; }
    }
}
