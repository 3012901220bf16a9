/*
 * Wraps an HTML fragment between a header resource and closing tags, then renames its section and
 * entry classes to Render1 variants.
 */
using System;

using Aspose.Words;
using Aspose.Words.Drawing;

using HtmlAgilityPack;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static string FormatText(string PathToHTML)
        {
            // The argument is used as the markup itself; nothing is read from a path.
            string HTMLString = PathToHTML;

            string clipString = Resource.Html.Render1Header;

            HTMLString = clipString + HTMLString + "</div></body></html>";
            // Replacements run after wrapping, so they also change matching text inside the
            // header.
            HTMLString = HTMLString.Replace(@"<h1 class=""ResumeSection"">", @"<h1 class=""Render1ResumeSection"">");
            HTMLString = HTMLString.Replace(@"<div class=""ResumeEntry"">", @"<div class=""Render1ResumeEntry"">");
            // Both looked-up strings are removed wherever they occur.
            HTMLString = HTMLString.Replace(StringResources.GetString(62783), "").Replace(StringResources.GetString(62776), "");
            return HTMLString;

        }
    }
}
