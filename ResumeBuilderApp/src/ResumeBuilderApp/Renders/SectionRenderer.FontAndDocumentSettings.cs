/*
 * Points Aspose.Words' default font settings at a fonts folder from the platform's IDeviceUtility,
 * unless a non-system font source already comes first.
 */
using Aspose.Words;
using Xamarin.Forms;
using Aspose.Words.Fonts;
using System.Linq;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static void ConfigureFontFolder()
        {
            FontSourceBase[] sources = FontSettings.DefaultInstance.GetFontsSources();
            if (sources.Any() && !(sources[0] is SystemFontSource))
            {
                return;
            }
            var dependencyService = Xamarin.Forms.DependencyService.Get<IDeviceUtility>();
            var path = dependencyService.LoadCustomFonts();
            // The true argument makes the folder scan recurse into subfolders, and this replaces
            // the default sources in place of adding to them.
            FontSettings.DefaultInstance.SetFontsFolder(path, true);
        }

        private static void ApplyDocumentSetting(Aspose.Words.Document a, string b)
        {
        }
    }
}
