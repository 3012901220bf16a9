namespace ResumeBuilderApp.Languages
{
    /// <summary>
    /// The app's texts that the code reads by name (the XAML names this class as resource:AppResources).
    /// </summary>
    internal static class AppResources
    {
        /// <summary>Paragraph style of a table's heading line.</summary>
        internal static string TableBody => "Table Body";

        /// <summary>Paragraph style of a table cell's text.</summary>
        internal static string TableValue => "Table Value";

        /// <summary>Shown where an entry has no description yet.</summary>
        internal static string TextPending => "";
    }
}
