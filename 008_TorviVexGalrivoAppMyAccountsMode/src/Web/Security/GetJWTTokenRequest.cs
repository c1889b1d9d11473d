/*
 * Request for a JWT that sends a LocalTime value.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetJWTTokenRequest : RequestBase
    {
        public DateTime LocalTime { get; set; }
    }
}
