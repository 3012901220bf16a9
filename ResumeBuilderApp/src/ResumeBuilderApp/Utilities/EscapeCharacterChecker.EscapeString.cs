/*
 * Escapes a string by copying runs of characters that NeedsEscape does not flag unchanged, and
 * replacing each flagged character with resource text or a Unicode escape. The builder is created
 * only on the first flagged character, so an input with none is returned as the same instance.
 */
using System.Text;

namespace ResumeBuilderApp.Utilities
{
	partial class EscapeCharacterChecker
	{
		public static string EscapeString(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			// start and length mark the run of unflagged characters not yet copied into builder.
			StringBuilder builder = null;
			int start = 0;
			int length = 0;
			for (int index = 0; index < value.Length; index++)
			{
				char current = value[index];
				if (!NeedsEscape(current))
				{
					length++;
					continue;
				}
				if (builder == null)
				{
					// The capacity of the input length plus 5 is only a starting size; the builder
					// grows as needed.
					builder = new StringBuilder(value.Length + 5);
				}
				if (length > 0)
				{
					builder.Append(value, start, length);
				}
				// The next run begins after the flagged character, which the switch below writes.
				start = index + 1;
				length = 0;
				switch (current)
				{
					case '\r':
						builder.Append(StringResources.GetString(7072));
						break;
					case '\t':
						builder.Append(StringResources.GetString(7087));
						break;
					case '\n':
						builder.Append(StringResources.GetString(7060));
						break;
					case '\u0008':
						builder.Append(StringResources.GetString(7059));
						break;
					case '\u000C':
						builder.Append(StringResources.GetString(7070));
						break;
					case '"':
						builder.Append(StringResources.GetString(7082));
						break;
					case '\\':
						builder.Append(StringResources.GetString(7081));
						break;
					default:
						AppendUnicodeEscape(builder, current);
						break;
				}
			}
			if (builder == null)
			{
				return value;
			}
			// This copies the trailing run; for "a\tbc", that is "bc".
			if (length > 0)
			{
				builder.Append(value, start, length);
			}
			return builder.ToString();
		}
	}
}
