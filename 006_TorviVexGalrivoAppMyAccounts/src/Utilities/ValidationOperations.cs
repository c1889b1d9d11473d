using System.Net.Mail;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities
{
    /// <summary>
    /// Checks of what the user types.
    /// </summary>
    public static class ValidationOperations
    {
        /// <summary>
        /// An e-mail address: a local part, an @ and a domain with a dot, nothing around it.
        /// </summary>
        public static bool IsEmailValid(string email)
        {
            if (string.IsNullOrWhiteSpace(email) || !MailAddress.TryCreate(email, out var address))
                return false;
            return address.Address == email && address.Host.Contains('.');
        }

        /// <summary>
        /// A file number is typed on the numeric keyboard: digits only, at least one.
        /// </summary>
        public static bool IsFileNumberValid(string fileNumber)
        {
            return !string.IsNullOrEmpty(fileNumber) && fileNumber.All(char.IsDigit);
        }
    }
}
