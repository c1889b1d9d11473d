/*
 * Response carrying the Customer record whose contact details are shown.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetContactInfoResponse : ResponseBase
    {
        public Customer Customer { get; set; }
    }
}
