/*
 * Read-only API settings: base path, brand, environment, app and site identifiers, auth schema,
 * proxy, repository path and two feature switches.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface IAPIs
    {
        string BasePath { get; }
        string BrandCode { get; }
        string Environment { get; }
        string AppId { get; }
        int SiteId { get; }
        string AuthSchema { get; }
        string Proxy { get; }
        string RepositoryPath { get; }
        bool IsOnboardingEnabled { get; }
        bool IsStrongAuthEnabled { get; }
    }
}
