/*
 * Activation response with a flow id, an authentication level, a code and a redirection URL.
 * GetEncryptedPinResponse has the same four fields.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class ActivateCardResponse : ResponseBase
    {
        #region MasterCard

        public string Flowid { get; set; }
        public string NiveauAuthent { get; set; }
        public string Code { get; set; }
        public string RedirectionUrl { get; set; }
        #endregion
    }
}
