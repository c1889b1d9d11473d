/*
 * Asks for the cash-back vouchers at Href and Guid, with three flags about the voucher PDF.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCashBackJackpotRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        /// <summary>
        /// GetVoucherPdf asks for the PDF; RotatePDF and SendAsPDF further shape how it is
        /// returned.
        /// </summary>
        public bool GetVoucherPdf { get; set; }
        
        public bool RotatePDF { get; set; }
        
        public bool SendAsPDF { get; set; }
    }
}
