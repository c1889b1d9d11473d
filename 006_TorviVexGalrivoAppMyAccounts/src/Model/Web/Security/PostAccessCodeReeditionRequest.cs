/*
 * Request body with Identifier and Birthdate, as in the Get variant, plus a CodeMedia string.
 */
using System;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class PostAccessCodeReeditionRequest : RequestBase
    {
        public string Identifier { get; set; }
        public DateTime Birthdate { get; set; }
        public string CodeMedia { get; set; }
    }
}
