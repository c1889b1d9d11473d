/*
 * Asks for the current bank statement at Href and Guid, with a separate CashAccountGuid.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCurrentBankStatementRequest: RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        /// <summary>
        /// Kept apart from Guid, so the contract and its cash account are named independently.
        /// </summary>
        public string CashAccountGuid { get; set; }
        
      
    }
}
