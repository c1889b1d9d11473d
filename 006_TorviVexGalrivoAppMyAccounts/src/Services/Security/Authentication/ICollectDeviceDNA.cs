using System;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication
{
    /// <summary>
    /// Collects the device DNA string through a native library; check IsDeviceDNALibrarySupported
    /// before starting.
    /// </summary>
    public interface ICollectDeviceDNA
    {
        /// <summary>
        /// Starts the device dna collection.
        /// </summary>
        public void StartDeviceDNACollection(Action<string> func);

        /// <summary>
        /// Determines whether [is device dna library supported].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is device dna library supported]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsDeviceDNALibrarySupported();
    }
}
