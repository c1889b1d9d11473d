/*
 * Read-only configuration tying an Environment value and language code to API, database and
 * platform settings, plus an offline message.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface IConfiguration
    {
        Environment Environment { get; }
        string LangCode { get; }
        IAPIs APIs { get; }
        IDB DB { get; }
        IPlatform Platform { get; }
        string OfflineMessage { get; }
    }
}
