/*
 * Maps a margin setting to four equal margins in points using this class's own resource strings.
 */
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        protected static int[] GetPageMargins(string marginSize)
        {
            if (marginSize == StringResources.GetString(4016))
            {
                return new int[] { 72, 72, 72, 72 };
            } else if (marginSize == StringResources.GetString(4029)) { 
                return new int[] { 54, 54, 54, 54 };
            } else if (marginSize == StringResources.GetString(4004))
                return new int[] { 36, 36, 36, 36 };

            // Any other value, including null, falls back to 54 points on every side.
            return new int[] { 54, 54, 54, 54 };
        }
    }
}
