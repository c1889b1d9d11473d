/*
 * Request body sending one authentication factor as FactorType and FactorValue.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetInitTokenRequest : RequestBase
    {
        public string FactorType { set; get; }
        public string FactorValue { set; get; }
    }
}
