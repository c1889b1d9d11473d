/*
 * Amount is an int here, unlike the double amounts in the other requests, so fractions cannot be
 * sent.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class RegisterTransfertDisponibleRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public int Amount { get; set; }

        public string Type { get; set; }
    }
}
