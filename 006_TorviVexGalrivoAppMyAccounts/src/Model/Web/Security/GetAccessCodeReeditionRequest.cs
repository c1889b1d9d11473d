/*
 * Request body identifying the user by Identifier and a DateTime Birthdate.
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
