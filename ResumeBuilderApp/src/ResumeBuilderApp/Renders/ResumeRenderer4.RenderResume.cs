/*
 * Walks resume.Sections in order and sends each section by runtime type to this renderer's
 * plain-paragraph writers for education, experience, text and contact sections. The document
 * therefore follows the order of the section list.
 */
namespace ResumeBuilderApp.Renders
{
    using Aspose.Words;
    using ResumeBuilderApp.Models;

    internal partial class ResumeRenderer4 : SectionRenderer
    {
        void RenderResume(DocumentBuilder builder, ResumeBuilderApp.Models.Resume resume)
        {
            // The type tests are separate ifs, and a section of none of the four types is skipped
            // without output.
            foreach (ResumeBuilderApp.Models.Section section in resume.Sections)
            {
                if (section is ResumeBuilderApp.Models.EducationSection)
                    Render(builder, (ResumeBuilderApp.Models.EducationSection)section);

                if (section is ResumeBuilderApp.Models.ExperienceSection)
                    RenderExperience(builder, (ResumeBuilderApp.Models.ExperienceSection)section);

                if (section is TextSection)
                    RenderSection(builder, (TextSection)section);

                if (section is ResumeBuilderApp.Models.ContactSection)
                    WriteContactSection(builder, (ResumeBuilderApp.Models.ContactSection)section);
            }
        }
    }
}
