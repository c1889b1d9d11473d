/*
 * Product log request carrying a type code; the constructor is empty.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class PostPrometheusProductLogRequest : RequestBase
{
    public PostPrometheusProductLogRequest()
    {
    }

    public string TypeCode { get; set; }
}
