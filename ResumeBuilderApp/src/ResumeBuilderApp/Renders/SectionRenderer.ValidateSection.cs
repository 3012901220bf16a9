/*
 * Checks resume sections against length limits and rejects any section that is neither text nor
 * education.
 */
namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected bool ValidateSection(ResumeBuilderApp.Models.Section section)
        {
            if (section is ResumeBuilderApp.Models.TextSection textSection)
            {
                // Null text counts as empty and passes, and exactly 160 characters still passes.
                return (textSection.Text ?? "").Length <= 160;
            }

            if (section is ResumeBuilderApp.Models.EducationSection educationSection)
            {
                // One description over 100 characters fails the whole section, while an empty list
                // passes.
                foreach (var e in educationSection.Educations) if ((e.Description ?? "").Length > 100) return false;
                return true;
            }
            else { return false; }
        }
    }
}
