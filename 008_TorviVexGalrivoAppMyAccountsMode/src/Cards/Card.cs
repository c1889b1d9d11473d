/*
 * Models a card with its identifiers, holder, expiry and several option objects; each option type
 * holds a list of links, some adding status codes. Option serves both ContactlessOption and
 * WebPurchasesOption.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards
{
    public class Card
    {
        public string Guid { get; set; }
        public string CategoryCode { get; set; }
        public Option ContactlessOption { get; set; }
        /// <summary>
        /// Non-nullable DateTime, while WalletCard keeps expiry both as a string and as a DateTime.
        /// </summary>
        public DateTime ExpirationDate { get; set; }
        public string HolderLabel { get; set; }
        public Lyfpay Lyfpay { get; set; }
        public string PanId { get; set; }
        public string PublicRepresentation { get; set; }
        public StopOrder StopOrder { get; set; }
        /// <summary>
        /// C# names cannot start with a digit, so Json.NET maps the JSON key "3dsecure" onto this
        /// property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("3dsecure")]
        public ThreeDSecure ThreeDSecure { get; set; }
        public Option WebPurchasesOption { get; set; }
        public string ChangeSupportDate { get; set; }
    }


    public class Option
    {
        public List<Link> Links { get; set; }
        public string StatusCode { get; set; }
    }

    public class Lyfpay
    {
        public List<Link> Links { get; set; }
    }

    public class StopOrder
    {
        public List<Link> Links { get; set; }
    }

    public class ThreeDSecure
    {
        public List<Link> Links { get; set; }
        public string PhoneNumber { get; set; }
        public string StatusCode { get; set; }
        public string SubscriptionStatusCode { get; set; }
        public string MaskedPhoneNumber { get; set; }
    }
}
