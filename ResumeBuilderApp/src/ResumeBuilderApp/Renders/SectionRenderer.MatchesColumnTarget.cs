/*
 * Decides whether a section belongs in the main column. Main always does and other explicit
 * targets never do. For Auto, experience sections always go here, while education and text
 * sections go here only when ValidateSection rejects them, the opposite of CanRender.
 */
using System;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        /// <summary>
        /// 是否显示section
        /// </summary>
        private Boolean MatchesColumnTarget(Section a)
        {
            if (a.ColumnTarget == ColumnTarget.Main)
            {
                return true;
            }

            if (a.ColumnTarget != ColumnTarget.Auto)
            {
                return false;
            }

            if (a is ExperienceSection)
            {
                return true;
            }

            if (a is EducationSection && !this.ValidateSection(a))
            {
                return true;
            }

            if (a is TextSection)
            {
                return !this.ValidateSection(a);
            }

            return false;
        }
    }
}
