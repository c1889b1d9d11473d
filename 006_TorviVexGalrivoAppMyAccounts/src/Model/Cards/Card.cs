using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards
{
    /// <summary>
    /// Représente les informations d'une carte bancaire.
    /// </summary>
    public class Card
    {
        /// <summary>
        /// Contient l'identifiant unique de la carte.
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// Contient le code de catégorie du contrat (Pret perso, Carte +, etc). 
        /// </summary>
        public string CategoryCode { get; set; }

        /// <summary>
        /// Contient les informations de l'option sans contact. 
        /// </summary>
        public Option ContactlessOption { get; set; }

        /// <summary>
        /// Date d'expiration de la carte. 
        /// </summary>
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Libellé du porteur de la carte sur la CB.
        /// </summary>
        public string HolderLabel { get; set; }

        /// <summary>
        /// Carte lyfpay.
        /// </summary>
        public Lyfpay Lyfpay { get; set; }

        /// <summary>
        /// Id de la carte. 
        /// </summary>
        public string PanId { get; set; }

        /// <summary>
        /// Représentation publique du numéro de la carte. 
        /// </summary>
        public string PublicRepresentation { get; set; }

        /// <summary>
        /// Objet d'information pour provisionnement de la carte sur un porte-feuille.
        /// </summary>
        public StopOrder StopOrder { get; set; }

        /// <summary>
        /// Contient les informations de la 3-DSecure.
        /// </summary>
        [JsonProperty("3dsecure")]
        public ThreeDSecure ThreeDSecure { get; set; }

        /// <summary>
        /// CContient les informations de l'option achat internet.
        /// </summary>
        public Option WebPurchasesOption { get; set; }

        /// <summary>
        /// Contient les informations d'une carte si elle a dejà était échangée
        /// </summary>
        public string ChangeSupportDate { get; set; }
    }

    /// <summary>
    /// Contient les options d'une carte (activer/desactiver/modifier) le plafond), etc.
    /// </summary>
    public class CardOption
    {
        /// <summary>
        /// Si l'option est désactivée.
        /// </summary>
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Type d'option.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Contient la liste des GUIDs.
        /// </summary>
        public List<string> Guids { get; set; }

        /// <summary>
        /// Contient le GUID de la carte. (<see cref="Card.Guid"/>.
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// Symbole monétaire à afficher.
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Liste des actions possibles sur l'option. 
        /// </summary>
        public Dictionary<string, List<Link>> CardOperations { get; set; }

        /// <summary>
        /// Liste des GUIDs bloqués. 
        /// </summary>
        public List<string> LockedGuids { get; set; }

        /// <summary>
        /// Prix associé à l'option. 
        /// </summary>
        public string Price { get; set; }
    }

    /// <summary>
    /// Représente les informations d'une option sur une carte.
    /// </summary>
    public class Option
    {
        /// <summary>
        /// Contient les codes liens des actions possibles sur l'option.
        /// </summary>
        public List<Link> Links { get; set; }

        /// <summary>
        /// Contient le statut de l'option.
        /// </summary>
        public string StatusCode { get; set; }
    }

    /// <summary>
    /// Option Lyfpay.
    /// </summary>
    public class Lyfpay
    {
        /// <summary>
        /// liens pour la carte lyfpay
        /// </summary>
        public List<Link> Links { get; set; }
    }

    /// <summary>
    /// Contient les informations sur le paiement d'une carte par opposition de paiment.
    /// </summary>
    public class StopOrder
    {
        /// <summary>
        /// Contient les informations sur "mon paiement par opposition"
        /// </summary>
        public List<Link> Links { get; set; }
    }

    /// <summary>
    /// Représente les informations sur l'option 3-DSecure d'une carte.
    /// </summary>
    public class ThreeDSecure
    {
        /// <summary>
        /// Représente la liste des actions possibles sur l'option 3-DSecure.
        /// </summary>
        public List<Link> Links { get; set; }

        /// <summary>
        /// Numéro de téléphone à afficher. 
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Status de la carte.
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// Statut de l'option.
        /// </summary>
        public string SubscriptionStatusCode { get; set; }

        /// <summary>
        /// Numero de telephine sous forme masquee
        /// </summary>
        public string MaskedPhoneNumber { get; set; }
    }
}
