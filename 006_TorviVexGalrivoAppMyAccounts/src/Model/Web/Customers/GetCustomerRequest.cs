/*
 * Carries no fields of its own; only the RequestBase members are sent.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class GetCustomerRequest: RequestBase
    {
        public GetCustomerRequest ()
        {
        }
    }
