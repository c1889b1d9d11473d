using System;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    /// <summary>
    /// Modèle `Grant` qui contient les données de connexion d'un utilisateur. Cet objet contient le token 
    /// JWT de l'utilisateur, utilisé pour l'authentification à chaque requête API.
    /// </summary>
    public class Grant
    {
        /// <summary>
        /// Contient la liste des numéros de contrat, liés à l'utilisateur.
        /// </summary>
        public List<string> Scope { get; set; }

        /// <summary>
        /// Id utilisateur de l'outil ADR
        /// </summary>
        public string ExternalUserId { get; set; }

        /// <summary>
        /// Contient l'Id du commerçant dans l'outil ADR du client connecté.
        /// </summary>
        public string ExternalMerchantId { get; set; }
        
        /// <summary>
        /// Contient le nom du commerçant dans l'outil ADR du client connecté.
        /// </summary>
        public string ExternalMerchantName { get; set; }

        /// <summary>
        /// Left unparsed as a raw string; any structure inside it is up to the reader.
        /// </summary>
        public string AccessList { get; set; }
        /// <summary>
        /// Held as text rather than DateTime, so any parsing or comparison of this date has to be
        /// done by the caller.
        /// </summary>
        public string AccessDate { get; set; }
        /// <summary>
        /// Actions offered after login, each with a relation name and a target.
        /// </summary>
        public List<Link> Links { get; set; }
    }

    /// <summary>
    /// Modèle `Step` utilisé lors du parsing du schéma Json du login. Des login supplémentaires peuvent 
    /// être à effectuer (supplément telecom par exemple).
    /// </summary>
    public class Step
    {
        /// <summary>
        /// Type de login
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Status du login
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Action suivante à réaliser
        /// </summary>
        public string Action { get; set; }
    }

    /// <summary>
    /// Modèle `User` représentant les informations sur l'utilisateur connecté. Ce modèle est utilisé uniquement lors 
    /// de la connexion de l'utilisateur.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Id utilisateur
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Clé d'abonné
        /// </summary>
        public string SubscriberKey { get; set; }

        /// <summary>
        /// Numéro personne (code nettoyage non sensible)
        /// </summary>
        public string PersonNumber { get; set; }

        /// <summary>
        /// Identifiant client sécurisé lié a l'utilisateur
        /// </summary>
        public string SecureId { get; set; }

        /// <summary>
        /// Contient le type d'identifiant de l'utilisateur de la requête de connexion (PERNUM ou ADH)
        /// </summary>
        public string IdentifierType { get; set; }

        /// <summary>
        /// Référence client
        /// </summary>
        public Customer Customer { get; set; }
    }
}
