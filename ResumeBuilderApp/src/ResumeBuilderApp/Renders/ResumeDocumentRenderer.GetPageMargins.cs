/*
 * Maps a margin setting to four equal page margins in points: 72, 54 or 36. Any other value, null
 * included, falls back to 54.
 */
using ResumeBuilderApp.Models;
using System.Drawing;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using Xamarin.Forms;
using Aspose.Words;
using Aspose.Words.Saving;
using System.Text;
namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer: SectionRenderer
    {
        protected static int[] GetPageMargins(string marginSize)
        {
            if (marginSize == StringResources.GetString(3383))
            {
                return new[] { 72, 72, 72, 72 };
            }
            else if (marginSize == StringResources.GetString(3376))
            {
                return new[] { 54, 54, 54, 54 };
            }
            else if (marginSize == StringResources.GetString(3387))
            {
                return new[] { 36, 36, 36, 36 };
            }
            // Unmatched input gets the middle option, the same result as the second match.
            return new[] { 54, 54, 54, 54 };
        }
    }
}
