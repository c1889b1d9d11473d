/*
 * TDI registration request with a Guid, an amount held as an int rather than a double, and a PCM
 * to VPlus flag.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class RegisterTDIRequest: RequestBase
	{
        public string Guid { get; set; }

        public int Amount { get; set; }

        public bool IsPcmToVPlus { get; set; }
	}
}
