/*
 * Response returning the JWT string and its Expiry as a DateTime.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetJWTTokenResponse : ResponseBase
    {
        public string Token { get; set; }
        public DateTime Expiry { get; set; }
    }
}
