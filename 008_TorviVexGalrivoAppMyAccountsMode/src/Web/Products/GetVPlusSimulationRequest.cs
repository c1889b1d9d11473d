/*
 * Request to simulate a VirementPlus for an Amount under an OfferType string; unlike the step-1
 * request it sends no type code.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusSimulationRequest : RequestBase
    {   
        public string Guid { get; set; }
        public double Amount { get; set; }
        public string OfferType { get; set; }
    }
}
