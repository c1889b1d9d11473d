namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation
{
    /// <summary>
    /// Contient les informations BBAN (Ribs 7 caractères)
    /// </summary>
    public class BBAN
    {
        /// <summary>
        /// Each part of the BBAN stays a string so leading zeros survive.
        /// </summary>
        public string NationalBankCode { get; set; }
        public string BranchCode { get; set; }
        public string AccountNumber { get; set; }
        public string NationalCheckDigit { get; set; }
    }

    /// <summary>
    /// COntient les informations IBan du RIB. 
    /// </summary>
    public class IBAN
    {
        /// <summary>
        /// CountryCode and IbanKey together with Bban make up the full IBAN.
        /// </summary>
        public string CountryCode { get; set; }
        public string IbanKey { get; set; }
        public BBAN Bban { get; set; }
    }
}
