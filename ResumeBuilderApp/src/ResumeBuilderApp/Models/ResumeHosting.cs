/*
 * Groups a resume's web access mode, alias and password into one object.
 */
namespace ResumeBuilderApp.Models
{
    public class ResumeHosting
    {
        public ResumeWebAccess WebAccess { get; set; }
        public string WebAlias { get; set; }
        public string WebPassword { get; set; }
    }
}
