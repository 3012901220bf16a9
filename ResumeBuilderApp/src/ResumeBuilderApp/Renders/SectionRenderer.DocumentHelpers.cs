/*
 * Supplies Aspose.Words helpers for the section renderer: a first-page header check, parsing a
 * save format from text, and content width from margins.
 */
using Aspose.Words;
using System;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        private bool HasFirstSectionFooter(Document document)
        {
            if (document == null)
            {
                return false;
            }

            // A missing first section yields false; otherwise the result is whether the first-page
            // header slot holds a header.
            Section firstSection = document.FirstSection;
            HeaderFooter headerFooter = firstSection != null
                ? firstSection.HeadersFooters[HeaderFooterType.HeaderFirst]
                : null;
            return headerFooter != null;
        }

        private static SaveFormat ParseSaveFormat(string format)
        {
            // Matching ignores case. An unknown name throws ArgumentException and null throws
            // ArgumentNullException.
            return (SaveFormat)Enum.Parse(typeof(SaveFormat), format, true);
        }

        protected static double ComputeContentWidth(double leftMargin, double rightMargin)
        {
            // With margins of 72 and 72 this gives 468; margins summing past 612 give a negative
            // width.
            return 612d - leftMargin - rightMargin;
        }
    }
}
