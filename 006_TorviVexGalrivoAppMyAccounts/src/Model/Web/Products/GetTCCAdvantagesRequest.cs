/*
 * TCC advantages request carrying one Guid string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetTCCAdvantagesRequest : RequestBase
    {
        public string Guid { get; set; }
    }
}
