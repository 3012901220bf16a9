/*
 * Flags characters that need escaping: control characters, quotes, ampersand, angle brackets,
 * backslash, and the Unicode next-line, line-separator and paragraph-separator characters.
 */
namespace ResumeBuilderApp.Utilities
{
	internal partial class EscapeCharacterChecker
	{
		private static bool NeedsEscape(char character)
		{
			// Covers U+0000 to U+001F, including tab and newline.
			if (character < ' ')
			{
				return true;
			}

			return character == '\''
				|| character == '&'
				|| character == '"'
				|| character == '<'
				|| character == '>'
				|| character == '\\'
				|| character == '\u0085'
				|| character == '\u2028'
				|| character == '\u2029';
		}
	}
}
