using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// Service de création de connexion avec la database
    /// </summary>
    public interface IDatabaseConnection
    {
        /// <summary>
        /// Single async SQLite connection shared by the data services; callers use it rather than
        /// opening their own.
        /// </summary>
        public SQLiteAsyncConnection DBAsyncConnection { get; }
    }
}
