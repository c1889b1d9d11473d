/*
 * Request pairing an Identifier with a Birthdate to look up an access-code reedition.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetAccessCodeReeditionRequest : RequestBase
    {
        public string Identifier { get; set; }

        public DateTime Birthdate { get; set; }
    }
}
