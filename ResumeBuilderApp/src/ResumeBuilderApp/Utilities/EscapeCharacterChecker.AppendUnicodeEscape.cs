using System.Text;

namespace ResumeBuilderApp.Utilities
{
    internal partial class EscapeCharacterChecker
    {
		private static void AppendUnicodeEscape(StringBuilder sb, char value)
		{
			sb.Append(@"\u");
			// A char never exceeds 0xFFFF, so "x4" always gives exactly four digits; for example,
			// 'é' (233) gives 00e9.
			sb.Append(((int)value).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
		}

	}
}
