/*
 * Walks a resume's sections in their stored order and passes each to the writer for its concrete
 * type, all sharing one document builder so the output is appended in sequence.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer5 : SectionRenderer
    {
        //render all sections that are included in theResume
        private void RenderSections(DocumentBuilder builder, Models.Resume resume)
        {
            // An empty section list writes nothing.
            foreach (var section in resume.Sections)
            {
                if (section is EducationSection es)
                    WriteEducationSection(builder, es);

                if (section is ExperienceSection expSect)
                    RenderExperienceSection(builder, expSect);

                if (section is TextSection textSect)
                    WriteTextSectionTable(builder, textSect);

                // A section matching none of the four type checks is skipped without output.
                if (section is ContactSection csSect)
                    RenderContactSection(builder, csSect);
            }
        }
    }
}
