/*
 * Response with the token string and its expiry, the same pair that JWTToken holds.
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
