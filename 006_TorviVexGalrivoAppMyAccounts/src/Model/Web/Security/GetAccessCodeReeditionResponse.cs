/*
 * Response returning one AccessCodeReedition object, null until the response builder assigns it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetAccessCodeReeditionResponse : ResponseBase
    {
        public AccessCodeReedition AccessCodeReedition { get; set; }
    }
}
