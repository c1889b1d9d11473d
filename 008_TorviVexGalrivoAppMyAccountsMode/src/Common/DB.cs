using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    /// <summary>
    /// Provide configuration for database
    /// </summary>
    public class DB : IDB
    {
        /// <summary>
        /// Name of database
        /// </summary>
        public string Name { get; set; }
    }
}
