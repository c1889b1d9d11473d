/*
 * Static string helpers, used both as extensions and as plain calls: accent folding, whitespace
 * removal, masking and pair grouping of phone numbers and e-mail addresses, SHA-256 hex digests,
 * dumps of exception chains, and transaction id extraction. Two further helpers resolve services
 * from the running app's MAUI container, one to tag URLs with a user id and one to assemble legal
 * text. The phone helpers are built on RemoveWhiteSpace, SplitInParts and ReplaceAt.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities
{
    public static class StringOperations
    {
        /// <summary>
        /// Decomposes the string to FormD so that each accented letter becomes a base letter plus
        /// combining marks, drops the marks, and then lowercases with the current culture; "Élève"
        /// becomes "eleve".
        /// </summary>
        public static string RemoveDiacritics(this string s)
        {
            string normalizedString = null;
            StringBuilder stringBuilder = new StringBuilder();
            normalizedString = s.Normalize(NormalizationForm.FormD);
            int i = 0;
            char c = '\0';

            for (i = 0; i <= normalizedString.Length - 1; i++)
            {
                c = normalizedString[i];
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString().ToLower();
        }

        public static string RemoveWhiteSpace(this string s)
        {
            return Regex.Replace(s, @"\s+", "");
        }

        /// <summary>
        /// Masks four characters starting six from the end, then groups the result by twos:
        /// "0612345678" becomes "0612****78" and then "06 12 ** ** 78". Input that is null, empty
        /// or six characters or fewer gives null. The pattern only matches whole pairs, so an
        /// odd-length number loses its last character.
        /// </summary>
        public static string MaskPhoneNumber(string unmaskedPhoneNumber)
        {
            if (!string.IsNullOrEmpty(unmaskedPhoneNumber) && unmaskedPhoneNumber.Length > 6)
            {
                return string.Join(" ", Regex.Matches(unmaskedPhoneNumber.ReplaceAt(unmaskedPhoneNumber.Length - 6, 4, "****"), @"..").Cast<Match>());
            }

            return null;
        }
        public static string MaskEmailAddress(string unmaskedEmailAddress)
        {
            if (!string.IsNullOrEmpty(unmaskedEmailAddress))
            {
                // Input without '@' yields only one part, so reading EmailParts[1] throws
                // IndexOutOfRangeException; any text after a second '@' is dropped.
                var EmailParts = unmaskedEmailAddress.Split('@');
                var FirstPart = EmailParts[0];
                var SecondPart = EmailParts[1];

                if (FirstPart.Length > 3)
                {
                    var FirstPartMaskLength = FirstPart.Length - 3;
                    FirstPart = FirstPart.ReplaceAt(3, FirstPartMaskLength, new string('*', FirstPartMaskLength));
                }

                // A domain shorter than three characters makes this length negative, and new
                // string then throws ArgumentOutOfRangeException.
                var lastPartMaskLength = SecondPart.Length - 3;
                SecondPart = SecondPart.ReplaceAt(0, lastPartMaskLength, new string('*', lastPartMaskLength));

                return FirstPart + "@" + SecondPart;
            }

            return null;

        }

        /// <summary>
        /// Strips all whitespace and then regroups by twos, so "06 1234 5678" becomes "06 12 34 56
        /// 78"; null or empty input is returned as given.
        /// </summary>
        public static string FormatPhoneNumber(string phoneNumber)
        {
            if (!string.IsNullOrEmpty(phoneNumber))
            {
                phoneNumber = phoneNumber.RemoveWhiteSpace();
                phoneNumber = string.Join(" ", phoneNumber.SplitInParts(2));
            }

            return phoneNumber;
        }

        /// <summary>
        /// This is an iterator method, so both argument checks run only when enumeration starts,
        /// not at the call. The last part holds the remainder: "12345" split by 2 gives "12", "34",
        /// "5".
        /// </summary>
        public static IEnumerable<string> SplitInParts(this string s, int partLength)
        {
            if (s == null)
                throw new ArgumentNullException(nameof(s));
            if (partLength <= 0)
                throw new ArgumentException("Part length has to be positive.", nameof(partLength));

            for (var i = 0; i < s.Length; i += partLength)
                yield return s.Substring(i, Math.Min(partLength, s.Length - i));
        }

        /// <summary>
        /// Removes up to length characters, clipped at the end of the string, and then inserts
        /// replace at the same index; replace may be of a different length, and an index past the
        /// end throws.
        /// </summary>
        public static string ReplaceAt(this string str, int index, int length, string replace)
        {
            return str.Remove(index, Math.Min(length, str.Length - index))
                    .Insert(index, replace);
        }

        /// <summary>
        /// Hashes the ASCII bytes of data, so each non-ASCII character is encoded as '?' before
        /// hashing; the digest comes back as 64 lowercase hex digits.
        /// </summary>
        public static string GetSha256Hash(this string data)
        {
            var temp = Encoding.ASCII.GetBytes(data);
            using (var sha256 = new System.Security.Cryptography.SHA256Managed())
            {
                string hash = string.Empty;

                foreach (var theByte in sha256.ComputeHash(temp))
                    hash += string.Format("{0:x2}", theByte);

                return hash;
            }
        }

        /// <summary>
        /// Walks the InnerException chain from outer to inner, writing each message and stack trace
        /// followed by two blank lines; null gives an empty string.
        /// </summary>
        public static string ToLogString(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            while (ex != null)
            {
                sb.AppendLine(ex.Message);
                sb.AppendLine(ex.StackTrace);
                sb.AppendLine();
                sb.AppendLine();
                ex = ex.InnerException;
            }

            return sb.ToString();
        }
        /// <summary>
        /// Returns the text between &lt;trxid&gt; and &lt;/trxid&gt;, or an empty string for blank
        /// input or when there is no match, since a failed group's value is empty.
        /// </summary>
        public static string ParseTransactionId(string transactionMessage)
        {
            if (string.IsNullOrWhiteSpace(transactionMessage))
            {
                return "";
            }

            // The greedy group runs from the first opening tag to the last closing tag on that
            // same line, because . does not match a newline.
            Regex wordRegex = new Regex("<trxid>(.*)</trxid>");
            var match = wordRegex.Match(transactionMessage);
            if (match != null && match.Groups?.Count > 1)
            {
                return match.Groups[1].ToString();
            }
            return "";
        }

        /// <summary>
        /// Appends idclient with the tracker's user id, using &amp; when the URL already has a
        /// query, so "page" becomes "page?idclient=42" and "page?a=1" becomes
        /// "page?a=1&amp;idclient=42". Null or empty input gives an empty string.
        /// </summary>
        public static string GetUrlWithAppendedParameters(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                string id = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().GetUserId();
                string concat = url.Contains("?") ? "&" : "?";
                return url + concat + $"idclient={id}";
            }
            return "";
        }

        /// <summary>
        /// Fetches the process-specific and the generic texts from the ProcessLegalMentions group
        /// one after the other and joins them after the example text with &lt;br/&gt; separators.
        /// For processName "Loan", the first key is
        /// "ProcessLegalMentions_Label_LoanLegalInformation".
        /// </summary>
        public static async Task<string> BuildLegalMentionsAsync(string processName, string legalTranslationExample)
        {
            string legalTranslationProcess = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("ProcessLegalMentions", $"ProcessLegalMentions_Label_{processName}LegalInformation");
            string legalTranslationGeneric = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("ProcessLegalMentions", $"ProcessLegalMentions_Label_GenericInformation");
            return $"{legalTranslationExample}<br/>{legalTranslationProcess}<br/>{legalTranslationGeneric}";
        }
    }
}
