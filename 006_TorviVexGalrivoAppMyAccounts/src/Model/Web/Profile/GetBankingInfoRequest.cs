/*
 * Parameterless request, paired by name with GetBankingInfoResponse.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoRequest : RequestBase
    {
    }
}
