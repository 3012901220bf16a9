using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    /// <summary>
    /// StringEnumConverter writes the member name to JSON, so renaming a member breaks data already
    /// saved under the old name.
    /// </summary>
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum LetterType
    {
        /// <summary>
        /// A default-initialized LetterType is 0. That matches no member and is written to JSON as
        /// a bare number.
        /// </summary>
        CoverLetter = 1,
        FollowUpLetter = 2
    }

    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum LetterStatus
    {
        /// <summary>
        /// Inactive is implicitly 2.
        /// </summary>
        Active = 1, Inactive
    }
}
