/*
 * Holds the parts of a basic bank account number as strings, which keeps any leading zeros.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation
{
    public class BBAN
    {
        public string NationalBankCode { get; set; }
        public string BranchCode { get; set; }
        public string AccountNumber { get; set; }
        public string NationalCheckDigit { get; set; }
    }
}
