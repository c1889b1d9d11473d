/*
 * Request that updates contact details, given as a dictionary of string to string.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateContactDetailsRequest : RequestBase
    {
        public Dictionary<string,string> ContactDetails { get; set; }
    }
}
