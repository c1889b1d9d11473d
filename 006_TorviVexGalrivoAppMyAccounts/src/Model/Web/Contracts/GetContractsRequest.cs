/*
 * Carries no fields of its own; only the RequestBase members are sent.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;

public class GetContractsRequest : RequestBase
    {
        public GetContractsRequest ()
        {
        }
    }
