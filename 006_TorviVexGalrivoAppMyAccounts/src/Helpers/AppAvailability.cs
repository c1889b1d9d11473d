/*
 * Reads feature switches from the registry service, which it resolves through the running app's
 * MAUI service container. IsAppDisabledAsync hands back the registry's unawaited
 * "DisableApplication" answer, with false as the default. IsStrongAuthEnabled first checks a
 * per-user exemption list. Strong authentication is on only when both the local configuration flag
 * and the registry "IsStrongAuthEnabled" value are true.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class AppAvailability
    {
        public static Task<GetRegistryBooleanValueResponse> IsAppDisabledAsync()
        {
            GetRegistryValueRequest request = new GetRegistryValueRequest
            {
                Key = "DisableApplication",
                DefaultValue = false
            };
            return App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetBoolean(request);
        }

        public async static Task<bool> IsStrongAuthEnabled(string username)
        {
            //Check username is on ignore list
            if (!string.IsNullOrWhiteSpace(username))
            {
                GetRegistryValueRequest usernamesIgnoreListRequest = new GetRegistryValueRequest
                {
                    Key = "IsUsernameIgnoreStrongAuth",
                    DefaultValue = false
                };
                GetRegistryStringValueResponse usernamesIgnoreListResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(usernamesIgnoreListRequest);
                // The match is a case-insensitive test against each entry of the stored list. For
                // example, a list holding "ABC12" exempts only the username "ABC12".
                if (usernamesIgnoreListResponse != null && !string.IsNullOrEmpty(usernamesIgnoreListResponse.Value) && usernamesIgnoreListResponse.Value.Split(new[] { ',', ';', '|', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Any(u => string.Equals(u.Trim(), username.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    // An exempt username turns strong authentication off, whatever the
                    // configuration or registry say.
                    return false;
                }
            } 

            //Check on configuration general
            if (App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.IsStrongAuthEnabled)
            {
                GetRegistryValueRequest request = new GetRegistryValueRequest
                {
                    Key = "IsStrongAuthEnabled",
                    DefaultValue = false
                };
                // The registry value decides the result only once the configuration flag is on.
                return (await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetBoolean(request)).Value;
            }
            return false;
        }
    }
}
