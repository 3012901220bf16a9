namespace ResumeBuilderApp.Renders
{
    /// <summary>
    /// Html is 2 and Pdf is 3.
    /// </summary>
    enum RenderKind
    {
        Text = 1,
        Html,
        Pdf
    }
}
