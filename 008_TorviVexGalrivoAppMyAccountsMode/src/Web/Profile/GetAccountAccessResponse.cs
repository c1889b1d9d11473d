/*
 * Response carrying the user's grants list and a flag telling whether that list is disabled.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetAccountAccessResponse : ResponseBase
    {
        public GrantsList GrantsList { get; set; }

        public bool IsGrantListDisabled { get; set; }
    }
}
