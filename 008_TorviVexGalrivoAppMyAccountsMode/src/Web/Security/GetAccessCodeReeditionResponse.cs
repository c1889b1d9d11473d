/*
 * Response carrying the AccessCodeReedition found for the identifier and birthdate.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetAccessCodeReeditionResponse : ResponseBase
    {
        public AccessCodeReedition AccessCodeReedition { get; set; }
    }
}
