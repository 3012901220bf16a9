using Newtonsoft.Json;


namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SectionType
    {
        /// <summary>
        /// This is one of the resume section. It contains the resume details
        /// </summary>
        Contact = 1,
        /// <summary>
        /// This is one of the cover letter block section. we can have multiple of this type.
        /// </summary>
        Text,
        /// <summary>
        /// Education is 3 and Experience is 4. A new member goes at the end to keep these values.
        /// </summary>
        Education,
        Experience
    }

}
