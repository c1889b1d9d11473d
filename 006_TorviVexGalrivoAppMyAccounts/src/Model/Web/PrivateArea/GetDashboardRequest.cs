/*
 * Dashboard request whose only field says whether the front end may be redirected.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

public class GetDashboardRequest : RequestBase
{
    public GetDashboardRequest()
    {
    }

	public bool FrontAllowedToRedirect { get; set; }
}
