/*
 * Login and onboarding outcomes, each set to an explicit number from 0 to 9, so a cast from that
 * integer always gives the same name.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public enum LoginStatus
    {
        Successful = 0,
        Failed = 1,
        Locked = 2,
        InvalidScope = 3,
        NotActive = 4,
        AlreadyOnboarded = 5,
        OnboardingEligible = 6,
        OnboardingNotEligible = 7,
        OnboardingNotExisting = 8,
        OnboardingPending = 9
    }
}
