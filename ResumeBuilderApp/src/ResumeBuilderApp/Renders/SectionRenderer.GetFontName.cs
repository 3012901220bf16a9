/*
 * Returns the font label unchanged when it is one of ten names held in the string resources, and
 * otherwise falls back to resource string 2744, which is itself one of the accepted names.
 */
namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static string GetFontName(string label)
        {
            if (label == StringResources.GetString(2632)
                || label == StringResources.GetString(2694)
                || label == StringResources.GetString(2698)
                || label == StringResources.GetString(2709)
                || label == StringResources.GetString(2722)
                || label == StringResources.GetString(2733)
                || label == StringResources.GetString(2744)
                || label == StringResources.GetString(2787)
                || label == StringResources.GetString(2802)
                || label == StringResources.GetString(2810))
            {
                return label;
            }

            // Any label that matches none of the names under case-sensitive == gets this fallback
            // rather than an error.
            return StringResources.GetString(2744);
        }
    }
}
