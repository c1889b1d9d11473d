/*
 * Card options request with card and person identifiers and a flag asking to check the stop order
 * link.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetCardOptionsRequest : RequestBase
{
    public string Guid { get; set; }
    public string PersonNumber { get; set; }
    public string ExternalReference { get; set; }
    public bool CheckStopOrderLink { get; set; }
}
