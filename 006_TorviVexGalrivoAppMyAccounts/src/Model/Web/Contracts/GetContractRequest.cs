/*
 * Asks for one contract, addressed by Href and Guid.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;

public class GetContractRequest : RequestBase
    {
        public string Href { get; set; }


        public string Guid { get; set; }

    }
