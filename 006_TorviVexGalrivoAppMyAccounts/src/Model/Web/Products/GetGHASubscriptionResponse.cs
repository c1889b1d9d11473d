/*
 * GHA subscription response returning a single URL string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetGHASubscriptionResponse : ResponseBase
    {
        #region Properties

        public string URL { get; set; }

        #endregion

    }
}
