/*
 * Three outcomes for an identifier: OK, password update needed, or not applicable.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public enum IdentifierStatus
    {
        OK,
        UpdatePassword,
        NotApplicable
    }
}
