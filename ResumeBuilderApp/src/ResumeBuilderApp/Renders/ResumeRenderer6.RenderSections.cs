/*
 * Passes each résumé section, in list order, to the writer for its type.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer6 : SectionRenderer
    {
        private void RenderSections(DocumentBuilder builder, Resume resume)
        {
            // The type checks are separate ifs, not exclusive. A section that is an instance of
            // more than one of these types is written once per match, and a section that matches
            // none produces no output.
            foreach (Models.Section section in resume.Sections)
            {
                if (section is EducationSection educationSection)
                {
                    RenderEducationSection(builder, educationSection);
                }

                if (section is ExperienceSection experienceSection)
                {
                    RenderExperienceSection(builder, experienceSection);
                }

                if (section is TextSection textSection)
                {
                    BuildSection(builder, textSection);
                }

                if (section is ContactSection contactSection)
                {
                    RenderContactSection(builder, contactSection);
                }
            }
        }
    }
}
