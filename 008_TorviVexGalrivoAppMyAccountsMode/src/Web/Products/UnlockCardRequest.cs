/*
 * Card unlock request with the same fields as LockCardRequest: card identifiers, the first name,
 * the device proxy id and a CardOperations map of string keys to Link lists.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class UnlockCardRequest : RequestBase
    {
        public string PublicRepresentation { get; set; }
        public string PanId { get; set; }
        public string FirstName { get; set; }
        public string DeviceProxyId { get; set; }

        public Dictionary<string, List<Link>> CardOperations { get; set; }
    }
}
