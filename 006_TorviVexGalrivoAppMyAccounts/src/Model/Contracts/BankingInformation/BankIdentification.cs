namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation
{
    /// <summary>
    /// Représente les  informations bancaires du contrat sélectionné sur le Dashboard.
    /// </summary>
    public class BankIdentification
    {
        /// <summary>
        /// All fields are strings, so leading zeros in codes are kept.
        /// </summary>
        public string ContractId { get; set; }
        public string MandateReference { get; set; }
        public string FinancialOrganisation { get; set; }
        public string BicSwift { get; set; }
        public IBAN Iban { get; set; }
    }
}
