/*
 * Response returning a list of Certificate objects.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetCertificateResponse : ResponseBase
    {
        public List<Certificate> Certificates { get; set; }
    }
}
