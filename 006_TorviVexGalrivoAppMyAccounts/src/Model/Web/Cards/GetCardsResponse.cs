/*
 * Returns the cards plus seven flags, each true flag marking one card action as disabled.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;

public class GetCardsResponse : ResponseBase
{
    public List<Card> Cards { get; set; }
    /// <summary>
    /// Plain bools, so a flag missing from the JSON stays false and its action counts as enabled.
    /// </summary>
    public bool IsOppositionDisabled { get; set; }
    public bool IsLyfPayDisabled { get; set; }
    public bool IsInternetPaymentDisabled { get; set; }
    public bool IsContactlessPaymentDisabled { get; set; }
    public bool Is3DSSubscriptionDisabled { get; set; }
    public bool Is3DSChangeTelephoneDisabled { get; set; }
    public bool IsDebitModeDisabled { get; set; }
}
