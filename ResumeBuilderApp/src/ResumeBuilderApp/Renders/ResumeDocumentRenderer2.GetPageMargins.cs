/*
 * Turns a margin setting into four equal margins in points by comparing it with three resource
 * strings. The matches give 72, 54 or 36 points (72 points is one inch).
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Lists;
using Aspose.Words.Saving;
using Aspose.Words.Tables;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        // Returns the four page margins for the given margin setting
        protected static int[] GetPageMargins(string a)
        {
			if (a == StringResources.GetString(3186))
				return new[] { 72, 72, 72, 72 };

			if (a == StringResources.GetString(3199))
				return new[] { 54, 54, 54, 54 };

			if (a == StringResources.GetString(3174))
				return new[] { 36, 36, 36, 36 };

			// Any other value, including null, gets the 54-point fallback.
			return new[] { 54, 54, 54, 54 };
        }
    }
}
