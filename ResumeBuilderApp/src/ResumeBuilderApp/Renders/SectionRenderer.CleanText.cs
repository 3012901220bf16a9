/*
 * Normalises a text value for rendering: it removes or swaps a fixed series of resource-looked-up
 * substrings, trims the result and then HTML-decodes it.
 */
using ResumeBuilderApp.Models;
using System;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        #region *** Strings ***
        protected static string CleanText(string text)
        {
            // Both null and empty input return an empty string, so callers never get null back.
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }

            text = text.Replace(StringResources.GetString(62754), "").Replace(StringResources.GetString(62752), "");
            text = text.Replace(StringResources.GetString(62766), "").Replace(StringResources.GetString(62763), "");
            // The replacements run in order, so each later step sees text already changed by the
            // earlier ones.
            text = text.Replace(StringResources.GetString(62750), StringResources.GetString(62747)).Replace(StringResources.GetString(62727), "");
            text = text.Replace(StringResources.GetString(62721), "").Replace(StringResources.GetString(62733), "");
            // Trimming happens mid-chain, so whitespace that later replacements or the decoding
            // produce is kept.
            text = text.Trim();
            // The replacement text here is the same string that the first step removes; because
            // that removal has already run, the inserted text survives.
            text = text.Replace(StringResources.GetString(62741), StringResources.GetString(62754));
            text = text.Replace(StringResources.GetString(62801), "").Replace(StringResources.GetString(62813), "");
            text = text.Replace(StringResources.GetString(62838), "").Replace(StringResources.GetString(62835), "");
            text = text.Replace(StringResources.GetString(62845), "").Replace(StringResources.GetString(62841), "");
            text = text.Replace(StringResources.GetString(62818), "").Replace(StringResources.GetString(62827), "");

            // decode html
            text = System.Net.WebUtility.HtmlDecode(text);
            // Decoding runs last, so any entity that decodes into one of the removed strings stays
            // in the output.
            return text;
        }
        #endregion
    }
}
