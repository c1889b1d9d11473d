using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet
{
    /// <summary>
    /// Représente les informations du porte-monnaie du client.
    /// </summary>
    public class UserWallet
    {
        /// <summary>
        /// Contient le code erreur du portemonnaie.
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Contient la liste des moyens de paiement disponibles. 
        /// </summary>
        public List<PaymentMean> PaymentMeans { get; set; }
    }

    /// <summary>
    /// Stored payment means; Card may be null for types that are not cards.
    /// </summary>
    public class PaymentMean
    {
        public string TypeCode { get; set; }
        public string PaymentMeansId { get; set; }
        public WalletCard Card { get; set; }
    }

    public class WalletCard
    {
        public string PublicRepresentation { get; set; }
        public string PanId { get; set; }
        /// <summary>
        /// Expiry comes both as the string ExpirationDate and the parsed Expiry; nothing here keeps
        /// the two in step.
        /// </summary>
        public string ExpirationDate { get; set; }
        public string ExpiryStatus { get; set; }
        public DateTime Expiry { get; set; }
        public List<CardMetadata> Metadata { get; set; }
    }

    /// <summary>
    /// One network code and label per card network.
    /// </summary>
    public class CardMetadata
    {   
        public string NetworkCode { get; set; }
        public string NetworkLabel { get; set; }
    }
}
