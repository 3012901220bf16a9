namespace ResumeBuilderApp.Resource
{
    /// <summary>
    /// HTML pieces the renderers wrap around user text (SectionRenderer.FormatText closes the page with
    /// "&lt;/div&gt;&lt;/body&gt;&lt;/html&gt;").
    /// </summary>
    internal static class Html
    {
        internal static string Render1Header => "<html><head></head><body><div>";
    }
}
