/*
 * Lists the pages a banner button can lead to; members take implicit values 0 to 10 in declaration
 * order, so reordering changes each number.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Banners
{
    public enum BannerButtonRedirectionPage
    {
        VPlusSolvencyBlocked,
        VPlusAdvantages,
        VPlusStep1,
        VPlusOffers,
        ACLOffers,
        ACLAdvantages,
        ACLStep1,
        TCCAdvantages,
        AASolvencyBlocked,
        AAAdvantages,
        SecurityAssuranceAdvantages
    }
}
