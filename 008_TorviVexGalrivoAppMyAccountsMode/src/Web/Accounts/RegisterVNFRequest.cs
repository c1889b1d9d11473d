/*
 * Submits a VNF of Amount over a required integer Duration at Href and Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class RegisterVNFRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Amount { get; set; }

        public int Duration { get; set; }
    }
}
