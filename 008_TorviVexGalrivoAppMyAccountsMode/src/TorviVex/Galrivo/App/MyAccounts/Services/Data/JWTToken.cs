/*
 * Holds a bearer token with its expiry and builds the authorization header value from it.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    public class JWTToken
    {
        public string Token { get; set; }

        public DateTime Expiry { get; set; }

        /// <summary>
        /// Example: Token "abc" gives "Bearer abc"; a null Token gives "Bearer " with nothing after
        /// it.
        /// </summary>
        public string AuthToken { get { return "Bearer " + Token; } }
    }
}
