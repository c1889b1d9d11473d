/*
 * Request body for VPlus advantages, identified by Guid and TypeCode.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusAdvantagesRequest : RequestBase
    {
        public string Guid { get; set; }
        public string TypeCode { get; set; }
    }
}
