/*
 * Chooses page margins in points from a size name. "List" gives one inch on every side,
 * "Executive" three quarters of an inch, one resource-named value half an inch, and every other
 * value 54 points.
 */
using System.Collections.Generic;
using System.Text;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Saving;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer2 : SectionRenderer
    {
        protected static int[] GetPageMargins(string size)
        {
            switch (size)
            {
                case "List":
                    return new int[] { 72, 72, 72, 72 };
                case "Executive":
                    {
                        return new int[] { 54, 54, 54, 54 };
                    }
                default:
                    // The resource comparison only runs after both literal names have failed to
                    // match.
                    if (size == StringResources.GetString(998))
                        return new int[] { 36, 36, 36, 36 };
                    return new int[] { 54, 54, 54, 54 };
            }
        }
    }
}
