/*
 * Reports whether the 3DS number was updated too and, on failure, which type failed.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateContactDetailsResponse : ResponseBase
    {
        public bool Update3DSNumber { get; set; }

        public string FailedType { get; set; }
    }
}
