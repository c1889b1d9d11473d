/*
 * First card-activation step request, naming cards by a list of Guid strings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardActivationStep0Request : RequestBase
    {
        public List<string> Guids { get; set; }
    }
}
