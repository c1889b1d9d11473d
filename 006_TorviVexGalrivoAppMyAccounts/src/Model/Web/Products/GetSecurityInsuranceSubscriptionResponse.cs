/*
 * Security insurance subscription response returning a URL and a flag saying whether the person is
 * eligible.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetSecurityInsuranceSubscriptionResponse : ResponseBase
    {
        #region Properties

        public string URL { get; set; }

        public bool IsEligible { get; set; }

        #endregion

    }
}
