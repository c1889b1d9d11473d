/*
 * Describes one grant with scopes, external user and merchant identifiers, a merchant name, an
 * access list and links. AccessDate is kept as a string and is not parsed here.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class Grant
    {
        public List<string> Scope { get; set; }
        public string ExternalUserId { get; set; }
        public string ExternalMerchantId { get; set; }
        public string ExternalMerchantName { get; set; }
        public string AccessList { get; set; }
        public string AccessDate { get; set; }
        public List<Link> Links { get; set; }
    }
}
