/*
 * Updates contact details given as name-to-value string pairs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class UpdateContactDetailsRequest: RequestBase
    {
        public Dictionary<string, string> ContactDetails { get; set; }
    }
