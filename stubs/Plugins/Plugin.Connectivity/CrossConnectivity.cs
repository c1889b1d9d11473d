// Stand-in for Plugin.Connectivity (NuGet, not served here): CrossConnectivity.Current.IsConnected.
// The app's server here is the BankApi on this machine (127.0.0.1), which needs no outside network,
// so the connection is always reported as up.
namespace Plugin.Connectivity
{
    public sealed class CrossConnectivity
    {
        public static CrossConnectivity Current { get; } = new();

        public bool IsConnected => true;
    }
}
