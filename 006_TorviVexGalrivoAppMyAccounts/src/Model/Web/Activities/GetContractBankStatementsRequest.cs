/*
 * Asks for the bank statements of the one contract named by Guid.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

public class GetContractBankStatementsRequest : RequestBase
{
    public string Guid { get; set; }
}
