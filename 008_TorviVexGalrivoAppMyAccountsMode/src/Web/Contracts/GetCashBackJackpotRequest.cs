/*
 * Request for a contract's cash-back vouchers at Href. Three flags control the voucher PDF:
 * whether to fetch it, whether to rotate it, and whether to send it as a PDF.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCashBackJackpotRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public bool GetVoucherPdf { get; set; }
        public bool RotatePDF { get; set; }
        public bool SendAsPDF { get; set; }

    }
}
