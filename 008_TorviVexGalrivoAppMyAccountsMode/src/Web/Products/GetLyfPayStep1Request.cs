/*
 * First-step request of this payment flow, naming cards by a list of Guid strings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetLyfPayStep1Request : RequestBase
    {
        public List<string> Guids { get; set; }

    }
}
