/*
 * Builds one contact line from a ContactSection by passing phone, fax, email and website values,
 * in that order, through FormatPair.
 */
using System;
using AsposeWord = Aspose.Words;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static string BuildContactText(ContactSection cs)
        {
            string text = "";

            // Phones get the tel. prefix only when both are non-empty; otherwise both raw values
            // go to FormatPair unlabeled.
            if (!String.IsNullOrEmpty(cs.Phone) && !String.IsNullOrEmpty(cs.Phone2))
            {
                text = FormatPair(text, "tel. " + cs.Phone);
                text = FormatPair(text, "tel. " + cs.Phone2);
            }
            else
            {
                text = FormatPair(text, cs.Phone);
                text = FormatPair(text, cs.Phone2);
            }

            // Fax is added, with its prefix, only when non-empty.
            if (!String.IsNullOrEmpty(cs.Fax))
            {
                text = FormatPair(text, "fax. " + cs.Fax);
            }

            text = FormatPair(text, cs.Email);
            text = FormatPair(text, cs.Website);

            return text;
        }
    }
}
