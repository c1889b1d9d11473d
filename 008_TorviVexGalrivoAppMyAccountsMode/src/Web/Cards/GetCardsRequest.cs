/*
 * Request for cards at Href, naming them by a sequence of Guid strings. The sequence is typed as
 * IEnumerable, so any kind of sequence can be passed.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class GetCardsRequest : RequestBase
    {
        public string Href { get; set; }
        public IEnumerable<string> Guids { get; set; }
    }
}
