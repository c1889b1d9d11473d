using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers
{
    /// <summary>
    /// Modèle Data pour les informations concernant un client.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Contient le code confidentiel du client.
        /// </summary>
        public string AntiphishingMemo { get; set; }

        /// <summary>
        /// Contient la date de naissance du client
        /// </summary>
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// Kept apart from FirstName, UsageName and DisplayName so each can be shown on its own.
        /// </summary>
        public string BirthName { get; set; }

        /// <summary>
        /// Liste des détails de contact du client (email, téléphone mobile, fixe, etc.)
        /// </summary>
        public List<ContactDetail> ContactDetail { get; set; }
        /// <summary>
        /// Left null when absent, which callers have to allow for.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Code vous donnant la civilité du client (M, Mme, etc)
        /// </summary>
        public string HonorificCode { get; set; }
        /// <summary>
        /// These two flags are strings, not bools, so compare them against their exact text values.
        /// </summary>
        public string LenGalrivoFlag { get; set; }
        public string LenPartnerFlag { get; set; }

        /// <summary>
        /// Nom affiché sur le compte que le client a setté lui même .
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// Preformatted address text, separate from the structured entries in ContactDetail.
        /// </summary>
        public string DisplayAddress { get; set; }
        /// <summary>
        /// Name in use, kept apart from BirthName.
        /// </summary>
        public string UsageName { get; set; }

        /// <summary>
        /// Objet représentant l'onglet monpointdedepenses
        /// </summary>
        public Subscription MonPointDepensesSubscription { get; set; }

        /// <summary>
        /// Liste des offres éligibles du client.
        /// </summary>
        public string Eligibilities { get; set; }
    }

    /// <summary>
    /// Représente l'abonnement monpointdedepenses 
    /// </summary>
    public class Subscription
    {
        /// <summary>
        /// Pour la désactivation switch-on.
        /// </summary>
        public List<Common.Link> Links { get; set; }
        /// <summary>
        /// Subscription status as a raw code string.
        /// </summary>
        public string StatusCode { get; set; }
    }
}
