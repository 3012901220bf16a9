/*
 * Walks the resume's sections in their stored order and hands each one to the writer for its
 * runtime type; text sections go to AddSoftLine. The order of resume.Sections is therefore the
 * order in which sections appear in the document.
 */
using Aspose.Words;
using Aspose.Words.Saving;
using Xamarin.Essentials;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer3 : SectionRenderer
    {

        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            // The type tests are separate ifs, and a section of none of the four types produces no
            // output.
            foreach (Models.Section section in resume.Sections)
            {
                if (section is EducationSection)
                {
                    WriteEducationSection(builder, (EducationSection)section);
                }

                if (section is ExperienceSection)
                {
                    WriteExperienceSection(builder, (ExperienceSection)section);
                }

                if (section is TextSection)
                {
                    AddSoftLine(builder, (TextSection)section);
                }

                if (section is ContactSection)
                {
                    WriteContactSection(builder, (ContactSection)section);
                }
            }
        }
    }
}
