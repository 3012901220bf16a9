/*
 * Internal render option type with no members beyond an empty constructor.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal class RenderOptions
    {
        public RenderOptions()
        {
        }
    }
}
