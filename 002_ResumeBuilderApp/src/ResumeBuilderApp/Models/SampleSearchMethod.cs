namespace ResumeBuilderApp.Models
{
    /// <summary>
    /// Each constant equals its own member name through nameof, so renaming a member also changes
    /// the string it holds.
    /// </summary>
    public struct SampleSearchMethod
    {
        public const string Smart = nameof(Smart);
        public const string NaturalLanguage = nameof(NaturalLanguage);
        public const string Boolean = nameof(Boolean);
        public const string QueryExpansion = nameof(QueryExpansion);
    }
}
