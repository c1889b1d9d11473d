/*
 * Describes a contract's unpaid status with two message lines and links, and turns the status code
 * into the tag that Contract.GetEtateCompteTag returns.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class UnpaidSituation
    {
        public List<Link> Links { get; set; }
        public string StatusCode { get; set; }
        public string MessageLine1 { get; set; }
        public string MessageLine2 { get; set; }

        public string GetEtateCompteTag()
        {
            // Matching is exact and case-sensitive. Each known status gives a hyphen-led tag; for
            // example, PRE-LITIGATION gives "-precontentieux". Null or unknown codes give "".
            if (StatusCode == "INDEBTEDNESS")
            { return $"-surendettement"; }
            else if (StatusCode == "LITIGATION")
            { return $"-contentieux"; }
            else if (StatusCode == "PRE-LITIGATION")
            { return $"-precontentieux"; }
            else if (StatusCode == "AMICABLE_COLLECTION")
            { return $"-rec-amiable"; }
            else if (StatusCode == "UNPAID")
            { return $"-rec-auto"; }
            else
                return "";
        }
    }
}
