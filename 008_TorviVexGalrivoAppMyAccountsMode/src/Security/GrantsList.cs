/*
 * Wraps a list of Grant entries in a single object.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class GrantsList
    {
        public List<Grant> Grants { get; set; }
    }
}
