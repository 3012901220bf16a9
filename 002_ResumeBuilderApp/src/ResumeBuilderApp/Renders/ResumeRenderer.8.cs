using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Linq;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        void WriteExperienceSection(DocumentBuilder docBuilder, ExperienceSection experiences)
        {
            ApplyStyle(docBuilder, StringResources.GetString(106));
            docBuilder.Write(experiences.Heading);

            foreach (Experience experience in experiences.Experiences.OrderBy(SortKeys.Instance.ExperienceSortOrder))
            {
                if (experience == null)
                    continue;

                docBuilder.InsertParagraph();
                ApplyStyle(docBuilder, StringResources.GetString(81));
                docBuilder.Font.Bold = true;
                docBuilder.Writeln(experience.Position ?? "");
                docBuilder.Font.Bold = false;
                docBuilder.Writeln(JoinNonEmpty(experience.Company, FormatExperienceLocation(experience), StringResources.GetString(70)));
                docBuilder.Writeln(FormatExperienceDates(experience));

                string description = experience.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                    docBuilder.InsertHtml(FormatDescriptionHtml(experience.Description), true);
            }
        }
    }
}
