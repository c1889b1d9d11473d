/*
 * Groups BasicUnpaid operations under one incident file, with its opening date and type string.
 */
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class PaymentIncidentFile
    {
        public DateTime OpeningDate { get; set; }
        public List<BasicUnpaid> BasicUnpaids { get; set; }
        public string Type { get; set; }
    }
}
