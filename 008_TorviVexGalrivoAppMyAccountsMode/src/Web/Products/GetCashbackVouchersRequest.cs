/*
 * Request carrying a Guid for fetching cashback vouchers, plus the inherited header.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCashbackVouchersRequest : RequestBase
    {
        public string Guid { get; set; }
    }
}
