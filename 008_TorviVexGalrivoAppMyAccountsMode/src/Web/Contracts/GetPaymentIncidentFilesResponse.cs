/*
 * Response with the PaymentIncidentFile entries of the contract that was asked for.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{

    public class GetPaymentIncidentFilesResponse : ResponseBase
    {
        public List<PaymentIncidentFile> PaymentIncidentFiles { get; set; }
    }
}
