/*
 * Writes one experience section: a heading whose style is chosen by isFormatted, then for each
 * entry a bold position, the dates, a company-and-location line and any non-blank description
 * inserted as HTML. Entries follow ascending SortOrder, ties keeping their list order.
 */
using System;
using System.Linq;
using System.Text;
using Aspose.Words;
using System.Drawing.Imaging;
using ResumeBuilderApp.Models;
using Aspose.Words.Drawing;
using Aspose.Words.Lists;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void RenderExperienceSection(DocumentBuilder builder, ExperienceSection exp, bool isFormatted = false)
        {
            ApplyStyle(builder, isFormatted ? StringResources.GetString(3746) : StringResources.GetString(3763));
            builder.Write(exp.Heading);

            foreach (Experience experience in exp.Experiences.OrderBy(e => e.SortOrder))
            {
                if (experience == null)
                    continue;

                builder.InsertParagraph();
                ApplyStyle(builder, StringResources.GetString(3733));

                builder.Font.Bold = true;
                builder.Writeln(experience.Position ?? "");
                builder.Font.Bold = false;

                // Dates come before the company line here, the reverse of the order
                // ResumeDocumentRenderer3 uses.
                builder.Writeln(FormatExperienceDates(experience));
                builder.Writeln(JoinNonEmpty(experience.Company, FormatExperienceLocation(experience), StringResources.GetString(3738)));

                if (!string.IsNullOrEmpty((experience.Description ?? "").Trim()))
                    builder.InsertHtml(FormatText(experience.Description), true);
            }
        }
    }
}
