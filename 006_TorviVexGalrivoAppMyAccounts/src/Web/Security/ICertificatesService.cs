/*
 * Declares one awaitable call that takes no arguments and returns a bare Task with no result
 * value.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Web.Security;

public interface ICertificatesService
{
    Task GetCertificatesAsync();
}
