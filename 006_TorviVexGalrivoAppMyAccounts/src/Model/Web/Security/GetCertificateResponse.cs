/*
 * Response returning a list of Certificate objects from the security model.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    using System.Collections.Generic;
    using TorviVex.Galrivo.App.MyAccounts.Model.Security;

    public class GetCertificateResponse : ResponseBase
    {
        public List<Certificate> Certificates { get; set; }
    }
}
