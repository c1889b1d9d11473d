/*
 * Request with the same Identifier and Birthdate as GetAccessCodeReeditionRequest, plus a
 * CodeMedia choice.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class PostAccessCodeReeditionRequest : RequestBase
    {
        public string Identifier { get; set; }

        public DateTime Birthdate { get; set; }

        public string CodeMedia { get; set; }
    }
}
