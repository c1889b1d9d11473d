/*
 * Dashboard request with one flag, FrontAllowedToRedirect.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
    public class GetDashboardRequest : RequestBase
    {
        
         public bool FrontAllowedToRedirect { get; set; }
       
    }
}
