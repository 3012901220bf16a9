/*
 * Sets a resume's template, page margin, font face and font size together, storing each argument
 * exactly as passed.
 */
namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public void UpdateFormat(string template, string pageMargin, string fontFace, string fontSize)
        {
            Template = template;
            PageMargin = pageMargin;
            FontFace = fontFace;
            FontSize = fontSize;
        }
    }
}
