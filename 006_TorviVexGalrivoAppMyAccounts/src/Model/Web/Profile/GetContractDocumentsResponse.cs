/*
 * Response that sorts contractual documents into five category lists. It also has two flags for
 * whether Cca or card contracts exist, and two strings for a documents URL and the card types.
 * Each list is set on its own and may be null.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Profile;


namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetContractDocumentsResponse : ResponseBase
    {
        public List<ContractualDocument> SolvencyDocuments { get; set; }
        public List<ContractualDocument> ElectronicDocuments { get; set; }
        public List<ContractualDocument> RenewalFormDocuments { get; set; }
        public List<ContractualDocument> ChargesDocuments { get; set; }
        public List<ContractualDocument> OutstandingCapitalDocuments { get; set; }

        public bool HasCcaContracts { get; set; }
        public bool HasCardContracts { get; set; }

        public string UrlToDocuments { get; set; }
        public string CardTypes { get; set; }
    }
}
