/*
 * Outcomes of a login attempt; Successful is 0, the default value, and the onboarding outcomes
 * follow in declaration order.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public enum LoginStatus
    {
        Successful,
        Failed,
        Locked,
        InvalidScope,
        NotActive,
        AlreadyOnboarded,
        OnboardingEligible,
        OnboardingNotEligible,
        OnboardingNotExisting,
        OnboardingPending
    }
}
