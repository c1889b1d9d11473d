/*
 * Encrypted PIN request for card Guid with an EncryptionKey string, the first name and the device
 * proxy id. Its CardOperations map has the same shape as the one on the lock and unlock requests.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetEncryptedPinRequest : RequestBase
    {
        public string Guid { get; set; }
        public string EncryptionKey { get; set; }
        public string FirstName { get; set; }
        public string DeviceProxyId { get; set; }
        public Dictionary<string, List<Link>> CardOperations { get; set; }
    }
}
