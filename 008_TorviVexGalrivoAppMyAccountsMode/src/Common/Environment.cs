/*
 * Environment values; IConfiguration exposes one, while IAPIs.Environment is a plain string.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public enum Environment
    {
        UAT,
        DEV,
        PRD
    }
}
