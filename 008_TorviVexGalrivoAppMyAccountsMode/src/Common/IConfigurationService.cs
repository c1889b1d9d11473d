/*
 * Gives the active configuration and request header, plus a parameterless Switch whose effect
 * implementations define.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface IConfigurationService
    {
        void Switch();
        IConfiguration Configuration { get; }
        RequestHeader RequestHeader { get; }
    }
}
