/*
 * Generic step 1 request narrowing to a single Guid string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetStep1Request : RequestBase
{
    public string Guid { get; set; }
}
