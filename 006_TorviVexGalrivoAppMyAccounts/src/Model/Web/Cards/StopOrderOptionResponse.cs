/*
 * Returns the id of the stop order, as a string.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class StopOrderOptionResponse: ResponseBase
    {
        public string StopOrderId { get; set; }

    }
}
