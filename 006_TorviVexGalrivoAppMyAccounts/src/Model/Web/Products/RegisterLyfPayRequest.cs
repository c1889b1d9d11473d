/*
 * Registration request for this flow carrying one Guid string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class RegisterLyfPayRequest : RequestBase
{
    public string Guid { get; set; }
}
