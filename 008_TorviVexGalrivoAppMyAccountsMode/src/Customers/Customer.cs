/*
 * Gathers a customer's identity, display name and address, contact entries and one Subscription.
 * BirthDate is not nullable, so an unset value reads as DateTime.MinValue. LenGalrivoFlag and
 * LenPartnerFlag are strings rather than bools, so callers compare text.
 */
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers
{
    public class Customer
    {
        public string AntiphishingMemo { get; set; }
        public DateTime BirthDate { get; set; }
        public string BirthName { get; set; }
        public List<ContactDetail> ContactDetail { get; set; }
        public string FirstName { get; set; }
        public string HonorificCode { get; set; }
        public string LenGalrivoFlag { get; set; }
        public string LenPartnerFlag { get; set; }
        public string DisplayName { get; set; }
        public string DisplayAddress { get; set; }
        public string UsageName { get; set; }
        public Subscription MonPointDepensesSubscription { get; set; }
    }
}
