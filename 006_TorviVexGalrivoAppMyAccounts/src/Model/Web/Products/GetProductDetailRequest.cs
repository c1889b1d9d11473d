/*
 * Request body asking for one product's detail, identified by Guid, TypeCode and PersonNumber.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetProductDetailRequest : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
        public string PersonNumber { get; set; }
    }
}
