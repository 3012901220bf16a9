namespace ResumeBuilderApp.Utilities
{
    internal partial class EscapeCharacterChecker
    {
        /// <summary>
        /// Reverses the escapes of a JavaScript string literal (as returned by EvaluateJavaScriptAsync);
        /// with hasDelimiters the value still carries its enclosing quotes, which are dropped.
        /// </summary>
        public static string Unescape(string value, bool hasDelimiters)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            if (hasDelimiters && value.Length >= 2)
                value = value.Substring(1, value.Length - 2);
            return System.Text.RegularExpressions.Regex.Unescape(value);
        }

        public static string Join(string first, string second, string separator)
        {
            if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
            {
                return first + second;
            }
            return first + separator + second;
        }
    }
}
