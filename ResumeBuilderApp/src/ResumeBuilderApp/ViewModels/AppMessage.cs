namespace ResumeBuilderApp.ViewModels
{
    /// <summary>
    /// Help texts the editing pages show.
    /// </summary>
    internal static class AppMessage
    {
        internal static string AddEducationPageHelpText => "Enter the school, the degree and the years of study.";
    }
}
