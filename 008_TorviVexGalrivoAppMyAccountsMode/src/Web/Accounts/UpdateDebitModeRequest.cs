/*
 * Sets the debit mode of the account at Href and Guid to the Value string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class UpdateDebitModeRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string Value { get; set; }
    }
}
