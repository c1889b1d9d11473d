/*
 * Request body asking for the RIB details of the contract given by ContractId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoRIBDetailsRequest : RequestBase
    {
        public string ContractId { get; set; }
    }
}
