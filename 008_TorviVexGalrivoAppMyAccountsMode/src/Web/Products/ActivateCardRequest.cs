/*
 * Card activation request in two field groups, marked by regions. The first holds the expiration
 * date and activation code. The second holds card identifiers, the first name, the device proxy id
 * and an external reference.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class ActivateCardRequest : RequestBase
    {
        #region MasterCardRequest

        /// <summary>
        /// Both values are plain strings; nothing in this class checks their format.
        /// </summary>
        public string ExpirationDate { get; set; }
        public string ActivationCode { get; set; }

        #endregion

        #region Private Request

        public string PublicRepresentation { get; set; }
        public string PanId { get; set; }
        public string FirstName { get; set; }
        public string DeviceProxyId { get; set; }
        public string ExternalReference { get; set; }

        #endregion

        /// <summary>
        /// Maps string keys to Link lists. LockCardRequest, UnlockCardRequest and
        /// GetEncryptedPinRequest use the same shape.
        /// </summary>
        public Dictionary<string, List<Link>> CardOperations { get; set; }
    }
}
