/*
 * Request carrying a Guid for fetching AA advantages, plus the header inherited from RequestBase.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetAAAdvantagesRequest : RequestBase
    {
        public string Guid { get; set; }
    }
}
