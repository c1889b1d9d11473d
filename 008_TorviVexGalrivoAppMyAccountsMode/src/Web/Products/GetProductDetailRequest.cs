/*
 * Request for one product's detail, identified by a Guid and a type code.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetProductDetailRequest : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
    }
}
