/*
 * Request for VirementPlus advantages, keyed by a Guid and a type code.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusAdvantagesRequest : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
    }
}
