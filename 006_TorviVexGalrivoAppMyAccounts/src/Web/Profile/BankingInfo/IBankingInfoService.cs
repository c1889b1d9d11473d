/*
 * Declares awaitable calls that read banking info and its card and RIB details, and that delete a
 * wallet card, each with its own request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo;

public interface IBankingInfoService
{
    Task<GetBankingInfoResponse> GetBankingInfoAsync(GetBankingInfoRequest req);
    Task<GetBankingInfoCardDetailsResponse> GetBankingInfoCardDetailsAsync(GetBankingInfoCardDetailsRequest req);
    Task<GetBankingInfoRIBDetailsResponse> GetBankingInfoRIBDetailsAsync(GetBankingInfoRIBDetailsRequest req);
    Task<DeleteWalletCardResponse> DeleteWalletCardAsync(DeleteWalletCardRequest req);
}
