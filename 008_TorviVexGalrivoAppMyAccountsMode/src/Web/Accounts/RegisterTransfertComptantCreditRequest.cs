/*
 * Submits Amount with a Duration that is required here but nullable in the simulation request.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class RegisterTransfertComptantCreditRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Amount { get; set; }

        public int Duration { get; set; }
    }
}
