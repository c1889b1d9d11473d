/*
 * Request with no fields of its own; only the inherited header identifies the client.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class ConsultClientCreditRequest : RequestBase
    {
        public ConsultClientCreditRequest()
        {

        }
    }
}
