/*
 * Opposition step 1 request with several Guid strings and a person number.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetOppositionStep1Request : RequestBase
{
    public List<string> Guids { get; set; }

    public string PersonNumber { get; set; }
}
