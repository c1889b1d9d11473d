/*
 * Response with a single Memo string, which stays null until something assigns it.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetAntiphishingResponse : ResponseBase
    {
        public string Memo { get; set; }
    }
}
