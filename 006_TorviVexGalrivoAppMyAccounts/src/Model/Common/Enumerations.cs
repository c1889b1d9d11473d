namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public static class Enumerations
    {
        /// <summary>
        /// Pages whose translations are loaded by name: the member's name is the page id.
        /// </summary>
        public enum ePaymentProcessType
        {
            Login,
            PermissionRequired,
            GenericError,
        }
    }
}
