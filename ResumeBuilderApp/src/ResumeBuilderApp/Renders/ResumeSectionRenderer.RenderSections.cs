/*
 * Passes each résumé section, in list order, to the writer for its type.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeSectionRenderer : SectionRenderer
    {
        private void RenderSections(DocumentBuilder builder, Resume resume)
        {
            // The four checks are separate ifs, so a section that matches several types is written
            // once per match, and an unmatched section produces nothing.
            foreach (var section in resume.Sections)
            {
                if (section is EducationSection education)
                    WriteEducation(builder, education);

                if (section is ExperienceSection experience)
                    WriteExperienceSection(builder, experience);

                if (section is TextSection text)
                    RenderSection(builder, text);

                if (section is ContactSection contact)
                    WriteContactSection(builder, contact);
            }
        }
    }
}
