/*
 * Walks resume.Sections in stored order, with no split into columns, and sends each section to the
 * writer for its type.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        private void RenderSections(DocumentBuilder builder, Resume resume)
        {
            foreach (Models.Section section in resume.Sections)
            {
                if (section is EducationSection educationSect)
                    WriteEducationSection(builder, educationSect);

                if (section is ExperienceSection experienceSect)
                    WriteExperienceSection(builder, experienceSect);

                // Text sections go to WriteSectionTable, and contact sections go to the
                // RenderContactSection overload that takes the section.
                if (section is TextSection textSect)
                    WriteSectionTable(builder, textSect);

                if (section is ContactSection contactSect)
                    RenderContactSection(builder, contactSect);
            }
        }
    }
}
