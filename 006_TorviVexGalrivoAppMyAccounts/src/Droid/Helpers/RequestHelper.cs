/*
 * Returns the Android JVM's http.agent system property as the user agent string, wrapped in an
 * already completed task.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using Java.Lang;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Helpers
{
    public class RequestHelper : IRequestHelper
    {

        async Task<string> IRequestHelper.GetUserAgentString()
        {
            return await Task.FromResult(JavaSystem.GetProperty("http.agent"));
        }
    }

}
