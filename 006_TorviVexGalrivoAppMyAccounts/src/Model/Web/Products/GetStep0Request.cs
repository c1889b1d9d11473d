/*
 * Generic step 0 request listing several Guid strings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetStep0Request : RequestBase
{
    public List<string>Guids { get; set; }
}
