/*
 * Registration request whose only field is the card Guid.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class RegisterLyfPayRequest : RequestBase
    {
        public string Guid { get; set; }
    }
}
