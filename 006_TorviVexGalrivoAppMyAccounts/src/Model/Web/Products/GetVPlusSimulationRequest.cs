/*
 * VPlus simulation request with a Guid, a double amount and an offer type.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVPlusSimulationRequest : RequestBase
{
    public string Guid { get; set; }

    public double Amount { get; set; }

    public string OfferType { get; set; }
}
