/*
 * Ties a ContractId and MandateReference to a financial organisation, its BicSwift code and an
 * IBAN, whose BBAN is nested one level deeper.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation
{
    public class BankIdentification
    {
        public string ContractId { get; set; }
        public string MandateReference { get; set; }
        public string FinancialOrganisation { get; set; }
        public string BicSwift { get; set; }
        public IBAN Iban { get; set; }
    }
}
