namespace ResumeBuilderApp.Languages
{
    /// <summary>
    /// Help texts the editing pages show.
    /// </summary>
    internal static class LanguageResources
    {
        internal static string EditTextHelpDetails => "Write the text of this section.";
    }
}
