/*
 * Request body sending the Telephone number and whether one had been saved before.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateTelephoneRequest : RequestBase
    {
        public string Telephone { get; set; }
        public bool HadPreviousTelephoneSaved  { get; set; }
    }
}
