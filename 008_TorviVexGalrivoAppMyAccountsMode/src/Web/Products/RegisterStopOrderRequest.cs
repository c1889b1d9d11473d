/*
 * Stop-order registration for card Guid with LossTheftFlag and IsCodePresent. Birthdate is a
 * string here, not a DateTime.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class RegisterStopOrderRequest : RequestBase
    {
        public string Guid { get; set; }
        public string Birthdate { get; set; }
        public string LossTheftFlag { get; set; }
        public bool IsCodePresent { get; set; }
    }
}
