/*
 * Builds the two-column resume body after calling d. A one-cell outer table holds a nested table
 * with a sidebar of secondary sections and a main column of primary sections. Each table's borders
 * are cleared once it has been ended.
 */
namespace ResumeBuilderApp.Renders {
	internal partial class ResumeRenderer2:SectionRenderer {
		private void BuildResumeTables(Aspose.Words.DocumentBuilder builder, Models.Resume resume) {
			d(builder);
			Aspose.Words.Tables.Table outerTable=builder.StartTable();
			builder.InsertCell().CellFormat.SetPaddings(0, 0, 0,0);
			Aspose.Words.Tables.Table innerTable=builder.StartTable();
			// With the 54-point default margins, the sidebar is 150 points wide and the main
			// column 354.
			builder.InsertCell().CellFormat.Width=204-pageMargins[3];
			RenderSecondarySections(builder, resume);
			builder.InsertCell().CellFormat.Width=408-pageMargins[1];
			RenderPrimarySections(builder, resume);
			builder.EndRow();
			builder.EndTable();
			innerTable.ClearBorders();
			builder.EndRow();
			builder.EndTable();
			outerTable.ClearBorders();
		}
	}
}
