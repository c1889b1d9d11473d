/*
 * Sets a new monthly installment, as the double Value, for the account at Href and Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class UpdateMonthlyInstallmentRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Value { get; set; }
    }
}
