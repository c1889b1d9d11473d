/*
 * Response returning the limit increase URL as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetLimitIncreaseUrlResponse : ResponseBase
{
    public string Url { get; set; }
}
