/*
 * Stop-order request for card Guid at Href with LossTheftFlag and IsCodePresent. Its Birthdate is
 * a DateTime here, while RegisterStopOrderRequest holds it as a string.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class StopOrderOptionRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public DateTime Birthdate { get; set; }
        public string LossTheftFlag { get; set; }
        public bool IsCodePresent { get; set; }
    }
}
