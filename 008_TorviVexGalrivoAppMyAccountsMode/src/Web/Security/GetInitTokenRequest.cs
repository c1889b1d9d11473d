/*
 * Request starting a token flow from a factor type and a factor value.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetInitTokenRequest : RequestBase
    {
        public String FactorType { get; set; }
        public String FactorValue { get; set; }
    }
}
