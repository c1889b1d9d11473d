/*
 * Request for the first VirementPlus step, combining the simulation inputs (Amount, OfferType)
 * with the Guid and a type code.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusStep1Request : RequestBase
    {
        public string Guid { get; set; }
        public double Amount { get; set; }
        public string TypeCode { get; set; }
        public string OfferType { get; set; }
    }
}
