/*
 * Wraps a single integer, IntValue, for an authentication type.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication
{
    public class CAAuthenticationType
    {
        public int IntValue { get; set; }
    }
}
