/*
 * Asks for the follow-up of a file, matched by FileNumber and Birthdate.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class GetFollowUpRequest : RequestBase
    {
        public string FileNumber { get; set; }
        
        public DateTime Birthdate { get; set; }
    }
