/*
 * Second-step request that names the single card Guid.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetLyfPayStep2Request : RequestBase
    {
        public string Guid { get; set; }
    }
}
