/*
 * Request body with a flag marking new-certificate calls. Unlike other requests, Guid here is a
 * System.Guid, not a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    using System;

    public class GetCertificateRequest : RequestBase
    {
        public Guid Guid { get; set; }

        public bool IsNewCertificateCall { get; set; }
    }
}
