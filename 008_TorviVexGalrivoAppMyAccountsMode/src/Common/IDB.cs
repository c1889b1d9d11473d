/*
 * Database settings, reduced to a single read-only name.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface IDB
    {
        string Name { get; }
    }

}
