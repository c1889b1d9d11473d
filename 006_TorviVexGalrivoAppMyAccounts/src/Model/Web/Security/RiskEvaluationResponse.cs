/*
 * Adds no data; callers read only the inherited Header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class RiskEvaluationResponse : ResponseBase
    {
        public RiskEvaluationResponse()
        {
        }
    }
}
