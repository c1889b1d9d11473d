/*
 * Submits a VirementPlus of Amount with a chosen MonthlyInstallment and OfferType, for the account
 * at Href and Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class RegisterVirementPluseRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Amount { get; set; }

        public double MonthlyInstallment { get; set; }

        public string OfferType { get; set; }
    }
}
