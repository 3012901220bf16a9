namespace ResumeBuilderApp.Utilities
{
    internal partial class EscapeCharacterChecker
    {
        public static string Join(string first, string second, string separator)
        {
            if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
            {
                return first + second;
            }
            return first + separator + second;
        }
    }
}
