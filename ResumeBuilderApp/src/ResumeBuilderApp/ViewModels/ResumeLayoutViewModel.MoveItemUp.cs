/*
 * Shifts a section through the resume service by the negated phase, then calls SyncSections after
 * that move completes.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        internal async Task MoveItemUp(Section section, int phase)
        {
            // The phase is negated, so a phase of 2 is passed as -2.
            await ResumeService2.MoveSectionAsync(section, -phase);
            SyncSections();
        }
    }
}
