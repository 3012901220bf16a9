/*
 * Declares an empty public parameterless constructor that sets no state.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer5 : SectionRenderer
    {
        public ResumeRenderer5()
        {
        }
    }
}
