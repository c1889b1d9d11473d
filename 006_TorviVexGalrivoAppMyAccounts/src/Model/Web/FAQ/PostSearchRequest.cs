/*
 * Posts an FAQ search Query within the session given by SessionToken.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

public class PostSearchRequest : RequestBase
    {
        public string Query { get; set; }

        public string SessionToken { get; set; }
    }
