/*
 * Holds a Rel, an Href and a Guid for one link.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public class Link
    {
        public string Rel { get; set; }
        public string Href { get; set; }
        public string Guid { get; set; }
    }
}
