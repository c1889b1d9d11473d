/*
 * Request that registers a VNF for an Amount over a Duration, the same inputs the step-3 request
 * sends.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class RegisterVNFRequest : RequestBase
    {
        public string Guid { get; set; }
        public double Amount { get; set; }
        public int Duration { get; set; }
        public string TypeCode { get; set; }
    }
}
