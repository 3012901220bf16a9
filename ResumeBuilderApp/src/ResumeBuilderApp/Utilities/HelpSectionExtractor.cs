/*
 * Loads a help file chosen by role and industry, then cuts out the section between a start marker
 * and an end marker built from career level and phase. Any exception or missing marker leaves the
 * section empty, and the result is still wrapped with the industry as its title.
 */
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
	internal class HelpSectionExtractor
	{
		public static string ExtractHelpSection(string role, string industry, string careerLevel, string phase)
		{
			string text = "";
			try
			{
				string fileName = string.Format(StringResources.GetString(6244), (role ?? "").Replace(StringResources.GetString(6249), ""), (industry ?? "").Replace(StringResources.GetString(6249), ""));
				string text2 = DependencyService.Get<IDeviceUtility>().LoadHelpFile(fileName);
				string level = (careerLevel ?? "").Replace(StringResources.GetString(6249), "");
				string value = string.Format(StringResources.GetString(6231), level, phase ?? "");
				string value2 = string.Format(StringResources.GetString(6211), level, phase ?? "");
				int s = text2.IndexOf(value, StringComparison.CurrentCultureIgnoreCase);
				int t = text2.IndexOf(value2, StringComparison.CurrentCultureIgnoreCase);
				// Both markers must be found, with the end after the start. The slice keeps the
				// start marker and drops the end marker; for example, s=10 and t=40 take 30
				// characters from index 10.
				if (s >= 0 && t >= 0 && t > s)
				{
					text = text2.Substring(s, t - s);
				}
			}
			catch (Exception)
			{
			}
			return HelpSectionExtractor.WrapHelpContent(industry, text);
		}

		public static string WrapHelpContent(string title, string content)
		{
			// A null title or content concatenates as an empty string.
			return StringResources.GetString(6321) + title + StringResources.GetString(6989) + content + StringResources.GetString(6987);
		}
	}
}
