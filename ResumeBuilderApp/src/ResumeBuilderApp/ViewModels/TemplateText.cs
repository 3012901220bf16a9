/*
 * Groups fixed English strings as const fields, so their values are compiled into each place that
 * uses them. They cover one selection prompt, the display headings and the section type names.
 */
namespace ResumeBuilderApp.ViewModels
{
    /// <summary>
    /// The section headings offered when sections are added, and the section type each one creates.
    /// </summary>
    internal static class TemplateText
    {
        public const string InfoAddSectionSelectHeading = "Select the sections to add to your resume.";

        /// <summary>
        /// WorkExperienceHeading1 and HeadingTypeExperience share the value Experience, as do
        /// EducationHeading1 and HeadingTypeEducation. Equal text alone therefore cannot tell a
        /// heading from a type name.
        /// </summary>
        public const string WorkExperienceHeading1 = "Experience";
        public const string WorkExperienceHeading2 = "Work Experience";
        public const string WorkExperienceHeading3 = "Employment History";
        public const string WorkExperienceHeading4 = "Volunteer Work";
        public const string EducationHeading1 = "Education";
        public const string EducationHeading2 = "Training";
        public const string TextHeading1 = "Summary";
        public const string TextHeading2 = "Skills";
        /// <summary>
        /// JobPosting and JobPosting2 through JobPosting12 make twelve more headings, and the first
        /// has no number.
        /// </summary>
        public const string JobPosting = "Objective";
        public const string JobPosting2 = "Qualifications";
        public const string JobPosting3 = "Certifications";
        public const string JobPosting4 = "Awards";
        public const string JobPosting5 = "Projects";
        public const string JobPosting6 = "Publications";
        public const string JobPosting7 = "Languages";
        public const string JobPosting8 = "Interests";
        public const string JobPosting9 = "References";
        public const string JobPosting10 = "Accomplishments";
        public const string JobPosting11 = "Affiliations";
        public const string JobPosting12 = "Activities";
        public const string CustomJobPosting = "Custom Section";

        /// <summary>
        /// Type names are single tokens: CustomJobPosting has no space, while its heading is Custom
        /// Section.
        /// </summary>
        public const string HeadingTypeContact = "Contact";
        public const string HeadingTypeExperience = "Experience";
        public const string HeadingTypeEducation = "Education";
        public const string HeadingTypeText = "Text";
        public const string HeadingTypeCustomJobPosting = "CustomJobPosting";
    }
}
