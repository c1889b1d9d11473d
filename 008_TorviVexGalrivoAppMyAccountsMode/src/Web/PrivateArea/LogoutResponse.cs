/*
 * Response with no fields beyond those of ResponseBase.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
	public class LogoutResponse : ResponseBase
	{
	}
}
