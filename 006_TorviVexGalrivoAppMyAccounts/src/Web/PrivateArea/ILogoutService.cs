/*
 * Declares one asynchronous logout call that takes a LogoutRequest and returns a task of
 * LogoutResponse.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;


namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;

public interface ILogoutService
{
    Task<LogoutResponse> LogoutAsync(LogoutRequest req);
}
