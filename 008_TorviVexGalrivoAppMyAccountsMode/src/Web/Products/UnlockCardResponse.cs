/*
 * Unlike LockCardResponse, it returns a RedirectionUrl string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class UnlockCardResponse : ResponseBase
    {
        public string RedirectionUrl { get; set; }
    }
}
