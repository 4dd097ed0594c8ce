using System.Text.RegularExpressions;

namespace CANLink_Data
{
    public static class StringExtensions
    {
        private static readonly Regex whitespace = new Regex(@"\s+");

        /// <summary>
        /// Replaces every run of whitespace with replacement, e.g. "Trace 1" with "" gives "Trace1".
        /// </summary>
        public static string ReplaceWhitespace(this string input, string replacement)
        {
            return whitespace.Replace(input, replacement);
        }
    }
}
