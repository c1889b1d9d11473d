/*
 * Holds one app-wide flag that any code can read or set.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class AppBusyHelper
    {
        public static bool IsActionInProgress { get; set; }
    }
}
