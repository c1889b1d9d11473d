/*
 * Declares two awaitable registry lookups sharing GetRegistryValueRequest: one returns a
 * boolean-value response and the other a string-value response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Registry;

public interface IRegistryService
{
    Task<GetRegistryBooleanValueResponse> GetBoolean(GetRegistryValueRequest req);
    Task<GetRegistryStringValueResponse> GetString(GetRegistryValueRequest req);
}
