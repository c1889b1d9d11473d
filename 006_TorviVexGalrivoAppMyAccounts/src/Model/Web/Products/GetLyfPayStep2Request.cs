/*
 * Step 2 request of this flow narrowing to a single Guid string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetLyfPayStep2Request : RequestBase
{
    public string Guid { get; set; }
}
