/*
 * Asks for the cards at Href for every guid in Guids at once.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;

public class GetCardsRequest : RequestBase
{
    public string Href { get; set; }

    public IEnumerable<string> Guids { get; set; }

}
