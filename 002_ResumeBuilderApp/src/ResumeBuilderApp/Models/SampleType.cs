using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SampleType
    {
        /// <summary>
        /// Values are implicit from here on: Objective is 2, Skills 7 and Other 21. Inserting in
        /// the middle shifts every later value.
        /// </summary>
        ContactInformation = 1,
        Objective,

        TargetedJobTitle,
        Qualifications,
        WorkExperience,
        Education,
        Skills,

        Accomplishments,
        Activities,
        Affiliations,
        CoreCompetencies,
        Coursework,
        HonorsAwards,
        LicensesCertifications,
        MilitaryExperience,
        Patents,
        PersonalInterests,
        Publications,
        Training,
        References,
        Other
    }
}
