/*
 * Card options request, naming the card by Guid along with a PersonNumber and an
 * ExternalReference, all three as strings. Its using directives add nothing beyond what these
 * three string fields need.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardOptionsRequest : RequestBase
    {
        public string Guid { get; set; }
        public string PersonNumber { get; set; }
        public string ExternalReference { get; set; }

       
    }
}
