/*
 * Submits an AdvanceArgent of Amount for the account at Href and Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class RegisterAdvanceArgentRequest : RequestBase
    {
        public string Guid { get; set; }

        public string Href { get; set; }

        public double Amount { get; set; }
    }
}
