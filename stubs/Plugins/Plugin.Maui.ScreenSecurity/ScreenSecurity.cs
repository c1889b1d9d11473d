// Stand-in for Plugin.Maui.ScreenSecurity (NuGet, not served here): there is no screen here to hide
// from screenshots or recordings, so switching the protection on or off changes nothing.
namespace Plugin.Maui.ScreenSecurity
{
    public interface IScreenSecurity
    {
        void ActivateScreenSecurityProtection();

        void DeactivateScreenSecurityProtection();
    }

    public static class ScreenSecurity
    {
        public static IScreenSecurity Default { get; } = new NoScreenSecurity();

        sealed class NoScreenSecurity : IScreenSecurity
        {
            public void ActivateScreenSecurityProtection() { }

            public void DeactivateScreenSecurityProtection() { }
        }
    }
}
