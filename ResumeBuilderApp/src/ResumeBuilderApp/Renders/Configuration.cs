/*
 * Exposes three lists of strings, each string looked up from StringResources by a numeric id.
 * Every property builds a new list on each read, so a caller can change what it gets without
 * affecting later reads. RenderLookups hands these lists out unchanged.
 */
using System.Collections.Generic;

namespace ResumeBuilderApp.Renders
{
    /// <summary>
    /// The design choices the templates understand: page margins (SectionRenderer.GetMargins), font
    /// faces (SectionRenderer.GetFontName) and font sizes (SectionRenderer.GetFontSize).
    /// </summary>
    internal static class Configuration
    {
        /// <summary>
        /// Three entries, returned by RenderLookups.GetEntries.
        /// </summary>
        public static IList<string> TargetBooleanProperties => new List<string>
        {
            StringResources.GetString(2687), StringResources.GetString(2680), StringResources.GetString(2659)
        };

        /// <summary>
        /// Ten entries, returned by RenderLookups.GetHeadings.
        /// </summary>
        public static IList<string> TargetCharProperties => new List<string>
        {
            StringResources.GetString(2632), StringResources.GetString(2694), StringResources.GetString(2698),
            StringResources.GetString(2709), StringResources.GetString(2722), StringResources.GetString(2733),
            StringResources.GetString(2744), StringResources.GetString(2787), StringResources.GetString(2802),
            StringResources.GetString(2810)
        };

        /// <summary>
        /// Five entries, returned by RenderLookups.GetLabels.
        /// </summary>
        public static IList<string> TargetNumericProperties => new List<string>
        {
            StringResources.GetString(2666), StringResources.GetString(2642), StringResources.GetString(2652),
            StringResources.GetString(2631), StringResources.GetString(2625)
        };
    }
}
