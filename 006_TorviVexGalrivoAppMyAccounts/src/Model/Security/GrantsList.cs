/*
 * Wraps a list of Grant entries in one object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security;

public class GrantsList
    {
        public List<Grant> Grants { get; set; }
    }
