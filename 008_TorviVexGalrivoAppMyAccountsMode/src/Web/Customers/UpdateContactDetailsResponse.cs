/*
 * Response with two fields: Update3DSNumber, a bool, and FailedType, a string that goes with a
 * failed update.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateContactDetailsResponse : ResponseBase
    {
        public bool Update3DSNumber { get; set; }
        public string FailedType { get; set; }
    }
}
