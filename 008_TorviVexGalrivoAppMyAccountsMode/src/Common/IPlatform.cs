/*
 * Read-only platform values: the AppCenterAppId and an Origin string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface IPlatform
    {
        string AppCenterAppId { get; }
        string Origin { get; }
    }
}
