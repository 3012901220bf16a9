/*
 * Maps one of five size labels from the string resources to a point size from 9 to 13; any other
 * label gets 11, the same size as the label at resource 2652.
 */
namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static int GetFontSize(string fontSize)
        {
            if (fontSize == StringResources.GetString(2666))
                return 9;
            if (fontSize == StringResources.GetString(2642))
                return 10;
            if (fontSize == StringResources.GetString(2652))
                return 11;
            if (fontSize == StringResources.GetString(2631))
                return 12;
            if (fontSize == StringResources.GetString(2625))
                return 13;
            return 11;
        }
    }
}
