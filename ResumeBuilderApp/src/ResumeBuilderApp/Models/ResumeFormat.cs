/*
 * Carries the four format settings, as strings, that Resume.Format reads and writes.
 */
namespace ResumeBuilderApp.Models
{
    public class ResumeFormat
    {
        public string Template { get; set; }
        public string PageMargin { get; set; }
        public string FontFace { get; set; }
        public string FontSize { get; set; }
    }
}
