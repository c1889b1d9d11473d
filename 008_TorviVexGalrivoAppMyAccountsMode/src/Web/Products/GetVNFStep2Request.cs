/*
 * Request for the second VNF step, keyed by a Guid and a type code.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVNFStep2Request : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
    }
}
