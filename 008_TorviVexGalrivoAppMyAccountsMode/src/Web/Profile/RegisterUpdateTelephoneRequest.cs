/*
 * Request carrying the new telephone number and whether one was saved before.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateTelephoneRequest : RequestBase
    {
        public string Telephone { get; set; }

        public bool HadPreviousTelephoneSaved { get; set; }
    }
}
