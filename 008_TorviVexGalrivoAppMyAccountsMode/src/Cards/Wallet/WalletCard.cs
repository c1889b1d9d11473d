/*
 * Card entry in a wallet; expiry appears as the ExpirationDate string and the Expiry DateTime,
 * beside an ExpiryStatus string and network metadata.
 */
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet
{
    public class WalletCard
    {
        public string PublicRepresentation { get; set; }
        public string PanId { get; set; }
        public string ExpirationDate { get; set; }
        public string ExpiryStatus { get; set; }
        public DateTime Expiry { get; set; }
        public List<CardMetadata> Metadata { get; set; }
    }
}
