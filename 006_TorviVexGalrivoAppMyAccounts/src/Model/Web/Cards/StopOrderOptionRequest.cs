/*
 * Requests a stop order on the card at Href and Guid, with the holder's Birthdate, a loss-or-theft
 * flag and whether a code was present.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Newtonsoft.Json;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class StopOrderOptionRequest : RequestBase
	{
        public string Href { get; set; }
        public string Guid { get; set; }
        public DateTime Birthdate { get; set; }
        /// <summary>
        /// A string rather than a bool, so it can carry more than two values.
        /// </summary>
        public string LossTheftFlag { get; set; }
        public bool IsCodePresent { get; set; }
    }
}
