using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Services
{
    /// <summary>
    /// Base for services that share one AsyncLock, so callers can serialise access to the same
    /// resources.
    /// </summary>
    public interface IBaseService
    {
        /// <summary>
        /// Gets the locker.
        /// </summary>
        /// <value>
        /// The locker.
        /// </value>
        public AsyncLock Locker { get; }
    }
}
