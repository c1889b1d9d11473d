/*
 * Response returning identity fields that match those of GetTokenResponse, without its status,
 * factor value or Ino fields.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class MergeResponse : ResponseBase
    {

        public MergeResponse()
        {

        }

        public string Id { get; set; }

        public string SubscriberKey { get; set; }
        
        public string IdentifierType { get; set; }

        public string PersonNumber { get; set; }

        public string SecureId { get; set; }
    }
}
