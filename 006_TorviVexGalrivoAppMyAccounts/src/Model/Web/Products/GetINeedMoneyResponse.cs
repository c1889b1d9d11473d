/*
 * I Need Money response returning a process type string, the RevolvingAccount and a flag for
 * showing the need more link.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyResponse : ResponseBase
    {
        public string ProcessType { get; set; }

        public RevolvingAccount RevolvingAccount { get; set; }

        public bool ShowNeedMoreLink { get; set; }
    }
}
