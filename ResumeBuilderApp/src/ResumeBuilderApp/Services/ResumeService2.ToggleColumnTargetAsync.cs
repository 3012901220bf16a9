/*
 * Cycles a section's column placement from Auto to Main to Side and back to Auto, then passes the
 * section's owning resume to UpdateResumeAsync.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task ToggleColumnTargetAsync(Section section)
        {
            if (section.ColumnTarget == ColumnTarget.Auto)
            {
                section.ColumnTarget = ColumnTarget.Main;
            }
            else if (section.ColumnTarget == ColumnTarget.Main)
            {
                section.ColumnTarget = ColumnTarget.Side;
            }
            else
            {
                // Side and any other value fall here, so an unexpected target also resets to Auto.
                section.ColumnTarget = ColumnTarget.Auto;
            }

            // Runs after the assignment, so the resume is updated with the new target already set.
            await UpdateResumeAsync(section.Resume);
        }
    }
}
