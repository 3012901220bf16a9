using Aspose.Words;
using ResumeBuilderApp.Models;


namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer5 : SectionRenderer
    {
        /// <summary>
        /// Writes the letter body at the builder's cursor, in Normal style.
        /// </summary>
        private void MakeLetter(DocumentBuilder builder, Letter letter)
        {
            // Bugfix, inserted <style> are lost after typing afterwards. (<p> has no style)
            builder.ParagraphFormat.ClearFormatting();

            // 메인
            builder.ParagraphFormat.StyleName = "Normal";
            // Passing true makes the inserted HTML take the builder's formatting set above.
            builder.InsertHtml(FormatText(letter.Body), true);
        }
    }
}
