/*
 * Parameterless request; its explicit constructor adds no behavior.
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
