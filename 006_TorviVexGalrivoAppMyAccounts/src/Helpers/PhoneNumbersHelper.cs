/*
 * Masks four digits of a phone number and groups the result into space-separated pairs.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers;
public static class PhoneNumbersHelper
{
    public static string MaskPhoneNumber(string unmaskedPhoneNumber)
    {
        if (!string.IsNullOrEmpty(unmaskedPhoneNumber) && unmaskedPhoneNumber.Length > 6)
        {
            var lastDigits = unmaskedPhoneNumber.Substring(unmaskedPhoneNumber.Length - 6, 4);
            // For example, "0612345678" → Substring(4, 4) = "3456" → "0612****78" → "06 12 ** **
            // 78".
            return string.Join(" ", Regex.Matches(unmaskedPhoneNumber.Replace(lastDigits, "****"), ".{2}").Cast<Match>());            
        }
        // Null is also returned for null, empty or inputs of six characters or fewer.
        return null;
    }
}
