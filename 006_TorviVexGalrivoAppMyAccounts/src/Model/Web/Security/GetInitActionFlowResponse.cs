/*
 * Defines no fields; this response gives callers only the inherited Header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    using TorviVex.Galrivo.App.MyAccounts.Model.Security;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    public class GetInitActionFlowResponse : ResponseBase
    {
    }
}
