/*
 * TDI step type request carrying only a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStepTypeRequest : RequestBase
	{
        public string RateScaleCode { get; set; }
    }
}
