/*
 * Wallet data: an error code alongside the list of payment means.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet
{
    public class UserWallet
    {
        public string ErrorCode { get; set; }
        public List<PaymentMean> PaymentMeans { get; set; }
    }
}
