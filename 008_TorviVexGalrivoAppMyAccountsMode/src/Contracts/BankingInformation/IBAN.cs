/*
 * Holds an IBAN as CountryCode, IbanKey and the nested BBAN.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation
{
    public class IBAN
    {
        public string CountryCode { get; set; }
        public string IbanKey { get; set; }
        public BBAN Bban { get; set; }
    }
}
