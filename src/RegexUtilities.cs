/*
 * Null or empty is false; otherwise the whole string must match the email pattern.
 */
using System.Text.RegularExpressions;

namespace TeldaTia
{
    public class RegexUtilities
    {
        /// <summary>
        /// Is The Address A Well-Formed Email Address (name@domain.tld).
        /// </summary>
        public bool IsValidEmail(string sEmail)
        {
            if (string.IsNullOrEmpty(sEmail))
            {
                return false;
            }
            return Regex.IsMatch(sEmail, @"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z]{2,}$");
        }
    }
}
