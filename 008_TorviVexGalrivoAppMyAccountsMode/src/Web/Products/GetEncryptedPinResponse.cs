/*
 * PIN response with the same flow id, authentication level, code and redirection URL as
 * ActivateCardResponse. It adds PinDisplayTime, an int whose unit is not stated.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetEncryptedPinResponse : ResponseBase
    {
        public string Flowid { get; set; }
        public string NiveauAuthent { get; set; }
        public string Code { get; set; }
        public string RedirectionUrl { get; set; }
        public int PinDisplayTime { get; set; }

    }
}
