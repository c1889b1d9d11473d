/*
 * Request for a follow-up, by FileNumber plus a Birthdate as DateTime.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetFollowUpRequest : RequestBase
    {
        public string FileNumber { get; set; }
        public DateTime Birthdate { get; set; }
    }
}
