/*
 * Request for the VirementPlus offers, keyed by a Guid and a type code.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusOffersRequest : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
    }
}
