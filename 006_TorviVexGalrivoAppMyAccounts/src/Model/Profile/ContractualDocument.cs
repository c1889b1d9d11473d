/*
 * Describes a contractual document with its type, name, format, creation date kept as text, action
 * links and an index object of three string arrays. IsSuccess starts true, so only an explicit
 * false marks a failed entry.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Profile
{
    public class ContractualDocument
    {
        public bool IsSuccess { get; set; } = true;
        public List<Link> Links { get; set; }
        public string Type { get; set; }
        public string CreationDate { get; set; }
        public string Format { get; set; }
        public string Name { get; set; }
        public DocumentIndex Indexes { get; set; }
    }

    /// <summary>
    /// Contient les informations complémentaires des documents, par exemple les contrats d'assurances.
    /// </summary>
    public class DocumentIndex
    {
        public string[] FS { get; set; }

        public string[] SE { get; set; }

        public string[] CA { get; set; }
    }
}
