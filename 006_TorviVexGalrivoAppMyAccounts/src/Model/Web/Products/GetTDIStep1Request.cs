/*
 * TDI step 1 request carrying one Guid string.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStep1Request: RequestBase
	{
        public string Guid { get; set; }
    }
}
