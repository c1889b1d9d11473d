/*
 * Request that sets the web-purchase option of card Guid at Href to the string Value.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class UpdateWebPurchaseOptionRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public string Value { get; set; }
    }
}
