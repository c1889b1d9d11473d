using System.Linq;
using System.Text.RegularExpressions;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities
{
    public static class ValidationOperations
    {
        /// <summary>
        /// An address of the form local@domain.tld without spaces; null or empty is not valid.
        /// </summary>
        public static bool IsEmailValid(string email)
        {
            return !string.IsNullOrWhiteSpace(email)
                && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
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
