/*
 * Request that registers a VirementPlus with an Amount, a MonthlyInstallment, a type code and an
 * OfferType; both amounts are doubles, so binary rounding applies to them.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class RegisterVPlusRequest : RequestBase
    {   
        public string Guid { get; set; }
        public double Amount { get; set; }
        public double MonthlyInstallment { get; set; }
        public string TypeCode { get; set; }
        public string OfferType { get; set; }
    }
}
