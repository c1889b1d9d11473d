/*
 * One payment means in a wallet: type code, identifier and the WalletCard it holds.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet
{
    public class PaymentMean
    {
        public string TypeCode { get; set; }
        public string PaymentMeansId { get; set; }
        public WalletCard Card { get; set; }
    }
}
