/*
 * Carries no fields of its own; only the RequestBase members are sent.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

public class GetAllBankStatementsRequest : RequestBase {
    
    public GetAllBankStatementsRequest(){}
}
