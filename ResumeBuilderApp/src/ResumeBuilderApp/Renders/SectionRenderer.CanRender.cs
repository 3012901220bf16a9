/*
 * Decides whether a section belongs in the side column. Side always does and other explicit
 * targets never do; for Auto, the section type and ValidateSection decide.
 */
namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        private bool CanRender(Models.Section section)
        {
            Models.ColumnTarget column = section.ColumnTarget;

            if (column == Models.ColumnTarget.Side) return true;
            if (section.ColumnTarget != Models.ColumnTarget.Auto) return false;

            if (section is Models.ContactSection) return true;
            if (section is Models.EducationSection && ValidateSection(section)) return true;
            if (section is Models.TextSection) return ValidateSection(section);
            else return false;
        }
    }
}
