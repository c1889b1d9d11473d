/*
 * Sets the web purchase option of the card at Href and Guid to Value, passed as a string.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class UpdateWebPurchaseOptionRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string Value { get; set; }
    }
}
