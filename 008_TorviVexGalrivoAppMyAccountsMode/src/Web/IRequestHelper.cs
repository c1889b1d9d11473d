/*
 * Asynchronously supplies the user agent string for requests.
 */
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    public interface IRequestHelper
    {

		#region Methods
		Task<string> GetUserAgentString();
		#endregion

	}
}
