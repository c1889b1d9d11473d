/*
 * PIN-display first-step request, naming cards by a list of Guid strings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardPinDisplayStep1Request : RequestBase
    {
        public List<string> Guids { get; set; }

    }
}
