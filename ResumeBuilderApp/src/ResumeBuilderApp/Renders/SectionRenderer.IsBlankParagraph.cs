/*
 * Treats a paragraph as blank when its text is null, empty or only whitespace, or trims down to
 * one control character.
 */
using System;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        private static bool IsBlankParagraph(Paragraph paragraph) {
            string text = paragraph.GetText();
            string trimmed = text != null ? text.Trim() : null;
            if (String.IsNullOrEmpty(trimmed)) {
                return true;
            }
            string content = paragraph.GetText().Trim();
            // A lone leftover character such as '\a' survives Trim but is a control character, so
            // it counts as blank.
            if (content.Length == 1) {
                return Char.IsControl(content[0]);
            }
            return false;
        }
    }
}
