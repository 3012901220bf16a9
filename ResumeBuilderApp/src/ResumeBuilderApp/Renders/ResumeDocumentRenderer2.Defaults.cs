namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        // The defaults of the design choices: the 72-point margins, the 11-point size and the font face
        // GetFontName falls back to.
        private static string DEFAULT_MARGIN => StringResources.GetString(2680);
        private static string DEFAULT_FONT_SIZE => StringResources.GetString(2652);
        private static string DEFAULT_FONT_FACE => StringResources.GetString(2744);

        // The bold style of the section titles.
        private const string CSS_SECTION = "Section Title";
    }
}
