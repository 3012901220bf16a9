using System;
using System.Globalization;
using System.Text;

namespace ResumeBuilderApp.Utilities
{
    internal partial class EscapeCharacterChecker
    {
        /// <summary>
        /// Reverses the JavaScript string escapes of a script result (\" \\ \/ \n \r \t \b \f \uXXXX).
        /// A null result gives an empty text. A malformed escape is kept as written, or throws a
        /// FormatException when throwOnInvalid is set.
        /// </summary>
        public static string Unescape(string value, bool throwOnInvalid)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            var builder = new StringBuilder(value.Length);
            for (int index = 0; index < value.Length; index++)
            {
                char current = value[index];
                if (current != '\\' || index + 1 >= value.Length)
                {
                    builder.Append(current);
                    continue;
                }
                char next = value[++index];
                switch (next)
                {
                    case 'n': builder.Append('\n'); break;
                    case 'r': builder.Append('\r'); break;
                    case 't': builder.Append('\t'); break;
                    case 'b': builder.Append('\b'); break;
                    case 'f': builder.Append('\f'); break;
                    case 'u':
                        if (index + 4 < value.Length && int.TryParse(value.Substring(index + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int code))
                        {
                            builder.Append((char)code);
                            index += 4;
                        }
                        else if (throwOnInvalid)
                            throw new FormatException("Malformed \\u escape at " + (index - 1) + ".");
                        else
                            builder.Append('\\').Append(next);
                        break;
                    default: builder.Append(next); break;
                }
            }
            return builder.ToString();
        }
    }
}
