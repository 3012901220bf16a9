using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    class ResumeRenderer5 : SectionRenderer
    {
        public ResumeRenderer5()
        {
        }
    }
}
