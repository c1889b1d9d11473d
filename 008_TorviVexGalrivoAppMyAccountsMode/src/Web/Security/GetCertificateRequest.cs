/*
 * Request keyed by a System.Guid, unlike the string Guid fields of the product requests.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetCertificateRequest : RequestBase
    {
        public Guid Guid { get; set; }
    }
}
