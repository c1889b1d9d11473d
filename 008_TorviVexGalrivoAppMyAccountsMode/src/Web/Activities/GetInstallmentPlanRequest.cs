/*
 * Request for an installment plan, naming its target by the Guid string.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetInstallmentPlanRequest : RequestBase
    {
        public string Guid { get; set; }
    }
}
