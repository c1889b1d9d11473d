/*
 * Request for the third VNF step, adding the chosen Amount and Duration to the Guid and type code;
 * its response carries a SimulationVNF.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVNFStep3Request : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
        public double Amount { get; set; }
        public int Duration { get; set; }        
    }
}
