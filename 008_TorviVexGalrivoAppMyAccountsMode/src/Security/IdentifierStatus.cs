/*
 * Values are fixed explicitly, so OK stays 0 and UpdatePassword 1 if reordered.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public enum IdentifierStatus
    {
        OK = 0,
        UpdatePassword = 1
    }
}
