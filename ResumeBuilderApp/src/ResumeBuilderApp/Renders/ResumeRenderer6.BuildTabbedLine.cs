/*
 * Writes one line whose text is bold and framed by struck-through tab runs, using left, center and
 * right tab stops sized from the page margins. The stops are added first so both tabs are placed
 * by them. Each font flag is turned off after its write so later text keeps plain formatting.
 */
using System.Globalization;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer6 : SectionRenderer
    {
        private void BuildTabbedLine(DocumentBuilder documentBuilder, string itemText)
        {
            TabStop startTab = new TabStop(0, TabAlignment.Left, TabLeader.None);

            // The right stop sits at the width ComputeContentWidth derives from the two margins.
            TabStop endTab = new TabStop(
                            ComputeContentWidth(documentBuilder.PageSetup.LeftMargin,
                            documentBuilder.PageSetup.RightMargin),
                            TabAlignment.Right, TabLeader.None);

            // Half that width; for example, a width of 450 points puts the center stop at 225.
            TabStop centerTab = new TabStop(
                            ComputeContentWidth(documentBuilder.PageSetup.LeftMargin,
                            documentBuilder.PageSetup.RightMargin) / 2,
                            TabAlignment.Center, TabLeader.None);

            documentBuilder.ParagraphFormat.TabStops.Add(startTab);
            documentBuilder.ParagraphFormat.TabStops.Add(centerTab);
            documentBuilder.ParagraphFormat.TabStops.Add(endTab);

            // Strike-through on a tab run draws a line across the gap the tab fills.
            documentBuilder.Font.StrikeThrough = true;
            documentBuilder.Write('\t'.ToString(CultureInfo.InvariantCulture));
            documentBuilder.Font.StrikeThrough = false;

            documentBuilder.Font.Bold = true;
            // The same resource string is written on both sides of the item text.
            documentBuilder.Write(string.Concat(StringResources.GetString(285), itemText, StringResources.GetString(285)));
            documentBuilder.Font.Bold = false;

            documentBuilder.Font.StrikeThrough = true;
            documentBuilder.Write('\t'.ToString(CultureInfo.InvariantCulture));
            documentBuilder.Font.StrikeThrough = false;
        }
    }
}
